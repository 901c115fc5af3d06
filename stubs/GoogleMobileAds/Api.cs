// Stand-in for the Google Mobile Ads plugin: empty types that src/GoogleMobileAds/Common names.
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Empty, unlike the plugin's AdSize, which carries a width and height.
    /// </summary>
    public class AdSize {}

    public class AdRequest {}
}
