/*
 * A content view that exposes two bindable properties, a user-interaction switch and a car
 * location, both kept in sync with bound sources in both directions.
 */
using Xamarin.Forms;

namespace NewsApp
{
	public class CarFinderMap : ContentView
	{
		/// <summary>
		/// UserInteraction starts as true and CarLocation as null until they are set or bound.
		/// </summary>
		public static readonly BindableProperty UserInteractionProperty = 
			BindableProperty.Create<CarFinderMap, bool> (p => p.UserInteraction, true, BindingMode.TwoWay);
		public static readonly BindableProperty CarLocationProperty = 
			BindableProperty.Create<CarFinderMap, Location> (p => p.CarLocation, null, BindingMode.TwoWay);
		
		public CarFinderMap ()
		{
		}

		public bool UserInteraction {
			get {
				return (bool)GetValue(UserInteractionProperty);
			}
			set {
				SetValue (UserInteractionProperty, value);
			}
		}

		public Location CarLocation {
			get {
				return (Location)GetValue(CarLocationProperty);
			}
			set {
				SetValue (CarLocationProperty, value);
			}
		}
	}
}
