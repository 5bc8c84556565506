/*
 * Binds the final Java classes of okhttp3 that the interfaces beside take or return: Request, Response,
 * Route, HttpUrl, Cookie, Handshake, Address and the internal RealConnection; only their handles are used.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Okhttp3 {

	[global::Android.Runtime.Register ("io/intercom/okhttp3/Request", DoNotGenerateAcw=true)]
	public sealed partial class Request : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class Request, shared by all instances; it stays zero until
		/// class_ref is first read, and FindClass then fills it through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while the handle is still zero; later reads
				// return the stored handle.
				return JNIEnv.FindClass ("io/intercom/okhttp3/Request", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this binding's Java class, through the lookup above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the managed type that matches that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Request); }
		}

		/// <summary>
		/// Internal and the class sealed, so instances only wrap Java references the binding
		/// receives; transfer tells the base whether it takes over the reference.
		/// </summary>
		internal Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/okhttp3/Response", DoNotGenerateAcw=true)]
	public sealed partial class Response : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for Response, filled on the first class_ref read as for Request.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/Response", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same class lookup as Request, for Response.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Response); }
		}

		/// <summary>
		/// Wraps an existing Java Response; this binding gives no way to create one from managed
		/// code.
		/// </summary>
		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/okhttp3/Route", DoNotGenerateAcw=true)]
	public sealed partial class Route : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for Route, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/Route", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Route); }
		}

		/// <summary>
		/// Wraps an existing Java Route; transfer sets who owns the reference.
		/// </summary>
		internal Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/okhttp3/HttpUrl", DoNotGenerateAcw=true)]
	public sealed partial class HttpUrl : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for HttpUrl, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/HttpUrl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpUrl); }
		}

		/// <summary>
		/// Wraps an existing Java HttpUrl; no managed construction is offered.
		/// </summary>
		internal HttpUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/okhttp3/Cookie", DoNotGenerateAcw=true)]
	public sealed partial class Cookie : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for Cookie, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/Cookie", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cookie); }
		}

		/// <summary>
		/// Wraps an existing Java Cookie; transfer sets who owns the reference.
		/// </summary>
		internal Cookie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/okhttp3/Handshake", DoNotGenerateAcw=true)]
	public sealed partial class Handshake : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for Handshake, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/Handshake", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Handshake); }
		}

		/// <summary>
		/// Wraps an existing Java Handshake.
		/// </summary>
		internal Handshake (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("io/intercom/okhttp3/Address", DoNotGenerateAcw=true)]
	public sealed partial class Address : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for Address, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/Address", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Address); }
		}

		/// <summary>
		/// Wraps an existing Java Address.
		/// </summary>
		internal Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace IO.Intercom.Okhttp3.Internal.Connection {

	[global::Android.Runtime.Register ("io/intercom/okhttp3/internal/connection/RealConnection", DoNotGenerateAcw=true)]
	public sealed partial class RealConnection : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for RealConnection, under its internal connection package path.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/okhttp3/internal/connection/RealConnection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RealConnection); }
		}

		/// <summary>
		/// Wraps an existing Java RealConnection; like the others, only its handle is used.
		/// </summary>
		internal RealConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
