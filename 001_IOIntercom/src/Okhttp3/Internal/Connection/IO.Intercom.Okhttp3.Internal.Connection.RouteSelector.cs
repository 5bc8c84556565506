/*
 * Wraps a Java route selector so managed code can ask whether another route remains and take the
 * next one. Each call finds the Java class once through class_ref and caches the JNI method ID on
 * first use. It then invokes the Java method on the wrapped Handle. There is no public
 * constructor, so instances only arrive already wrapped from Java.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Okhttp3.Internal.Connection {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='RouteSelector']"
	[global::Android.Runtime.Register ("io/intercom/okhttp3/internal/connection/RouteSelector", DoNotGenerateAcw=true)]
	public sealed class RouteSelector : global::Java.Lang.Object {
		/// <summary>
		/// FindClass fills this in on first use and reuses it afterwards, so the class lookup
		/// happens only once.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/internal/connection/RouteSelector", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper takes
		/// over that JNI reference.
		/// </summary>
		internal RouteSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RouteSelector); }
		}

		static IntPtr id_ctor_Lio_intercom_okhttp3_Address_Lio_intercom_okhttp3_internal_connection_RouteDatabase_;

		static IntPtr id_hasNext;
		public bool HasNext {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='RouteSelector']/method[@name='hasNext' and count(parameter)=0]"
			[Register ("hasNext", "()Z", "GetHasNextHandler")]
			get {
				// Zero means the ID has not been looked up yet; it stays valid while the class is
				// loaded, so one lookup is enough.
				if (id_hasNext == IntPtr.Zero)
					id_hasNext = JNIEnv.GetMethodID (class_ref, "hasNext", "()Z");
				try {

					return JNIEnv.CallBooleanMethod  (Handle, id_hasNext);
				} finally {
				}
			}
		}

		static IntPtr id_connectFailed_Lio_intercom_okhttp3_Route_Ljava_io_IOException_;
		static IntPtr id_next;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='RouteSelector']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()Lio/intercom/okhttp3/Route;", "")]
		public unsafe global::IO.Intercom.Okhttp3.Route Next ()
		{
			if (id_next == IntPtr.Zero)
				id_next = JNIEnv.GetMethodID (class_ref, "next", "()Lio/intercom/okhttp3/Route;");
			try {
				// TransferLocalRef hands the local reference returned by the call to the new Route
				// wrapper, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Route> (JNIEnv.CallObjectMethod  (Handle, id_next), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
