/*
 * Carries calls to a Java ParagraphBlock's addParagraph method across JNI in both directions.
 * Outbound, the wrapper converts the spanned text, alignment and view group to local references,
 * calls the method by a lazily cached ID and wraps the returned View. Inbound, the native entry
 * rebuilds managed wrappers and calls the managed implementation. A global reference to the
 * object's class lives from construction to Dispose.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock", DoNotGenerateAcw=true)]
	internal class IParagraphBlockInvoker : global::Java.Lang.Object, IParagraphBlock
	{
		/// <summary>
		/// Static class reference used only to check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IParagraphBlockInvoker); }
		}

		/// <summary>
		/// The instance's own runtime class held as a global reference, so method IDs resolve
		/// against the concrete implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Finds or creates a managed wrapper; with TransferLocalRef the wrapper takes over the
		/// reference, with DoNotTransfer the caller keeps it.
		/// </summary>
		public static IParagraphBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IParagraphBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.ParagraphBlock"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference would lapse when the JNI frame ends, so a global copy is kept
		/// and the local one deleted.
		/// </summary>
		public IParagraphBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Descriptor: Spanned, BlockAlignment, ZZ for the two booleans p2 and p3, then ViewGroup,
		/// returning View.
		/// </summary>
		[Register("addParagraph", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler")]
		global::Android.Views.View IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock.AddParagraph(global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4)
		{
			// Zero before the try so the finally block has a value even when a conversion throws.
			IntPtr native_p0 = IntPtr.Zero;
			IntPtr native_p1 = IntPtr.Zero;
			IntPtr native_p4 = IntPtr.Zero;
			try {
				if (id_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
					id_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addParagraph", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
				// Three local references are created here, and each is deleted in the finally
				// block.
				native_p0 = JNIEnv.ToLocalJniHandle (p0);
				native_p1 = JNIEnv.ToLocalJniHandle (p1);
				native_p4 = JNIEnv.ToLocalJniHandle (p4);
				// Arguments go into JValue in descriptor order; the returned View reference goes
				// to its wrapper via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

#pragma warning disable 0169
		static Delegate cb_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Builds once, then returns, the delegate over the native entry; its Func lists env, this,
		/// the text and alignment handles, two bools, the view group, and the IntPtr result.
		/// </summary>
		static Delegate GetAddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			// Each incoming handle is wrapped with DoNotTransfer, because the Java caller keeps
			// ownership of its references.
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.ISpanned p0 = global::Java.Lang.Object.GetObject<global::Android.Text.ISpanned> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p4 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddParagraph (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; zero until first resolved.
		/// </summary>
		IntPtr id_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
	}
}
