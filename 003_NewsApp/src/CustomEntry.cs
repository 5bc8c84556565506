/*
 * Entry type of the app's forms (login fields, search input), so a platform renderer can style
 * it; it adds nothing to Entry.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public class CustomEntry : Entry
    {
    }
}
