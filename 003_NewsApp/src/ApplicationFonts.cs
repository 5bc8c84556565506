/*
 * Maps logical typeface choices to platform font family names and holds one font size that depends
 * on the device. The three condensed names switch to another family when the app theme is
 * TempBerg. GetFontNameByType turns a Typefaces value into one of these strings.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public static class ApplicationFonts
    {
        public enum Typefaces
        {
            RobotoCondensedLight,
            RobotoCondensedRegular,
            RobotoCondensedBold,
            RobotoBold
        };

        /// <summary>
        /// These initializers read ApplicationSettings.AppTheme once, when the class is first used,
        /// so a later theme change does not alter them.
        /// </summary>
        public static string RobotoCondensedLight = ApplicationSettings.AppTheme == AppTheme.TempBerg ? "OpenSans-Light" : "RobotoCondensed-Light";
        public static string RobotoCondensedRegular = ApplicationSettings.AppTheme == AppTheme.TempBerg ? "OpenSans" : "RobotoCondensed-Regular";
        public static string RobotoCondensedBold = ApplicationSettings.AppTheme == AppTheme.TempBerg ? "OpenSans-Bold" : "RobotoCondensed-Bold";
        public static string RobotoBold = "Roboto-Bold";

        public static class Sizes
        {
            /// <summary>
            /// 17 on phones and 34 on every other idiom, such as tablets.
            /// </summary>
            public static int Size17 = Device.Idiom == TargetIdiom.Phone ? 17 : 34;
        }

        public static string GetFontNameByType(Typefaces font)
        {
            switch (font)
            {
                case Typefaces.RobotoCondensedLight:
                    return RobotoCondensedLight;
                case Typefaces.RobotoCondensedRegular:
                    return RobotoCondensedRegular;
                case Typefaces.RobotoCondensedBold:
                    return RobotoCondensedBold;
                case Typefaces.RobotoBold:
                    return RobotoBold;
                // Reached only by values outside the four named members, e.g. (Typefaces)7, which
                // fall back to the regular name.
                default:
                    return RobotoCondensedRegular;
            }
        }
    }
}
