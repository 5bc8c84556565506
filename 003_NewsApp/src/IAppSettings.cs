/*
 * Supplies the application's name through a single method call.
 */
namespace NewsApp
{
    public interface IAppSettings
    {
        string AppName();
    }
}
