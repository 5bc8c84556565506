/*
 * Base class for renderers of the post view model. Subclasses supply a setter for each field, and
 * after the first fill only Image changes are handled.
 */
namespace NewsApp
{
	public abstract class FacebookItemRendererBase : RendereBase<FacebookItemInformationViewModel>
	{
		protected abstract void SetImage();

		protected abstract void SetNoImage();

		protected abstract void SetTitle();

		protected abstract void SetDate();

		protected abstract void SetText();

		protected override void SetViewModelSpecific (FacebookItemInformationViewModel viewModel)
		{
			base.SetViewModelSpecific (viewModel);

			SetTitle ();
			SetDate ();
			SetText ();
			// SetImage is skipped when there is no picture.
			SetNoImage ();
			if(!ViewModel.IsNoImage) 
			{
				SetImage ();
			}

		}

		protected override void OnViewModelPropertyChanged (string propertyName)
		{
			
			if (propertyName == GetPropertyName (() => ViewModel.Image)) {
				SetImage ();
			}
		}
	}
}
