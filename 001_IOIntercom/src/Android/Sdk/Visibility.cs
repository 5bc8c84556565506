/*
 * Wraps the Java enum Intercom$Visibility as a nested .NET class so its constants can be passed to
 * the Intercom visibility setters. The Gone and Visible getters and Values look up a JNI field or
 * method ID once, keep it in a static field, and call Java through the class reference that
 * class_ref caches.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk
{
	public partial class Intercom
	{
		[global::Android.Runtime.Register ("io/intercom/android/sdk/Intercom$Visibility", DoNotGenerateAcw=true)]
		public sealed class Visibility : global::Java.Lang.Enum
		{
	#pragma warning disable 0169
			static IntPtr GONE_jfieldId;
			static IntPtr VISIBLE_jfieldId;
	#pragma warning restore 0169

			/// <summary>
			/// Wraps an existing Java enum constant; GetObject reaches this constructor when it
			/// maps a Visibility handle, as the getters below do.
			/// </summary>
			internal Visibility (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("GONE")]
			public static global::IO.Intercom.Android.Sdk.Intercom.Visibility Gone {
				get {
					// Each getter resolves its field ID only on its first call and reads the
					// static field from the nested class on every call.
					if (GONE_jfieldId == IntPtr.Zero)
						GONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GONE", "Lio/intercom/android/sdk/Intercom$Visibility;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GONE_jfieldId);
					return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Intercom.Visibility> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("VISIBLE")]
			public static global::IO.Intercom.Android.Sdk.Intercom.Visibility Visible {
				get {
					if (VISIBLE_jfieldId == IntPtr.Zero)
						VISIBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIBLE", "Lio/intercom/android/sdk/Intercom$Visibility;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIBLE_jfieldId);
					return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Intercom.Visibility> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ names the nested Java class Intercom$Visibility, matching the Register
					// attribute on this type.
					return JNIEnv.FindClass ("io/intercom/android/sdk/Intercom$Visibility", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Visibility); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[global::Android.Runtime.Register ("values", "()[Lio/intercom/android/sdk/Intercom$Visibility;", "")]
			public static global::IO.Intercom.Android.Sdk.Intercom.Visibility[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/intercom/android/sdk/Intercom$Visibility;");
				try {

					// values() returns a fresh Java array as a local reference; GetArray takes it
					// over and builds a managed Visibility[] with the given element type.
					return (global::IO.Intercom.Android.Sdk.Intercom.Visibility[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (IO.Intercom.Android.Sdk.Intercom.Visibility));
				} finally {
				}
			}

			static IntPtr id_values;
		}
	}
}
