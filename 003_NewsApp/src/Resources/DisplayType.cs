/*
 * Display classes by density or device; Undefined is the default value, zero.
 */
using Xamarin.Forms;

namespace NewsApp.Resources
{
	public enum DisplayType
	{
		Undefined,
		Mdpi,
		Hdpi,
		Xhdpi,
		Xxhdpi,
		iphone4,
		iphone5,
		iphone6,
		iphone6plus,
		ipad,
		ipadretina
	}	
}
