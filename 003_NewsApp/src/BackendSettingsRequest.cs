/*
 * Builds the backend settings query for one app and sends it to the central service instead of the
 * given server. The base class hooks then take the settings, timestamp, error and change count out
 * of the decoded root object.
 */
using System;

using Newtonsoft.Json;

namespace NewsApp
{
	class BackendSettingsRequest : GenericApiRequest<BackendSettingsRootObject, BackendSettings>
	{
		readonly string _url;
		public BackendSettingsRequest(int appId, Action<BackendSettings> success, Action<Error> failure) : base (success, failure)
		{
			// Percent-encodes the configured URL so that characters such as & or = in it cannot
			// break the query string.
			string escapedUrl = Uri.EscapeDataString (App.Config.Url);

			_url = String.Format ("bas=nh_settings&id={0}&url={1}&nh_prefix=nh", appId, escapedUrl);
		}

		public override string Url
		{
			get {
				return _url;
			}
		}

		public override string GetRequestUrl(string server)
		{
			return base.GetRequestUrl(App.Config.CentralServiceUrl ?? "https://appservice.example/");
		}

		protected override BackendSettings GetData (BackendSettingsRootObject root)
		{
			return root != null ? root.BackendSettings : null;
		}

		protected override DateTime? GetTimestamp (BackendSettingsRootObject root)
		{
			return root.BackendSettings.Timestamp;
		}

		protected override Error GetError (BackendSettingsRootObject root)
		{
			return root.BackendSettings.Error;
		}

		protected override int? GetChangeFlag (BackendSettingsRootObject root)
		{
			return root.BackendSettings.Changes;
		}
	}
}
