/*
 * Gathers the app's persisted stores as read-only properties, each created once when a Storage is
 * constructed. Every caller holding the same Storage therefore works with the same store objects.
 */
namespace NewsApp
{
    /// <summary>
    /// The app's stores in one place; each reads and writes its own persisted values.
    /// </summary>
    public class Storage
    {
        public AppSettings AppSettings { get; } = new AppSettings();

        public FavoritesStorage Favorites { get; } = new FavoritesStorage();

        public ReadedStorage Readed { get; } = new ReadedStorage();

        public CategoryLoginStorage CategoryLogin { get; } = new CategoryLoginStorage();

        public EventsInCalendarStorage Events { get; } = new EventsInCalendarStorage();

        public PushSettingsStorage PushSettings { get; } = new PushSettingsStorage();

        public ProfileStorage profileStorage { get; } = new ProfileStorage();

        public SearchSettingsStorage searchSettingsStorage { get; } = new SearchSettingsStorage();

        public LocalDataStorage localDataStorage { get; } = new LocalDataStorage();
    }
}
