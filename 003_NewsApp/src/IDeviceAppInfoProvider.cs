/*
 * Provides a DeviceAppInfo value through one GetInfo call.
 */
namespace NewsApp
{
    public interface IDeviceAppInfoProvider
    {
        DeviceAppInfo GetInfo();
    }
}
