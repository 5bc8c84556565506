/*
 * Top level of the push history response; RecentNotificationsRequest reads its Pushes.
 */
namespace NewsApp
{
	public class PushHistoryRootObject
	{
		public PushHistories Pushes { get; set; }
	}
}
