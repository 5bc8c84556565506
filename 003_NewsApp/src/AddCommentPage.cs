/*
 * A comment entry form that allows landscape. Pressing Return moves the focus from the email field
 * to the name field, and from there to the text editor.
 */
using NewsApp.Navigation;
using Xamarin.Forms;

namespace NewsApp
{
    public partial class AddCommentPage : ContentPage, ISupportedOrientation
    {
        public AddCommentPage()
        {
            InitializeComponent();
            EmailEntry.Completed += (sender, e) => { NameEntry.Focus(); };
            NameEntry.Completed += (sender, e) => { TextEditor.Focus(); };
        }
        public bool IsSupportLandscape
        {
            get{ return true; }
        }
    }
}
