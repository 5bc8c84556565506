/*
 * Binds the Java enum io.intercom.android.sdk.utilities.NetworkState so C# can read its three
 * constants and get an array of all its values. Each constant property caches its static field ID
 * and then reads the field from Java on every access, wrapping the returned reference. The class
 * is sealed and has no public constructor, so its values come only from Java.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/NetworkState", DoNotGenerateAcw=true)]
	public sealed class NetworkState : global::Java.Lang.Enum {
		/// <summary>
		/// Field ID for CONNECTED. It stays zero until Connected is first read.
		/// </summary>
		static IntPtr CONNECTED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkState']/field[@name='CONNECTED']"
		[Register ("CONNECTED")]
		public static global::IO.Intercom.Android.Sdk.Utilities.NetworkState Connected {
			get {
				if (CONNECTED_jfieldId == IntPtr.Zero)
					CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTED", "Lio/intercom/android/sdk/utilities/NetworkState;");
				// GetStaticObjectField returns a new local reference, which GetObject takes over
				// through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOT_CONNECTED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkState']/field[@name='NOT_CONNECTED']"
		[Register ("NOT_CONNECTED")]
		public static global::IO.Intercom.Android.Sdk.Utilities.NetworkState NotConnected {
			get {
				if (NOT_CONNECTED_jfieldId == IntPtr.Zero)
					NOT_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_CONNECTED", "Lio/intercom/android/sdk/utilities/NetworkState;");
				// Same steps as Connected, for the NOT_CONNECTED field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_CONNECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkState']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::IO.Intercom.Android.Sdk.Utilities.NetworkState Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lio/intercom/android/sdk/utilities/NetworkState;");
				// Same steps as Connected, for the UNKNOWN field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.NetworkState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal NetworkState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the class_ref inherited from Java.Lang.Enum, so every lookup here
		/// uses the NetworkState Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/NetworkState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because the class is sealed, GetType() always equals this type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkState); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='NetworkState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/intercom/android/sdk/utilities/NetworkState;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Utilities.NetworkState[] Values ()
		{
			// Static method ID for values(), looked up once.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/intercom/android/sdk/utilities/NetworkState;");
			try {
				// GetArray turns the Java array returned by values() into a managed NetworkState
				// array and takes ownership of the array reference.
				return (global::IO.Intercom.Android.Sdk.Utilities.NetworkState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Android.Sdk.Utilities.NetworkState));
			} finally {
			}
		}

	}
}
