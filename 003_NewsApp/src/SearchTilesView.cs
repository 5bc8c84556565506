/*
 * A ContentView with one bindable ICommand, Command, which defaults to null and binds two-way by
 * default. Its accessors read and write the value through CommandProperty.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace NewsApp
{
    public class SearchTilesView : ContentView
    {
        /// <summary>
        /// The lambda p =&gt; p.Command tells the generic Create overload which property this
        /// bindable property backs.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create<SearchTilesView, ICommand>(p => p.Command, null, BindingMode.TwoWay, null);

        public SearchTilesView()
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
    }
}
