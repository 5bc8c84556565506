/*
 * Reports whether an internet connection is currently available.
 */
namespace NewsApp
{
    public interface IReachabilityService
    {
        bool IsInternetConnectionAvailable { get; }
    }
}
