/*
 * The app's chat (IChatServices) over the chat SDK's Android binding, as the Android head joins
 * them: the SDK is initialised at the start when the config turns the chat on, and the user is
 * registered by the stored profile's chat id, else unidentified. A prefilled message hands the
 * request's details to the SDK as an event and opens the composer with the text, then tells the
 * request's page that it is handled.
 */
using System.Collections.Generic;
using IO.Intercom.Android.Sdk;
using IO.Intercom.Android.Sdk.Identity;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace NewsApp.Host
{
    public static class Chat
    {
        public static bool IsInitialized { get; private set; }

        public static void Initialize()
        {
            var config = App.Config;
            if (!config.Chat_IsActive)
                return;
            Intercom.Initialize(new Android.App.Application(), config.IntercomAppApiKey_Android, config.IntercomAppId);
            IsInitialized = true;
            var profile = new ProfileStorage().profile;
            if (!string.IsNullOrEmpty(profile?.IntercomID))
                Intercom.Client().RegisterIdentifiedUser(Registration.Create().WithUserId(profile.IntercomID));
            else
                Intercom.Client().RegisterUnidentifiedUser();
        }
    }

    public class ChatServices : IChatServices
    {
        public void prefillMessage(string prefillText, string initialResponseText, string requesttype, string locationName, string carId, Dictionary<string, string> parameters = null, JObject javaParameterJson = null)
        {
            if (!Chat.IsInitialized)
                return;
            var details = new Dictionary<string, object>
            {
                ["initial_response"] = initialResponseText,
                ["location_name"] = locationName,
                ["car"] = carId,
            };
            foreach (var parameter in parameters ?? new Dictionary<string, string>())
                details[parameter.Key] = parameter.Value;
            foreach (var property in javaParameterJson?.Properties() ?? new JProperty[0])
                details[property.Name] = property.Value.ToString();
            Intercom.Client().LogEvent(requesttype ?? "request", details);
            Intercom.Client().DisplayMessageComposer(prefillText);
            // The request is handed on: its page hides the spinner and goes back, as the callers wait for.
            MessagingCenter.Send<object>(this, "hideActivityIndicator");
            MessagingCenter.Send<object>(this, "navigateBack");
        }

        public void setLauncher(bool visible)
        {
            if (Chat.IsInitialized)
                Intercom.Client().SetLauncherVisibility(visible ? Intercom.Visible : Intercom.Gone);
        }

        public void updateUserWithAttributes()
        {
            var profile = App.Storage.profileStorage.profile;
            if (!Chat.IsInitialized || profile == null)
                return;
            Intercom.Client().UpdateUser(new Dictionary<string, object>
            {
                ["name"] = (profile.Firstname + " " + profile.Name).Trim(),
                ["email"] = profile.Email,
                ["phone"] = profile.Tel,
                ["company"] = profile.Company,
                ["street"] = profile.Street,
                ["zip"] = profile.Zipcode,
                ["town"] = profile.Town,
                ["location_id"] = profile.LocationId,
            });
        }
    }
}
