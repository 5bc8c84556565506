/*
 * Wraps a Java object that implements the Java ButtonBlock interface so managed code can call its
 * addButton method, and routes Java calls of addButton to a managed implementation. The
 * constructor checks the handle, then keeps a global reference to the object's class, which
 * AddButton uses to look up and cache the method ID. In the other direction, the runtime gets a
 * delegate from the handler named in the Register attribute, and that delegate unwraps the Java
 * arguments and calls the managed AddButton.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='ButtonBlock']"
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock", DoNotGenerateAcw=true)]
	internal partial class IButtonBlockInvoker : Java.Lang.Object, IButtonBlock {
		IntPtr class_ref;

		/// <summary>
		/// Validate runs in the base call, so a handle of the wrong Java type throws before the
		/// wrapper takes ownership of it.
		/// </summary>
		public IButtonBlockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class arrives as a local reference, valid only during the current native call;
			// promoting it to a global one and deleting the local keeps it usable for the
			// wrapper's lifetime.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IButtonBlockInvoker); }
		}

		static new public IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.ButtonBlock"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef rather than
			// free the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_addButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// The Func type lists the JNI environment, the Java this, the six arguments and the
		/// returned handle, nine type arguments in all; the delegate is built once and cached in
		/// the static field.
		/// </summary>
		static Delegate GetAddButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			if (cb_addButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		static IntPtr n_AddButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, bool p4, IntPtr native_p5)
		{
			// Incoming references belong to the Java caller, hence DoNotTransfer; the booleans
			// arrive as plain values.
			IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IButtonBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p2 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p5 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p5, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddButton (p0, p1, p2, p3, p4, p5));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("addButton", "(Ljava/lang/String;Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler")]
		public unsafe global::Android.Views.View AddButton (string p0, string p1, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p2, bool p3, bool p4, global::Android.Views.ViewGroup p5)
		{
			// Looked up once per wrapper against the object's own class. In the signature Z is
			// boolean, so ZZ are the two bool parameters.
			if (id_addButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "addButton", "(Ljava/lang/String;Ljava/lang/String;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// Each string becomes a new Java string held as a local reference; the finally block
			// deletes both whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// TransferLocalRef hands the result's local reference to the returned View
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_addButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		IntPtr id_addButton_Ljava_lang_String_Ljava_lang_String_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// Resolved once at type initialisation and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/ButtonBlock");
	}
}
