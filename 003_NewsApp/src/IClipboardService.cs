/*
 * Puts the given text onto the device clipboard.
 */
namespace NewsApp
{
    public interface IClipboardService
    {
        void SetText(string text);
    }
}
