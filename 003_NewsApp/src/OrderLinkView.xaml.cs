/*
 * Code-behind for the order-link view, which only loads its XAML layout.
 */
using Newtonsoft.Json;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using NewsApp;

namespace NewsApp
{
	public partial class OrderLinkView : ContentView
	{
		public OrderLinkView()
		{
			InitializeComponent();
		}
	}
}
