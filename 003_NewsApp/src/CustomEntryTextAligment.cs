/*
 * Offers left or right text alignment for the custom entry.
 */
namespace NewsApp
{
    public enum CustomEntryTextAligment
    {
        Left,
        Right
    }
}
