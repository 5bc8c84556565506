/*
 * Runs the events screen. The constructor finds the events category, sets up the navigation bar,
 * builds the period boundaries and then starts the API request on a background task, with
 * EventLoaded as its callback. EventLoaded puts each event in the first period whose end lies
 * after its start, wraps it in an EventViewModel whose click opens that event, and publishes the
 * groups through Events. A null list shows an alert instead and goes back after it closes. The
 * intervals must exist before LoadData runs, because EventLoaded reads them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using NewsApp.Navigation;
using Xamarin.Forms;

namespace NewsApp
{
    public class EventsInformationViewModel : InformationViewModel
    {
        private readonly long _eventsCategoryId;
        private ObservableCollection<EventGroupViewModel> _events;
        private bool _isLoading;
        private readonly List<Interval> _intervals;

        public EventsInformationViewModel(Settings settings, Categories categories, InformationPage mainPage, ApplicationNavigation navigation)
            : base(settings, categories, mainPage, navigation)
        {
            // If there are no categories or none of type Events, the id stays at its default of 0,
            // and that 0 is used for the title and returned by GetCurrentCategoryId.
            Category eventsCategory = _categories != null ? _categories.Items.FirstOrDefault(c => c.Type == ItemType.Events) : null;
            if (eventsCategory != null)
            {
                _eventsCategoryId = eventsCategory.Id;
            }

            NavigationBar.ShowTitle();
            NavigationBar.LeftButton.Image = Resources.EmbededImages.BackButtonMask;
            NavigationBar.RightButton.Image = Resources.EmbededImages.FavoriteButtonMask;

            SetCategoryNameToNavigationTitle(_eventsCategoryId);

            // Built once in the constructor, so the period boundaries stay fixed to the day the
            // page was opened.
            _intervals = GetIntervals();

            LoadData();
        }

        public override bool MenuEnabled {
            get { return false; }
        }

        public override bool IsSupportLandscape {
            get { return false; }
        }

        public ObservableCollection<EventGroupViewModel> Events {
            get { return _events; }
            set { Set(ref _events, value); }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set { Set(ref _isLoading, value); }
        }

        public override long GetCurrentCategoryId()
        {
            return _eventsCategoryId;
        }

        public override void NavigationBarLeftButtonExecute()
        {
            NavigateBack();
        }

        public override async void NavigationBarRightButtonExecute()
        {
            await NavigateToInformationView(CreateFavoritesViewModel());
        }

        private void LoadData()
        {
            // IsLoading is set here and cleared only at the end of EventLoaded.
            IsLoading = true;
            Task.Run(() => App.Api.LoadFromCacheAndNetwork(new EventsRequest(EventLoaded)));
        }

        private void EventLoaded(List<EventInfo> events)
        {
            var eventsDict = new Dictionary<string, List<EventViewModel>>();

            if (events != null)
            {
                foreach (var item in events)
                {
                    // Groups are keyed by the interval title. Example: if now is Wednesday, an
                    // event on Thursday at 10:00 is not before today's 23:59:59 but is before
                    // tomorrow's, so it goes under Tomorrow.
                    Interval interval = GetIntervalForItem(item);
                    if (!eventsDict.ContainsKey(interval.Title))
                    {
                        eventsDict[interval.Title] = new List<EventViewModel>();
                    }

                    // Date shows the start date, then either the all-day label or the start time,
                    // the To resource and the end time.
                    var evm = new EventViewModel
                        {
                            EventInfo = item,
                            Title = item.Title,
                            Location = item.Location,
                            Date = item.IsDayEvent
                                ? string.Format("{0}, {1}", item.StartDate, Resources.ApplicationLanguage.AllDay)
                                : string.Format("{0}, {1} {2} {3}", item.StartDate, item.StartTime, Resources.ApplicationLanguage.To, item.EndTime)
                        };
                    eventsDict[interval.Title].Add(evm);
                    // foreach gives each pass its own item variable, so every row's handler opens
                    // its own event.
                    evm.EventClicked += async () => await NavigateToInformationView(CreateEventViewModel(item));
                }
            }
            else
            {
                // A null list still reaches the code below, so Events becomes an empty collection
                // and IsLoading is cleared while the alert waits. The back navigation is queued to
                // the main thread, and any exception it throws is caught and dropped.
                Task.Factory.StartNew(async () =>
                    {
                        bool hide = await ShowAlertWithFeedback(Resources.ApplicationLanguage.Tip, Resources.ApplicationLanguage.NoEvents, "OK");
                        if (hide)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                                {
                                    try
                                    {
                                        NavigateBack();
                                    }
                                    catch
                                    {
                                    }
                                });
                        }
                    });
            }

            // One EventGroupViewModel per title that received at least one event, so periods with
            // no events produce no group.
            Events = new ObservableCollection<EventGroupViewModel>(
                eventsDict.Select(eg => new EventGroupViewModel(eg.Key, eg.Value)));

            IsLoading = false;
        }

        /// <summary>
        /// Returns a task that finishes once the alert's task has ended. A continuation runs only
        /// on a completed task, and IsCompleted is also true for faulted or cancelled tasks, so the
        /// result is always true.
        /// </summary>
        public Task<bool> ShowAlertWithFeedback(string title, string message, string cancel)
        {
            var tcs = new TaskCompletionSource<bool>();

			// DisplayAlert is queued to the main thread because this method is called from a
			// background task.
			Device.BeginInvokeOnMainThread(
				() => MainPage.DisplayAlert(title, message, cancel).ContinueWith(sender => tcs.SetResult(sender.IsCompleted)));
                
            return tcs.Task;
        }

        /// <summary>
        /// Picks the first interval in list order whose end is after the event's start. If
        /// EndOfWeek(now) falls before the day after tomorrow, every event that This Week could
        /// hold has already matched an earlier interval, so This Week gets none. Null comes back
        /// only for a start not before DateTime.MaxValue.
        /// </summary>
        private Interval GetIntervalForItem(EventInfo item)
        {
            foreach (var interval in _intervals)
            {
                if (item.StartTimestamp < interval.To)
                    return interval;
            }

            return null;
        }

        private List<Interval> GetIntervals()
        {
            var intervals = new List<Interval>();

            // Every boundary sits at 23:59:59, and the comparison is strict. So an event starting
            // at exactly 23:59:59 today goes under Tomorrow, not Today.
            DateTime endOfToday = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            intervals.Add(new Interval {To = endOfToday, Title = Resources.ApplicationLanguage.Today});
            intervals.Add(new Interval {To = endOfToday.AddDays(1), Title = Resources.ApplicationLanguage.Tomorrow});
            intervals.Add(new Interval {To = endOfToday.AddDays(2), Title = Resources.ApplicationLanguage.TheDayAfterTomorrow});
            intervals.Add(new Interval {To = DateUtils.EndOfWeek(endOfToday), Title = Resources.ApplicationLanguage.ThisWeek});
            intervals.Add(new Interval { To = DateUtils.EndOfWeek(endOfToday).AddDays(7), Title = Resources.ApplicationLanguage.NextWeek });
            intervals.Add(new Interval { To = DateUtils.EndOfWeek(endOfToday).AddDays(14), Title = Resources.ApplicationLanguage.TheWeekAfterNext });
            intervals.Add(new Interval { To = DateUtils.EndOfMonth(endOfToday), Title = Resources.ApplicationLanguage.ThisMonth });
            intervals.Add(new Interval { To = DateUtils.EndOfMonth(endOfToday).AddMonths(1), Title = Resources.ApplicationLanguage.NextMonth });
            intervals.Add(new Interval { To = DateUtils.EndOfMonth(endOfToday).AddMonths(2), Title = Resources.ApplicationLanguage.OverTheNextMonth });
            intervals.Add(new Interval { To = DateUtils.EndOfMonth(endOfToday).AddMonths(3), Title = Resources.ApplicationLanguage.OverTwoMonths });
            intervals.Add(new Interval { To = DateUtils.EndOfYear(endOfToday), Title = Resources.ApplicationLanguage.ThisYear });
            intervals.Add(new Interval { To = DateUtils.EndOfYear(endOfToday).AddYears(1), Title = Resources.ApplicationLanguage.NextYear });
            // The last boundary catches every event later than the end of next year.
            intervals.Add(new Interval { To = DateTime.MaxValue, Title = Resources.ApplicationLanguage.LaterNextYear });


            return intervals;
        }

        /// <summary>
        /// The title also serves as the group key, so two intervals with the same title would share
        /// one group.
        /// </summary>
        private class Interval
        {
            public DateTime To { get; set; }
            public string Title { get; set; }
        }
    }
}
