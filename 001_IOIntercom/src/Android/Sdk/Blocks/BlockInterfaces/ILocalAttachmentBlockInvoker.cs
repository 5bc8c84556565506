/*
 * Lets managed code call addAttachment on a Java object that implements LocalAttachmentBlock, and
 * lets Java call a managed implementation of the same method. The constructor checks the handle's
 * type and keeps a global reference to the object's runtime class. The outbound call resolves its
 * method ID against that class once per instance. Dispose releases that class reference.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock", DoNotGenerateAcw=true)]
	internal class ILocalAttachmentBlockInvoker : global::Java.Lang.Object, ILocalAttachmentBlock
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocalAttachmentBlockInvoker); }
		}

		IntPtr class_ref;

		public static ILocalAttachmentBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILocalAttachmentBlock> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that is not a LocalAttachmentBlock
		/// is rejected before any wrapper state exists; the exception message names its actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.LocalAttachmentBlock"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field means a second Dispose skips the delete instead of freeing the same
		/// global reference twice; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass gives a local reference that lapses with the current JNI frame, so it is
		/// promoted to a global one and the local copy is deleted at once.
		/// </summary>
		public ILocalAttachmentBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// In the JNI descriptor Z is boolean, so ZZ matches p1 and p2, and the type after the
		/// closing parenthesis is the View return.
		/// </summary>
		[Register("addAttachment", "(Lio/intercom/android/sdk/blocks/models/BlockAttachment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_Handler")]
		global::Android.Views.View IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock.AddAttachment(global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			// Both start at zero so the finally block has a defined value even if a conversion
			// throws before they are assigned.
			IntPtr native_p0 = IntPtr.Zero;
			IntPtr native_p3 = IntPtr.Zero;
			try {
				// A zero ID means not yet resolved, so each invoker looks the method up once, on
				// its first call.
				if (id_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
					id_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addAttachment", "(Lio/intercom/android/sdk/blocks/models/BlockAttachment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
				native_p0 = JNIEnv.ToLocalJniHandle (p0);
				native_p3 = JNIEnv.ToLocalJniHandle (p3);
				// JValue order must follow the descriptor. TransferLocalRef hands the returned
				// local reference to the View wrapper, so only the argument references are freed
				// below, whether the call returns or throws.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The static field lets the delegate be built once and keeps it reachable for as long as
		/// Java may call through it.
		/// </summary>
		static Delegate cb_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_;
		static Delegate GetAddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_ == null)
				cb_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_);
			return cb_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			// Java still owns the incoming references, so they are wrapped with DoNotTransfer; the
			// managed result goes back as a fresh local reference.
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment p0 = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAttachment (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_;
	}
}
