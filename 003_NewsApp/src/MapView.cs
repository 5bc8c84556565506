/*
 * Empty content view with only a default constructor and no behavior.
 */
namespace NewsApp
{
    public class MapView : Xamarin.Forms.ContentView
    {
        public MapView()
        {
        }
    }
}
