using System;
using System.Windows.Input;
using Plugin.Settings;
using Xamarin.Forms;

namespace NewsApp
{
    public class ListViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts with an empty handler so raising it never needs a null check, even with no
        /// subscribers.
        /// </summary>
        public event Action ItemClicked = () => {};

        public ListViewModel()
        {
            // The command's second argument is null; it forwards every execution to ItemClicked.
            ItemClickedCommand = new DelegateCommand(() => ItemClicked(), null);
        }

        #region Observable property

        public string Title { get; set; }

        public bool IsMultiSelection { get; set; }

        public bool IsSingleSelection { get; set; }

        public bool all { get; set; }

        public bool selected
        {
            get { return isSelected; }
            // Only this property raises a change notification; the others are plain
            // auto-properties, so bindings see just their first value.
            set { Set(ref isSelected, value, "selected"); }
        }

        public ElementValue ElementValue{ get; set; }

        private ImageSource _source;

        public ICommand ItemClickedCommand { get; set; }

        private bool isSelected;

        #endregion
    }
}
