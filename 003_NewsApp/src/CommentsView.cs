/*
 * Builds the comment list by hand on each binding context change. It adds one Auto-height grid row
 * per CommentViewModel and places a CommentView bound to it.
 */
using NewsApp.Views.ArticleVIewParts;
using Xamarin.Forms;

namespace NewsApp
{
    public partial class CommentsView
    {
        public CommentsView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            FillComments();
        }

        private void FillComments()
        {
            var viewModel = BindingContext as CommentsViewModel;

            // A different binding context type, a null context or a null list draws nothing.
            if(viewModel == null || viewModel.Comments == null)
            {
                return;
            }

            comments.Children.Clear();
            comments.RowDefinitions.Clear();

            for(int i = 0; i < viewModel.Comments.Count; i++)
            {
                var rowDef = new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) };
                comments.RowDefinitions.Add(rowDef);
                var view = CreateComment(viewModel.Comments[i]);
                // Row i of the single column gets comment i, so the order follows the view model's
                // list.
                comments.Children.Add(view, 0, i);
            }
        }

        private View CreateComment(CommentViewModel comment)
        {
            return new CommentView() { BindingContext = comment };
        }
    }
}
