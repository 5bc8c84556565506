/*
 * Returns the app's configuration as a single JSON string.
 */
namespace NewsApp
{
    public interface IConfigLoader
    {
        string GetConfigJson();
    }
}
