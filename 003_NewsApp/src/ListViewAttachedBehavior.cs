using System.Windows.Input;
using Xamarin.Forms;

namespace NewsApp
{
    public static class ListViewAttachedBehavior
    {
        /// <summary>
        /// Attached form of a tap command, usable on any plain ListView from XAML.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(ListViewAttachedBehavior), null, propertyChanged: OnCommandChanged);

        private static void OnCommandChanged(BindableObject view, object oldValue, object newValue)
        {
            var selectableView = view as ListView;
            if(selectableView == null)
            {
                return;
            }
            // A single handler is kept per view; any earlier one is removed before adding.
            selectableView.ItemTapped -= OnItemTapped;
            selectableView.ItemTapped += OnItemTapped;
        }

        private static void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The current value is read on each tap, so setting null leaves a handler that does
            // nothing.
            var command = ((BindableObject)sender).GetValue(CommandProperty) as ICommand;
            if(command == null)
            {
                return;
            }
            if(command.CanExecute(e.Item))
            {
                command.Execute(e.Item);
            }
        }
    }
}
