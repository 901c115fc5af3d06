/*
 * Keeps one static counter, howManyGone, shared by all code.
 */
using UnityEngine;

public class Quest : MonoBehaviour {

	public static int howManyGone;
}
