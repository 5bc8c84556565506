/*
 * Exposes a Java enum to C# through JNI, with one static property per enum constant and a Values
 * method for the whole set. Each property looks up its Java field ID on first use and caches it in
 * a static field. It then reads the static field from the class handle that class_ref resolves and
 * caches, and wraps the returned reference as a managed Protocol. Every JNI call here depends on
 * class_ref, so it is the shared entry point for all lookups.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Okhttp3 {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.okhttp3']/class[@name='Protocol']"
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Protocol", DoNotGenerateAcw=true)]
	public sealed class Protocol : global::Java.Lang.Enum {

		/// <summary>
		/// Holds the JNI field ID for HTTP_1_0; it stays IntPtr.Zero until Http10 is first read.
		/// </summary>
		static IntPtr HTTP_1_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.okhttp3']/class[@name='Protocol']/field[@name='HTTP_1_0']"
		[global::Android.Runtime.Register ("HTTP_1_0")]
		public static global::IO.Intercom.Okhttp3.Protocol Http10 {
			get {
				// The name and type-signature lookup runs only while the cached ID is zero, so
				// later reads skip it and go straight to GetStaticObjectField.
				if (HTTP_1_0_jfieldId == IntPtr.Zero)
					HTTP_1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP_1_0", "Lio/intercom/okhttp3/Protocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTTP_1_0_jfieldId);
				// TransferLocalRef makes the managed wrapper responsible for the local reference
				// that GetStaticObjectField returned.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Protocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HTTP_1_1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.okhttp3']/class[@name='Protocol']/field[@name='HTTP_1_1']"
		[global::Android.Runtime.Register ("HTTP_1_1")]
		public static global::IO.Intercom.Okhttp3.Protocol Http11 {
			get {
				if (HTTP_1_1_jfieldId == IntPtr.Zero)
					HTTP_1_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP_1_1", "Lio/intercom/okhttp3/Protocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTTP_1_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Protocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HTTP_2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.okhttp3']/class[@name='Protocol']/field[@name='HTTP_2']"
		[global::Android.Runtime.Register ("HTTP_2")]
		public static global::IO.Intercom.Okhttp3.Protocol Http2 {
			get {
				if (HTTP_2_jfieldId == IntPtr.Zero)
					HTTP_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP_2", "Lio/intercom/okhttp3/Protocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTTP_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Protocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SPDY_3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.okhttp3']/class[@name='Protocol']/field[@name='SPDY_3']"
		[global::Android.Runtime.Register ("SPDY_3")]
		public static global::IO.Intercom.Okhttp3.Protocol Spdy3 {
			get {
				if (SPDY_3_jfieldId == IntPtr.Zero)
					SPDY_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPDY_3", "Lio/intercom/okhttp3/Protocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPDY_3_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Protocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Starts at zero and is filled by JNIEnv.FindClass through the ref parameter on the first
		/// class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the resolved class handle,
				// so repeated class_ref reads reuse it.
				return JNIEnv.FindClass ("io/intercom/okhttp3/Protocol", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type this wrapper binds, which the base binding types
		/// use when calling members on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Protocol); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; transfer states who owns that
		/// reference.
		/// </summary>
		internal Protocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3']/class[@name='Protocol']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lio/intercom/okhttp3/Protocol;", "")]
		public static unsafe global::IO.Intercom.Okhttp3.Protocol[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/intercom/okhttp3/Protocol;");
			try {
				// The Java values method returns an array reference, and GetArray turns it into a
				// managed Protocol array while taking over the local reference.
				return (global::IO.Intercom.Okhttp3.Protocol[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Okhttp3.Protocol));
			} finally {
			}
		}

		static IntPtr id_get_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
	}
}
