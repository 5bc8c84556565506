/*
 * Selects default or URL input for the custom entry field.
 */
namespace NewsApp
{
    public enum CustomEntryInputType
    {
        Default,
        Url
    }
}
