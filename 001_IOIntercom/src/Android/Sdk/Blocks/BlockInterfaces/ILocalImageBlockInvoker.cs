/*
 * Bridges the Java interface LocalImageBlock: managed callers invoke its addImage method through
 * JNI, and Java can call back into a managed implementation. A wrapper validates the handle, then
 * holds a global reference to the object's runtime class for method lookup until Dispose frees it.
 * Each call turns its string, alignment and view group into local references and releases them
 * afterwards.
 */
using System;
using Java.Interop;

using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock", DoNotGenerateAcw=true)]
	internal class ILocalImageBlockInvoker : global::Java.Lang.Object, ILocalImageBlock
	{
		/// <summary>
		/// Looked up once at type initialisation and used only by Validate; Dispose frees
		/// class_ref, not this reference.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock");

		/// <summary>
		/// Reports the wrapped object's concrete class, captured in the constructor, rather than
		/// the interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocalImageBlockInvoker); }
		}

		IntPtr class_ref;

		public static ILocalImageBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILocalImageBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.LocalImageBlock"));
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
		/// Validate runs before the base constructor takes the handle; the class's local reference
		/// is deleted once its global copy exists.
		/// </summary>
		public ILocalImageBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Descriptor trace: String, then II for p1 and p2 as ints, the BlockAlignment, ZZ for p4
		/// and p5 as booleans, then the ViewGroup; a View is returned.
		/// </summary>
		[Register("addImage", "(Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler")]
		global::Android.Views.View IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock.AddImage(string p0, int p1, int p2, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p3, bool p4, bool p5, global::Android.Views.ViewGroup p6)
		{
			IntPtr native_p0 = IntPtr.Zero;
			IntPtr native_p3 = IntPtr.Zero;
			IntPtr native_p6 = IntPtr.Zero;
			try {
				if (id_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
					id_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addImage", "(Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
				// NewString copies the managed string into a new Java string local reference; the
				// ints and bools go into JValue unchanged.
				native_p0 = JNIEnv.NewString (p0);
				native_p3 = JNIEnv.ToLocalJniHandle (p3);
				native_p6 = JNIEnv.ToLocalJniHandle (p6);
				// The returned reference passes to the View wrapper through TransferLocalRef, so
				// the finally block frees only the three argument references.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (native_p6)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

#pragma warning disable 0169
		static Delegate cb_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Named in the Register attribute. Its Func has ten type arguments: JNI env, Java this,
		/// the string, two ints, the alignment, two bools, the view group, and the IntPtr result.
		/// </summary>
		static Delegate GetAddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, bool p4, bool p5, IntPtr native_p6)
		{
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed one without taking the reference,
			// which stays owned by the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p3 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p6 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p6, JniHandleOwnership.DoNotTransfer);
			// The managed View comes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddImage (p0, p1, p2, p3, p4, p5, p6));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero until the first addImage call.
		/// </summary>
		IntPtr id_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
	}
}
