/*
 * Wraps a Java paragraph span that implements LeadingMarginSpan. DrawLeadingMargin and
 * GetLeadingMargin forward to the Java methods through cached method IDs. The constructor builds a
 * new Java instance from an int and a string. The n_ callbacks and their Get…Handler methods let
 * Java reach C# code when it calls these methods on a wrapped object, and the string overload of
 * DrawLeadingMargin converts its text before forwarding.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Spans {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.spans']/class[@name='OrderedListSpan']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/spans/OrderedListSpan", DoNotGenerateAcw=true)]
	public partial class OrderedListSpan : global::Java.Lang.Object, global::Android.Text.Style.ILeadingMarginSpan, global::Android.Text.Style.IParagraphStyle {
		/// <summary>
		/// Class reference cached by FindClass on first use. All method and constructor IDs in this
		/// class are looked up against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/spans/OrderedListSpan", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class and C# type at which this wrapper stops. DrawLeadingMargin and the
		/// constructor compare GetType() against them to detect a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OrderedListSpan); }
		}

		/// <summary>
		/// Wraps an existing Java span reference instead of creating a new one.
		/// </summary>
		protected OrderedListSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for drawLeadingMargin. The static field keeps it alive while
		/// Java may still call it.
		/// </summary>
		static Delegate cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;
#pragma warning disable 0169
		static Delegate GetDrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_Handler ()
		{
			if (cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ == null)
				cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, IntPtr, int, int, bool, IntPtr>) n_DrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_);
			return cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;
		}

		/// <summary>
		/// Java calls this for drawLeadingMargin. Following Android's LeadingMarginSpan, p2 to p6
		/// are x, dir, top, baseline and bottom, p7 is the text, p8 and p9 are start and end, and
		/// p10 marks the first line.
		/// </summary>
		static void n_DrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6, IntPtr native_p7, int p8, int p9, bool p10, IntPtr native_p11)
		{
			// Each object argument is resolved with DoNotTransfer, since the Java caller still
			// owns those references during the drawing call.
			global::IO.Intercom.Android.Sdk.Spans.OrderedListSpan __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Spans.OrderedListSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.ICharSequence p7 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.Layout p11 = global::Java.Lang.Object.GetObject<global::Android.Text.Layout> (native_p11, JniHandleOwnership.DoNotTransfer);
			__this.DrawLeadingMargin (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for drawLeadingMargin, resolved once against class_ref.
		/// </summary>
		static IntPtr id_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;
		[Register ("drawLeadingMargin", "(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIIIILjava/lang/CharSequence;IIZLandroid/text/Layout;)V", "GetDrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_Handler")]
		public virtual unsafe void DrawLeadingMargin (global::Android.Graphics.Canvas p0, global::Android.Graphics.Paint p1, int p2, int p3, int p4, int p5, int p6, global::Java.Lang.ICharSequence p7, int p8, int p9, bool p10, global::Android.Text.Layout p11)
		{
			if (id_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ == IntPtr.Zero)
				id_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ = JNIEnv.GetMethodID (class_ref, "drawLeadingMargin", "(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIIIILjava/lang/CharSequence;IIZLandroid/text/Layout;)V");
			try {
				// Twelve JValues, one per Java parameter in signature order. Reordering these
				// slots would pass ints into the wrong Java parameters.
				JValue* __args = stackalloc JValue [12];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				__args [11] = new JValue (p11);

				// An exact OrderedListSpan uses a virtual call. A C# subclass calls this class's
				// Java method non-virtually, so a base call from an override does not come back to
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawLeadingMargin", "(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIIIILjava/lang/CharSequence;IIZLandroid/text/Layout;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Convenience overload for a C# string. It wraps the text in a Java.Lang.String so it can
		/// travel as a CharSequence, and a null string is passed through as null.
		/// </summary>
		public void DrawLeadingMargin (global::Android.Graphics.Canvas p0, global::Android.Graphics.Paint p1, int p2, int p3, int p4, int p5, int p6, string p7, int p8, int p9, bool p10, global::Android.Text.Layout p11)
		{
			Java.Lang.String jls_p7 = p7 == null ? null : new Java.Lang.String (p7);
			DrawLeadingMargin (p0, p1, p2, p3, p4, p5, p6, (Java.Lang.ICharSequence) jls_p7, p8, p9, p10, p11);
			// Disposing the temporary Java string releases its reference as soon as drawing has
			// finished, instead of waiting for the garbage collector.
			if (jls_p7 != null)
				jls_p7.Dispose ();
		}

		/// <summary>
		/// Callback delegate cache for getLeadingMargin.
		/// </summary>
		static Delegate cb_getLeadingMargin_Z;
#pragma warning disable 0169
		static Delegate GetGetLeadingMargin_ZHandler ()
		{
			if (cb_getLeadingMargin_Z == null)
				cb_getLeadingMargin_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_GetLeadingMargin_Z);
			return cb_getLeadingMargin_Z;
		}

		/// <summary>
		/// Java calls this for getLeadingMargin. It returns the int from GetLeadingMargin with the
		/// first-line flag passed unchanged.
		/// </summary>
		static int n_GetLeadingMargin_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IO.Intercom.Android.Sdk.Spans.OrderedListSpan __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Spans.OrderedListSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLeadingMargin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLeadingMargin(boolean).
		/// </summary>
		static IntPtr id_getLeadingMargin_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.spans']/class[@name='OrderedListSpan']/method[@name='getLeadingMargin' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getLeadingMargin", "(Z)I", "GetGetLeadingMargin_ZHandler")]
		public int GetLeadingMargin (bool p0)
		{
			if (id_getLeadingMargin_Z == IntPtr.Zero)
				id_getLeadingMargin_Z = JNIEnv.GetMethodID (class_ref, "getLeadingMargin", "(Z)I");
			// This method is not virtual and always makes a virtual Java call, so whichever
			// getLeadingMargin the Java object's class defines is the one that runs. The bool is
			// sent as 1 or 0.
			return JNIEnv.CallIntMethod (Handle, id_getLeadingMargin_Z, new JValue (p0 ? 1 : 0));
		}

		/// <summary>
		/// Constructor ID for the (int, String) Java constructor.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.spans']/class[@name='OrderedListSpan']/constructor[@name='OrderedListSpan' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe OrderedListSpan (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, the object is already bound, and creating
			// another Java instance would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The string argument becomes a Java local reference. The finally block frees it
			// whether or not construction succeeds.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// For a C# subclass, the instance is created from the subclass's own Java type
				// with the same constructor signature.
				if (GetType () != typeof (OrderedListSpan)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					// Creating an instance is split into two steps: allocate the object, then run
					// its constructor. This way SetHandle binds this managed object before the
					// Java constructor body runs, so callbacks made during construction find it.
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", new JValue (p0), new JValue (native_p1));
					return;
				}

				// For OrderedListSpan itself, the constructor ID is cached and reused by later
				// instances.
				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				// The Java constructor has already run by this point, so this local reference to
				// the argument string is no longer needed.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
