/*
 * Adds a connectivity check that returns the reachability flag; when it is false, an alert is
 * queued on the main thread and the method returns at once, without waiting for the alert.
 */
using Xamarin.Forms;

namespace NewsApp
{
    public static class IReachabilityServiceExtensions
    {
        public static bool CheckAndWarn(this IReachabilityService reachabilityService)
        {
            var result = reachabilityService.IsInternetConnectionAvailable;

			if (!result) {
				Device.BeginInvokeOnMainThread(() => 
					Application.Current.MainPage.DisplayAlert("Tip", "Recent content could not be accessed. Please connect your device to the internet and try again.", "OK"));		
			}

            return result;
        }
    }
}
