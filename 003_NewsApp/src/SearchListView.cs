/*
 * A ListView with a bindable two-way Command and two events, BeforeOpen and Collapsed, which fire
 * only when a caller invokes WillOpen or Collapse.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace NewsApp
{
    public class SearchListView : ListView
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create<SearchListView, ICommand>(p => p.Command, null, BindingMode.TwoWay, null);

        /// <summary>
        /// Both events start with empty handlers, so raising them needs no null check even with no
        /// subscribers.
        /// </summary>
        public event Action<int> BeforeOpen = a => {};
        public event Action Collapsed = () => {};

        public SearchListView()
        {

        }

        public ICommand Command
        {
            get
            {
                return (ICommand)GetValue(CommandProperty);
            }
            set
            {
                SetValue(CommandProperty, value);
            }
        }

        public void Collapse()
        {
            Collapsed();
        }

        /// <summary>
        /// Passes the category id unchanged to BeforeOpen subscribers.
        /// </summary>
        public void WillOpen(int currentCategoryId)
        {
            BeforeOpen(currentCategoryId);
        }
    }
}
