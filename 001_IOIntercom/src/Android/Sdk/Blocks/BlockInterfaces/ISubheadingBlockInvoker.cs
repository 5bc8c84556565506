/*
 * Gives managed code a way to call addSubheading on a Java SubheadingBlock, and gives Java a way
 * to call a managed implementation of it. The constructor validates the handle and pins the
 * object's runtime class with a global reference. The outbound call uses that reference to look up
 * and cache its method ID, and Dispose frees it. Arguments and results cross as JNI references
 * whose ownership is set at each step.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock", DoNotGenerateAcw=true)]
	internal class ISubheadingBlockInvoker : global::Java.Lang.Object, ISubheadingBlock
	{
		/// <summary>
		/// Resolved when the type is initialised; serves only as the target of the instance-of
		/// check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/SubheadingBlock");

		/// <summary>
		/// Backed by class_ref, so it refers to the concrete class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISubheadingBlockInvoker); }
		}

		IntPtr class_ref;

		public static ISubheadingBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISubheadingBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.SubheadingBlock"));
			return handle;
		}

		/// <summary>
		/// The zero check means a repeat call does not free the same global reference twice; the
		/// base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate rejects a wrong-typed handle before the base constructor stores it.
		/// </summary>
		public ISubheadingBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Descriptor: Spanned, BlockAlignment, two booleans (ZZ) as p2 and p3, and a ViewGroup;
		/// the result is a View.
		/// </summary>
		[Register("addSubheading", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler")]
		global::Android.Views.View IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock.AddSubheading(global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4)
		{
			IntPtr native_p0 = IntPtr.Zero;
			IntPtr native_p1 = IntPtr.Zero;
			IntPtr native_p4 = IntPtr.Zero;
			try {
				// Resolved lazily on the first call and kept in the instance field at the end of
				// the class.
				if (id_addSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
					id_addSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addSubheading", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
				// These local references belong to this method until the finally block deletes
				// them.
				native_p0 = JNIEnv.ToLocalJniHandle (p0);
				native_p1 = JNIEnv.ToLocalJniHandle (p1);
				native_p4 = JNIEnv.ToLocalJniHandle (p4);
				// The returned local reference is not freed here: TransferLocalRef gives it to the
				// View wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_addSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so no argument reference leaks.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Held in a static field so the delegate is made once and stays reachable.
		/// </summary>
		static Delegate cb_addSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		static Delegate GetAddSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java-to-managed entry: wraps this and the arguments without taking their references,
		/// calls the managed AddSubheading and returns the View as a new local reference.
		/// </summary>
		static IntPtr n_AddSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ISubheadingBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.ISpanned p0 = global::Java.Lang.Object.GetObject<global::Android.Text.ISpanned> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p4 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddSubheading (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addSubheading_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
	}
}
