/*
 * Exposes a Java AppConfig object to .NET code. Each read-only property and each of the two
 * methods forwards across JNI to the Java method of the same name, and Java can call back into
 * managed subclasses. Each member pairs a lazily cached method ID, used for outgoing calls, with a
 * lazily created delegate and a static n_ callback that its Register attribute names, so that
 * calls made from Java reach the managed override. An outgoing call uses virtual dispatch when the
 * wrapper is exactly AppConfig, and non-virtual dispatch on the Java class when it is a managed
 * subclass. The nested IProvider interface and its invoker wrap Java objects that hand out an
 * AppConfig; the invoker checks the object's type and holds a global class reference until it is
 * disposed.
 */
using System;
using Android.Runtime;
namespace IO.Intercom.Android.Sdk.Identity {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/identity/AppConfig", DoNotGenerateAcw=true)]
	public class AppConfig : Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; it stays zero until
		/// class_ref is first read, and every later read reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref means FindClass looks the class up only on the first call and
		/// returns the stored handle afterwards; every method-ID lookup in this class goes through
		/// this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/identity/AppConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together set the dispatch rule used by every member. A
		/// wrapper whose runtime type equals ThresholdType calls Java virtually, while a managed
		/// subclass calls the Java AppConfig implementation named here non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppConfig); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer states whether this
		/// wrapper takes over the passed reference or leaves it with the caller. There is no public
		/// constructor, so instances reach .NET from Java, for example through IProvider.AppConfig.
		/// </summary>
		protected AppConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created on first request and then kept, so the runtime gets the same delegate back each
		/// time it binds getBaseColor for a managed subclass.
		/// </summary>
		static Delegate cb_getBaseColor;
		/// <summary>
		/// The Register attribute on BaseColor names this method as its connector. The runtime
		/// calls it to get the callback that Java reaches when getBaseColor is invoked on the Java
		/// side of a managed subclass.
		/// </summary>
		static Delegate GetGetBaseColorHandler ()
		{
			if (cb_getBaseColor == null)
				cb_getBaseColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaseColor);
			return cb_getBaseColor;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed wrapper for native__this with
		/// DoNotTransfer, because that reference belongs to the JNI caller, then reads the virtual
		/// BaseColor so that a managed override supplies the answer.
		/// </summary>
		static int n_GetBaseColor (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BaseColor;
		}

		/// <summary>
		/// Zero until BaseColor is first read; after that it holds the getBaseColor method ID
		/// resolved on class_ref.
		/// </summary>
		static IntPtr id_getBaseColor;
		public virtual int BaseColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getBaseColor' and count(parameter)=0]"
			[Register ("getBaseColor", "()I", "GetGetBaseColorHandler")]
			get {
				if (id_getBaseColor == IntPtr.Zero)
					id_getBaseColor = JNIEnv.GetMethodID (class_ref, "getBaseColor", "()I");
				try {
					// Suppose a subclass overrides the property and calls the base getter. A
					// virtual call would then reach the Java override, route back through
					// n_GetBaseColor to the subclass, and recurse; the non-virtual call runs
					// Java's own getBaseColor instead. That branch looks up its method ID on every
					// read instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBaseColor);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseColor", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getBaseColorDark;
		static Delegate GetGetBaseColorDarkHandler ()
		{
			if (cb_getBaseColorDark == null)
				cb_getBaseColorDark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaseColorDark);
			return cb_getBaseColorDark;
		}

		/// <summary>
		/// Same callback shape as n_GetBaseColor, but bound to getBaseColorDark through its own
		/// delegate, so each Java method reaches only its own managed property.
		/// </summary>
		static int n_GetBaseColorDark (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BaseColorDark;
		}

		static IntPtr id_getBaseColorDark;
		/// <summary>
		/// Reads the Java int from getBaseColorDark using the same exact-type versus subclass
		/// dispatch as BaseColor. Nothing is stored on the managed side, so every read crosses JNI.
		/// </summary>
		public virtual int BaseColorDark {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getBaseColorDark' and count(parameter)=0]"
			[Register ("getBaseColorDark", "()I", "GetGetBaseColorDarkHandler")]
			get {
				if (id_getBaseColorDark == IntPtr.Zero)
					id_getBaseColorDark = JNIEnv.GetMethodID (class_ref, "getBaseColorDark", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBaseColorDark);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseColorDark", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_isAudioEnabled;
		static Delegate GetIsAudioEnabledHandler ()
		{
			if (cb_isAudioEnabled == null)
				cb_isAudioEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAudioEnabled);
			return cb_isAudioEnabled;
		}

		/// <summary>
		/// The bool returned here goes back to the Java caller of isAudioEnabled, so a managed
		/// subclass can change what Java sees by overriding IsAudioEnabled.
		/// </summary>
		static bool n_IsAudioEnabled (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAudioEnabled;
		}

		static IntPtr id_isAudioEnabled;
		public virtual bool IsAudioEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isAudioEnabled' and count(parameter)=0]"
			[Register ("isAudioEnabled", "()Z", "GetIsAudioEnabledHandler")]
			get {
				// ()Z is the JNI signature of a no-argument method that returns boolean, so this
				// getter uses CallBooleanMethod and its non-virtual twin rather than the int
				// variants.
				if (id_isAudioEnabled == IntPtr.Zero)
					id_isAudioEnabled = JNIEnv.GetMethodID (class_ref, "isAudioEnabled", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isAudioEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAudioEnabled", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isFirstRequest;
		static Delegate GetIsFirstRequestHandler ()
		{
			if (cb_isFirstRequest == null)
				cb_isFirstRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFirstRequest);
			return cb_isFirstRequest;
		}

		static bool n_IsFirstRequest (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFirstRequest;
		}

		static IntPtr id_isFirstRequest;
		/// <summary>
		/// Each read asks the Java object again, so the result follows that object's current state
		/// and is not a snapshot taken when the wrapper was made.
		/// </summary>
		public virtual bool IsFirstRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isFirstRequest' and count(parameter)=0]"
			[Register ("isFirstRequest", "()Z", "GetIsFirstRequestHandler")]
			get {
				if (id_isFirstRequest == IntPtr.Zero)
					id_isFirstRequest = JNIEnv.GetMethodID (class_ref, "isFirstRequest", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isFirstRequest);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFirstRequest", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for isInboundMessages, built lazily on the first request like the
		/// others and reused after that.
		/// </summary>
		static Delegate cb_isInboundMessages;
		static Delegate GetIsInboundMessagesHandler ()
		{
			if (cb_isInboundMessages == null)
				cb_isInboundMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInboundMessages);
			return cb_isInboundMessages;
		}

		static bool n_IsInboundMessages (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInboundMessages;
		}

		static IntPtr id_isInboundMessages;
		public virtual bool IsInboundMessages {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isInboundMessages' and count(parameter)=0]"
			[Register ("isInboundMessages", "()Z", "GetIsInboundMessagesHandler")]
			get {
				if (id_isInboundMessages == IntPtr.Zero)
					id_isInboundMessages = JNIEnv.GetMethodID (class_ref, "isInboundMessages", "()Z");
				try {
					// Same dispatch choice as every getter here: the method ID is cached only for
					// the exact-type path, and the subclass path resolves it on ThresholdClass on
					// each read.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isInboundMessages);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInboundMessages", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isMetricsEnabled;
		static Delegate GetIsMetricsEnabledHandler ()
		{
			if (cb_isMetricsEnabled == null)
				cb_isMetricsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMetricsEnabled);
			return cb_isMetricsEnabled;
		}

		/// <summary>
		/// Passes the managed IsMetricsEnabled result back to a Java caller; an override in a
		/// subclass takes effect here.
		/// </summary>
		static bool n_IsMetricsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMetricsEnabled;
		}

		static IntPtr id_isMetricsEnabled;
		public virtual bool IsMetricsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isMetricsEnabled' and count(parameter)=0]"
			[Register ("isMetricsEnabled", "()Z", "GetIsMetricsEnabledHandler")]
			get {
				// The method ID is resolved against class_ref, the AppConfig class itself, so it
				// also applies to Java subclasses of AppConfig.
				if (id_isMetricsEnabled == IntPtr.Zero)
					id_isMetricsEnabled = JNIEnv.GetMethodID (class_ref, "isMetricsEnabled", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isMetricsEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMetricsEnabled", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isReceivedFromServer;
		static Delegate GetIsReceivedFromServerHandler ()
		{
			if (cb_isReceivedFromServer == null)
				cb_isReceivedFromServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReceivedFromServer);
			return cb_isReceivedFromServer;
		}

		/// <summary>
		/// Callback for isReceivedFromServer; DoNotTransfer leaves the incoming reference owned by
		/// the JNI caller.
		/// </summary>
		static bool n_IsReceivedFromServer (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReceivedFromServer;
		}

		static IntPtr id_isReceivedFromServer;
		public virtual bool IsReceivedFromServer {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isReceivedFromServer' and count(parameter)=0]"
			[Register ("isReceivedFromServer", "()Z", "GetIsReceivedFromServerHandler")]
			get {
				if (id_isReceivedFromServer == IntPtr.Zero)
					id_isReceivedFromServer = JNIEnv.GetMethodID (class_ref, "isReceivedFromServer", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isReceivedFromServer);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReceivedFromServer", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getLocale;
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}

		/// <summary>
		/// JNIEnv.NewString builds a new Java string from the managed value and returns it as a
		/// local reference, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Locale);
		}

		static IntPtr id_getLocale;
		public virtual string Locale {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getLocale' and count(parameter)=0]"
			[Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
			get {
				// ()Ljava/lang/String; declares a java.lang.String result, so the call goes
				// through CallObjectMethod and the result must be converted to a managed string.
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetMethodID (class_ref, "getLocale", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a managed string. With
					// TransferLocalRef it also releases the local reference the call returned, so
					// repeated reads do not pile up local references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLocale), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocale", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Name is copied into a fresh Java string for the caller, so later changes
			// on either side do not affect the returned value.
			return JNIEnv.NewString (__this.Name);
		}

		static IntPtr id_getName;
		public virtual string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {
					// Same string conversion as Locale: the local reference returned by getName is
					// handed to GetString and released there.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRateLimitCount;
		static Delegate GetGetRateLimitCountHandler ()
		{
			if (cb_getRateLimitCount == null)
				cb_getRateLimitCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRateLimitCount);
			return cb_getRateLimitCount;
		}

		static int n_GetRateLimitCount (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a managed subclass supply getRateLimitCount to Java through its override of
			// RateLimitCount.
			return __this.RateLimitCount;
		}

		static IntPtr id_getRateLimitCount;
		public virtual int RateLimitCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getRateLimitCount' and count(parameter)=0]"
			[Register ("getRateLimitCount", "()I", "GetGetRateLimitCountHandler")]
			get {
				// The int result is returned unchanged; no range or unit is applied on the managed
				// side.
				if (id_getRateLimitCount == IntPtr.Zero)
					id_getRateLimitCount = JNIEnv.GetMethodID (class_ref, "getRateLimitCount", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRateLimitCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRateLimitCount", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getRateLimitPeriod;
		static Delegate GetGetRateLimitPeriodHandler ()
		{
			if (cb_getRateLimitPeriod == null)
				cb_getRateLimitPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRateLimitPeriod);
			return cb_getRateLimitPeriod;
		}

		static int n_GetRateLimitPeriod (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback for getRateLimitPeriod; it follows the same path as the other int
			// callbacks.
			return __this.RateLimitPeriod;
		}

		static IntPtr id_getRateLimitPeriod;
		public virtual int RateLimitPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getRateLimitPeriod' and count(parameter)=0]"
			[Register ("getRateLimitPeriod", "()I", "GetGetRateLimitPeriodHandler")]
			get {
				if (id_getRateLimitPeriod == IntPtr.Zero)
					id_getRateLimitPeriod = JNIEnv.GetMethodID (class_ref, "getRateLimitPeriod", "()I");
				try {
					// Exact AppConfig wrappers use the cached ID; subclasses reach Java's
					// getRateLimitPeriod non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRateLimitPeriod);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRateLimitPeriod", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getRealTimeConfig;
		static Delegate GetGetRealTimeConfigHandler ()
		{
			if (cb_getRealTimeConfig == null)
				cb_getRealTimeConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealTimeConfig);
			return cb_getRealTimeConfig;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed NexusConfig into a new local reference that the Java
		/// caller receives as the getRealTimeConfig result.
		/// </summary>
		static IntPtr n_GetRealTimeConfig (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RealTimeConfig);
		}

		static IntPtr id_getRealTimeConfig;
		public virtual IO.Intercom.Android.Sdk.Nexus.NexusConfig RealTimeConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getRealTimeConfig' and count(parameter)=0]"
			[Register ("getRealTimeConfig", "()Lio/intercom/android/sdk/nexus/NexusConfig;", "GetGetRealTimeConfigHandler")]
			get {
				// The signature names io/intercom/android/sdk/nexus/NexusConfig as the return
				// class, so the result is an object reference rather than a primitive.
				if (id_getRealTimeConfig == IntPtr.Zero)
					id_getRealTimeConfig = JNIEnv.GetMethodID (class_ref, "getRealTimeConfig", "()Lio/intercom/android/sdk/nexus/NexusConfig;");
				try {
					// GetObject wraps the returned Java object as a NexusConfig, and
					// TransferLocalRef gives the wrapper ownership of the local reference from the
					// call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Nexus.NexusConfig> (JNIEnv.CallObjectMethod (Handle, id_getRealTimeConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Nexus.NexusConfig> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRealTimeConfig", "()Lio/intercom/android/sdk/nexus/NexusConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTeamProfileBio;
		static Delegate GetGetTeamProfileBioHandler ()
		{
			if (cb_getTeamProfileBio == null)
				cb_getTeamProfileBio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTeamProfileBio);
			return cb_getTeamProfileBio;
		}

		static IntPtr n_GetTeamProfileBio (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed TeamProfileBio is copied into a new Java string for the caller of
			// getTeamProfileBio.
			return JNIEnv.NewString (__this.TeamProfileBio);
		}

		static IntPtr id_getTeamProfileBio;
		public virtual string TeamProfileBio {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getTeamProfileBio' and count(parameter)=0]"
			[Register ("getTeamProfileBio", "()Ljava/lang/String;", "GetGetTeamProfileBioHandler")]
			get {
				if (id_getTeamProfileBio == IntPtr.Zero)
					id_getTeamProfileBio = JNIEnv.GetMethodID (class_ref, "getTeamProfileBio", "()Ljava/lang/String;");
				try {
					// The returned string reference is converted to a managed string and then
					// released through TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTeamProfileBio), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTeamProfileBio", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUserUpdateCacheMaxAge;
		static Delegate GetGetUserUpdateCacheMaxAgeHandler ()
		{
			if (cb_getUserUpdateCacheMaxAge == null)
				cb_getUserUpdateCacheMaxAge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUserUpdateCacheMaxAge);
			return cb_getUserUpdateCacheMaxAge;
		}

		static int n_GetUserUpdateCacheMaxAge (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback for getUserUpdateCacheMaxAge; the managed property's int is passed straight
			// back to Java.
			return __this.UserUpdateCacheMaxAge;
		}

		static IntPtr id_getUserUpdateCacheMaxAge;
		public virtual int UserUpdateCacheMaxAge {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getUserUpdateCacheMaxAge' and count(parameter)=0]"
			[Register ("getUserUpdateCacheMaxAge", "()I", "GetGetUserUpdateCacheMaxAgeHandler")]
			get {
				if (id_getUserUpdateCacheMaxAge == IntPtr.Zero)
					id_getUserUpdateCacheMaxAge = JNIEnv.GetMethodID (class_ref, "getUserUpdateCacheMaxAge", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getUserUpdateCacheMaxAge);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserUpdateCacheMaxAge", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getWallpaper;
		static Delegate GetGetWallpaperHandler ()
		{
			if (cb_getWallpaper == null)
				cb_getWallpaper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWallpaper);
			return cb_getWallpaper;
		}

		static IntPtr n_GetWallpaper (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed Wallpaper for a Java caller.
			return JNIEnv.NewString (__this.Wallpaper);
		}

		static IntPtr id_getWallpaper;
		public virtual string Wallpaper {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getWallpaper' and count(parameter)=0]"
			[Register ("getWallpaper", "()Ljava/lang/String;", "GetGetWallpaperHandler")]
			get {
				if (id_getWallpaper == IntPtr.Zero)
					id_getWallpaper = JNIEnv.GetMethodID (class_ref, "getWallpaper", "()Ljava/lang/String;");
				try {
					// Same conversion and release of the local reference as the other string
					// getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWallpaper), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWallpaper", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_resetRealTimeConfig;
		static Delegate GetResetRealTimeConfigHandler ()
		{
			// The delegate type is Action rather than Func because resetRealTimeConfig returns
			// nothing.
			if (cb_resetRealTimeConfig == null)
				cb_resetRealTimeConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetRealTimeConfig);
			return cb_resetRealTimeConfig;
		}

		/// <summary>
		/// Runs the managed ResetRealTimeConfig when Java calls resetRealTimeConfig on a managed
		/// subclass's Java peer.
		/// </summary>
		static void n_ResetRealTimeConfig (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetRealTimeConfig ();
		}

		static IntPtr id_resetRealTimeConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='resetRealTimeConfig' and count(parameter)=0]"
		[Register ("resetRealTimeConfig", "()V", "GetResetRealTimeConfigHandler")]
		public virtual void ResetRealTimeConfig ()
		{
			// ()V marks a void method, so nothing is read back; the call only acts on the Java
			// object.
			if (id_resetRealTimeConfig == IntPtr.Zero)
				id_resetRealTimeConfig = JNIEnv.GetMethodID (class_ref, "resetRealTimeConfig", "()V");
			try {
				// A plain method follows the same virtual or non-virtual rule as the properties.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resetRealTimeConfig);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetRealTimeConfig", "()V"));
			} finally {
			}
		}

		static Delegate cb_shouldShowIntercomLink;
		static Delegate GetShouldShowIntercomLinkHandler ()
		{
			if (cb_shouldShowIntercomLink == null)
				cb_shouldShowIntercomLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowIntercomLink);
			return cb_shouldShowIntercomLink;
		}

		/// <summary>
		/// Returns the managed ShouldShowIntercomLink result to the Java caller, so an override
		/// decides the value Java sees.
		/// </summary>
		static bool n_ShouldShowIntercomLink (IntPtr jnienv, IntPtr native__this)
		{
			AppConfig __this = global::Java.Lang.Object.GetObject<AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowIntercomLink ();
		}

		static IntPtr id_shouldShowIntercomLink;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='shouldShowIntercomLink' and count(parameter)=0]"
		[Register ("shouldShowIntercomLink", "()Z", "GetShouldShowIntercomLinkHandler")]
		public virtual bool ShouldShowIntercomLink ()
		{
			// Method ID lookup with the ()Z boolean signature, resolved once against class_ref.
			if (id_shouldShowIntercomLink == IntPtr.Zero)
				id_shouldShowIntercomLink = JNIEnv.GetMethodID (class_ref, "shouldShowIntercomLink", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_shouldShowIntercomLink);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldShowIntercomLink", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Maps the nested Java interface AppConfig$Provider to this C# interface. The third
		/// Register argument names IProviderInvoker as the type used when a Java object that
		/// implements the interface must be seen from .NET.
		/// </summary>
		[Register ("io/intercom/android/sdk/identity/AppConfig$Provider", "", "IO.Intercom.Android.Sdk.Identity.AppConfig/IProviderInvoker")]
		public interface IProvider : IJavaObject {

			/// <summary>
			/// The connector string names IProviderInvoker's GetGetAppConfigHandler, so a managed
			/// class that implements IProvider can answer Java calls to getAppConfig.
			/// </summary>
			IO.Intercom.Android.Sdk.Identity.AppConfig AppConfig {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig.Provider']/method[@name='getAppConfig' and count(parameter)=0]"
				[Register ("getAppConfig", "()Lio/intercom/android/sdk/identity/AppConfig;", "GetGetAppConfigHandler:IO.Intercom.Android.Sdk.Identity.AppConfig/IProviderInvoker, IntercomForXamarinAndroidBase")]
				get;
			}

		}

		/// <summary>
		/// Wraps a Java object that implements AppConfig$Provider. Unlike AppConfig, it resolves
		/// methods against the instance's own runtime class, held as a global reference from
		/// construction until Dispose.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/identity/AppConfig$Provider", DoNotGenerateAcw=true)]
		internal class IProviderInvoker : global::Java.Lang.Object, IProvider {

			/// <summary>
			/// Found once, when the type is initialised, and used only by Validate to test that
			/// incoming handles implement the Java interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/identity/AppConfig$Provider");

			/// <summary>
			/// Returns the per-instance concrete Java class, because inside the invoker the name
			/// class_ref refers to the instance field below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IProviderInvoker); }
			}

			/// <summary>
			/// This instance field hides the outer class's static class_ref property inside the
			/// invoker. It holds a global reference, which must be deleted exactly once.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Turns a raw JNI handle into an IProvider; transfer decides whether the runtime takes
			/// over the passed reference.
			/// </summary>
			public static IProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IProvider> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, before any wrapper state exists. A handle
			/// whose object does not implement AppConfig$Provider throws InvalidCastException
			/// naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.identity.AppConfig.Provider"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal and zeroes the field, so a
			/// second Dispose finds nothing left to delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only during the current
				// native call. It is promoted to a global reference for the life of the wrapper,
				// and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getAppConfig;
			/// <summary>
			/// Lazily created connector for getAppConfig, shared by every managed implementer of
			/// IProvider.
			/// </summary>
			static Delegate GetGetAppConfigHandler ()
			{
				if (cb_getAppConfig == null)
					cb_getAppConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppConfig);
				return cb_getAppConfig;
			}

			/// <summary>
			/// Routes a Java getAppConfig call to the managed IProvider implementation and hands
			/// its AppConfig back as a new local reference.
			/// </summary>
			static IntPtr n_GetAppConfig (IntPtr jnienv, IntPtr native__this)
			{
				IProvider __this = global::Java.Lang.Object.GetObject<IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AppConfig);
			}

			/// <summary>
			/// An instance field rather than a static one, because the ID is looked up on this
			/// instance's own class, and that class can differ between instances.
			/// </summary>
			IntPtr id_getAppConfig;
			public IO.Intercom.Android.Sdk.Identity.AppConfig AppConfig {
				get {
					// The call is always virtual; unlike AppConfig there is no exact-type check.
					// TransferLocalRef hands the returned reference to the AppConfig wrapper.
					if (id_getAppConfig == IntPtr.Zero)
						id_getAppConfig = JNIEnv.GetMethodID (class_ref, "getAppConfig", "()Lio/intercom/android/sdk/identity/AppConfig;");
					return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Identity.AppConfig> (JNIEnv.CallObjectMethod (Handle, id_getAppConfig), JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
