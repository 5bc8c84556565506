/*
 * Looks up a short address for a location asynchronously.
 */
using System.Threading.Tasks;

namespace NewsApp
{
    public interface IGeocoderService
    {
        Task<AddressShortInformation> GetAddressAsync(Location location);
    }
}
