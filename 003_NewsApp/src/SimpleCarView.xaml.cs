/*
 * Vehicle inquiry form: the car's title, a remarks field and the button that sends the inquiry to
 * the chat.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class SimpleCarView : ContentView
    {
        public SimpleCarView()
        {
            InitializeComponent();
        }
    }
}
