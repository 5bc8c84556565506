/*
 * Supplies the start-screen image as a platform-specific string.
 */
namespace NewsApp
{
    public interface IPlatformSpecificImages
    {
        string StartScreen { get; }
    }
}
