/*
 * Builds the detail-screen state for one calendar event: address, time, map location and HTML
 * content, plus commands to add the event to or remove it from the device calendar. The
 * constructor formats the fixed text fields from EventInfo. Then, when the network is reachable,
 * it tracks the screen, wires the commands, reads the stored calendar mapping and starts loading.
 * Loading ends only after both the view's LoadedCommand and the async content download have
 * reported in, which clears IsLoading and reveals content and map. Calendar entry ids are kept in
 * _calendarId and in App.Storage.Events, so later instances can see the event's calendar state.
 */
namespace NewsApp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Input;
    using NewsApp.Navigation;
    using NewsApp.Resources;
    using Xamarin.Forms;

    public class EventInformationViewModel : InformationViewModel
    {
        private readonly EventInfo _eventInfo;
        /// <summary>
        /// Id of the Events category, or 0 when none was found; feeds the navigation title and
        /// GetCurrentCategoryId.
        /// </summary>
        private readonly long _eventsCategoryId;
        private string _image;
        private string _imageUrl;
        private string _content;
        private bool _isLoading;
        private string _title;
        private string _address;
        private string _time;
        private LocationInfo _location;
        private bool _isInCalendar;
        /// <summary>
        /// Set by LoadedCommand; UpdateLoading needs this and _isDataLoaded both true before it
        /// clears IsLoading.
        /// </summary>
        private bool _isContentLoaded;
        private bool _isDataLoaded;
        private string _calendarTitle;
        private bool _isShowMap;
        private bool _isShowContent;
        /// <summary>
        /// Calendar entry id from the calendar service or from storage; RemoveFromCalendarExecute
        /// needs it to delete the entry.
        /// </summary>
        private string _calendarId;
        private bool _isPlay;

        public EventInformationViewModel(EventInfo eventInfo, Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
		{
            _imageUrl = eventInfo.thumb;
            _eventInfo = eventInfo;

            // Null categories or no Events item leaves _eventsCategoryId at its default of 0.
            var eventCategory = _categories != null ? _categories.Items.FirstOrDefault(c => c.Type == ItemType.Events) : null;
            if (eventCategory != null)
            {
                _eventsCategoryId = eventCategory.Id;
            }

            NavigationBar.ShowTitle();
            NavigationBar.LeftButton.Image = EmbededImages.BackButtonMask;
            NavigationBar.RightButton.Image = EmbededImages.FavoriteButtonMask;

            SetCategoryNameToNavigationTitle(_eventsCategoryId);
            NavigationBar.Title = eventInfo.Title;
            Title = eventInfo.Title;

            // Missing parts become empty strings, e.g. Location "Hall", Street null, Zip "12345",
            // Town "Town" gives "Hall\n\n12345 Town". Trim only strips the ends, so the blank
            // middle line stays, while all-null input ends up as "".
            var tempAddress = string.Format("{0}\n{1}\n{2} {3}", eventInfo.Location ?? string.Empty, eventInfo.Street ?? string.Empty, eventInfo.Zip ?? string.Empty, eventInfo.Town ?? string.Empty);
            Address = tempAddress.Trim(new Char[] { ' ', '\n' });

            var date = string.Format("{0}, {1}", eventInfo.StartWeekday, eventInfo.StartDate);
            // All-day events show only the localized all-day text; others read "From start To end"
            // with localized words.
            var startEndTime = eventInfo.IsDayEvent ? ApplicationLanguage.AllDay : string.Format("{0} {1} {2} {3}", ApplicationLanguage.From, eventInfo.StartTime, ApplicationLanguage.To, eventInfo.EndTime);
            Time = string.Format("{0}\n{1}", date, startEndTime).Trim(new Char[] { ' ', '\n' });
            
            Location = new LocationInfo()
            {
                Latitude = eventInfo.Latitude,
                Longitude = eventInfo.Longitude,
                Title = eventInfo.Location
            };

            // Without connectivity the constructor stops here, so tracking, the commands, calendar
            // state and content loading are all skipped.
            if (!App.Reachability.CheckAndWarn())
            {
                return;
            }

            var pageToTrack = string.Empty;
            // Preview builds track the whole share link; others track only its path and query.
            if (App.Config.IsPreviewApp)
            {
                pageToTrack = eventInfo.sharelink;
            }
            else
            {
                // The share link must be an absolute URI here, or the Uri constructor throws.
                var uri = new Uri(eventInfo.sharelink);
                pageToTrack = uri.PathAndQuery;
            }
            
            DependencyService.Get<IGoogleAnalyticsService>().TrackScreen(pageToTrack);
            
			// Marks the view side as ready; loading completes once LoadContent has also finished,
			// in either order.
			LoadedCommand = new DelegateCommand(
				() =>
				{
                    _isContentLoaded = true;
					UpdateLoading();
				});

            // Maps event ids to calendar entry ids; a hit means this event was added earlier, and
            // its entry id is kept for removal.
            var calendarEvents = App.Storage.Events.InCalendar();
            string calendarId;
            if (calendarEvents.TryGetValue(_eventInfo.Id, out calendarId))
            {
                IsInCalendar = true;
                _calendarId = calendarId;
            }
            else
            {
                IsInCalendar = false;
            }

            AddToCalendarCommand = new DelegateCommand(AddToCalendarExecute);
            RemovFromCalendarCommand = new DelegateCommand(RemoveFromCalendarExecute);

            // Set before loading starts so content and map stay hidden until UpdateLoading flips
            // it back.
            IsLoading = true;
            LoadImage();
            LoadContent();
        }

        public bool IsPlay
        {
            get
            {
                return _isPlay;
            }
            set
            {
                Set(ref _isPlay, value);
            }
        }

        public override bool MenuEnabled
        {
            get { return false; }
        }

        public override bool IsSupportLandscape { get { return false; } }

        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                Set(ref _title, value);
            }
        }

        public string Address
        {
            get
            {
                return _address;
            }

            set
            {
                Set(ref _address, value);
            }
        }

        public string Time
        {
            get
            {
                return _time;
            }

            set
            {
                Set(ref _time, value);
            }
        }

        public string Image
        {
            get
            {
                return _image;
            }

            set
            {
                Set(ref _image, value);
            }
        }

        public string Content
        {
            get
            {
                return _content;
            }

            set
            {
                Set(ref _content, value);
            }
        }

        public bool IsInCalendar
        {
            get { return _isInCalendar; }

            set
            {
                Set(ref _isInCalendar, value);
                // Keeps the calendar button label in step with membership: the remove text when
                // added, the add text otherwise.
                CalendatTitle = value ? ApplicationLanguage.RemoveEventFromCalendar : ApplicationLanguage.AddEventToCalendar;
            }
        }

        public string CalendatTitle 
        {
            get
            {
                return _calendarTitle;
            }

            set
            {
                Set(ref _calendarTitle, value);
            }
        }

        public ICommand LoadedCommand { get; set; }

        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }

            set
            {
                // Set returns true only when the value changed, so content and map visibility flip
                // only on a real transition.
                if (Set(ref _isLoading, value))
                {
                    IsShowContent = !value;
                    IsShowMap = !value;
                }
            }
        }

        public bool IsShowMap
        {
            get 
            {
                return _isShowMap;
            }
                
            set
            {
                Set(ref _isShowMap, value);
            }
        }

        public bool IsShowContent
        {
            get
            {
                return _isShowContent;
            }

            set
            {
                Set(ref _isShowContent, value);
            }
        }

        public LocationInfo Location
        {
            get
            {
                return _location;
            }

            set
            {
                Set(ref _location, value);
            }
        }

        public ICommand AddToCalendarCommand { get; set; }

        public ICommand RemovFromCalendarCommand { get; set; }

        public override long GetCurrentCategoryId()
        {
            return _eventsCategoryId;
        }

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
        }

        public async override void NavigationBarRightButtonExecute()
        {
            // Opens the favorites view from the right navigation button.
            await NavigateToInformationView(CreateFavoritesViewModel());
        }

        private void AddToCalendarExecute()
        {
            // Guards against adding the same event twice.
            if (IsInCalendar)
            {
                return;
            }

            ICalendarService calendarService = DependencyService.Get<ICalendarService>();
            CalendarEventInfo info = new CalendarEventInfo()
            {
                Title = Title,
                Description = _eventInfo.Subtitle,
                Location = Address,
                StartTime = _eventInfo.StartTimestamp,
                EndTime = _eventInfo.EndTimestamp,
                IsAllDay = _eventInfo.IsDayEvent
            };
            // On success the callback gets a calendar entry id and an empty error; any non-empty
            // error string is shown to the user instead.
            calendarService.AddToCalendar(info, (id, err) =>
            {
                if (string.IsNullOrEmpty(err))
                {
                    IsInCalendar = true;
                    _calendarId = id;
                    // Persists the mapping so a new view model for this event starts with
                    // IsInCalendar true.
                    App.Storage.Events.Add(_eventInfo.Id, id);
                    // The alert is posted to the main thread because DisplayAlert is UI work and
                    // runs from inside the service callback.
                    Device.BeginInvokeOnMainThread(async () =>
                        {
                            await MainPage.DisplayAlert(ApplicationLanguage.Tip,
                                ApplicationLanguage.TheEventWasAddedToTheCalendar, "OK");
                        });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                        {
                            await MainPage.DisplayAlert("error",
                                err, "OK");
                        });
                    
                }
            });
        }

        private void RemoveFromCalendarExecute()
        {
            if (!IsInCalendar)
            {
                return;
            }

            ICalendarService calendarService = DependencyService.Get<ICalendarService>();
            // Removal relies on the entry id from storage or from the earlier add; on success both
            // the field and the stored mapping are cleared.
            calendarService.RemoveFromCalendar(_calendarId, err =>
                {
                    if (string.IsNullOrEmpty(err))
                    {
                        IsInCalendar = false;
                        _calendarId = string.Empty;
                        App.Storage.Events.Remove(_eventInfo.Id);
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await MainPage.DisplayAlert(ApplicationLanguage.Tip,
                                ApplicationLanguage.TheEventHasBeenRemovedFromTheCalendar, "OK");
                        });
                        
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                            {
                                await MainPage.DisplayAlert("error",
                                    err, "OK");
                            });
                    }
                });
        }

        private void LoadImage()
        {
            Image = _imageUrl;
        }

		private async void LoadContent()
		{
            var cnt = await App.Api.GetArticleHtmlContent(_eventInfo.Id);
            Content = cnt.Replace("src=\"//", "src=\"http://");
            _isDataLoaded = true;
		    UpdateLoading();
		}

        private void UpdateLoading()
        {
            // Runs after each of the two completion signals and acts only once both have arrived.
            if (_isDataLoaded && _isContentLoaded)
            {
                // Both flags are reset so a later loading cycle again waits for both signals.
                _isDataLoaded = false;
                _isContentLoaded = false;
                IsLoading = false;
            }
        }
    }
}
