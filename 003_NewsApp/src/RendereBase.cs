/*
 * Generic base that tracks one Xamarin.Forms element and the view model in its BindingContext,
 * holding one PropertyChanged subscription on each. Setting VisualElement derives ViewModel from
 * the element's binding context, and a later BindingContext change rebinds it. Subclasses react
 * through the virtual hooks.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace NewsApp
{
    public class RendereBase<TViewModel> where TViewModel:INotifyPropertyChanged
    {
        private TViewModel _viewModel;
        private VisualElement _element;

        protected static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            return ViewModelBase.GetPropertyName(property);
        }

        protected TViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // The old view model is unsubscribed first, so a replaced view model no longer
                // drives this renderer.
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged -= OnViewModelPropertyChanged;
                }
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged += OnViewModelPropertyChanged;
                }

                // Runs even when value is null, and again on every BindingContext change of the
                // element.
                SetViewModelSpecific(value);
            }
        }

        protected VisualElement VisualElement
        {
            get { return _element; }
            set
            {
                if (_element != null)
                {
                    _element.PropertyChanged -= OnElementPropertyChanged;
                }
                _element = value;
                if (_element != null)
                {
                    _element.PropertyChanged += OnElementPropertyChanged;
                }

                // BindingContext must hold a TViewModel or nothing, otherwise the cast throws. A
                // cleared element resets ViewModel to default.
                ViewModel = _element != null ? (TViewModel)_element.BindingContext : default(TViewModel);
            }
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifications may arrive from any thread, so handling is queued onto the main thread
            // where subclasses can touch views.
            Device.BeginInvokeOnMainThread(() =>
            {
                OnViewModelPropertyChanged(e.PropertyName);
            });
        }

        protected virtual void OnViewModelPropertyChanged(string propertyName)
        {
        }

        protected virtual void SetViewModelSpecific(TViewModel viewModel)
        {
        }

        private void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == BindableObject.BindingContextProperty.PropertyName)
            {
                // The view model is rebound before the subclass hook runs, so overrides already
                // see the new ViewModel.
                ViewModel = (TViewModel)_element.BindingContext;
            }

            OnElementPropertyChanged(e.PropertyName);
        }

        protected virtual void OnElementPropertyChanged(string propertyName)
        {

        }
    }
}
