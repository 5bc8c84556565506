/*
 * Wraps a Java text-change listener so managed code can create one, pass it wherever Android
 * expects an ITextWatcher, and override its three callbacks. Each callback has two parts. A public
 * virtual method sends a managed call into the Java object over JNI. A static n_ method is the
 * native body Java invokes; it finds the managed peer and calls that virtual method, so overrides
 * run for calls from either side. Method IDs and callback delegates are cached in static fields on
 * first use and shared by every instance. The string overloads wrap their text in a temporary Java
 * string and forward to the CharSequence methods.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='SimpleTextWatcher']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/SimpleTextWatcher", DoNotGenerateAcw=true)]
	public partial class SimpleTextWatcher : global::Java.Lang.Object, global::Android.Text.ITextWatcher, global::Android.Text.INoCopySpan {
		/// <summary>
		/// Global reference to the Java class. FindClass fills it on the first read of class_ref,
		/// and the constructor and every call method then share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/SimpleTextWatcher", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary the call methods test. When the
		/// runtime type is exactly this class, Java virtual dispatch is used. For a managed
		/// subclass, this class's Java implementation is called nonvirtually instead.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SimpleTextWatcher); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected SimpleTextWatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// JNI ID of the Java no-argument constructor, looked up only when this exact type is first
		/// constructed.
		/// </summary>
		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SimpleTextWatcher ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the wrapper is being bound to an existing Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java class registered for that subclass is
				// instantiated instead. Java calls on the new object can then reach the subclass
				// overrides through the n_ callbacks.
				if (GetType () != typeof (SimpleTextWatcher)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and returns a local reference, which
				// SetHandle takes over. FinishCreateInstance then runs the ()V constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate wrapping n_AfterTextChanged. It is built once and held in this static field so
		/// the native registration that points at it stays valid.
		/// </summary>
		static Delegate cb_afterTextChanged_Landroid_text_Editable_;
		static IntPtr id_afterTextChanged_Landroid_text_Editable_;

		/// <summary>
		/// Named as the connector in the Register attribute on AfterTextChanged; the runtime calls
		/// it when binding the Java method to managed code.
		/// </summary>
		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		/// <summary>
		/// Entry point Java invokes for afterTextChanged. Both handles are borrowed from the
		/// calling frame (DoNotTransfer), so neither wrapper takes ownership. The call goes through
		/// the virtual method so that a subclass override runs.
		/// </summary>
		static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<SimpleTextWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AfterTextChanged (p0);
		}

		[Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler")]
		public virtual unsafe void AfterTextChanged (global::Android.Text.IEditable p0)
		{
			// The method ID is looked up once and reused by every instance.
			if (id_afterTextChanged_Landroid_text_Editable_ == IntPtr.Zero)
				id_afterTextChanged_Landroid_text_Editable_ = JNIEnv.GetMethodID (class_ref, "afterTextChanged", "(Landroid/text/Editable;)V");
			try {
				// Arguments are marshalled into a stack-allocated JValue array, which is why the
				// method is unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For this exact type, a virtual call lets a Java subclass override still apply.
				// For a managed subclass, its Java peer would route afterTextChanged back into the
				// managed override, so a base call from that override would recurse. The
				// nonvirtual call on ThresholdClass runs this class's Java body instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_afterTextChanged_Landroid_text_Editable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "afterTextChanged", "(Landroid/text/Editable;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		static IntPtr id_beforeTextChanged_Ljava_lang_CharSequence_III;

		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Same bridging as afterTextChanged, with the three int arguments passed straight through
		/// unchanged.
		/// </summary>
		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<SimpleTextWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BeforeTextChanged (p0, p1, p2, p3);
		}

		[Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void BeforeTextChanged (global::Java.Lang.ICharSequence p0, int p1, int p2, int p3)
		{
			if (id_beforeTextChanged_Ljava_lang_CharSequence_III == IntPtr.Zero)
				id_beforeTextChanged_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "beforeTextChanged", "(Ljava/lang/CharSequence;III)V");
			try {
				// Four slots hold the text and the three ints, in the Java signature's order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_beforeTextChanged_Ljava_lang_CharSequence_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beforeTextChanged", "(Ljava/lang/CharSequence;III)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Convenience overload for managed strings. A null string stays null. Otherwise a
		/// temporary Java string is made for the call and disposed right after, so its JNI
		/// reference is released without waiting for garbage collection.
		/// </summary>
		public void BeforeTextChanged (string p0, int p1, int p2, int p3 )
		{
			var __p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			BeforeTextChanged (__p0, p1, p2, p3);
			if (__p0 != null)
				__p0.Dispose ();
		}

		static Delegate cb_onTextChanged_Ljava_lang_CharSequence_III;
		static IntPtr id_onTextChanged_Ljava_lang_CharSequence_III;

		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Java entry for onTextChanged; it resolves the peer and the text exactly as the
		/// beforeTextChanged callback does.
		/// </summary>
		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<SimpleTextWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (p0, p1, p2, p3);
		}

		[Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void OnTextChanged (global::Java.Lang.ICharSequence p0, int p1, int p2, int p3)
		{
			if (id_onTextChanged_Ljava_lang_CharSequence_III == IntPtr.Zero)
				id_onTextChanged_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Ljava/lang/CharSequence;III)V");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);

				// Same virtual or nonvirtual choice as in AfterTextChanged.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTextChanged_Ljava_lang_CharSequence_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTextChanged", "(Ljava/lang/CharSequence;III)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Wraps the string in a temporary Java string and disposes it after the call, exactly as
		/// the BeforeTextChanged string overload does.
		/// </summary>
		public void OnTextChanged (string p0, int p1, int p2, int p3 )
		{
			var __p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			OnTextChanged (__p0, p1, p2, p3);
			if (__p0 != null)
				__p0.Dispose ();
		}
	}
}
