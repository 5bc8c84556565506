/*
 * Declares an empty ContentView subtype; it behaves exactly like ContentView.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public class NoTrackingContentView : ContentView
    {
    }
}
