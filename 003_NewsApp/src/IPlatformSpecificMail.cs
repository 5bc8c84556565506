/*
 * Opens the platform mail page with a recipient and a subject.
 */
namespace NewsApp
{
    public interface IPlatformSpecificMail
    {
        void ShowMailPage(string to, string subject);
    }
}
