/*
 * Shows one comment and rebuilds its grid of reply views each time the binding context changes.
 */
using Xamarin.Forms;

namespace NewsApp.Views.ArticleVIewParts
{
    public partial class CommentView : ContentView
    {
        public CommentView()
        {
            InitializeComponent();

        }


        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            FillResponses();
        }

        /// <summary>
        /// Clears the grid first, then adds one equal star-height row and one CommentResponseView
        /// per reply. Two replies, for example, give two rows that split the grid's height. A null
        /// context, a context that is not a CommentViewModel, or null Replies leaves the grid
        /// empty.
        /// </summary>
        private void FillResponses()
        {
            responses.Children.Clear();
            responses.RowDefinitions.Clear();

            var comment = BindingContext as CommentViewModel;
            if (comment == null || comment.Replies == null)
                return;

            for (var i = 0; i < comment.Replies.Count; i++)
            {
                var response = comment.Replies[i];

                // Rows are appended after earlier ones are cleared, so rebinding the same view starts
                // from an empty grid.
                responses.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                // The reply goes in column 0 of the row just added.
                responses.Children.Add(CreateCommentResponse(response), 0, i);
            }
        }

        private Xamarin.Forms.View CreateCommentResponse(CommentReplyViewModel response)
        {
            return new CommentResponseView { BindingContext = response };
        }
    }
}
