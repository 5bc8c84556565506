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
            // Each change of the value adds another handler and none is removed, so setting it
            // twice runs both commands per tap.
            selectableView.ItemTapped += (sender, e) => 
            {
                // The captured new value is used, so setting null leaves a handler that does
                // nothing.
                var command = newValue as ICommand;
                if(command == null)
                {
                    return;
                }
                if(command.CanExecute(e.Item))
                {
                    command.Execute(e.Item);
                }
            };
        }
    }
}
