/*
 * A view model for a password prompt that guards article content. A caller first calls LoginAsync
 * and awaits the returned task. The page's commands then complete that task. Login checks the
 * password by fetching the article with it. If the response carries the login marker or the fetch
 * throws, an alert is shown and the task stays pending. Otherwise the password is saved and the
 * task completes with true. Cancel completes it with false.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Newtonsoft.Json;

namespace NewsApp
{
    public class CategoryLoginPageViewModel : ViewModelBase
    {
        private readonly long _articleID;
        private readonly Page _page;
        private readonly IContentService _articleContentService = DependencyService.Get<IContentService>();
        private string _password;
        private Command _loginCommand;
        private Command _cancelCommand;
        /// <summary>
        /// Created by LoginAsync, so LoginAsync must run before either command executes.
        /// TrySetResult means only the first completion counts and later ones are ignored.
        /// </summary>
        private TaskCompletionSource<Boolean> _taskSource;
        
        public CategoryLoginPageViewModel(Page page, long articleID)
		{
            _page = page;
            _articleID = articleID;
        }

        #region interface

        public string Password
        {
            get { return _password; }
            set { Set(ref _password, value); }
        }

        public Command LoginCommand
        {
            get
            {
                // Built once on first access. The canExecute delegate reads Inactive, so while a
                // login is running the command reports that it cannot execute, which stops a
                // second submission.
                return _loginCommand ??
                        (_loginCommand = new Command(
                            async () => {
                                Inactive = false;
                                await DoLogin();
                                Inactive = true;
                            },
                            () => Inactive));
            }
        }

        public Command CancelCommand
        {
            get
            {
                return _cancelCommand ??
                        (_cancelCommand = new Command(
                            async () => {
                                Inactive = false;
                                await CancelLogin();
                                Inactive = true;
                            },
                            () => Inactive));
            }
        }

        /// <summary>
        /// Makes both commands re-evaluate their canExecute delegates after Inactive changes.
        /// </summary>
        public override void ChangeCanExecute()
        {
            base.ChangeCanExecute();
            LoginCommand.ChangeCanExecute();
            CancelCommand.ChangeCanExecute();
        }

        /// <summary>
        /// Each call replaces the source, so only the most recently returned task will ever be
        /// completed.
        /// </summary>
        public Task<bool> LoginAsync()
        {
            _taskSource = new TaskCompletionSource<bool>();
            return _taskSource.Task;
        }

        public async Task DoLogin()
        {
            String html;
            String errorMessage = null;

            try
            {
                // Passing fromCache false together with the password forces a server request, so
                // the password is actually checked.
                html = await _articleContentService.GetArticleContent(_articleID, false, Password);

                // A response that still contains this marker means the server rejected the
                // password.
                if (html.Contains("[!!!NH-Category-Login!!!]"))
                {
                    errorMessage = "Das Passwort ist leider falsch.";
                }
            }
            catch (Exception ex)
            {
                // Any fetch failure is shown to the user as the alert text instead of propagating.
                errorMessage = ex.Message;
            }

            if (String.IsNullOrEmpty(errorMessage))
            {
                ICookiesService cookiesService = DependencyService.Get<ICookiesService>();
                // The password is persisted only with permission. Otherwise it is kept in a static
                // field.
                if (cookiesService.HasPermissionToStoreLoginData)
                {
                    App.Storage.CategoryLogin.Password = _password;
                }
                else
                {
                    App.categoryLoginPassword = _password;
                }

                this._taskSource.TrySetResult(true);
            }
            else
            {
                // On failure the task is left pending, so the user can try again.
                await _page.DisplayAlert(String.Empty, errorMessage, "Ok");
            }
        }

        public async Task CancelLogin()
        {
            this._taskSource.TrySetResult(false);
        }

        #endregion
    }
}
