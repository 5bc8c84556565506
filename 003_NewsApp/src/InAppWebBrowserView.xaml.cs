/*
 * Hosts the InAppWebView named webView that its markup declares. The back, next and refresh tap
 * handlers each forward to the matching webView method.
 */
using System;

using Xamarin.Forms;

namespace NewsApp
{
	public partial class InAppWebBrowserView : ContentView
	{
		public InAppWebBrowserView ()
		{
			this.InitializeComponent ();
		}

		void BackTapped(object sender, EventArgs e) 
		{
			this.webView.Back ();
		}

		void NextTapped(object sender, EventArgs e) 
		{
			this.webView.Next ();
		}

		void RefreshTapped(object sender, EventArgs e) {
			this.webView.Refresh ();
		}
	}
}
