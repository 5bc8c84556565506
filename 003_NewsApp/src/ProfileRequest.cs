/*
 * Requests the user's profile, authenticating with the stored profile's hash when one exists, and
 * returns the profile object together with its error and change counter.
 */
using JeffWilcox.Utilities.Silverlight;

using Newtonsoft.Json;

using System;

namespace NewsApp
{
	public class ProfileRequest : GenericApiRequest<
		ProfileRootObject,
		Profile>
	{
		private readonly string _url;

		public ProfileRequest(Action<Profile> success, Action<Error> failure)
			: base(success, failure)
		{
			// Each read of profile deserializes the saved settings anew, giving a fresh copy, or
			// null when nothing is saved.
			var profile = App.Storage.profileStorage.profile;

            _url = "mapp=nh_profile&nh_prefix=nh";
			if (profile != null && !String.IsNullOrEmpty(profile.Hash)) {
				// add hash for authentication
				int secret = App.Config.AppId;
				// The key is the MD5 of the hash text followed by the AppId's decimal digits.
				_url += "&nh_hash=" + profile.Hash + "&nh_key=" + MD5.GetMd5String(profile.Hash + secret);
			}
		}

		public override string Url { get { return _url; } }

		protected override Profile GetData (ProfileRootObject root)
		{
			return root.Profile;
		}

		protected override DateTime? GetTimestamp (ProfileRootObject root)
		{
			// This reply carries no timestamp.
			return null;
		}

		protected override Error GetError (ProfileRootObject root)
		{
			return root.Profile.Error;
		}

		protected override int? GetChangeFlag (ProfileRootObject root)
		{
			return root.Profile.Changes;
		}
	}
}
