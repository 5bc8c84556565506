/*
 * Holds the image and command for one navigation bar button; only Image goes through Set.
 */
using System.Windows.Input;

namespace NewsApp
{
	public class NavigationBarButtonViewModel : ViewModelBase
	{
		string _image;

		public NavigationBarButtonViewModel ()
		{
		}

		public string Image {
			get {
				return _image;
			}
			set {
				Set(ref _image ,value);
			}
		}

		public ICommand Command {
			get;
			set;
		}
	}
}
