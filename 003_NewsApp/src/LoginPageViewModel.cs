/*
 * Holds the login form state and signs in through the platform login service. A caller first gets
 * a task from LoginAsync. LoginCommand then runs DoLogin, which completes that task on success or
 * on a missing device passcode. Any other error is shown to the user and leaves the task pending,
 * so the user can try again.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace NewsApp
{
    public class LoginPageViewModel: ViewModelBase
    {
        private readonly string _baseURL;
        private readonly Page _page;
        /// <summary>
        /// When true, only the password and base URL are sent; the login name is ignored.
        /// </summary>
        private readonly bool _isOnePassAuthorisation;
        private string _login;
        private string _password;
        private ILoginService _loginService = DependencyService.Get<ILoginService>();
        private readonly IAppSettings _appSettings = DependencyService.Get<IAppSettings>();

        public LoginPageViewModel(string baseURL, Page page, bool isOnePassAuthorisation)
        {
            _isOnePassAuthorisation = isOnePassAuthorisation;
            _baseURL = baseURL;
            _page = page;
            AppName = _appSettings.AppName();
		}

        public string Login
        {
            get { return _login; }
            set { Set(ref _login, value); }
        }

        public string Password
        {
            get { return _password; }
            set { Set(ref _password, value); }
        }

        private string _appName;
        public string AppName
        {
            get { return _appName; }
            set { Set(ref _appName, value); }
        }


        private Command _loginCommand;
        public Command LoginCommand 
        {
            // CanExecute returns Inactive, which is false while DoLogin runs, so the button is
            // disabled during a login attempt.
            get { return _loginCommand ?? (_loginCommand = new Command(async () => { 
                        Inactive = false; 
                        await DoLogin();
                        Inactive = true;
                    }, () => Inactive)); }
        }        

        public override void ChangeCanExecute ()
        {
            base.ChangeCanExecute ();
            LoginCommand.ChangeCanExecute ();
        }

        private TaskCompletionSource<bool> _taskSource;
        public Task LoginAsync()
        {
            // Must be called before DoLogin completes, because DoLogin reports through
            // _taskSource. Each call replaces the source, and a replaced task is never completed
            // by this class.
            _taskSource = new TaskCompletionSource<bool>();
            return _taskSource.Task;
        }

        public async Task DoLogin()
        {
			if (!string.IsNullOrEmpty (Login)) 
			{
				// Only surrounding whitespace in the login name is removed; null and empty values
				// are left as they are.
				Login = Login.Trim ();
			}

            string error = null;
            try
            {
                var workerTask = _isOnePassAuthorisation ? _loginService.Login(Password, _baseURL) : _loginService.Login(Login, Password, _baseURL, null);
                await workerTask;
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            if (string.IsNullOrEmpty(error))
            {
                // TrySetResult does not throw if the task has already completed, for example after
                // a second successful attempt.
                _taskSource.TrySetResult(true);
            }
            else if (error.Contains("NoPasscodeIsSet"))             
            { 
                            await _page.DisplayAlert("Hinweis",
                                "Die Logindaten werden nicht gespeichert, da Sie kein Gerätepasswort gesetzt haben. Somit müssen die Logindaten bei jeder Sitzung neu eingegeben werden.", "Ok");	
                _taskSource.TrySetResult(true);
            }
			else
            {
                // On failure the message is shown and the task stays pending, so the form remains
                // usable for another try.
                await _page.DisplayAlert(string.Empty, error, "Ok");
            }
        }
    }
}
