/*
 * Extends the Xamarin.Forms ListView so that tapping an item runs a bound command. The constructor
 * hooks ItemTapped. Each tap passes the tapped item to ItemClickCommand and then clears the
 * selection. Command and ItemClickCommand are both stored as bindable properties.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace NewsApp {
    public class CommandableListView : ListView {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create<CommandableListView, ICommand>( p => p.Command, default( ICommand ) );
        public static BindableProperty ItemClickCommandProperty = BindableProperty.Create<CommandableListView, ICommand>( x => x.ItemClickCommand, default( ICommand ) );

        public CommandableListView() {
            ItemTapped += OnItemTapped;
        }

        public ICommand Command {
            get { return (ICommand)GetValue( CommandProperty ); }
            set { SetValue( CommandProperty, value ); }
        }
        public ICommand ItemClickCommand {
            get { return (ICommand)GetValue( ItemClickCommandProperty ); }
            set { SetValue( ItemClickCommandProperty, value ); }
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e) {
            // If the item is null, the command is unset or CanExecute returns false, the tap runs
            // nothing and leaves the selection as it is.
            if ( e.Item != null && ItemClickCommand != null && ItemClickCommand.CanExecute( e.Item ) ) {
                ItemClickCommand.Execute( e.Item );
                // Resetting SelectedItem after the command runs means no row stays shown as
                // selected.
                SelectedItem = null;
            }
        }
    }
} 
