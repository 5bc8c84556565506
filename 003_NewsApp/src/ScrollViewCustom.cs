/*
 * The shared ScrollView type of the platform renderers (ScrollViewCustom.shared.android.cs and
 * .shared.ios.cs), built once here because those files stay out of the shared build. It behaves
 * as a plain ScrollView.
 */
namespace NewsApp
{
	public class ScrollViewCustom : Xamarin.Forms.ScrollView
	{
	}
}
