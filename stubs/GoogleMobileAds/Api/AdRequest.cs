// Stands in for the ad SDK's AdRequest: the client interfaces name it, and no line calls it.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}
}
