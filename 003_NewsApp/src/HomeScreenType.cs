/*
 * Names home screen kinds by fixed values; 2 is skipped, so WebView is 3.
 */
namespace NewsApp
{
    public enum HomeScreenType
    {
        Homepresets = 0,
        RecentArticles = 1,
        WebView = 3,
    }
}
