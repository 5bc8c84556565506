/*
 * JSON wrapper whose profile key holds the Profile that ProfileRequest returns.
 */
using Newtonsoft.Json;

namespace NewsApp
{
	public class ProfileRootObject
	{
		[JsonProperty("profile")]
		public Profile Profile { get; set; }
	}
}
