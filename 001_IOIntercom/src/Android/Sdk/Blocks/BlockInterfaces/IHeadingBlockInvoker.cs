/*
 * Wraps a Java object implementing the Java HeadingBlock interface so managed code can call
 * addHeading on it, and exposes a handler through which Java calls of addHeading reach a managed
 * implementation. The object's class is held as a global reference from construction to Dispose
 * and serves to resolve the method ID on the first AddHeading call. Every argument is an object or
 * a boolean, so no temporary Java references are created.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='HeadingBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock", DoNotGenerateAcw=true)]
	internal partial class IHeadingBlockInvoker : Java.Lang.Object, IHeadingBlock {
		IntPtr class_ref;

		/// <summary>
		/// Validate throws InvalidCastException for objects that are not HeadingBlock instances,
		/// before the base constructor runs.
		/// </summary>
		public IHeadingBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because the local one from GetObjectClass is only
			// valid during the current native call; the local is freed at once.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IHeadingBlockInvoker); }
		}

		static new public IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed object for the handle typed as IHeadingBlock, with the caller's
			// choice of ownership transfer.
			return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.HeadingBlock"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded so a second Dispose does not delete an already released reference.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetAddHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			// The Func cast must line up with the n_ method: environment, this, Spanned,
			// alignment, two booleans, ViewGroup and the IntPtr result.
			if (cb_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			// The Java this and the object arguments are borrowed from Java, so each wrapper is
			// fetched with DoNotTransfer.
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IHeadingBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.ISpanned p0 = global::Java.Lang.Object.GetObject<global::Android.Text.ISpanned> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p4 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The View returned by the managed AddHeading goes back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddHeading (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("addHeading", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler")]
		public unsafe global::Android.Views.View AddHeading (global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4)
		{
			// Cached per instance after the first lookup against this object's class.
			if (id_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addHeading", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			try {
				// Five JValues in signature order; the Spanned and alignment wrappers are passed
				// directly because nothing needs converting, which is why the finally block is
				// empty.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// TransferLocalRef gives the View wrapper ownership of the local reference
				// returned by CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		IntPtr id_addHeading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;

		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/HeadingBlock");
	}
}
