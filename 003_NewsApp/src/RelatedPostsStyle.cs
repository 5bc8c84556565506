/*
 * Related-post styles; Kilimanjaro is set to 3, so no member has value 2.
 */
namespace NewsApp
{
    public enum RelatedPostsStyle
    {
        Everest,
        Nebelhorn,
        Kilimanjaro = 3
    }
}
