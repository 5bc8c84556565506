/*
 * Lets the user type or scan a site address, then checks that address by loading settings, backend
 * settings and categories from it. The result is reported through the `Completed` or `Canceled`
 * events. `IsLoading` blocks the commands while a check is running. `Error` carries the message
 * shown when a check fails. `reloadAll` runs the same load again for the address already in
 * `App.Config`.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using NewsApp.Resources;
using Xamarin.Forms;

namespace NewsApp
{
    public class ChangeUrlViewModel : ViewModelBase
    {
        readonly IQrCodeScanningService _qrCodeScanningService;
        readonly string _startUrl;

        string _url;
        public string Url
        {
            get { return _url; }
            set { Set(ref _url, value); }
        }
        bool _isLoading;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { Set(ref _isLoading, value); }
        }

        string _error;
        public string Error
        {
            get { return _error; }
            set { Set(ref _error, value); }
        }

        /// <summary>
        /// True only when the page opened with an existing address, so a first-time setup cannot be
        /// cancelled.
        /// </summary>
        public bool CanCancel { get; set; }

        /// <summary>
        /// Both events start with an empty handler, so raising them never needs a null check.
        /// </summary>
        public event Action<ChangeUrlViewModel, string, Settings, BackendSettings, Categories> Completed = (ChangeUrlViewModel v, string u, Settings s, BackendSettings b, Categories c) => { };
        public event Action<ChangeUrlViewModel> Canceled = (ChangeUrlViewModel v) => { };

        public ChangeUrlViewModel(IQrCodeScanningService qrCodeScanningService, string url)
        {
            _startUrl = url;
            CanCancel = !String.IsNullOrEmpty(url);
            Error = String.Empty;

            _qrCodeScanningService = qrCodeScanningService;
            ScanCommand = new DelegateCommand(ScanCommandExecute);
            CancelCommand = new DelegateCommand(CancelCommandExecute);
            CompletedCommand = new DelegateCommand(CompletedCommandExecute);
        }

        public ICommand ScanCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand CompletedCommand { get; set; }

        /// <summary>
        /// An empty or cancelled scan changes nothing. Any other result replaces the URL and is
        /// checked at once.
        /// </summary>
        async void ScanCommandExecute()
        {
            if (IsLoading) return;

            var qrResult = await _qrCodeScanningService.ScanAsync();
            if (!String.IsNullOrEmpty(qrResult))
            {
                Url = qrResult;
                CheckData();
            }
        }

        void CancelCommandExecute()
        {
            if (IsLoading) return;
            Canceled(this);
        }

        void CompletedCommandExecute()
        {
            if (IsLoading) return;
            CheckData();
        }


        /// <summary>
        /// All spaces are removed before the address is compared or used.
        /// </summary>
        void CheckData()
        {
            if (String.IsNullOrEmpty(Url))
            {
                return;
            }

            Url = Url.Replace(" ", string.Empty);

            // When the entered address equals the starting one, no request is made. `Completed` is
            // raised with null data on the main thread after this call returns, so subscribers
            // never run inside the command itself.
            if (Url == _startUrl)
            {
                // previously edited URL was edited without modifications. Considering it as correct
                Task.Run(() =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Completed(this, _startUrl, null, null, null);
                    });
                });
                return;
            }

            // `IsLoading` is set before the request so repeated taps are ignored until one of the
            // callbacks clears it.
            IsLoading = true;
            Error = String.Empty;

            var url = Url;
            if (!url.StartsWith("http://") && !url.StartsWith("https://"))
            {
                url = "http://" + url;
            }
            // The global config takes the new address before the load, so `App.CreateApi` and
            // later readers of `App.Config` see it. A failed check puts the previous address back.
            var previousUrl = App.Config.Url;
            App.Config.Url = url;

            var api = App.CreateApi(url);
            var acc = new ReadyToStartAccumulator((settings, backendSettings, categories) =>
            {
                IsLoading = false;
                // Success needs both a settings object and a no-error code. A null settings object
                // or any error code shows the generic error instead.
                if (settings != null && settings.Error.Code == ErrorCode.NoError)
                {
                    Completed(this, url, settings, backendSettings, categories);
                }
                else
                {
                    App.Config.Url = previousUrl;
                    Error = "A problem occured - please make sure that you have the Draravia WordPress plugin installed and your URL is correct!";
                }
            },
                (message) => 
                { 
                    IsLoading = false;
                    Error = "A problem occured - please make sure that you have the Draravia WordPress plugin installed and your URL is correct!";
                    App.Config.Url = previousUrl;
                });
            acc.GetAll(api, isIgnoreCache: true, appId: App.Config.AppId);
        }

        /// <summary>
        /// Runs the same load as a new address check for the address already in `App.Config`,
        /// reporting through the same `Completed` and `Error` paths.
        /// </summary>
        public void reloadAll()
        {
            var url = App.Config.Url;

            var api = App.CreateApi(App.Config.Url);
            var acc = new ReadyToStartAccumulator((settings, backendSettings, categories) =>
                                                  {
                IsLoading = false;
                if (settings != null && settings.Error.Code == ErrorCode.NoError)
                {
                    Completed(this, url, settings, backendSettings, categories);
                }
                else
                {
                    Error = "A problem occured - please make sure that you have the Draravia WordPress plugin installed and your URL is correct!";
                }
            },
                                                  (message) =>
                                                  {
                IsLoading = false;
                Error = "A problem occured - please make sure that you have the Draravia WordPress plugin installed and your URL is correct!";
            });
            acc.GetAll(api, isIgnoreCache: true, appId: App.Config.AppId);
        }
    }
}
