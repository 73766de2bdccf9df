/*
 * Hooks that report an ad's stages: loading or failing with a message, opening, closing, and
 * leaving the app.
 */
namespace GoogleMobileAds.Common
{
    internal interface IAdListener
    {
        // For banner and interstitial
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
