// Stands in for the ad SDK's AdSize: the banner client interface names it, and no line calls it.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}
}
