/*
 * Code-behind for the view that shows a single comment reply.
 */
using Xamarin.Forms;

namespace NewsApp.Views.ArticleVIewParts
{
    public partial class CommentResponseView : ContentView
    {
        public CommentResponseView()
        {
            InitializeComponent();
        }
    }
}
