/*
 * Backs a navigation bar that shows either a logo or a title, plus optional left and right
 * buttons. ShowLogo and ShowTitle keep the two visibility flags opposite.
 */
namespace NewsApp
{
	public class NavigationBarViewModel : ViewModelBase
	{
		bool _isLogoVisible;
		bool _isTitleVisible;
		string _title;
		string _dropdownImage;

		public NavigationBarViewModel ()
		{
			// Starts with the logo shown and the title hidden.
			_isLogoVisible = true;
		}

		/// <summary>
		/// Unlike the properties below, these do not go through Set.
		/// </summary>
		public string LogoImageUrl {
			get;
			set;
		}

		public NavigationBarButtonViewModel LeftButton {
			get;
			set;
		}
		public NavigationBarButtonViewModel RightButton {
			get;
			set;
		}
			
		public bool IsLogoVisible {
			get {
				return _isLogoVisible;
			}
			set {
				Set (ref _isLogoVisible, value);
			}
		}

		public bool IsTitleVisible {
			get {
				return _isTitleVisible;
			}
			set {
				Set (ref _isTitleVisible, value);
			}
		}

		public string Title {
			get {
				return _title;
			}
			set {
				Set (ref _title, value);
			}
		}

		public string DropdownImage {
			get {
				return _dropdownImage;
			}
			set {
				Set (ref _dropdownImage, value);
			}
		}

		public void ShowLogo()
		{
			IsLogoVisible = true;
			IsTitleVisible = false;
		}

		public void ShowTitle()
		{
			IsLogoVisible = false;
			IsTitleVisible = true;
		}
	}
}
