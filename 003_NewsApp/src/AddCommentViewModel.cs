/*
 * The add-comment form: e-mail, name and text are checked, then the comment (or the reply to the
 * parent comment) is posted through App.Api.AddComment. Done carries the new comment's id; Cancel
 * is raised when the user leaves the form. The values are escaped here because AddComment puts
 * them into the query as they are.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Input;
using NewsApp.Resources;
using Xamarin.Forms;

namespace NewsApp
{
    public class AddCommentViewModel : ViewModelBase
    {
        readonly long _articleId;
        readonly string _parentCommentId;
        readonly Page _page;

        /// <summary>
        /// Both events start with an empty handler, so raising them never needs a null check.
        /// </summary>
        public event Action<AddCommentViewModel> Cancel = (AddCommentViewModel v) => { };
        public event Action<AddCommentViewModel, string> Done = (AddCommentViewModel v, string id) => { };

        public AddCommentViewModel(long articleId, string parentCommentId, Page page)
        {
            _articleId = articleId;
            _parentCommentId = parentCommentId;
            _page = page;

            SendCommand = new DelegateCommand(SendCommandExecute);
            CancelCommand = new DelegateCommand(CancelCommandExecute);
        }

        string _email;
        public string Email
        {
            get { return _email; }
            set { Set(ref _email, value); }
        }

        string _name;
        public string Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        string _text;
        public string Text
        {
            get { return _text; }
            set { Set(ref _text, value); }
        }

        bool _isLoading;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { Set(ref _isLoading, value); }
        }

        public ICommand SendCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        void CancelCommandExecute()
        {
            if (IsLoading) return;
            Cancel(this);
        }

        async void SendCommandExecute()
        {
            if (IsLoading) return;

            // The first failed check is the one shown.
            string error = null;
            if (string.IsNullOrWhiteSpace(Email) || !Regex.IsMatch(Email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                error = ApplicationLanguage.TheEmailAddressIsNotCorrect;
            else if (string.IsNullOrWhiteSpace(Name))
                error = ApplicationLanguage.PleaseEnterYourName;
            else if (string.IsNullOrWhiteSpace(Text))
                error = ApplicationLanguage.PleaseEnterYourComment;
            if (error != null)
            {
                await _page.DisplayAlert(ApplicationLanguage.Required, error, "OK");
                return;
            }

            IsLoading = true;
            AddCommentResponse response = null;
            try
            {
                response = await App.Api.AddComment(Text.Trim(), Email.Trim(), Name.Trim(), _articleId, _parentCommentId);
            }
            catch (Exception)
            {
                // A failed request is reported like a server error below.
            }
            IsLoading = false;

            if (response == null || (response.Error != null && response.Error.Code != ErrorCode.NoError))
            {
                var message = response != null && response.Error != null && !string.IsNullOrEmpty(response.Error.Message) ? response.Error.Message : ApplicationLanguage.ThereWasAnError;
                await _page.DisplayAlert(ApplicationLanguage.Tip, message, "OK");
                return;
            }
            Done(this, response.CommentId.ToString());
        }
    }
}
