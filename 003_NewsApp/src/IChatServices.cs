/*
 * Controls a chat feature. It can prefill a message with a request type, a location, a car id and
 * optional parameters. It can also show or hide the launcher and update the user's attributes.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace NewsApp
{
    public interface IChatServices
    {
        void prefillMessage(string prefillText, string initialResponseText, string requesttype, string locationName, string carId, Dictionary<string, string> parameters = null, JObject javaParameterJson = null);

        void setLauncher(bool visible);

        void updateUserWithAttributes();
    }
}
