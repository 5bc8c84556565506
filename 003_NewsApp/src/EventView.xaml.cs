/*
 * Event detail: image, title, time, address, the add/remove calendar button and the event's HTML.
 * The view reports itself loaded through LoadedCommand once it has its view model, as the native
 * renderer did, so the loading state can end when the content has arrived.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public partial class EventView : ContentView
    {
        public EventView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Offline the view model is built without commands, so there is nothing to report.
            var viewModel = BindingContext as EventInformationViewModel;
            viewModel?.LoadedCommand?.Execute(null);
        }
    }
}
