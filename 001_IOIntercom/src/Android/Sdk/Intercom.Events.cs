/*
 * Turns the Java unread-count listener into a .NET event whose handlers all share one listener
 * implementor, reached through the weak reference kept on the class, so the Java SDK sees a single
 * listener however many handlers subscribe.
 */
namespace IO.Intercom.Android.Sdk
{
	public partial class Intercom
	{
		public event System.EventHandler<UnreadConversationCountEventArgs> UnreadConversationCountEvent {
			add {
				Java.Interop.EventHelper.AddEventHandler<IO.Intercom.Android.Sdk.IUnreadConversationCountListener, IO.Intercom.Android.Sdk.IUnreadConversationCountListenerImplementor>(
						ref weak_implementor_AddUnreadConversationCountListener,
						__CreateIUnreadConversationCountListenerImplementor,
						AddUnreadConversationCountListener,
						(__h) => __h.Handler += value
				);
			}
			remove {
				// The Java listener is removed only once the implementor reports that no handlers
				// are left.
				Java.Interop.EventHelper.RemoveEventHandler<IO.Intercom.Android.Sdk.IUnreadConversationCountListener, IO.Intercom.Android.Sdk.IUnreadConversationCountListenerImplementor>(
						ref weak_implementor_AddUnreadConversationCountListener,
						IO.Intercom.Android.Sdk.IUnreadConversationCountListenerImplementor.__IsEmpty,
						__v => RemoveUnreadConversationCountListener (__v),
						(__h) => __h.Handler -= value
				);
			}
		}

		IO.Intercom.Android.Sdk.IUnreadConversationCountListenerImplementor __CreateIUnreadConversationCountListenerImplementor ()
		{
			return new IO.Intercom.Android.Sdk.IUnreadConversationCountListenerImplementor (this);
		}

	}
}
