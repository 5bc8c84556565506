/*
 * Offers left or right text alignment for the custom picker.
 */
namespace NewsApp
{
    public enum CustomPickerTextAligment
    {
        Left,
        Right
    }
}
