/*
 * An empty ListView subclass that adds no members of its own.
 */
using Xamarin.Forms;

namespace NewsApp
{
	public class FavoritesNativeListView : ListView
	{
	}
}
