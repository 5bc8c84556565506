/*
 * Maps an article view model onto platform views by handing every UI update to abstract setters
 * that subclasses implement. When a view model is assigned, SetViewModelSpecific runs the initial
 * pass of setters once. After that, each view model property change is matched by name and
 * refreshes only the matching part. The setters read the inherited ViewModel rather than a
 * parameter, and RendereBase delivers change notifications on the main thread.
 */
namespace NewsApp
{
    public abstract class ArticleRendererBase :RendereBase<ArticleInformationAsyncViewModel>
    {
        /// <summary>
        /// Called from the ViewModel setter after the subscriptions are swapped, including when the
        /// new value is null. Every setter must therefore cope with a null ViewModel. The viewModel
        /// argument itself is never read here.
        /// </summary>
        protected override void SetViewModelSpecific(ArticleInformationAsyncViewModel viewModel)
        {
            SetIsLoading();
            SetFeatureImage();
            SetDate();
            SetTitle();
            SetContent();
            SetMap();
            SetComments();
            SetContentVisibility();
            SetMapVisibility();
            SetCommentsVisibility();
            SetRelatedPosts();
            SetRelatedPostsVisibility();
            SetTextToSpeechVisibility();
            // StopSpeeking belongs to the initial pass, but SetPlay and SetBottomContentIsLoading
            // do not. Those two run only once IsPlay or BottomContentIsLoading raises a change.
            StopSpeeking();
            SetImageCaption();
            SetImageCopyright();
            setAuthor();
            setCategory();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            // Each notification is compared against names that ViewModelBase.GetPropertyName takes
            // from the lambdas. At most one setter runs per notification, and a name with no
            // matching branch is ignored.
            if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.FeatureImage))
            {
                SetFeatureImage();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.Content))
            {
                SetContent();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.IsLoading))
            {
                SetIsLoading();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.Date))
            {
                SetDate();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.Title))
            {
                SetTitle();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.Map))
            {
                SetMap();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.AuthorName))
            {
                setAuthor();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.CatIdArray))
            {
                // The category display is refreshed from a CatIdArray change, not from a separate
                // category-name property.
                setCategory();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.Comments))
            {
                SetComments();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.IsContentVisible))
            {
                SetContentVisibility();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.IsMapVisible))
            {
                SetMapVisibility();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.IsTextToSpeechButtonVisible))
            {
                SetTextToSpeechVisibility();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.IsCommentsVisible))
            {
                SetCommentsVisibility();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.BottomContentIsLoading))
            {
                SetBottomContentIsLoading();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.RelatedPosts))
            {
                SetRelatedPosts();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.IsRelatedPostsVisible))
            {
                SetRelatedPostsVisibility();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.IsPlay))
            {
                SetPlay();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.IsSpeeking))
            {
                // Any IsSpeeking change, whatever its new value, is routed to StopSpeeking.
                StopSpeeking();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.ImageCaption))
            {
                SetImageCaption();
            }
            else if (propertyName == ViewModelBase.GetPropertyName(() => ViewModel.ImageCopyright))
            {
                SetImageCopyright();
            }
        }

        /// <summary>
        /// The base class only decides when each of these runs. Each implementation reads ViewModel
        /// itself and may be called with ViewModel null during reassignment.
        /// </summary>
        protected abstract void SetPlay();
        protected abstract void SetImageCaption();
        protected abstract void SetImageCopyright();
        protected abstract void SetIsLoading();
        protected abstract void SetFeatureImage();
        protected abstract void SetDate();
        protected abstract void SetTitle();
        protected abstract void setAuthor();
        protected abstract void setCategory();
        protected abstract void SetContent();
        protected abstract void SetMap();
        protected abstract void SetComments();
        protected abstract void SetContentVisibility();
        protected abstract void SetMapVisibility();
        protected abstract void SetTextToSpeechVisibility();
        protected abstract void SetCommentsVisibility();
        protected abstract void SetBottomContentIsLoading();
        protected abstract void SetRelatedPosts();
        protected abstract void SetRelatedPostsVisibility();
        protected abstract void StopSpeeking();
    }
}
