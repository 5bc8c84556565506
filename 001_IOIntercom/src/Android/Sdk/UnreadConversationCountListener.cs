/*
 * Binds the Java interface UnreadConversationCountListener, which Intercom tells of each new count
 * of unread conversations: the interface, its invoker (a Java listener seen from C#), its
 * implementor (the Java peer behind Intercom.UnreadConversationCountEvent) and the event's args.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk
{

	[Register ("io/intercom/android/sdk/UnreadConversationCountListener", "", "IO.Intercom.Android.Sdk.IUnreadConversationCountListenerInvoker")]
	public partial interface IUnreadConversationCountListener : IJavaObject {

		[Register ("onCountUpdate", "(I)V", "GetOnCountUpdate_IHandler:IO.Intercom.Android.Sdk.IUnreadConversationCountListenerInvoker, IntercomForXamarinAndroidBase")]
		void OnCountUpdate (int p0);

	}

	[global::Android.Runtime.Register ("io/intercom/android/sdk/UnreadConversationCountListener", DoNotGenerateAcw=true)]
	internal partial class IUnreadConversationCountListenerInvoker : global::Java.Lang.Object, IUnreadConversationCountListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/UnreadConversationCountListener");

		IntPtr class_ref;

		public IUnreadConversationCountListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (IUnreadConversationCountListenerInvoker); } }

		public static new IUnreadConversationCountListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnreadConversationCountListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.UnreadConversationCountListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onCountUpdate_I;
#pragma warning disable 0169
		static Delegate GetOnCountUpdate_IHandler ()
		{
			if (cb_onCountUpdate_I == null)
				cb_onCountUpdate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnCountUpdate_I);
			return cb_onCountUpdate_I;
		}

		static void n_OnCountUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.IUnreadConversationCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCountUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCountUpdate_I;
		public unsafe void OnCountUpdate (int p0)
		{
			if (id_onCountUpdate_I == IntPtr.Zero)
				id_onCountUpdate_I = JNIEnv.GetMethodID (class_ref, "onCountUpdate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCountUpdate_I, __args);
		}

	}

	/// <summary>
	/// Java peer that raises Handler with the new count each time Java calls onCountUpdate.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/intercom/android/sdk/UnreadConversationCountListenerImplementor")]
	internal sealed class IUnreadConversationCountListenerImplementor : global::Java.Lang.Object, IJavaObject, IUnreadConversationCountListener {
		object sender;

		public IUnreadConversationCountListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/intercom/android/sdk/UnreadConversationCountListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<UnreadConversationCountEventArgs> Handler;
#pragma warning restore 0169

		public void OnCountUpdate (int p0)
		{
			EventHandler<UnreadConversationCountEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new UnreadConversationCountEventArgs (p0));
		}

		internal static bool __IsEmpty (IUnreadConversationCountListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Carries the number of unread conversations passed to onCountUpdate.
	/// </summary>
	public partial class UnreadConversationCountEventArgs : global::System.EventArgs {

		public UnreadConversationCountEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}
}
