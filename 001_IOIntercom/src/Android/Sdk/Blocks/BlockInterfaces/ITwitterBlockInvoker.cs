/*
 * Connects the Java interface TwitterBlock with managed code for its addTwitterButton method.
 * Managed callers go through the wrapper. It validates the handle, keeps a global reference to the
 * object's class, caches the method ID on first call, and marshals a string, an alignment, two
 * booleans and a view group. Java callers reach a managed implementation through the native entry,
 * which the registered handler exposes as a delegate.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces
{
	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper class from being produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock", DoNotGenerateAcw=true)]
	internal class ITwitterBlockInvoker : global::Java.Lang.Object, ITwitterBlock
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/TwitterBlock");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITwitterBlockInvoker); }
		}

		IntPtr class_ref;

		public static ITwitterBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITwitterBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Only objects that are instances of TwitterBlock pass; others throw
			// InvalidCastException naming their actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.TwitterBlock"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference at most once, then defers to the base Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A global class reference is kept because the local one from GetObjectClass is
		/// short-lived.
		/// </summary>
		public ITwitterBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Descriptor: String, BlockAlignment, ZZ for booleans p2 and p3, then ViewGroup; returns
		/// View.
		/// </summary>
		[Register("addTwitterButton", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler")]
		global::Android.Views.View IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock.AddTwitterButton(string p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4)
		{
			IntPtr native_p0 = IntPtr.Zero;
			IntPtr native_p1 = IntPtr.Zero;
			IntPtr native_p4 = IntPtr.Zero;
			try {
				if (id_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
					id_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addTwitterButton", "(Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
				// NewString creates a Java string local reference from p0; like the other two
				// references, it is deleted in the finally block.
				native_p0 = JNIEnv.NewString (p0);
				native_p1 = JNIEnv.ToLocalJniHandle (p1);
				native_p4 = JNIEnv.ToLocalJniHandle (p4);
				// TransferLocalRef gives the returned reference to the View wrapper, so this
				// method frees none of it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

#pragma warning disable 0169
		static Delegate cb_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Returns the cached delegate, creating it the first time; its Func lists env, this, the
		/// string and alignment handles, two bools, the view group and the IntPtr result.
		/// </summary>
		static Delegate GetAddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ITwitterBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed one; the reference itself stays with
			// the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p4 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed View goes back as a new local reference for Java to use.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddTwitterButton (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This instance's cached method ID; zero until looked up.
		/// </summary>
		IntPtr id_addTwitterButton_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
	}
}
