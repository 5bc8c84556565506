/*
 * Sets up app indexing and reports when a page appears, with title and URI parts, or disappears.
 */
namespace NewsApp.Services
{
    public interface IAppIndexingService
    {
        void Create();

        void OnPageAppear(string title, string appUriFragment, string webUri = null);

        void OnPageDisappear(string appUriFragment);
    }
}
