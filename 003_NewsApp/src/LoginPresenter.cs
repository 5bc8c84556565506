/*
 * Runs the login flow. Each non-category Show method tries a silent login from stored credentials.
 * If that fails, it raises an event with a new login page and awaits that page's login before
 * requesting the main page. The category variant skips auto-login and reports its result through
 * OnShowPageRequested. BaseUrl must be set first, since pages and requests use it.
 */
using System;

using Xamarin.Forms;
using System.Threading.Tasks;

namespace NewsApp
{
	public class LoginPresenter : ILoginPresenter
	{


		private string _baseUrl;

		public event EventHandler OnShowMainPageRequested = delegate {
		};

		public event EventHandler<bool> OnShowPageRequested = delegate {
		};

		public event EventHandler<Page> OnShowLoginPageRequested = delegate {
		};

		public event EventHandler<Page> OnShowCategoryLoginPageRequested = delegate {
		};

		public string BaseUrl {
			set {
				_baseUrl = value;
			}
		}

		private readonly ICookiesService _cookiesService = DependencyService.Get<ICookiesService> ();
		private readonly ILoginService _loginService = DependencyService.Get<ILoginService> ();

		public LoginPresenter ()
		{
		}

		public async void ShowOnePasswordAuthentificationPage()
		{
			bool autoLoginSucceed = await TryAutoLogin ();
			if (!autoLoginSucceed) {
				PasswordLoginPage page = new PasswordLoginPage (_baseUrl);
				OnShowLoginPageRequested (this, page);
				await page.DoLogin ();
			}
			OnShowMainPageRequested (this, EventArgs.Empty);
		}

		public async void ShowLoginPasswordAuthentificationPage ()
		{
			bool autoLoginSucceed = await TryAutoLogin ();
			if (!autoLoginSucceed) {
				LoginPage page = new LoginPage (_baseUrl);
				OnShowLoginPageRequested (this, page);
				await page.DoLogin ();
			}
			OnShowMainPageRequested (this, EventArgs.Empty);
		}

		public async void Show401LoginPasswordAuthentificationPage ()
		{
			bool autoLoginSucceed = await TryAutoLogin ();
			if (!autoLoginSucceed) {
				Login401Page page = new Login401Page (_baseUrl);
				OnShowLoginPageRequested (this, page);
				await page.DoLogin ();
			}
			OnShowMainPageRequested (this, EventArgs.Empty);
		}

		public async void ShowCategoryLoginPasswordAuthentificationPage (long articleID)
		{
			CategoryLoginPage page = new CategoryLoginPage (articleID);
			OnShowCategoryLoginPageRequested (this, page);
			var passwordCorrect = await page.DoLogin ();
			// The event argument is the inverse of the result: a wrong password raises true and a
			// correct one raises false.
			if (!passwordCorrect) {
				OnShowPageRequested (this, true);
			} else {
				OnShowPageRequested (this, false);
			}
		}

		private async Task<bool> TryAutoLogin ()
		{
			bool success = false;
			try {
				if (_cookiesService.HasLoginInfo ()) {
					await AutoLoginTask ();
					success = true;
				}

			} catch {
				// Any exception, such as LoginService's empty-input or wrong-credential errors,
				// becomes false, so the caller shows a login page.
				success = false;
			}

			return success;
		}


		private Task AutoLoginTask ()
		{
			// An empty stored login selects the password-only request. For example, Login "" with
			// Password "x" calls Login("x", baseUrl); otherwise the email form is sent with param
			// "1".
			return string.IsNullOrEmpty (_cookiesService.Login) ? _loginService.Login (_cookiesService.Password, _baseUrl) : _loginService.Login (_cookiesService.Login, _cookiesService.Password, _baseUrl, "1");
		}

	}
}
