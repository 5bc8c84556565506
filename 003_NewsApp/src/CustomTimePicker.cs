/*
 * TimePicker type of the request form, so a platform renderer can style it; it adds nothing to
 * TimePicker.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public class CustomTimePicker : TimePicker
    {
    }
}
