/*
 * Turns a Comments result into bindable view models for an article's comment list, and opens the
 * add-comment page. The constructor maps each Comment to a CommentViewModel and its replies to
 * CommentReplyViewModel items. It gives every comment, and the list as a whole, a command that
 * ends in AddCommentCommandExecute. That method pushes an AddCommentPage modally and pops it again
 * when its view model raises Done or Cancel.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using NewsApp.Navigation;
using NewsApp.Resources;
using Xamarin.Forms;

namespace NewsApp
{
    /// <summary>
    /// Display data for one reply under a comment, filled by CreateCommentReplyViewModel; IsNoImage
    /// is true when Image is null or empty.
    /// </summary>
    public class CommentReplyViewModel : ViewModelBase
    {
        public CommentReplyViewModel()
        {
        }

        public string Text { get; set; }
        public string Title { get; set; }
        public string Image { get; set; }
        public bool IsNoImage { get { return string.IsNullOrEmpty(Image); } }
        public string Date { get; set; }
    }
    /// <summary>
    /// Display data for one top-level comment; Replies holds its replies already mapped, and
    /// AddCommentCommand starts a reply to this comment.
    /// </summary>
    public class CommentViewModel : ViewModelBase
    {
        public CommentViewModel()
        {

        }

        public string Text { get; set; }
        public string Image { get; set; }
        public bool IsNoImage { get { return string.IsNullOrEmpty(Image); } }
        public string Title { get; set; }
        public string Date { get; set; }
        public ICommand AddCommentCommand { get; set; }
        public List<CommentReplyViewModel> Replies { get; set; }
    }

    public class CommentsViewModel
    {
        private readonly ApplicationNavigation _navigation;
        private readonly Page _page;
        private readonly long _articleId;
        /// <summary>
        /// Kept only to build Title.
        /// </summary>
        private readonly string _commentsCount;
        private readonly string _commentStatus;
        public CommentsViewModel(Comments comments,
            long articleId,
            ApplicationNavigation navigation,
            Page page)
        {
            _articleId = articleId;
            _navigation = navigation;
            _page = page;

            _commentsCount = comments.CommentsCount;
            _commentStatus = comments.CommentStatusInternal;
            // With no comments and a status other than "open", only the page-level command is set
            // and Comments stays null. With status "open", an empty or null list falls through and
            // Comments becomes an empty collection.
            if(comments.Items == null || comments.Items.Count == 0)
            {
                if (comments.CommentStatusInternal != "open")
                {
                    AddCommentCommand = new DelegateCommand(() => AddCommentCommandExecute(null));
                    return;
                }
            }
            // Items may be null here only when the status is "open"; the Select then yields
            // nothing, so CreateCommentViewModel never reads the null list.
            var items = comments.Items ?? new List<Comment>();
            Comments = new ObservableCollection<CommentViewModel>(items.Select((c, i) =>
                {
                    var commentViewModel = CreateCommentViewModel(comments, c, i);
                    // Captures this comment's id as the parent for the new comment; the page-level
                    // command below passes null instead, meaning a new top-level comment.
                    commentViewModel.AddCommentCommand = new DelegateCommand(() => AddCommentCommandExecute(c.Id));
                    var responses = c.Responses ?? new List<CommentReply>();
                    commentViewModel.Replies = responses.Select(r =>
                    {
                        var model = CreateCommentReplyViewModel(r);
                        return model;
                    }).ToList();
                    return commentViewModel;
                }));
            AddCommentCommand = new DelegateCommand(()=>AddCommentCommandExecute(null));
        }

        public ObservableCollection<CommentViewModel> Comments { get; set; }

        /// <summary>
        /// Localized comments label followed by the count in parentheses, e.g. a count of "12"
        /// gives "&lt;label&gt; (12)".
        /// </summary>
        public string Title { get { return string.Format("{0} ({1})", ApplicationLanguage.Comments, _commentsCount);}}

        public ICommand AddCommentCommand { get; set; }

        private static CommentViewModel CreateCommentViewModel(Comments comments, Comment c, int i)
        {
            var model = new CommentViewModel()
                {
                    Image = c.Author.Image,
                    Text = c.Text,
                    Title = string.Format("{0}. {1}", comments.Items.Count - i, c.Author.Name),
                    Date = string.Format("{0} {1}", c.Date, ApplicationLanguage.Clock)
                };
            return model;
        }

        private static CommentReplyViewModel CreateCommentReplyViewModel(CommentReply r)
        {
            var model = new CommentReplyViewModel()
            {
                Image = r.Author.Image,
                Text = r.Text,
                Title = r.Author.Name,
                Date = string.Format("{0} {1}", r.Date, ApplicationLanguage.Clock)
            };
            return model;
        }
        private void AddCommentCommandExecute(string parentCommentId)
        {
            // A fresh AddCommentViewModel on each call, with its two events hooked here and
            // unhooked in BackToPreviosPage.
            var vm = new AddCommentViewModel(_articleId, parentCommentId, _page);
            vm.Cancel += OnAddCommentCancel;
            vm.Done += OnAddCommentDone;
            // Broadcasts "StopPlayVideoEvent" through MessagingCenter, with this as sender, before
            // the modal page is shown.
            MessagingCenter.Send<object>(this, "StopPlayVideoEvent");
            _navigation.PushModalAsync(new AddCommentPage
            {
                BindingContext = vm
            });
        }

        private void OnAddCommentDone(AddCommentViewModel viewModel, string obj)
        {
            BackToPreviosPage(viewModel);
        }

        private void OnAddCommentCancel(AddCommentViewModel viewModel)
        {
            BackToPreviosPage(viewModel);
        }

        /// <summary>
        /// Done and Cancel both end here. The handlers are detached before the modal is popped, so
        /// the finished AddCommentViewModel no longer calls back into this view model.
        /// </summary>
        private void BackToPreviosPage(AddCommentViewModel viewModel)
        {
            viewModel.Cancel -= OnAddCommentCancel;
            viewModel.Done -= OnAddCommentDone;
            _navigation.PopModalAsync();
        }
    }


}
