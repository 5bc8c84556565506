/*
 * Wraps a Java stream allocation object and exposes its address field, whether more routes remain
 * and its current connection. It also offers calls that cancel it, release it, stop new streams on
 * its connection or report a stream failure. Every member follows one pattern: it finds the Java
 * class once through class_ref, caches the field or method ID in a static on first use, then calls
 * through JNI on the wrapped Handle. Object arguments become local references that are deleted
 * after the call. Object results go to wrappers that own the returned local reference.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Okhttp3.Internal.Connection {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='StreamAllocation']"
	[global::Android.Runtime.Register ("io/intercom/okhttp3/internal/connection/StreamAllocation", DoNotGenerateAcw=true)]
	public sealed class StreamAllocation : global::Java.Lang.Object {
		/// <summary>
		/// The getter and setter share this ID, so whichever runs first does the field lookup.
		/// </summary>
		static IntPtr address_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='StreamAllocation']/field[@name='address']"
		[Register ("address")]
		public global::IO.Intercom.Okhttp3.Address Address {
			get {
				if (address_jfieldId == IntPtr.Zero)
					address_jfieldId = JNIEnv.GetFieldID (class_ref, "address", "Lio/intercom/okhttp3/Address;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, address_jfieldId);
				// The local reference from GetObjectField is passed to the wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Address> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (address_jfieldId == IntPtr.Zero)
					address_jfieldId = JNIEnv.GetFieldID (class_ref, "address", "Lio/intercom/okhttp3/Address;");
				// This is a temporary local reference for the value; once the field is set, the
				// Java object holds its own reference, so this one can be dropped.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, address_jfieldId, native_value);
				} finally {
					// This sits in finally so the local reference is freed even when SetField
					// throws, because each JNI frame has a limited number of local reference
					// slots.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/internal/connection/StreamAllocation", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is used only to wrap references that come from Java; no managed constructor creates
		/// a new Java instance.
		/// </summary>
		internal StreamAllocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this binding's Java class and managed type, which it
		/// compares with the instance's actual type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamAllocation); }
		}

		static IntPtr id_ctor_Lio_intercom_okhttp3_ConnectionPool_Lio_intercom_okhttp3_Address_;

		static IntPtr id_hasMoreRoutes;
		public bool HasMoreRoutes {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='StreamAllocation']/method[@name='hasMoreRoutes' and count(parameter)=0]"
			[Register ("hasMoreRoutes", "()Z", "GetHasMoreRoutesHandler")]
			get {
				// Same lazy lookup as the other members: zero means the method ID has not been
				// fetched yet.
				if (id_hasMoreRoutes == IntPtr.Zero)
					id_hasMoreRoutes = JNIEnv.GetMethodID (class_ref, "hasMoreRoutes", "()Z");
				try {

					return JNIEnv.CallBooleanMethod  (Handle, id_hasMoreRoutes);
				} finally {
				}
			}
		}

		static IntPtr id_acquire_Lio_intercom_okhttp3_internal_connection_RealConnection_;
		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='StreamAllocation']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			} finally {
			}
		}

		static IntPtr id_connection;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='StreamAllocation']/method[@name='connection' and count(parameter)=0]"
		[Register ("connection", "()Lio/intercom/okhttp3/internal/connection/RealConnection;", "")]
		public unsafe global::IO.Intercom.Okhttp3.Internal.Connection.RealConnection Connection ()
		{
			if (id_connection == IntPtr.Zero)
				id_connection = JNIEnv.GetMethodID (class_ref, "connection", "()Lio/intercom/okhttp3/internal/connection/RealConnection;");
			try {
				// Through TransferLocalRef, the new wrapper owns the local reference to the
				// returned connection.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Internal.Connection.RealConnection> (JNIEnv.CallObjectMethod  (Handle, id_connection), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_noNewStreams;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='StreamAllocation']/method[@name='noNewStreams' and count(parameter)=0]"
		[Register ("noNewStreams", "()V", "")]
		public unsafe void NoNewStreams ()
		{
			if (id_noNewStreams == IntPtr.Zero)
				id_noNewStreams = JNIEnv.GetMethodID (class_ref, "noNewStreams", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_noNewStreams);
			} finally {
			}
		}

		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='StreamAllocation']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_release);
			} finally {
			}
		}

		static IntPtr id_streamFailed_Ljava_io_IOException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.okhttp3.internal.connection']/class[@name='StreamAllocation']/method[@name='streamFailed' and count(parameter)=1 and parameter[1][@type='java.io.IOException']]"
		[Register ("streamFailed", "(Ljava/io/IOException;)V", "")]
		public unsafe void StreamFailed (global::Java.IO.IOException p0)
		{
			if (id_streamFailed_Ljava_io_IOException_ == IntPtr.Zero)
				id_streamFailed_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "streamFailed", "(Ljava/io/IOException;)V");
			// p0 is turned into a local reference so it can be passed as the single JValue
			// argument that matches the (Ljava/io/IOException;)V signature.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_streamFailed_Ljava_io_IOException_, new JValue (native_p0));
			} finally {
				// This sits in finally so the argument's local reference is freed whether or not
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
