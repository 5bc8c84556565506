/*
 * Binding converter that passes the bound value through unchanged; ConvertBack always returns
 * null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace NewsApp
{
	public class StringToColorConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value;
		}
		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
