/*
 * Gathers the three results the app needs to start: settings, categories and backend settings.
 * Each request callback records its result and sets a ready flag, and then CheckIsReady runs. Only
 * the call that finds all three flags set hands the results to the success action on the main
 * thread. A missing or failed category or backend result counts as ready with null, but a settings
 * failure reports through the failure action instead. GetSettings is a shorter path that waits
 * only for settings.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace NewsApp
{
    internal class ReadyToStartAccumulator
    {
        /// <summary>
        /// Required; the constructor throws ArgumentNullException when it is null.
        /// </summary>
        private readonly Action<Settings, BackendSettings, Categories> _readyToStartAction;
        /// <summary>
        /// Optional; AppNotReady does nothing when it is null.
        /// </summary>
        private readonly Action<string> _startFailedAction;
        private bool _settingsReady;
        private bool _backendSettingsReady;
        private bool _categoriesReady;
        private Settings _settings;
        private BackendSettings _backendSettings;
        private Categories _categories;
        /// <summary>
        /// Set when settings fail, so the failure message goes out only once even if both failure
        /// paths are hit.
        /// </summary>
        private volatile bool _startFailed;

        public ReadyToStartAccumulator(Action<Settings, BackendSettings, Categories> onSuccess, Action<string> onFail)
        {
            if (onSuccess == null)
            {
                throw new ArgumentNullException("onSuccess");
            }
            _readyToStartAction = onSuccess;
            _startFailedAction = onFail;
        }

        public Task GetAll(Api api, bool isIgnoreCache, int? appId)
        {
            Func<IApiRequest, Task> runner;

            // Ignoring the cache means loading from the network only; otherwise the cache and the
            // network are both used. The ready flags make each handler act only on its first call,
            // so a second callback for the same request changes nothing.
            if (isIgnoreCache)
            {
                runner = api.LoadFromNetwork;
            }
            else
            {
                runner = api.LoadFromCacheAndNetwork;
            }

            return GetAll(appId, runner);
        }


        private async Task GetAll(int? appId, Func<IApiRequest, Task> performer)
        {
            var request = new SettingsRequest(OnSettingsSuccess, OnSettingsFailure);
            var categoriesRequest = new CategoriesRequest(OnCategoriesSuccess, OnCategoriesFailure);

            try
            {
                // Settings are awaited first. A throw here jumps to the outer catch, so categories
                // and backend settings are never requested.
                await performer(request);
                try
                {
                    await performer(categoriesRequest);
                }
                catch (Exception)
                {
                    // A thrown categories request counts like a failed one: categories are ready
                    // but null.
                    _categories = null;
                    _categoriesReady = true;
                    CheckIsReady();
                }
                if (appId != null)
                {
                    // A thrown backend request counts as "no backend settings" so startup can
                    // still complete.
                    try
                    {
                        var backendsettings = new BackendSettingsRequest(appId.Value, OnBackendSettingsSuccess, OnBackendSettingsFailure);
                        await performer(backendsettings);
                    }
                    catch (Exception)
                    {
                        OnBackendSettingsFailure(null);
                    }
                }
                else
                {
                    // With no app id there are no backend settings to fetch, so that part counts
                    // as ready with null.
                    _backendSettingsReady = true;
                    CheckIsReady();
                }

            }
            catch (Exception)
            {
                AppNotReady("Settings could not be accessed.");
            }
        }

        /// <summary>
        /// Reports success as soon as settings arrive, without waiting for the other two. It passes
        /// along whatever _backendSettings and _categories hold at that moment, possibly null. It
        /// shares _settingsReady with GetAll, so once either path has stored settings, the other's
        /// success callback does nothing.
        /// </summary>
        public Task GetSettings(Api api, bool ignoreCache)
        {
            var request = new SettingsRequest(
                                            s =>
                                                {
                                                    if (!_settingsReady)
                                                    {
                                                        _settings = s;
                                                        if (_settings.Menu == null)
                                                        {
                                                            // Callers can rely on Menu being a list, empty when
                                                            // the response had none.
                                                            _settings.Menu = new System.Collections.Generic.List<Menu>();
                                                        }
                                                        _settingsReady = true;
                                                        Device.BeginInvokeOnMainThread(() => _readyToStartAction(_settings, _backendSettings, _categories));
                                                    }
                                                }, 
                                            
                                            error =>
                                                {
                                                    if (!_settingsReady && !_startFailed)
                                                    {
                                                        _startFailed = true;
                                                        AppNotReady("Settings could not be accessed.");
                                                    }
                                                }
                                            );
            return ignoreCache ? api.LoadFromNetwork(request) : api.LoadFromCacheAndNetwork(request);
        }


        private void OnCategoriesSuccess(Categories c)
        {
            if (!_categoriesReady)
            {
                _categories = c;
                _categoriesReady = true;
                CheckIsReady();
            }
        }

        /// <summary>
        /// Ignored once categories have been delivered, so a late failure keeps the cached result.
        /// </summary>
        private void OnCategoriesFailure(Error error)
        {
            if (!_categoriesReady)
            {
                _categories = null;
                _categoriesReady = true;
                CheckIsReady();
            }
        }

        private void OnBackendSettingsSuccess(BackendSettings bs)
        {
            if (!_backendSettingsReady)
            {
                // Stored once; later callbacks for the same request are ignored.
                _backendSettings = bs;
                _backendSettingsReady = true;
                CheckIsReady();
            }
        }

        private void OnBackendSettingsFailure(Error error)
        {
            if (!_backendSettingsReady)
            {
                _backendSettings = null;
                _backendSettingsReady = true;
                CheckIsReady();
            }
        }

        private void OnSettingsSuccess(Settings s)
        {
            if (!_settingsReady)
            {
                _settings = s;
                if (_settings.Menu == null)
                {
                    _settings.Menu = new System.Collections.Generic.List<Menu>();
                }
                _settingsReady = true;
                CheckIsReady();
            }
        }

        private void OnSettingsFailure(Error error)
        {
            if (!_settingsReady && !_startFailed)
            {
                _startFailed = true;
                AppNotReady("Settings could not be accessed.");
            }
        }

        private void AppNotReady(string message)
        {
            if (_startFailedAction != null)
            {
                Device.BeginInvokeOnMainThread(() => _startFailedAction(message));
            }
        }

        /// <summary>
        /// Called after every flag change. The success action is queued on the main thread, so
        /// callers may finish on any thread.
        /// </summary>
        private void CheckIsReady()
        {
            if (IsAllReady())
            {
                Device.BeginInvokeOnMainThread(() => _readyToStartAction(_settings, _backendSettings, _categories));
            }
        }

        private bool IsAllReady()
        {
            return _settingsReady && _backendSettingsReady && _categoriesReady;
        }
    }
}
