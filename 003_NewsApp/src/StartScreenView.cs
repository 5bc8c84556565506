/*
 * Declares an empty ContentView subtype with no behaviour of its own.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public class StartScreenView : ContentView
    {
    }
}
