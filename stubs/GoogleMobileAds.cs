// Stand-in for the rest of the Google Mobile Ads plugin, which no registry serves. Ad services are not
// rebuilt: the interfaces in src/ only name these types, and nothing calls a member.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}
