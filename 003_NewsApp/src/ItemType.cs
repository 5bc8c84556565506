/*
 * Names the kinds of items the app can show, ending with Unknown. Members take implicit values
 * counting up from zero in order, so inserting one shifts every later number: Article is 0 and
 * Unknown is 23.
 */
namespace NewsApp
{
    public enum ItemType
    {
        Article,
        Category,
        WebView,
        FaceBook,
        PushCenter,
        Application,
        Event,
        Events,
        Map,
        Empty,
        Mail,
        ChangeUrl,
        CarFinder,
        Favorites,
        QRScanner,
        SearchView,
        queryform,
        Profile,
        Newsfeeds,
        SimpleCarView,
        TestDrive,
        OrderLink,
        Login,
        Unknown,
    }
}
