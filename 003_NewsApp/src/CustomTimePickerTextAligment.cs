/*
 * Offers left or right text alignment for the custom time picker.
 */
namespace NewsApp
{
    public enum CustomTimePickerTextAligment
    {
        Left,
        Right
    }
}
