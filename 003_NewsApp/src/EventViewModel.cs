/*
 * Holds one event row's display text, image and click command; the command raises EventClicked,
 * and the page subscribes to that event to open the event.
 */
using System;
using System.Windows.Input;
namespace NewsApp
{
    public class EventViewModel : ViewModelBase
    {
        public event Action EventClicked = () => { };

        public string Title { get; set; }
        public string Date { get; set; }
        public string Location { get; set; }

        private string _image;
        public string Image
        {
            get { return _image; }
            set { Set(ref _image, value); }
        }

        public bool IsNonLast { get; set; }
        public EventInfo EventInfo { get; set; }

        public EventViewModel()
        {
            // Every row starts as non-last; the group clears this only on its final row.
            IsNonLast = true;
            EventClickedCommand = new DelegateCommand(
                () =>
                    {
                        EventClicked();
                    }
                );
        }

        public ICommand EventClickedCommand { get; set; }

        private string _downloaded;

        public void LoadImage()
        {
            // Copies the event's thumb field, not its img field. It throws if EventInfo has not
            // been assigned.
            Image = EventInfo.thumb;
        }
    }
}
