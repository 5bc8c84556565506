/*
 * Scans a QR code asynchronously and checks whether the camera is authorized.
 */
using System.Threading.Tasks;

namespace NewsApp
{
    public interface IQrCodeScanningService
    {
        Task<string> ScanAsync();

        bool IsCameraAuthorized();
    }
}
