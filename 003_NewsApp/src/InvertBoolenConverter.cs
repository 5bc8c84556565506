/*
 * Binding converter that inverts a bool, while values of any other type pass through unchanged.
 * ConvertBack throws, so it works only in one-way bindings.
 */
using System;
using Xamarin.Forms;

namespace NewsApp
{
    public class InvertBoolenConverter : IValueConverter
    {
        public InvertBoolenConverter() { }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
                return !(bool)value;

            else
                return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
