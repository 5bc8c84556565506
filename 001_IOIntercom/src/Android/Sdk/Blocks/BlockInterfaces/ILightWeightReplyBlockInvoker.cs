/*
 * Wraps a Java object implementing the Java LightWeightReplyBlock interface so managed code can
 * call addLWR, and lets Java calls of addLWR reach a managed implementation through a cached
 * delegate. The constructor validates the handle and keeps a global class reference that AddLWR
 * uses to resolve its method ID; Dispose deletes it.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LightWeightReplyBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock", DoNotGenerateAcw=true)]
	internal partial class ILightWeightReplyBlockInvoker : Java.Lang.Object, ILightWeightReplyBlock {
		IntPtr class_ref;

		/// <summary>
		/// Validate runs first, so a non-matching object throws InvalidCastException and the base
		/// constructor never sees it.
		/// </summary>
		public ILightWeightReplyBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The global reference outlives the native call; the temporary local one is deleted
			// straight away.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILightWeightReplyBlockInvoker); }
		}

		static new public IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.LightWeightReplyBlock"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed so repeated Dispose calls release the class reference only
			// once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_addLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetAddLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler ()
		{
			// Seven type arguments: environment, this, the string, two booleans, the ViewGroup and
			// the returned handle.
			if (cb_addLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_ == null)
				cb_addLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_);
			return cb_addLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILightWeightReplyBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed one; the ViewGroup wrapper does not take
			// ownership of the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddLWR (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("addLWR", "(Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_Handler")]
		public unsafe global::Android.Views.View AddLWR (string p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			// Signature: a String, two booleans (ZZ) and a ViewGroup, returning a View; resolved
			// once per wrapper.
			if (id_addLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addLWR", "(Ljava/lang/String;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// The temporary Java string is released in the finally block whether or not the call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// TransferLocalRef passes the returned local reference to the View wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_addLWR_Ljava_lang_String_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// Resolved once when the type is initialised and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/LightWeightReplyBlock");
	}
}
