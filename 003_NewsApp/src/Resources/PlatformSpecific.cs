/*
 * Holds the app's shared layout metrics as static fields that views read directly. Some are fixed
 * at type initialization through Device.OnPlatform, whose arguments are the iOS, Android and
 * Windows Phone values in that order. The rest stay zero or default until Init receives the screen
 * size. Init must therefore run once that size is known and before any view reads the derived
 * sizes; calling it again recomputes them for the new size.
 */
using Xamarin.Forms;

namespace NewsApp.Resources
{
	public class PlatformSpecific
	{
		/// <summary>
		/// Page padding
		/// </summary>
		public static Thickness PagePadding = Device.OnPlatform(new Thickness(0, 20, 0, 0), new Thickness(), new Thickness());

		/// <summary>
		/// A distance between element in pixels
		/// </summary>
		public static double ElementDistance = Device.OnPlatform(1, 3, 0);
		/// <summary>
		/// A screen width
		/// </summary>
		public static double ScreenWidth;
		/// <summary>
		/// A screen height
		/// </summary>
		public static double ScreenHeight;
		/// <summary>
		/// A screen scale
		/// </summary>
		public static double ScreenScale;

		/// <summary>
		/// A navigation bar height
		/// </summary>
		public static double NavigationBarHeight;
		/// <summary>
		/// A information block bounds
		/// </summary>
		public static Rectangle InformationBlockBounds;
		/// <summary>
		/// A close menu button width
		/// </summary>
		public static double CloseMenuButtonWidth;
		/// <summary>
		/// A information block height
		/// </summary>
		public static double InformationBlockHeight;
		/// <summary>
		/// A menu width
		/// </summary>
		public static double MenuWidth;
		/// <summary>
		/// A navigation list row height
		/// </summary>
		public static double NavigationListRowHeight;
		/// <summary>
		/// A navigation list width
		/// </summary>
		public static double NavigationListWidth;
		/// <summary>
		/// A navigation list left margin
		/// </summary>
		public static double NavigationListLeftMargin;
		/// <summary>
		/// Teaser dimentions
		/// </summary>
		public static Size TeaserSize;
		/// <summary>
		/// The gap between tile sections is 20 on iOS and 10 on Android.
		/// </summary>
		public static double TilesSectionDistance = Device.OnPlatform(20, 10, 0);
		public static double TileItemHeight;
		public static double TileRowStartScreenItemHeight;

		public static string BoldFamily {
			get;
			set;
		} = "RobotoCondensed-Bold";

		public static string RegularFamily {
			get;
			set;
		} = "RobotoCondensed-Regular";

		public static Size TileDogEarSize;
		public static double ShareViewButtonSize = Device.OnPlatform (50, 50, 0);
		public static Rectangle ShareViewButtonBounds;
		public static Thickness ShareViewPadding;

		public static double ArticleMapHeight = Device.OnPlatform (200, 300, 0);

		public static GridLength ChangeUrlDistaneImageToTitle = new GridLength (25);
		public static GridLength ChangeUrlDistanceTitleToUrl = new GridLength (20);
		public static GridLength ChangeUrlDistanceUrlToError = new GridLength (20);
		public static GridLength ChangeUrlDistanceEndToCancel = new GridLength (25);

		public static double ChangeUrlImageHeight = 80;
		public static double ChangeUrlUrlFieldHeight = 60;

		/// <summary>
		/// The reference width that the tile and teaser sizes are designed for; see
		/// GetValueBasedOnDefaultWidth.
		/// </summary>
		const double DefaultWidth = 320;

		/// <summary>
		/// Init using a screen width and height
		/// </summary>
		public static void Init(double width, double height, double scale)
		{
			ScreenWidth = width;
			ScreenHeight = height;
			// On other platforms ScreenScale keeps its previous value, which is zero unless it is
			// set elsewhere.
			if (Device.OS == TargetPlatform.iOS)
				ScreenScale = scale;

			// Tablets get a bar 100 high and phones a bar 50 high; on Windows Phone both are 0.
			NavigationBarHeight = Device.Idiom == TargetIdiom.Tablet ? Device.OnPlatform(100, 100, 0) : Device.OnPlatform(50, 50, 0);

			CloseMenuButtonWidth = Device.Idiom == TargetIdiom.Phone ? 50 : 100;

			// The width left for the menu beside the close button; for example, a 320-wide phone
			// gives 320 − 50 = 270.
			MenuWidth = ScreenWidth - CloseMenuButtonWidth;

			// The space below the navigation bar; for example, 568 − 50 = 518 on a 568-high phone.
			InformationBlockHeight = ScreenHeight - NavigationBarHeight;

			InformationBlockBounds = Device.OnPlatform (new Rectangle (0, NavigationBarHeight, ScreenWidth, InformationBlockHeight), 
															new Rectangle (0, NavigationBarHeight, ScreenWidth, InformationBlockHeight), new Rectangle ());

			NavigationListRowHeight = Device.Idiom == TargetIdiom.Phone ? Device.OnPlatform (40, 40, 0) : Device.OnPlatform (80, 80, 0);

			NavigationListLeftMargin = Device.OnPlatform (10, 10, 0);

			// Subtracts the margin on both sides; for example, 320 − 2 × 10 = 300.
			NavigationListWidth = ScreenWidth - NavigationListLeftMargin * 2;

			ShareViewButtonBounds = Device.OnPlatform (new Rectangle (0, 0, ShareViewButtonSize, ShareViewButtonSize),
				new Rectangle (0, 0, ShareViewButtonSize, ShareViewButtonSize), new Rectangle ());
			ShareViewPadding = Device.OnPlatform (new Thickness (0, 0, 0, 20),
				new Thickness (0, 0, 0, 20), new Thickness ());

			if (Device.OS == TargetPlatform.iOS) {
				// Only an iOS height of exactly 460 tightens the change-URL spacing and sizes.
				// These values are never reset, so a later Init with another height keeps them.
				if (height == 460) {
					ChangeUrlDistaneImageToTitle = new GridLength (10);
					ChangeUrlDistanceTitleToUrl = new GridLength (10);
					ChangeUrlDistanceUrlToError = new GridLength (10);
					ChangeUrlDistanceEndToCancel = new GridLength (15);

					ChangeUrlImageHeight = 61.5;
					ChangeUrlUrlFieldHeight = 45;
				}
			}

			TileDogEarSize = new Size (GetValueBasedOnDefaultWidth (35.33), GetValueBasedOnDefaultWidth (30));
			TileItemHeight = GetValueBasedOnDefaultWidth (119);
			TileRowStartScreenItemHeight = GetValueBasedOnDefaultWidth (220);
			// The teaser spans the full width; for example, at width 375 its height is 240 / 320 ×
			// 375 = 281.25.
			TeaserSize = new Size (ScreenWidth, GetValueBasedOnDefaultWidth (240));
		}

		/// <summary>
		/// Scales a value designed for a 320-wide screen; for example, 119 at width 375 gives 119 /
		/// 320 × 375 ≈ 139.45. While ScreenWidth is still 0 before Init, every result is 0.
		/// </summary>
		static double GetValueBasedOnDefaultWidth(double value)
		{
			return value / DefaultWidth * ScreenWidth;
		}
	}
}
