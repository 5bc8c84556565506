/*
 * Configures Google Analytics with a tracking id and records screen views and category, action and
 * label events.
 */
namespace NewsApp
{
    public interface IGoogleAnalyticsService
    {
        void Setup(string gaTrackId);

        void TrackScreen(string screenName);

        void TrackEvent(string category, string action, string label);
    }
}
