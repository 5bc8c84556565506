/*
 * Holds the app's current color palette in static properties that any code can read. The palette
 * is copied from a SettingsColors object in one step, and can be compared against another
 * SettingsColors to detect a change.
 */
using Xamarin.Forms;

namespace NewsApp.Resources {
    public static class ApplicationColors {
        public static Color Color01 {
            get;
            set;
        }
        public static Color Color02 {
            get;
            set;
        }
        public static Color Navbar {
            get;
            set;
        }
        public static Color Menu {
            get;
            set;
        }
        public static Color Text {
            get;
            set;
        }
        public static Color Headline {
            get;
            set;
        }
        public static Color SubHeadline {
            get;
            set;
        }

        /// <summary>
        /// Overwrites all seven colors from the given settings; until this runs, each color keeps
        /// its default value.
        /// </summary>
        public static void Init(SettingsColors colors) {
            Color01 = colors.Color01;
            Color02 = colors.Color02;
            Navbar = colors.Navbar;
            Menu = colors.Menu;
            Text = colors.Text;
            Headline = colors.Headline;
            SubHeadline = colors.SubHeadline;
        }

        /// <summary>
        /// Returns true if any one of the seven colors differs; right after Init with the same
        /// settings it returns false.
        /// </summary>
        public static bool NewColors(SettingsColors colors) {
            return Color01 != colors.Color01 || Color02 != colors.Color02 || Navbar != colors.Navbar || Menu != colors.Menu || Text != colors.Text
                || Headline != colors.Headline || SubHeadline != colors.SubHeadline;
        }
    }
}
