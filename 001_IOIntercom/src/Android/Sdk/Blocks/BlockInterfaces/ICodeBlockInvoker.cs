/*
 * Wraps a Java object that implements the Java CodeBlock interface so managed code can call
 * addCode, and lets Java calls of addCode reach a managed implementation through the cached
 * delegate. Construction validates the handle and keeps a global reference to the object's class
 * for method lookup; Dispose releases it.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='CodeBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/CodeBlock", DoNotGenerateAcw=true)]
	internal partial class ICodeBlockInvoker : Java.Lang.Object, ICodeBlock {
		IntPtr class_ref;

		/// <summary>
		/// Validate throws InvalidCastException if the handle is not a CodeBlock, before the base
		/// class owns it.
		/// </summary>
		public ICodeBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference is needed because the local one from GetObjectClass stops being
			// valid after the current native call.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ICodeBlockInvoker); }
		}

		static new public IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.CodeBlock"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check guards against deleting the class reference twice on repeated
			// Dispose.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_addCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in AddCode's Register attribute; the seven type arguments are the environment, the
		/// Java this, four parameters and the returned handle.
		/// </summary>
		static Delegate GetAddCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_ == null)
				cb_addCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_);
			return cb_addCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ICodeBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Spanned text and the ViewGroup are borrowed from the Java caller, so neither
			// wrapper takes ownership.
			global::Android.Text.ISpanned p0 = global::Java.Lang.Object.GetObject<global::Android.Text.ISpanned> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed View is turned into a fresh local reference for Java to receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCode (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("addCode", "(Landroid/text/Spanned;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_Handler")]
		public unsafe global::Android.Views.View AddCode (global::Android.Text.ISpanned p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			// Resolved on the first call and kept in the instance field below for later calls.
			if (id_addCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addCode", "(Landroid/text/Spanned;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// No argument creates a Java-side reference here, so the finally block has nothing to
			// release; the Spanned and ViewGroup wrappers go straight into the JValues.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		IntPtr id_addCode_Landroid_text_Spanned_ZZLandroid_view_ViewGroup_;

		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/CodeBlock");
	}
}
