/*
 * Asks the platform to resubscribe to the notification hub.
 */
namespace NewsApp
{
    public interface IPlatformSpecificPush
    {
        void ResubscribeToNotificationHub();
    }
}
