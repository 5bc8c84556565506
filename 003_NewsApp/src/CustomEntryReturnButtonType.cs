/*
 * Chooses the custom entry's return button type: default, done or next.
 */
namespace NewsApp
{
    public enum CustomEntryReturnButtonType
    {
        Default,
        Done,
        Next
    }
}
