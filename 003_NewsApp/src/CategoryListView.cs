/*
 * Adds two notifications to ListView: WillOpen raises BeforeOpen with a category id and Collapse
 * raises Collapsed. It also adds a bindable Command.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace NewsApp
{
    public class CategoryListView : ListView
    {
        /// <summary>
        /// Starts with an empty handler, so raising it without subscribers never throws a
        /// NullReferenceException.
        /// </summary>
        public event Action<long> BeforeOpen = (long a) => 
        {
        };

        public event Action Collapsed=()=>
        {
        };

        #region BindableProperties      
       
        public static readonly BindableProperty CommandProperty = 
            BindableProperty.Create<CategoryListView, ICommand>(p => p.Command, (ICommand)null);
        public ICommand Command
        {
            get { return (ICommand)GetValue (CommandProperty); }
            set { SetValue (CommandProperty, value); }
        }
        #endregion

        public void Collapse()
        {
            Collapsed();
        }

        public void WillOpen(long currentCategoryId)
        {
            BeforeOpen(currentCategoryId);
        }
    }
}
