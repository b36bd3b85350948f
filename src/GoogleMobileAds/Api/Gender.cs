using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	/// The gender of user.
	public enum Gender
	{
    	/// Value used if gender is not specified.
		Unknown = 0,
    	/// Indicates male gender.
		Male = 1,
    	/// Indicates female gender.
		Female = 2,
	}
}
