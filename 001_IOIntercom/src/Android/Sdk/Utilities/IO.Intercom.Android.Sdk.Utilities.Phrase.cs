/*
 * Binds the Java class Phrase so C# can create a Phrase from text, pass string keys with values to
 * put and putOptional, and read the result through format. From is static and returns a Phrase.
 * Put and PutOptional are called on a Phrase and each returns a Phrase, so calls can be chained.
 * The string overloads wrap their text in a temporary Java.Lang.String, call the CharSequence
 * overload, and then dispose the wrapper. The nested Token types bind Java's Phrase$Token family
 * and expose only handle constructors.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/Phrase", DoNotGenerateAcw=true)]
	public sealed partial class Phrase : global::Java.Lang.Object {
		/// <summary>
		/// Internal constructor, so code outside this assembly cannot create a Phrase directly;
		/// public callers get instances from From.
		/// </summary>
		internal Phrase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Phrase Java class once and caches it in java_class_handle for all method ID
		/// lookups here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/Phrase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (Phrase);
			}
		}

		static IntPtr id_format;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase']/method[@name='format' and count(parameter)=0 and return-type[@name='java.lang.CharSequence']]"
		[Register ("format", "()Ljava/lang/CharSequence;", "")]
		public unsafe global::Java.Lang.ICharSequence FormatFormatted ()
		{
			// Phrase is sealed, so this method always makes a virtual call on the cached ID and
			// has no subclass check.
			if (id_format == IntPtr.Zero)
				id_format = JNIEnv.GetMethodID (class_ref, "format", "()Ljava/lang/CharSequence;");
			try {

				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_format), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns null when format gives back null; otherwise the CharSequence is turned into a C#
		/// string with ToString.
		/// </summary>
		public unsafe string Format ()
		{
			var __rsval = FormatFormatted ();
			return __rsval == null ? null : __rsval.ToString ();
		}

		/// <summary>
		/// Wraps p0 in a Java.Lang.String so it can be passed as ICharSequence, and disposes that
		/// wrapper once From returns. A null p0 is passed on as null and nothing is disposed.
		/// </summary>
		public static unsafe global::IO.Intercom.Android.Sdk.Utilities.Phrase From (string p0)
		{
			global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			global::IO.Intercom.Android.Sdk.Utilities.Phrase __ret = From (jls_p0);
			if (jls_p0 != null)
				jls_p0.Dispose ();
			return __ret;
		}

		static IntPtr id_from_Landroid_app_Fragment_I;
		static IntPtr id_from_Landroid_content_Context_I;
		static IntPtr id_from_Landroid_content_res_Resources_I;
		static IntPtr id_from_Landroid_view_View_I;
		static IntPtr id_from_Ljava_lang_CharSequence_;
		[Register ("from", "(Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Utilities.Phrase From (global::Java.Lang.ICharSequence p0)
		{
			// The static method ID is cached on the first call. The result wraps the new local
			// reference that Java returns.
			if (id_from_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_from_Ljava_lang_CharSequence_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.Phrase> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Only the value is wrapped here. The key stays a C# string and is converted to Java
		/// inside the other overload.
		/// </summary>
		public unsafe Phrase Put (string p0, string p1)
		{
			global::Java.Lang.String jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::IO.Intercom.Android.Sdk.Utilities.Phrase __ret = Put (p0, jls_p1);
			if (jls_p1 != null)
				jls_p1.Dispose ();
			return __ret;
		}

		static IntPtr id_into_Landroid_widget_TextView_;
		static IntPtr id_put_Ljava_lang_String_I;
		static IntPtr id_put_Ljava_lang_String_Ljava_lang_CharSequence_;
		[Register ("put", "(Ljava/lang/String;Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", "")]
		public unsafe global::IO.Intercom.Android.Sdk.Utilities.Phrase Put (string p0, global::Java.Lang.ICharSequence p1)
		{
			if (id_put_Ljava_lang_String_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;");
			// NewString makes a Java string local reference for the key. The finally block deletes
			// it after the call, even if the call throws, so repeated calls do not build up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The slot order matches the signature (String, CharSequence): key first, then
				// value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.Phrase> (JNIEnv.CallObjectMethod  (Handle, id_put_Ljava_lang_String_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_putOptional_Ljava_lang_String_I;
		static IntPtr id_putOptional_Ljava_lang_String_Ljava_lang_CharSequence_;
		[Register ("putOptional", "(Ljava/lang/String;Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;", "")]
		public unsafe global::IO.Intercom.Android.Sdk.Utilities.Phrase PutOptional (string p0, global::Java.Lang.ICharSequence p1)
		{
			// Same steps as Put(string, ICharSequence), except the call goes to Java's
			// putOptional.
			if (id_putOptional_Ljava_lang_String_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_putOptional_Ljava_lang_String_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "putOptional", "(Ljava/lang/String;Ljava/lang/CharSequence;)Lio/intercom/android/sdk/utilities/Phrase;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.Phrase> (JNIEnv.CallObjectMethod  (Handle, id_putOptional_Ljava_lang_String_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String convenience overload for PutOptional. Like Put(string, string), it wraps only the
		/// value and disposes the wrapper afterwards.
		/// </summary>
		public unsafe Phrase PutOptional (string p0, string p1)
		{
			global::Java.Lang.String jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::IO.Intercom.Android.Sdk.Utilities.Phrase __ret = PutOptional (p0, jls_p1);
			if (jls_p1 != null)
				jls_p1.Dispose ();
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase.KeyToken']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/Phrase$KeyToken", DoNotGenerateAcw=true)]
		public class KeyToken : global::IO.Intercom.Android.Sdk.Utilities.Phrase.Token {
			/// <summary>
			/// Exposes only a handle constructor, so KeyToken objects appear in C# only by wrapping
			/// existing Java objects.
			/// </summary>
			protected KeyToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase.LeftCurlyBracketToken']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/Phrase$LeftCurlyBracketToken", DoNotGenerateAcw=true)]
		public class LeftCurlyBracketToken : global::IO.Intercom.Android.Sdk.Utilities.Phrase.Token {
			/// <summary>
			/// Same as KeyToken: only existing Java objects can be wrapped.
			/// </summary>
			protected LeftCurlyBracketToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase.TextToken']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/Phrase$TextToken", DoNotGenerateAcw=true)]
		public class TextToken : global::IO.Intercom.Android.Sdk.Utilities.Phrase.Token {
			/// <summary>
			/// Same as KeyToken: only existing Java objects can be wrapped.
			/// </summary>
			protected TextToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='Phrase.Token']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/Phrase$Token", DoNotGenerateAcw=true)]
		public abstract class Token : global::Java.Lang.Object {
			/// <summary>
			/// Abstract base of the token types. Its own class_ref resolves Phrase$Token, so
			/// ThresholdClass points at that Java class.
			/// </summary>
			protected Token (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			internal static IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/intercom/android/sdk/utilities/Phrase$Token", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return typeof (Token);
				}
			}

			static IntPtr id_ctor_Lio_intercom_android_sdk_utilities_Phrase_Token_;
		}

		/// <summary>
		/// Concrete class registered under the same Java name as Token. It gives the runtime a type
		/// it can create when wrapping a Java Phrase$Token, since Token itself is abstract, and it
		/// reports its own ThresholdType.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/Phrase$Token", DoNotGenerateAcw=true)]
		internal class TokenInvoker : Token {

			public TokenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			protected override global::System.Type ThresholdType {
				get { return typeof (TokenInvoker); }
			}

		}
	}
}
