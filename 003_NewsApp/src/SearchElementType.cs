/*
 * Names the kinds of search form elements, including an Unknown kind.
 */
namespace NewsApp
{
    public enum SearchElementType
    {
        Text,
        Select,
        Hidden,
        Unknown,
        Push,
        Reset
    }
}
