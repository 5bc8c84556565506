/*
 * Picks the view for an information block from the runtime type of its BindingContext. Each time
 * the binding context changes, a fresh view of the matching kind is built, given the same context
 * and set as Content. A context that no check matches, including null, leaves the previous Content
 * in place.
 */
using Xamarin.Forms;

namespace NewsApp
{
	public class InformationBlockViewSelector: ContentView
	{
		public InformationBlockViewSelector ()
		{
		}

		/// <summary>
		/// Calls the base first so the inherited context handling runs before the content is
		/// replaced.
		/// </summary>
		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();

			// Skips the rebuild when the current view already has this context, so rebinding the
			// same view model keeps the existing view and its state.
			if (Content != null && Content.BindingContext == BindingContext)
				return;

			// The checks are independent ifs, not an else-if chain, so every test runs. If a
			// context type derives from more than one listed type, the last matching check decides
			// the view, and the views built by earlier matches are discarded.
			if (BindingContext is StartScreenInformationViewModel) {
				Content = new StartScreenView () {
					BindingContext = BindingContext
				};
			} 

			if(BindingContext is ArticleInformationAsyncViewModel) {
				Content = new ArticleView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is MapInformationViewModel) {
				Content = new MapView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is BrowseInformationViewModel) {
				Content = new BrowseView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is FavoritesAndPushHistoryInformationViewModel) {
				Content = new FavoritesView(){
					BindingContext = BindingContext
				};
			}

			if (BindingContext is TilesInformationViewModel) {
				Content = new TilesView(){
					BindingContext = BindingContext
				};

			}

			if (BindingContext is PushCenterInformationViewModel) {
				Content = new PushCenterView () {
					BindingContext = BindingContext
				};
			} 

			if(BindingContext is InAppWebInformationViewModel) {
				Content = new InAppWebBrowserView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is EventsInformationViewModel) {
				Content = new EventsView () {
					BindingContext = BindingContext
				};
			}
			if(BindingContext is EventInformationViewModel) {
				Content = new EventView () {
					BindingContext = BindingContext
				};
			}

			if(BindingContext is LocationsInformationViewModel) {
				Content = new LocationsView () {
					BindingContext = BindingContext
				};
			}

			if(BindingContext is FacebookItemInformationViewModel) {
				Content = new FacebookItemView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is CarFinderViewModel)
			{
				Content = new CarFinderView()
				{
					BindingContext = BindingContext
				};
			}

			if (BindingContext is SearchInformationViewModel) {
				Content = new SearchView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is ProfileInformationViewModel) {
				Content = new ProfileView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is RequestInformationViewModel) {
				Content = new RequestView () {
					BindingContext = BindingContext
				};
			}

			if(BindingContext is SimpleCarInformationViewModel){
				Content = new SimpleCarView () {
					BindingContext = BindingContext
				};
			}

			if(BindingContext is TestDriveInformationViewmodel) {
				Content = new TestDriveView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is OrderLinkInformationViewModel)
			{
				Content = new OrderLinkView()
				{
					BindingContext = BindingContext
				};
			}

			if(BindingContext is LoginViewModel) {
				Content = new LoginView () {
					BindingContext = BindingContext
				};
			}

			if (BindingContext is CarProfileInformationViewModel)
			{
				Content = new CarProfileView()
				{
					BindingContext = BindingContext
				};
			}

			// This is the last check, so it overrides any earlier match for the same context.
			if(BindingContext is ZentaRelWishListInformationViewModel) {
				Content = new ZentaRelWishListView () {
					BindingContext = BindingContext
				};
			}
		}
	}
}
