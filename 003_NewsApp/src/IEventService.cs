/*
 * Loads the details of an event asynchronously by its numeric id.
 */
using System.Threading.Tasks;

namespace NewsApp
{
    public interface IEventService
    {
        Task<EventInfo> GetEventInfo(long eventId);
    }
}
