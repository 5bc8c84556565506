/*
 * Names the outcomes of a cache lookup, with Unknown as the zero default value.
 */
namespace NewsApp
{
    public enum CacheResult
    {
        Unknown,
        NotFound,
        Expired,
        Ok
    }
}
