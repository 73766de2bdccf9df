using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// CreateInterstitialAd makes the ad the other calls act on; IsLoaded can be checked before
    /// showing.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        // Checks if the IInterstitialAd has loaded.
        bool IsLoaded();

        // Presents the IInterstitialAd on the screen.
        void ShowInterstitial();

        // Destroys the IInterstitialAd object.
        void DestroyInterstitial();
    }
}
