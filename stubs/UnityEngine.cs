// Stand-in for the Unity 4 engine: only the members that src/ and the example host call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
		/// <summary>
		/// Never null here, as every stub object has both; Unity returns null when no such
		/// component is attached.
		/// </summary>
		public GUIText guiText { get { return gameObject.guiText; } }
		public Camera camera { get { return gameObject.camera; } }
	}

	public class MonoBehaviour : Component {}

	public class GUIText : Component {
		public string text = "";
		public bool richText;
		public int fontSize;
	}

	public class Camera : Component {
		public Color backgroundColor;
	}

	public record struct Color (float r, float g, float b, float a = 1);

	public class GameObject {
		public string name;
		public bool activeSelf = true;
		public GUIText guiText = new GUIText ();
		public Camera camera = new Camera ();
		private List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		/// <summary>
		/// Components without the method are skipped silently, while Unity's default SendMessage
		/// logs an error when nothing receives it.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke (component, null);
				}
			}
		}
	}

	public static class Screen {
		public static int height = 480;
	}

	public enum SystemLanguage { English, Russian }

	public static class Application {
		public static string[] scenes = new string[0];
		public static Action<int> levelLoaded;
		public static int loadedLevel;
		public static int levelCount { get { return scenes.Length; } }
		public static SystemLanguage systemLanguage {
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru" ? SystemLanguage.Russian : SystemLanguage.English; }
		}

		public static void LoadLevel (int index) {
			loadedLevel = index;
			levelLoaded?.Invoke (index);
		}

		public static void LoadLevel (string name) {
			LoadLevel (Array.IndexOf (scenes, name));
		}

		public static void OpenURL (string url) {
			Console.WriteLine (url);
		}
	}

	public static class WWW {
		public static string EscapeURL (string s) {
			return WebUtility.UrlEncode (s);
		}
	}
}
