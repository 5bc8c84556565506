/*
 * Switches between a favorites mode and a push history mode.
 */
namespace NewsApp
{
    public enum FavoritesAndPushHistoryMode
    {
        Favorites,
        Pushes
    }
}
