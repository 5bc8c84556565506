/*
 * Represents the Java SeenState annotation in managed code in two ways. SeenState holds the
 * annotation's three string values as constants, and the obsolete SeenStateConsts subclass keeps
 * the same Java registration under an older name. ISeenStateInvoker wraps a Java object that
 * implements the annotation. Its constructor checks the handle's class and pins the object's own
 * class with a global reference. Its instance methods call Java through method IDs looked up on
 * that class, and Dispose frees the reference. The static n_ callbacks let Java calls reach the
 * managed implementation.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Annotations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='SeenState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/annotations/SeenState", DoNotGenerateAcw=true)]
	public abstract class SeenState : global::Java.Lang.Object {
		/// <summary>
		/// As const strings these values are compiled into callers, so they work in switch cases
		/// and attribute arguments without any JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("HIDE")]
		public const string Hide = "hide";

		[global::Android.Runtime.Register ("SEEN")]
		public const string Seen = "seen";

		[global::Android.Runtime.Register ("UNSEEN")]
		public const string Unseen = "unseen";

        /// <summary>
        /// The internal constructor keeps code outside this assembly from deriving from SeenState.
        /// Because the class is also abstract, it is never instantiated itself.
        /// </summary>
        internal SeenState() { }
	}

	/// <summary>
	/// Carries the same Java registration as SeenState. Its private constructor blocks instances
	/// and outside subclasses, so it serves only to reach the inherited constants.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/annotations/SeenState", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'SeenState' type. This type will be removed in a future release.")]
	public abstract class SeenStateConsts : global::IO.Intercom.Android.Sdk.Annotations.SeenState {
		private SeenStateConsts () { }
	}


	#region Internal Implementation Only

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='SeenState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/annotations/SeenState", DoNotGenerateAcw=true)]
	internal class ISeenStateInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Annotations.ISeenState, global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Resolved once when the type is first used, and read only by Validate to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/annotations/SeenState");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not a fixed SeenState
		/// class, so method IDs looked up on it match what that object implements. It belongs to
		/// this instance and is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::IO.Intercom.Android.Sdk.Annotations.ISeenState GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Annotations.ISeenState> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle of the wrong class is
		/// therefore rejected with an InvalidCastException naming both classes before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.annotations.SeenState"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and then zeroes it, so a second
		/// Dispose call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// GetObjectClass returns a local reference. It is promoted to a global one so it stays
		/// valid beyond the current JNI frame, and the local copy is then deleted to free its slot.
		/// </summary>
		public ISeenStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns this object's own class, so the wrapper is bound to whatever class the object
		/// turns out to have.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISeenStateInvoker); }
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Entry point for Java calls to annotationType(). It finds the managed ISeenState without
		/// taking over the caller's handle and returns a new local reference to the resulting
		/// Class.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			ISeenState __this = global::Java.Lang.Object.GetObject<ISeenState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs here are instance fields, not static ones, because each is looked up on this
		/// instance's class_ref, which can differ between instances.
		/// </summary>
		IntPtr id_annotationType;
		public global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps both the receiver and the argument without taking ownership, since Java still owns
		/// those references, and returns the managed Equals result as the JNI boolean.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			ISeenState __this = global::Java.Lang.Object.GetObject<ISeenState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (obj);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			ISeenState __this = global::Java.Lang.Object.GetObject<ISeenState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			ISeenState __this = global::Java.Lang.Object.GetObject<ISeenState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// Reads the string returned by Java toString(). TransferLocalRef lets GetString release
		/// the local reference once the text has been converted to a managed string.
		/// </summary>
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}

	#endregion
}
