/*
 * Base class for renderers of an event view model. Subclasses implement one setter per displayed
 * property, and this class decides when each setter runs. When a view model is attached, every
 * setter except SetPlay runs once; after that, a property-change notification triggers only the
 * matching setter.
 */
namespace NewsApp
{
	public abstract class EventRendererBase : RendereBase<EventInformationViewModel>
	{
		protected abstract void SetPlay();

		protected abstract void SetTitle();

		protected abstract void SetAddress();

		protected abstract void SetTime();

		protected abstract void SetImage();

		protected abstract void SetIsLoading();

		protected abstract void SetContent();

		protected abstract void SetLocation();

		protected abstract void SetIsInCalendar();

		protected abstract void SetCalendarTitle();

		protected abstract void SetShowContent();

		protected abstract void SetShowMap();

		/// <summary>
		/// Runs the setters in a fixed order, with SetShowMap before SetShowContent and
		/// SetIsLoading last; SetPlay is not among them, so the play state is first applied when an
		/// IsPlay change arrives.
		/// </summary>
		protected override void SetViewModelSpecific (EventInformationViewModel viewModel)
		{
			SetTitle ();
			SetAddress ();
			SetTime ();
			SetImage ();
			SetContent ();
			SetLocation ();
			SetIsInCalendar ();
			SetCalendarTitle ();
			SetShowMap ();
			SetShowContent ();
			SetIsLoading ();
		}

		/// <summary>
		/// Compares the changed name against names taken from property expressions, so they follow
		/// renames; a name that matches none of them is ignored.
		/// </summary>
		protected override void OnViewModelPropertyChanged (string propertyName)
		{
			if (propertyName == GetPropertyName (() => ViewModel.Title)) {
				SetTitle ();
			} else if (propertyName == GetPropertyName (() => ViewModel.Address)) {
				SetAddress ();
			} else if (propertyName == GetPropertyName (() => ViewModel.Time)) {
				SetTime ();
			} else if (propertyName == GetPropertyName (() => ViewModel.Image)) {
				SetImage ();
			} else if (propertyName == GetPropertyName (() => ViewModel.IsLoading)) {
				SetIsLoading ();
			} else if (propertyName == GetPropertyName (() => ViewModel.Content)) {
				SetContent ();
			} else if (propertyName == GetPropertyName (() => ViewModel.Location)) {
				SetLocation ();
			} else if (propertyName == GetPropertyName (() => ViewModel.IsInCalendar)) {
				SetIsInCalendar ();
			} else if (propertyName == GetPropertyName (() => ViewModel.CalendatTitle)) {
				SetCalendarTitle ();
			} else if (propertyName == GetPropertyName (() => ViewModel.IsShowContent)) {
				SetShowContent ();
			} else if (propertyName == GetPropertyName (() => ViewModel.IsShowMap)) {
				SetShowMap ();
			} else if (propertyName == GetPropertyName (() => ViewModel.IsPlay)) {
				SetPlay ();
			} 
		}
	}
}
