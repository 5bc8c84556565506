/*
 * Offers left or right text alignment for the custom date picker.
 */
namespace NewsApp
{
    public enum CustomDatePickerTextAligment
    {
        Left,
        Right
    }
}
