/*
 * Produces a new UUID as a string on each call.
 */
namespace NewsApp
{
    public interface IUuidGenerator
    {
        string New();
    }
}
