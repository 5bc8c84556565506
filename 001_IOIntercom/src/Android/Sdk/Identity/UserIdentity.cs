/*
 * Exposes a Java user-identity object to C# by forwarding every property and method over JNI. Each
 * member looks up its Java method once, keeps the JNI method ID in a static field, and converts
 * Java strings, booleans and maps to their .NET counterparts. Every member compares the runtime
 * type with ThresholdType to choose between a virtual and a nonvirtual Java call, so a managed
 * subclass can reach the base behaviour without looping back into its own override. Calls in the
 * other direction go through the cb_ delegates and the n_ methods: when a managed subclass
 * overrides a member, Java calls arrive at the n_ method, which recovers the managed wrapper and
 * invokes the virtual member. The string constants at the end are tied by their Register
 * attributes to static Java fields of the named class.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Identity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']"
	[global::Android.Runtime.Register("io/intercom/android/sdk/identity/UserIdentity", DoNotGenerateAcw=true)]
	public partial class UserIdentity : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in the first time class_ref is read.
		/// The new modifier hides the inherited member of the same name, so this type keeps its own
		/// cache rather than sharing the base type's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. Because java_class_handle is passed by ref,
		/// only the first access does the lookup, and later reads return the stored reference.
		/// Every cached method ID in this type is looked up against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/identity/UserIdentity", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class targeted by nonvirtual calls when the instance is a managed
		/// subclass. It is the same class as class_ref, so those calls run this class's own Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). An exact match means the object is a plain
		/// wrapper, and normal virtual dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UserIdentity); }
		}

		/// <summary>
		/// The runtime calls this when an existing Java object must be represented in managed code.
		/// The transfer argument tells the base class whether this wrapper takes over the passed
		/// JNI reference.
		/// </summary>
		protected UserIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Cached marshalling delegate for getData. It stays null until the handler is first
		/// requested. Keeping it in a static field keeps it alive while native code may call it.
		/// </summary>
		static Delegate cb_getData;
		/// <summary>
		/// The Register attribute on Data names this method as its connector. The runtime calls it
		/// to obtain the function that Java binds for getData on a managed subclass.
		/// JNINativeWrapper.CreateDelegate wraps n_GetData so that managed exceptions are handled
		/// at the JNI boundary.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Entry point for Java calls to getData on a managed subclass. The JNI reference belongs
		/// to the caller, hence DoNotTransfer. The managed Data getter then runs, which for an
		/// overriding subclass is its override. NewString hands the result back as a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Data);
		}

		/// <summary>
		/// JNI method ID for getData. IntPtr.Zero means it has not been looked up yet; once set, it
		/// is reused for every later read.
		/// </summary>
		static IntPtr id_getData;
		/// <summary>
		/// Looks up the method ID if needed, then calls getData on the Java object behind Handle.
		/// The returned Java string is converted with TransferLocalRef, so its local reference is
		/// released once the .NET string exists.
		/// </summary>
		public virtual unsafe string Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/lang/String;", "GetGetDataHandler")]
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Ljava/lang/String;");
				try {

					// A plain UserIdentity wrapper has GetType() equal to ThresholdType, so
					// CallObjectMethod uses virtual dispatch. A managed class deriving from
					// UserIdentity that overrides Data and reads base.Data fails the test, so the
					// nonvirtual call runs this class's Java getData; a virtual call would reach
					// the subclass override again and recurse. This branch looks up its method ID
					// on each call instead of using id_getData.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same connector pattern as cb_getData, here for getFingerprint.
		/// </summary>
		static Delegate cb_getFingerprint;
		static Delegate GetGetFingerprintHandler ()
		{
			if (cb_getFingerprint == null)
				cb_getFingerprint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFingerprint);
			return cb_getFingerprint;
		}

		/// <summary>
		/// Java-side entry for getFingerprint on a managed subclass. It wraps the caller's
		/// reference without taking it over and returns Fingerprint as a new Java string.
		/// </summary>
		static IntPtr n_GetFingerprint (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Fingerprint);
		}

		static IntPtr id_getFingerprint;
		/// <summary>
		/// Forwards to getFingerprint with the same dispatch choice as Data. The Java string result
		/// is converted with TransferLocalRef, so no local reference outlives the call.
		/// </summary>
		public virtual unsafe string Fingerprint {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='getFingerprint' and count(parameter)=0]"
			[Register ("getFingerprint", "()Ljava/lang/String;", "GetGetFingerprintHandler")]
			get {
				if (id_getFingerprint == IntPtr.Zero)
					id_getFingerprint = JNIEnv.GetMethodID (class_ref, "getFingerprint", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFingerprint), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFingerprint", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean members need no conversion step: the delegate signature returns bool, and the
		/// JNI boolean maps straight onto it.
		/// </summary>
		static Delegate cb_hasIntercomId;
		static Delegate GetHasIntercomIdHandler ()
		{
			if (cb_hasIntercomId == null)
				cb_hasIntercomId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasIntercomId);
			return cb_hasIntercomId;
		}

		/// <summary>
		/// Returns the managed HasIntercomId result directly to Java. Unlike the string entry
		/// points, nothing is allocated on the Java side.
		/// </summary>
		static bool n_HasIntercomId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasIntercomId;
		}

		static IntPtr id_hasIntercomId;
		/// <summary>
		/// Calls the Java method with signature ()Z. CallBooleanMethod yields the value directly,
		/// so there is no local reference to release.
		/// </summary>
		public virtual unsafe bool HasIntercomId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='hasIntercomId' and count(parameter)=0]"
			[Register ("hasIntercomId", "()Z", "GetHasIntercomIdHandler")]
			get {
				if (id_hasIntercomId == IntPtr.Zero)
					id_hasIntercomId = JNIEnv.GetMethodID (class_ref, "hasIntercomId", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasIntercomId);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasIntercomId", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getHmac, created on the first request and then reused.
		/// </summary>
		static Delegate cb_getHmac;
		static Delegate GetGetHmacHandler ()
		{
			if (cb_getHmac == null)
				cb_getHmac = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHmac);
			return cb_getHmac;
		}

		static IntPtr n_GetHmac (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hmac is read through the virtual property, so a managed override supplies the value
			// that Java receives.
			return JNIEnv.NewString (__this.Hmac);
		}

		static IntPtr id_getHmac;
		public virtual unsafe string Hmac {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='getHmac' and count(parameter)=0]"
			[Register ("getHmac", "()Ljava/lang/String;", "GetGetHmacHandler")]
			get {
				// The method ID for getHmac is resolved against class_ref on the first read only.
				if (id_getHmac == IntPtr.Zero)
					id_getHmac = JNIEnv.GetMethodID (class_ref, "getHmac", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHmac), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHmac", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getIntercomId, with the same lifetime rules as the other cb_ fields.
		/// </summary>
		static Delegate cb_getIntercomId;
		static Delegate GetGetIntercomIdHandler ()
		{
			if (cb_getIntercomId == null)
				cb_getIntercomId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntercomId);
			return cb_getIntercomId;
		}

		static IntPtr n_GetIntercomId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IntercomId);
		}

		static IntPtr id_getIntercomId;
		/// <summary>
		/// Returns the Java getIntercomId string as a .NET string. The nonvirtual branch is taken
		/// only for managed subclasses.
		/// </summary>
		public virtual unsafe string IntercomId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='getIntercomId' and count(parameter)=0]"
			[Register ("getIntercomId", "()Ljava/lang/String;", "GetGetIntercomIdHandler")]
			get {
				if (id_getIntercomId == IntPtr.Zero)
					id_getIntercomId = JNIEnv.GetMethodID (class_ref, "getIntercomId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIntercomId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntercomId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for isIdentified. The Java name keeps its is prefix, while the managed
		/// side exposes it as the IsIdentified property.
		/// </summary>
		static Delegate cb_isIdentified;
		static Delegate GetIsIdentifiedHandler ()
		{
			if (cb_isIdentified == null)
				cb_isIdentified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdentified);
			return cb_isIdentified;
		}

		static bool n_IsIdentified (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdentified;
		}

		static IntPtr id_isIdentified;
		/// <summary>
		/// Boolean property backed by isIdentified with signature ()Z, read the same way as
		/// HasIntercomId.
		/// </summary>
		public virtual unsafe bool IsIdentified {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='isIdentified' and count(parameter)=0]"
			[Register ("isIdentified", "()Z", "GetIsIdentifiedHandler")]
			get {
				if (id_isIdentified == IntPtr.Zero)
					id_isIdentified = JNIEnv.GetMethodID (class_ref, "isIdentified", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isIdentified);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIdentified", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for isUnidentified, which is a separate Java method from isIdentified.
		/// The two are forwarded independently, and no relation between them is enforced here.
		/// </summary>
		static Delegate cb_isUnidentified;
		static Delegate GetIsUnidentifiedHandler ()
		{
			if (cb_isUnidentified == null)
				cb_isUnidentified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnidentified);
			return cb_isUnidentified;
		}

		static bool n_IsUnidentified (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUnidentified;
		}

		static IntPtr id_isUnidentified;
		/// <summary>
		/// Forwards to isUnidentified; nothing on the managed side derives it from IsIdentified.
		/// </summary>
		public virtual unsafe bool IsUnidentified {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='isUnidentified' and count(parameter)=0]"
			[Register ("isUnidentified", "()Z", "GetIsUnidentifiedHandler")]
			get {
				if (id_isUnidentified == IntPtr.Zero)
					id_isUnidentified = JNIEnv.GetMethodID (class_ref, "isUnidentified", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isUnidentified);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUnidentified", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for the one-argument canRegisterIdentifiedUser. Its delegate type takes
		/// an extra IntPtr for the Registration argument.
		/// </summary>
		static Delegate cb_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		static Delegate GetCanRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler ()
		{
			if (cb_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == null)
				cb_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_);
			return cb_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		}

		/// <summary>
		/// Java entry point that takes an argument. Both the receiver and the Registration are
		/// wrapped with DoNotTransfer because the caller still owns those references. The managed
		/// method's bool result then goes back to Java.
		/// </summary>
		static bool n_CanRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Identity.Registration p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanRegisterIdentifiedUser (p0);
			return __ret;
		}

		/// <summary>
		/// Registered with its full JNI signature, which includes the Registration class, so
		/// lookups match only the overload taking that type.
		/// </summary>
		[Register ("canRegisterIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)Z", "GetCanRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
		public virtual unsafe bool CanRegisterIdentifiedUser (global::IO.Intercom.Android.Sdk.Identity.Registration p0)
		{
			if (id_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == IntPtr.Zero)
				id_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNIEnv.GetMethodID (class_ref, "canRegisterIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)Z");
			try {
				// The argument array lives in this stack frame and is gone on return. Its single
				// JValue carries p0's JNI handle to the Java call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Uses the same dispatch choice as the properties, passing the argument array to
				// whichever call is made.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canRegisterIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the method ID used above. Being static, its position after the method has no
		/// effect on initialisation.
		/// </summary>
		static IntPtr id_canRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;

		/// <summary>
		/// Connector cache for canRegisterUnidentifiedUser. It takes no argument, so its delegate
		/// is Func&lt;IntPtr, IntPtr, bool&gt; like the boolean properties.
		/// </summary>
		static Delegate cb_canRegisterUnidentifiedUser;
#pragma warning disable 0169
		static Delegate GetCanRegisterUnidentifiedUserHandler ()
		{
			if (cb_canRegisterUnidentifiedUser == null)
				cb_canRegisterUnidentifiedUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanRegisterUnidentifiedUser);
			return cb_canRegisterUnidentifiedUser;
		}

		static bool n_CanRegisterUnidentifiedUser (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanRegisterUnidentifiedUser ();
		}
#pragma warning restore 0169

		static IntPtr id_canRegisterUnidentifiedUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='canRegisterUnidentifiedUser' and count(parameter)=0]"
		[Register ("canRegisterUnidentifiedUser", "()Z", "GetCanRegisterUnidentifiedUserHandler")]
		public virtual unsafe bool CanRegisterUnidentifiedUser ()
		{
			// The method ID is resolved once, on the first call, and stored for every later one.
			if (id_canRegisterUnidentifiedUser == IntPtr.Zero)
				id_canRegisterUnidentifiedUser = JNIEnv.GetMethodID (class_ref, "canRegisterUnidentifiedUser", "()Z");
			try {

				// No argument array is needed because the Java method takes no parameters, and the
				// result is returned as is.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_canRegisterUnidentifiedUser);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canRegisterUnidentifiedUser", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Connector cache for identityExists.
		/// </summary>
		static Delegate cb_identityExists;
		static Delegate GetIdentityExistsHandler ()
		{
			if (cb_identityExists == null)
				cb_identityExists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IdentityExists);
			return cb_identityExists;
		}

		static bool n_IdentityExists (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IdentityExists ();
		}

		static IntPtr id_identityExists;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='identityExists' and count(parameter)=0]"
		[Register ("identityExists", "()Z", "GetIdentityExistsHandler")]
		public virtual unsafe bool IdentityExists ()
		{
			// The first call resolves identityExists with signature ()Z and stores the ID for
			// every later call.
			if (id_identityExists == IntPtr.Zero)
				id_identityExists = JNIEnv.GetMethodID (class_ref, "identityExists", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_identityExists);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "identityExists", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Connector cache for registerIdentifiedUser. As a void Java method, its delegate is an
		/// Action rather than a Func.
		/// </summary>
		static Delegate cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		static Delegate GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler ()
		{
			if (cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == null)
				cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_);
			return cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		}

		/// <summary>
		/// Entry point for a managed override of registerIdentifiedUser. It wraps the receiver and
		/// the Registration without taking their references, then runs the managed method; nothing
		/// is returned to Java.
		/// </summary>
		static void n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Identity.Registration p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterIdentifiedUser (p0);
		}

		/// <summary>
		/// Passes the Registration to the Java method and returns nothing; any effect happens on
		/// the Java object behind Handle.
		/// </summary>
		[Register ("registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V", "GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
		public virtual unsafe void RegisterIdentifiedUser (global::IO.Intercom.Android.Sdk.Identity.Registration p0)
		{
			if (id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == IntPtr.Zero)
				id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNIEnv.GetMethodID (class_ref, "registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V");
			try {
				// One-slot stack array holding the Registration handle, with the same layout as
				// CanRegisterIdentifiedUser.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Void calls use CallVoidMethod or its nonvirtual form, chosen by the same type
				// test as the other members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;

		/// <summary>
		/// Connector cache for the argumentless registerUnidentifiedUser.
		/// </summary>
		static Delegate cb_registerUnidentifiedUser;
#pragma warning disable 0169
		static Delegate GetRegisterUnidentifiedUserHandler ()
		{
			if (cb_registerUnidentifiedUser == null)
				cb_registerUnidentifiedUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterUnidentifiedUser);
			return cb_registerUnidentifiedUser;
		}

		static void n_RegisterUnidentifiedUser (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterUnidentifiedUser ();
		}
#pragma warning restore 0169

		static IntPtr id_registerUnidentifiedUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='registerUnidentifiedUser' and count(parameter)=0]"
		[Register ("registerUnidentifiedUser", "()V", "GetRegisterUnidentifiedUserHandler")]
		public virtual unsafe void RegisterUnidentifiedUser ()
		{
			// Resolved lazily like every other method ID; after the first call, only the Java call
			// remains.
			if (id_registerUnidentifiedUser == IntPtr.Zero)
				id_registerUnidentifiedUser = JNIEnv.GetMethodID (class_ref, "registerUnidentifiedUser", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerUnidentifiedUser);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerUnidentifiedUser", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector cache for registrationHasAttributes, which takes a Registration and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_;
		static Delegate GetRegistrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_Handler ()
		{
			if (cb_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_ == null)
				cb_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegistrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_);
			return cb_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_;
		}

		/// <summary>
		/// Wraps the receiver and the argument without transferring ownership, calls the managed
		/// method and returns its bool.
		/// </summary>
		static bool n_RegistrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Identity.Registration p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RegistrationHasAttributes (p0);
			return __ret;
		}

		[Register ("registrationHasAttributes", "(Lio/intercom/android/sdk/identity/Registration;)Z", "GetRegistrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_Handler")]
		public virtual unsafe bool RegistrationHasAttributes (global::IO.Intercom.Android.Sdk.Identity.Registration p0)
		{
			if (id_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_ == IntPtr.Zero)
				id_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_ = JNIEnv.GetMethodID (class_ref, "registrationHasAttributes", "(Lio/intercom/android/sdk/identity/Registration;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// Same single-argument marshalling as CanRegisterIdentifiedUser.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registrationHasAttributes", "(Lio/intercom/android/sdk/identity/Registration;)Z"), __args);
			} finally {
			}
		}

		static IntPtr id_registrationHasAttributes_Lio_intercom_android_sdk_identity_Registration_;

		/// <summary>
		/// Connector cache for reset.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Runs the managed Reset when Java calls reset on an overriding subclass.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {

				// Same type test as the rest: a managed subclass calling base.Reset reaches this
				// class's Java reset nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector cache for the two-string setSecureMode. Its delegate takes two IntPtr
		/// arguments after the receiver.
		/// </summary>
		static Delegate cb_setSecureMode_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSecureMode_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSecureMode_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSecureMode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecureMode_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSecureMode_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied into .NET strings with DoNotTransfer, since those
		/// references belong to the Java caller and are not released here.
		/// </summary>
		static void n_SetSecureMode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSecureMode (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setSecureMode", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSecureMode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSecureMode (string p0, string p1)
		{
			if (id_setSecureMode_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSecureMode_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSecureMode", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each NewString creates a Java string local reference that this method owns and must
			// free itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two-slot stack array. Index 0 and index 1 follow the parameter order of the JNI
				// signature: p0, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSecureMode_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSecureMode", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting in finally frees both local references even if the Java call throws.
				// Without it, each call would leave two entries in the thread's local reference
				// table until control returns to Java.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_setSecureMode_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Connector cache for toMap.
		/// </summary>
		static Delegate cb_toMap;
		static Delegate GetToMapHandler ()
		{
			if (cb_toMap == null)
				cb_toMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToMap);
			return cb_toMap;
		}

		/// <summary>
		/// Converts the managed dictionary returned by an override into a Java map and hands it
		/// back as a local reference.
		/// </summary>
		static IntPtr n_ToMap (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.UserIdentity __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.ToMap ());
		}

		static IntPtr id_toMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='UserIdentity']/method[@name='toMap' and count(parameter)=0]"
		[Register ("toMap", "()Ljava/util/Map;", "GetToMapHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap ()
		{
			// Resolved with return type java/util/Map, so any Java Map implementation returned by
			// the method fits the signature.
			if (id_toMap == IntPtr.Zero)
				id_toMap = JNIEnv.GetMethodID (class_ref, "toMap", "()Ljava/util/Map;");
			try {

				// FromJniHandle wraps the returned map with TransferLocalRef, so the result takes
				// over the local reference. The dictionary has string keys and Java.Lang.Object
				// values.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_toMap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// The following are fields from: io.intercom.android.sdk.identity.UserIdentity
		[Register ("ANONYMOUS_ID")]
		public const string AnonymousId = "anonymous_id";
		/// <summary>
		/// These constants, together with AnonymousId above, carry the Java static field names in
		/// their Register attributes. As C# const strings, their values are copied into calling
		/// assemblies at build time, so changing a value requires rebuilding those callers.
		/// </summary>
		[Register ("EMAIL")]
		public const string Email = "email";
		[Register ("TYPE")]
		public const string Type = "type";
		[Register ("USER_ID")]
		public const string UserId = "user_id";

	}
}
