/*
 * Data for one map pin: title, optional coordinates, address, pin type, and the command that runs
 * when the pin is clicked.
 */
using System.Windows.Input;

namespace NewsApp
{
	public class LocationItemViewModel
	{
		public LocationItemViewModel ()
		{
		}

		public string Title {
			get;
			set;
		}

		public double? Latitude {
			get;
			set;
		}

		public double? Longitude {
			get;
			set;
		}

		public string Address {
			get;
			set;
		}

		public LocationPinType PinType {
			get;
			set;
		}

		public ICommand ClickCommand {
			get;
			set;
		}
	}
}
