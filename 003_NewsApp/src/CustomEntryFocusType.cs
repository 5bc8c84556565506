/*
 * Names two focus states for the custom entry: on and off.
 */
namespace NewsApp
{
    public enum CustomEntryFocusType
    {
        OnFocus,
        OffFocus
    }
}
