/*
 * Two one-way binding converters that map a button-state enum to the image file name the button
 * shows.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace NewsApp
{
    public class UserAndCarButtonStateConverter: IValueConverter  
    {
        public UserAndCarButtonStateConverter()
        {
        }
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) 
        {
            string imageName = null;
            // A value of any other type returns null, so the binding gets no image name.
            if (value is MapLocationImageType)
            {
                // CarLocation picks the car image, and every other MapLocationImageType value
                // picks the user image.
                imageName = (MapLocationImageType)value == MapLocationImageType.CarLocation ? "Button_Auto_Location_festlegen.png" : "Button_meine_Location_festlegen.png";                
            }
            return imageName;
        }
        
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) 
        {
            // Only Convert is implemented, so these converters suit one-way bindings only.
            throw new NotImplementedException();
        }
    }
    
    public class AddCarButtonStateConverter: IValueConverter  
    {
        public AddCarButtonStateConverter()
        {
        }
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) 
        {
            string imageName = null;
            if (value is MapAddCarButtonImageType)
            {
                // AddCar picks the crosshair image, and any other state picks the remove image.
                imageName = (MapAddCarButtonImageType)value == MapAddCarButtonImageType.AddCar ? "Fadenkreuz_chrom.png" : "Kreuz_chrom.png";                
            }
            return imageName;
        }
        
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) 
        {
            throw new NotImplementedException();
        }
    }
}
