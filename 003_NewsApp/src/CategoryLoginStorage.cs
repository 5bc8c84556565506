/*
 * Persists the category password in the cross-platform settings store under a key derived from the
 * class's full name.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace NewsApp
{
	public class CategoryLoginStorage
	{
        private readonly string PasswordKey;
		public CategoryLoginStorage ()
        {
            // Produces "NewsApp.CategoryLoginStoragePassword" for this class.
            PasswordKey = GetType ().FullName + "Password";
        }

        #region interface

        public string Password
        {
            get
            {
                // Returns an empty string when nothing has been stored.
                return CrossSettings.Current.GetValueOrDefault(PasswordKey, string.Empty);
            }
            set
            {
                CrossSettings.Current.AddOrUpdateValue(PasswordKey, value);
            }
        }

        #endregion
    }
}
