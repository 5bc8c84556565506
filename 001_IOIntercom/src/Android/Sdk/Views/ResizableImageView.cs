/*
 * Binds a Java image view that sizes itself to its image. C# can read the image size as an Android
 * Point and can set the displayed size and the total padding. Outgoing calls cache the class and
 * method IDs on first use and choose virtual or non-virtual dispatch by comparing GetType() with
 * ThresholdType. Incoming Java calls go through cached delegates to n_ methods, which find the C#
 * peer and call its virtual members. ImageDimens is the only member that returns an object, so
 * only there do references change owner in both directions.
 */
using System;
using Android.Runtime;
namespace IO.Intercom.Android.Sdk.Views {
	/// <java-name>io/intercom/android/sdk/views/ResizableImageView</java-name>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/ResizableImageView", DoNotGenerateAcw=true)]
	public class ResizableImageView : global::Android.Widget.ImageView {
		/// <summary>
		/// Global class reference shared by class_ref, filled in by the first lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/views/ResizableImageView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResizableImageView); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java image view that already exists.
		/// </summary>
		protected ResizableImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		static Delegate cb_getImageDimens;
#pragma warning disable 0169
		static Delegate GetGetImageDimensHandler ()
		{
			if (cb_getImageDimens == null)
				cb_getImageDimens = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageDimens);
			return cb_getImageDimens;
		}

		/// <summary>
		/// Returns a Point to Java: the C# result is converted to a new local reference, which is
		/// handed to Java as the method's return value.
		/// </summary>
		static IntPtr n_GetImageDimens (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ResizableImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageDimens);
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayImageDimensions_II;
#pragma warning disable 0169
		static Delegate GetSetDisplayImageDimensions_IIHandler ()
		{
			if (cb_setDisplayImageDimensions_II == null)
				cb_setDisplayImageDimensions_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetDisplayImageDimensions_II);
			return cb_setDisplayImageDimensions_II;
		}

		/// <summary>
		/// The two ints come through as p0 and p1 in the order Java passed them.
		/// </summary>
		static void n_SetDisplayImageDimensions_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ResizableImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayImageDimensions (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_setTotalViewPadding_I;
#pragma warning disable 0169
		static Delegate GetSetTotalViewPadding_IHandler ()
		{
			if (cb_setTotalViewPadding_I == null)
				cb_setTotalViewPadding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalViewPadding_I);
			return cb_setTotalViewPadding_I;
		}

		static void n_SetTotalViewPadding_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Views.ResizableImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTotalViewPadding (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getImageDimens;
		static IntPtr id_setDisplayImageDimensions_II;
		static IntPtr id_setTotalViewPadding_I;
		/// <summary>
		/// Each read calls Java again rather than caching the size. The returned Point is wrapped
		/// with TransferLocalRef, so the wrapper takes over the local reference and no separate
		/// delete is needed.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Point ImageDimens {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ResizableImageView']/method[@name='getImageDimens' and count(parameter)=0]"
			[Register ("getImageDimens", "()Landroid/graphics/Point;", "GetGetImageDimensHandler")]
			get {
				if (id_getImageDimens == IntPtr.Zero)
					id_getImageDimens = JNIEnv.GetMethodID (class_ref, "getImageDimens", "()Landroid/graphics/Point;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallObjectMethod  (Handle, id_getImageDimens), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageDimens", "()Landroid/graphics/Point;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ResizableImageView']/method[@name='setDisplayImageDimensions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setDisplayImageDimensions", "(II)V", "GetSetDisplayImageDimensions_IIHandler")]
		public virtual unsafe void SetDisplayImageDimensions (int p0, int p1)
		{
			// Both ints go into a two-slot JValue array in parameter order. A call with 300 and
			// 200, for example, puts 300 in slot 0 and 200 in slot 1, matching the (II) signature.
			if (id_setDisplayImageDimensions_II == IntPtr.Zero)
				id_setDisplayImageDimensions_II = JNIEnv.GetMethodID (class_ref, "setDisplayImageDimensions", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDisplayImageDimensions_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayImageDimensions", "(II)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/class[@name='ResizableImageView']/method[@name='setTotalViewPadding' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTotalViewPadding", "(I)V", "GetSetTotalViewPadding_IHandler")]
		public virtual unsafe void SetTotalViewPadding (int p0)
		{
			// Passes the single int unchanged to setTotalViewPadding, using the same dispatch
			// choice as the other calls.
			if (id_setTotalViewPadding_I == IntPtr.Zero)
				id_setTotalViewPadding_I = JNIEnv.GetMethodID (class_ref, "setTotalViewPadding", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTotalViewPadding_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalViewPadding", "(I)V"), __args);
			} finally {
			}
		}

	}
}
