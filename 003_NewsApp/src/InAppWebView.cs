/*
 * Extends WebView with bindable Title and IsLoading values and three action delegates, Back, Next
 * and Refresh. Each bindable property defaults to one-way binding.
 */
using System;
using Xamarin.Forms;

namespace NewsApp
{
	public class InAppWebView:WebView
	{
		public static readonly BindableProperty
			TitleProperty = BindableProperty.Create<InAppWebView, string> (p => p.Title, null, defaultBindingMode: BindingMode.OneWay),
			IsLoadingProperty=BindableProperty.Create<InAppWebView, bool> (p => p.IsLoading, false, defaultBindingMode: BindingMode.OneWay);
		
		/// <summary>
		/// Each delegate starts as an empty lambda, so invoking it before anything is assigned does
		/// nothing instead of throwing.
		/// </summary>
		public Action Back = () => {}, Next = () => {}, Refresh = () => {};

		public string Title{
			get {
				return (string)this.GetValue (TitleProperty);
			}
			set {
				this.SetValue (TitleProperty, value);
			}
		}

		public bool IsLoading{
			get {
				return (bool)this.GetValue (IsLoadingProperty);
			}
			set {
				this.SetValue (IsLoadingProperty, value);
			}
		}

		public InAppWebView ()
		{
           
		}
	}
}
