/*
 * Maps each UI element to the file name of its embedded image, so views ask for a name instead of
 * hard-coding it. Every value is a static getter that is evaluated on each read. Several getters
 * switch between two files on App.Config.IsMobilApp, and the start screen name is chosen per
 * platform, on iOS through the dependency service.
 */
using System;

using Xamarin.Forms;

namespace NewsApp.Resources
{
	/// <summary>
	/// Only the static members are used; the public constructor does nothing.
	/// </summary>
	public class EmbededImages
	{
		public EmbededImages ()
		{
		}

		public static string MenuButtonMask {
			get { return "menu_button_mask.png"; }
		}

		public static string FavoriteButtonMask {
			get {
				// Evaluated on every access, so a change to App.Config.IsMobilApp takes effect the
				// next time a view reads the name. The same test picks the back and favorite
				// variants below.
				return App.Config.IsMobilApp ? "favlist.png" : "favorite_button_mask.png";
			}
		}
		public static string BackButtonMask {
			get {
				return App.Config.IsMobilApp ? "back.png" : "back_buttom_mask.png";
			}
		}
		public static string CloseButtonMask {
			get { return "close.png"; }
		}

		public static string BackReverseMask {
			get { return"back_reverse.png"; }
		}

		public static string DropdownMask {
			get { return "category_open.png"; }
		}

		public static string contactSave {
			get { return "contact_save.png"; }
		}

		public static string ToolTipGraphic {
			get { return "ToolTipGraphic.png"; }
		}

		public static string Checkmark_checked {
			get { return "checkmark_checked.png"; }
		}

		public static string Checkmark_unchecked {
		    get { return "checkmark_unchecked.png"; }
		}

		public static string disclosure_indicator {
		    get { return "disclosure_indicator.png"; }
		}

		public static string DogEarMask {
			get { return "dog_ear_mask.png"; }
		}

		public static string DogEarOverlay {
			get { return "dog_ear_overlay.png"; }
		}

		public static string DogEarWhite {
			get { return "dog_ear_white.png"; }
		}

		public static string MapLocator {
			get { return "map_locator.png"; }
		}

		/// <summary>
		/// Returns the same file as DropdownMask.
		/// </summary>
		public static string CategoryOpenButtonMask {
			get { return "category_open.png"; }
		}

		public static string CategoryCloseButtonMask {
		    get { return "category_close.png"; }
		}


		public static string AddCommentMask {
			get { return "add_comment_mask.png"; }
		}

		public static string AddCommentResponseMask {
			get { return"add_comment_response_mask.png"; }
		}

		public static string FavoriteActiveButtonMask {
			get {
				return App.Config.IsMobilApp ? "favorite_active.png" : "favorite_active_button_mask.png";
			}
		}
		public static string FavoritePassiveButtonMask {
			get {
				return App.Config.IsMobilApp ? "favorite.png" : "favorite_passive_button_mask.png";
			}
		}
		public static string FavoritePush {
			get {
				return App.Config.IsMobilApp ? "favorite_push_mobil" : "favorite_push.png";
			}
		}

		public static string NoButtonMask {
			get { return "no_button_mask.png"; }
		}

		public static string BrowserBackButton {
			get { return "draravia_nav_back.png"; }
		}

		public static string BrowserNextButton {
			get { return "draravia_nav_forward.png"; }
		}

		public static string BrowserRefreshButton {
			get { return "draravia_nav_refresh.png"; }
		}

		public static string BrowserOptionButton {
			get { return "draravia_nav_options.png"; }
		}

		/// <summary>
		/// Not cached: each read calls GetStartScreenFileName again, including the dependency
		/// service lookup on iOS.
		/// </summary>
		public static string StartScreen {
			get {
				return GetStartScreenFileName();
			}
		}

		public static string Gradient {
			get {
				return "gradient.png";
			}
		}

		/// <summary>
		/// Android uses a fixed file, and iOS takes the name from the registered
		/// IPlatformSpecificImages implementation. Any other platform throws, so StartScreen must
		/// only be read on Android or iOS.
		/// </summary>
		static string GetStartScreenFileName() {
			if (Device.OS == TargetPlatform.Android)
				return "start_screen.png";
			if (Device.OS == TargetPlatform.iOS)
				return DependencyService.Get<IPlatformSpecificImages> ().StartScreen;

			throw new Exception ("Unknown platform");
		}
	}
}
