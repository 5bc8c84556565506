/*
 * Holds login, password and cookie values plus a flag for permission to store login data. It
 * reports whether cookie info or login info is present.
 */
namespace NewsApp
{
    public interface ICookiesService
    {
        string Password { get; set; }

        string Login { get; set; }

        string CookieName { get; set; }

        string CookieValues { get; set; }

        bool HasPermissionToStoreLoginData { get; set; }

        bool HasCookieInfo();

        bool HasLoginInfo();
    }
}
