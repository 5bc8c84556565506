/*
 * Lets C# hold and type-check a Java ImageView subclass. It adds no members beyond the class
 * lookup and the wrapping constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Profile {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.profile']/class[@name='TeammateProfileBackgroundImageView']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/profile/TeammateProfileBackgroundImageView", DoNotGenerateAcw=true)]
	public class TeammateProfileBackgroundImageView : global::Android.Widget.ImageView {
		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/profile/TeammateProfileBackgroundImageView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TeammateProfileBackgroundImageView); }
		}

		/// <summary>
		/// Wraps an existing Java view reference; transfer says who owns it. This file offers no
		/// constructor that creates a new view.
		/// </summary>
		protected TeammateProfileBackgroundImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
