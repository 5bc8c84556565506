/*
 * Holds seven theme colours as plain settable values; each is default(Color) until assigned.
 */
using Newtonsoft.Json;
using Xamarin.Forms;

namespace NewsApp
{
	public class SettingsColors
	{
		public SettingsColors ()
		{
		}

		public Color Color01 { set; get; }
		public Color Color02 { set; get; }
		public Color Navbar { set; get; }
		public Color Menu { set; get; }
		public Color Text { set; get; }
		public Color Headline { set; get; }
		public Color SubHeadline { set; get; }

	}
}
