using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// The other calls act on the view that CreateBannerView makes, so it must come first.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates an IBannerView object.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad into the IBannerView object.
        void LoadAd(AdRequest request);

        // Shows the IBannerView object.
        void ShowBannerView();

        // Hides the IBannerView object.
        void HideBannerView();

        // Destroy the IBannerView object.
        void DestroyBannerView();
    }
}
