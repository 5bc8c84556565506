/*
 * Exposes the Java class io/intercom/android/sdk/Injector to managed code through JNI. It is a
 * peer that wraps a Java object handle and also lets Java reach managed overrides of its getters.
 * Each accessor property resolves its JNI method ID on first use, calls the Java getter, and wraps
 * the returned local reference as a managed object. For each getter, a static handler lazily
 * builds and caches a delegate around an n_ callback, and the Register attribute on the getter
 * names that handler so Java calls can reach the virtual managed property. The static Get obtains
 * the Java-side instance through a static Java method, and all instances share the class handle,
 * method IDs and delegates, which are filled on first use and then reused.
 */
using System;
using Android.Runtime;
using Android.App;
using IO.Intercom.Android.Sdk.Api;
using IO.Intercom.Android.Sdk.Identity;
using IO.Intercom.Android.Sdk.Nexus;
using IO.Intercom.Android.Sdk.Store;
using IO.Intercom.Android.Sdk.Utilities;
using IO.Intercom.Android.Sdk.Commons.Utilities;


namespace IO.Intercom.Android.Sdk
{
	/// <summary>
	/// Register binds this type to the existing Java class at that path, and DoNotGenerateAcw=true
	/// keeps the build from emitting a Java callable wrapper for it, so the Java class itself must
	/// be present at runtime. The class also implements the nested IProvider interface of Api.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/Injector", DoNotGenerateAcw=true)]
	public class Injector : global::Java.Lang.Object, IO.Intercom.Android.Sdk.Api.Api.IProvider
	{

		static IntPtr id_ctor_Landroid_app_Application_Lio_intercom_android_sdk_identity_AppIdentity_;

		/// <summary>
		/// One delegate per Java getter for Java-to-managed calls. Each stays null until its
		/// GetGet...Handler first runs, then holds the same delegate for the rest of the process,
		/// which keeps it reachable while native code may call it.
		/// </summary>
		static Delegate cb_getApi;
		static Delegate cb_getAppIdentity;
		static Delegate cb_getApplication;
		static Delegate cb_getDeDuper;
		static Delegate cb_getHasConversationsStore;
		static Delegate cb_getLifecycleTracker;
		static Delegate cb_getNexusClient;
		static Delegate cb_getSpringProvider;
		static Delegate cb_getTeamPresenceProvider;
		static Delegate cb_getTimeProvider;
		static Delegate cb_getUnreadCountTracker;
		static Delegate cb_getUserIdentity;
		/// <summary>
		/// Global class reference shared by all instances. It is IntPtr.Zero until class_ref is
		/// first read; after that, JNIEnv.FindClass returns the stored handle instead of looking
		/// the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/Injector", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses ThresholdClass and ThresholdType to tell a plain Injector
		/// from a managed subclass; the getters below compare GetType() with ThresholdType for the
		/// same reason.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Injector); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists; transfer states
		/// whether this peer takes over the reference in javaReference or leaves it with the
		/// caller. No public constructor is declared, so managed code gets instances from Get or
		/// through subclasses.
		/// </summary>
		protected Injector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method IDs, IntPtr.Zero until the matching getter or Get first resolves them
		/// against class_ref. A JNI method ID stays valid while its class is loaded, so each is
		/// looked up once and then shared by all instances.
		/// </summary>
		static IntPtr id_getApi;
		static IntPtr id_getAppIdentity;
		static IntPtr id_getApplication;
		static IntPtr id_getDeDuper;
		static IntPtr id_getHasConversationsStore;
		static IntPtr id_getLifecycleTracker;
		static IntPtr id_getNexusClient;
		static IntPtr id_getSpringProvider;
		static IntPtr id_getTeamPresenceProvider;
		static IntPtr id_getTimeProvider;
		static IntPtr id_getUnreadCountTracker;
		static IntPtr id_getUserIdentity;
		static IntPtr id_get;
		static IntPtr id_init_Landroid_app_Application_;
		static IntPtr id_initWithAppCredentials_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// The Register attribute on Api names this as its connector, so the runtime calls it when
		/// linking Java's getApi to managed code. The first call wraps n_GetApi with
		/// JNINativeWrapper.CreateDelegate and stores the result in cb_getApi; later calls return
		/// the stored delegate.
		/// </summary>
		static Delegate GetGetApiHandler ()
		{
			if (cb_getApi == null)
				cb_getApi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApi);
			return cb_getApi;
		}

		/// <summary>
		/// Entry point when Java invokes getApi on an object with a managed peer. DoNotTransfer is
		/// used because native__this belongs to the JNI caller. Reading the virtual Api property
		/// lets a managed override run, and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetApi (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Api);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getApi' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Api.Api Api {
			[Register ("getApi", "()Lio/intercom/android/sdk/api/Api;", "GetGetApiHandler")]
			get {
				// The ID is resolved on the first read only; later reads skip the JNI lookup.
				if (id_getApi == IntPtr.Zero)
					id_getApi = JNIEnv.GetMethodID (class_ref, "getApi", "()Lio/intercom/android/sdk/api/Api;");
				try {

					// For an exact Injector a normal virtual call is made. For a managed subclass
					// the call is non-virtual on ThresholdClass so Java's own getApi runs; a
					// virtual call would dispatch back through n_GetApi into the managed override
					// and could recurse. TransferLocalRef lets the returned peer take over the
					// call's local reference.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.Api> (JNIEnv.CallObjectMethod (Handle, id_getApi), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.Api> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApi", "()Lio/intercom/android/sdk/api/Api;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the getAppIdentity callback delegate on first use and caches it in
		/// cb_getAppIdentity, in the same way as GetGetApiHandler.
		/// </summary>
		static Delegate GetGetAppIdentityHandler ()
		{
			if (cb_getAppIdentity == null)
				cb_getAppIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppIdentity);
			return cb_getAppIdentity;
		}

		/// <summary>
		/// Java-to-managed path for getAppIdentity: it resolves the peer without owning
		/// native__this and returns a local reference to whatever the managed AppIdentity property
		/// gives.
		/// </summary>
		static IntPtr n_GetAppIdentity (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppIdentity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getAppIdentity' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Identity.AppIdentity AppIdentity {
			[Register ("getAppIdentity", "()Lio/intercom/android/sdk/identity/AppIdentity;", "GetGetAppIdentityHandler")]
			get {
				if (id_getAppIdentity == IntPtr.Zero)
					id_getAppIdentity = JNIEnv.GetMethodID (class_ref, "getAppIdentity", "()Lio/intercom/android/sdk/identity/AppIdentity;");
				try {

					// The choice between virtual and non-virtual call follows the Api getter, so a
					// managed override of AppIdentity is not re-entered through its own Java call.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Identity.AppIdentity> (JNIEnv.CallObjectMethod (Handle, id_getAppIdentity), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Identity.AppIdentity> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppIdentity", "()Lio/intercom/android/sdk/identity/AppIdentity;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates the getApplication callback delegate once and then keeps returning the cached
		/// cb_getApplication.
		/// </summary>
		static Delegate GetGetApplicationHandler ()
		{
			if (cb_getApplication == null)
				cb_getApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplication);
			return cb_getApplication;
		}

		static IntPtr n_GetApplication (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Application);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getApplication' and count(parameter)=0]"
		public virtual global::Android.App.Application Application {
			// The JNI signature returns android.app.Application, which GetObject wraps as the
			// platform's managed Application type.
			[Register ("getApplication", "()Landroid/app/Application;", "GetGetApplicationHandler")]
			get {
				if (id_getApplication == IntPtr.Zero)
					id_getApplication = JNIEnv.GetMethodID (class_ref, "getApplication", "()Landroid/app/Application;");
				try {

					// A subclass goes through CallNonvirtualObjectMethod so the Java
					// getApplication body runs instead of the managed override.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallObjectMethod (Handle, id_getApplication), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplication", "()Landroid/app/Application;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getDeDuper callback delegate in cb_getDeDuper on the first request.
		/// </summary>
		static Delegate GetGetDeDuperHandler ()
		{
			if (cb_getDeDuper == null)
				cb_getDeDuper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeDuper);
			return cb_getDeDuper;
		}

		/// <summary>
		/// Called from Java for getDeDuper; it reads the managed DeDuper property on the existing
		/// peer and converts the result to a local JNI handle.
		/// </summary>
		static IntPtr n_GetDeDuper (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeDuper);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getDeDuper' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Api.DeDuper DeDuper {
			[Register ("getDeDuper", "()Lio/intercom/android/sdk/api/DeDuper;", "GetGetDeDuperHandler")]
			get {
				if (id_getDeDuper == IntPtr.Zero)
					id_getDeDuper = JNIEnv.GetMethodID (class_ref, "getDeDuper", "()Lio/intercom/android/sdk/api/DeDuper;");
				try {

					// The same threshold test picks a virtual call for Injector itself and a
					// non-virtual one for managed subclasses.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.DeDuper> (JNIEnv.CallObjectMethod (Handle, id_getDeDuper), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Api.DeDuper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeDuper", "()Lio/intercom/android/sdk/api/DeDuper;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the getHasConversationsStore callback delegate.
		/// </summary>
		static Delegate GetGetHasConversationsStoreHandler ()
		{
			if (cb_getHasConversationsStore == null)
				cb_getHasConversationsStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHasConversationsStore);
			return cb_getHasConversationsStore;
		}

		/// <summary>
		/// Java-side calls to getHasConversationsStore land here and return the managed
		/// HasConversationsStore value as a local reference.
		/// </summary>
		static IntPtr n_GetHasConversationsStore (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HasConversationsStore);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getHasConversationsStore' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Store.Store HasConversationsStore {
			// The Java signature returns io/intercom/android/sdk/store/Store, so the managed
			// property is typed as the Store binding and not a more specific type.
			[Register ("getHasConversationsStore", "()Lio/intercom/android/sdk/store/Store;", "GetGetHasConversationsStoreHandler")]
			get {
				if (id_getHasConversationsStore == IntPtr.Zero)
					id_getHasConversationsStore = JNIEnv.GetMethodID (class_ref, "getHasConversationsStore", "()Lio/intercom/android/sdk/store/Store;");
				try {

					// The local reference from either call branch is handed to the new peer
					// through TransferLocalRef, so nothing is left for this method to release.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Store.Store> (JNIEnv.CallObjectMethod (Handle, id_getHasConversationsStore), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Store.Store> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHasConversationsStore", "()Lio/intercom/android/sdk/store/Store;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates the getLifecycleTracker callback delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetGetLifecycleTrackerHandler ()
		{
			if (cb_getLifecycleTracker == null)
				cb_getLifecycleTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLifecycleTracker);
			return cb_getLifecycleTracker;
		}

		/// <summary>
		/// Routes Java's getLifecycleTracker to the managed LifecycleTracker property of the peer
		/// for native__this.
		/// </summary>
		static IntPtr n_GetLifecycleTracker (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LifecycleTracker);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getLifecycleTracker' and count(parameter)=0]"
		public virtual IntercomLifecycleTracker LifecycleTracker {
			// The returned type, IntercomLifecycleTracker, sits in this same package, so the
			// signature names it without a sub-package.
			[Register ("getLifecycleTracker", "()Lio/intercom/android/sdk/IntercomLifecycleTracker;", "GetGetLifecycleTrackerHandler")]
			get {
				if (id_getLifecycleTracker == IntPtr.Zero)
					id_getLifecycleTracker = JNIEnv.GetMethodID (class_ref, "getLifecycleTracker", "()Lio/intercom/android/sdk/IntercomLifecycleTracker;");
				try {

					// Virtual dispatch only for an exact Injector; subclasses reach the Java
					// implementation directly.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IntercomLifecycleTracker> (JNIEnv.CallObjectMethod (Handle, id_getLifecycleTracker), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IntercomLifecycleTracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLifecycleTracker", "()Lio/intercom/android/sdk/IntercomLifecycleTracker;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getNexusClient callback delegate in cb_getNexusClient once it has been built.
		/// </summary>
		static Delegate GetGetNexusClientHandler ()
		{
			if (cb_getNexusClient == null)
				cb_getNexusClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNexusClient);
			return cb_getNexusClient;
		}

		/// <summary>
		/// Java-to-managed path for getNexusClient, returning the managed NexusClient value as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetNexusClient (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NexusClient);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getNexusClient' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Nexus.NexusClient NexusClient {
			[Register ("getNexusClient", "()Lio/intercom/android/sdk/nexus/NexusClient;", "GetGetNexusClientHandler")]
			get {
				if (id_getNexusClient == IntPtr.Zero)
					id_getNexusClient = JNIEnv.GetMethodID (class_ref, "getNexusClient", "()Lio/intercom/android/sdk/nexus/NexusClient;");
				try {

					// The threshold check keeps a managed override of NexusClient from being
					// called back through the JNI call made here.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Nexus.NexusClient> (JNIEnv.CallObjectMethod (Handle, id_getNexusClient), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Nexus.NexusClient> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNexusClient", "()Lio/intercom/android/sdk/nexus/NexusClient;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the getSpringProvider callback delegate once and caches it.
		/// </summary>
		static Delegate GetGetSpringProviderHandler ()
		{
			if (cb_getSpringProvider == null)
				cb_getSpringProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpringProvider);
			return cb_getSpringProvider;
		}

		/// <summary>
		/// Handles Java calls to getSpringProvider by reading the managed SpringProvider property
		/// of the existing peer.
		/// </summary>
		static IntPtr n_GetSpringProvider (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SpringProvider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getSpringProvider' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Utilities.ISpringProvider SpringProvider {
			// The Java signature returns the type SpringProvider, but the managed property exposes
			// it as the interface ISpringProvider, so GetObject must yield an object that
			// implements that interface.
			[Register ("getSpringProvider", "()Lio/intercom/android/sdk/utilities/SpringProvider;", "GetGetSpringProviderHandler")]
			get {
				if (id_getSpringProvider == IntPtr.Zero)
					id_getSpringProvider = JNIEnv.GetMethodID (class_ref, "getSpringProvider", "()Lio/intercom/android/sdk/utilities/SpringProvider;");
				try {

					// Each branch wraps the result as ISpringProvider, taking over the local
					// reference the call returned.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.ISpringProvider> (JNIEnv.CallObjectMethod (Handle, id_getSpringProvider), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Utilities.ISpringProvider> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpringProvider", "()Lio/intercom/android/sdk/utilities/SpringProvider;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates the getTeamPresenceProvider callback delegate and keeps it in
		/// cb_getTeamPresenceProvider.
		/// </summary>
		static Delegate GetGetTeamPresenceProviderHandler ()
		{
			if (cb_getTeamPresenceProvider == null)
				cb_getTeamPresenceProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTeamPresenceProvider);
			return cb_getTeamPresenceProvider;
		}

		/// <summary>
		/// Java-to-managed path for getTeamPresenceProvider on the peer found from native__this.
		/// </summary>
		static IntPtr n_GetTeamPresenceProvider (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TeamPresenceProvider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getTeamPresenceProvider' and count(parameter)=0]"
		public virtual TeamPresenceProvider TeamPresenceProvider {
			[Register ("getTeamPresenceProvider", "()Lio/intercom/android/sdk/TeamPresenceProvider;", "GetGetTeamPresenceProviderHandler")]
			get {
				if (id_getTeamPresenceProvider == IntPtr.Zero)
					id_getTeamPresenceProvider = JNIEnv.GetMethodID (class_ref, "getTeamPresenceProvider", "()Lio/intercom/android/sdk/TeamPresenceProvider;");
				try {

					// For managed subclasses the ID is resolved against ThresholdClass and the
					// call is non-virtual, so the Java body of getTeamPresenceProvider runs.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<TeamPresenceProvider> (JNIEnv.CallObjectMethod (Handle, id_getTeamPresenceProvider), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<TeamPresenceProvider> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTeamPresenceProvider", "()Lio/intercom/android/sdk/TeamPresenceProvider;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getTimeProvider callback delegate on first use.
		/// </summary>
		static Delegate GetGetTimeProviderHandler ()
		{
			if (cb_getTimeProvider == null)
				cb_getTimeProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeProvider);
			return cb_getTimeProvider;
		}

		/// <summary>
		/// Returns the managed TimeProvider value to Java as a local reference when Java calls
		/// getTimeProvider.
		/// </summary>
		static IntPtr n_GetTimeProvider (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TimeProvider);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getTimeProvider' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider TimeProvider {
			// As with SpringProvider, the Java type TimeProvider from the commons utilities
			// package is exposed here as the interface ITimeProvider.
			[Register ("getTimeProvider", "()Lio/intercom/android/sdk/commons/utilities/TimeProvider;", "GetGetTimeProviderHandler")]
			get {
				if (id_getTimeProvider == IntPtr.Zero)
					id_getTimeProvider = JNIEnv.GetMethodID (class_ref, "getTimeProvider", "()Lio/intercom/android/sdk/commons/utilities/TimeProvider;");
				try {

					// The same virtual or non-virtual choice as the other getters, with the result
					// wrapped as ITimeProvider.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider> (JNIEnv.CallObjectMethod (Handle, id_getTimeProvider), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeProvider", "()Lio/intercom/android/sdk/commons/utilities/TimeProvider;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates and caches the getUnreadCountTracker callback delegate.
		/// </summary>
		static Delegate GetGetUnreadCountTrackerHandler ()
		{
			if (cb_getUnreadCountTracker == null)
				cb_getUnreadCountTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnreadCountTracker);
			return cb_getUnreadCountTracker;
		}

		/// <summary>
		/// Java calls to getUnreadCountTracker reach the managed UnreadCountTracker property
		/// through this method.
		/// </summary>
		static IntPtr n_GetUnreadCountTracker (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnreadCountTracker);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getUnreadCountTracker' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Store.UnreadCountTracker UnreadCountTracker {
			[Register ("getUnreadCountTracker", "()Lio/intercom/android/sdk/store/UnreadCountTracker;", "GetGetUnreadCountTrackerHandler")]
			get {
				if (id_getUnreadCountTracker == IntPtr.Zero)
					id_getUnreadCountTracker = JNIEnv.GetMethodID (class_ref, "getUnreadCountTracker", "()Lio/intercom/android/sdk/store/UnreadCountTracker;");
				try {

					// The threshold test keeps Java's implementation in charge when a managed
					// subclass overrides UnreadCountTracker.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Store.UnreadCountTracker> (JNIEnv.CallObjectMethod (Handle, id_getUnreadCountTracker), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Store.UnreadCountTracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnreadCountTracker", "()Lio/intercom/android/sdk/store/UnreadCountTracker;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the getUserIdentity callback delegate once and then reuses cb_getUserIdentity.
		/// </summary>
		static Delegate GetGetUserIdentityHandler ()
		{
			if (cb_getUserIdentity == null)
				cb_getUserIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserIdentity);
			return cb_getUserIdentity;
		}

		/// <summary>
		/// Java-to-managed path for getUserIdentity; the caller keeps ownership of native__this.
		/// </summary>
		static IntPtr n_GetUserIdentity (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserIdentity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getUserIdentity' and count(parameter)=0]"
		public virtual IO.Intercom.Android.Sdk.Identity.UserIdentity UserIdentity {
			[Register ("getUserIdentity", "()Lio/intercom/android/sdk/identity/UserIdentity;", "GetGetUserIdentityHandler")]
			get {
				if (id_getUserIdentity == IntPtr.Zero)
					id_getUserIdentity = JNIEnv.GetMethodID (class_ref, "getUserIdentity", "()Lio/intercom/android/sdk/identity/UserIdentity;");
				try {

					// A plain Injector uses a virtual call; a subclass calls the Java
					// getUserIdentity non-virtually on ThresholdClass.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Identity.UserIdentity> (JNIEnv.CallObjectMethod (Handle, id_getUserIdentity), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Identity.UserIdentity> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserIdentity", "()Lio/intercom/android/sdk/identity/UserIdentity;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lio/intercom/android/sdk/Injector;", "")]
		public static unsafe IO.Intercom.Android.Sdk.Injector Get ()
		{
			// Get is static, so there is no handler, no threshold test and no instance handle. The
			// static method ID is resolved against class_ref on the first call and cached in
			// id_get.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetStaticMethodID (class_ref, "get", "()Lio/intercom/android/sdk/Injector;");
			try {
				// Calls Java's static get() and wraps the returned local reference, which
				// GetObject maps to an existing managed peer or a new one.
				return Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
