/*
 * Wraps the Java class io/intercom/android/sdk/nexus/NexusEvent and its nested Builder so that
 * managed code can create these objects, read them and pass them through JNI. Each member follows
 * the same path. On first use it looks up and caches a JNI class or method ID. It then marshals
 * managed arguments into JValue slots or Java strings, makes the JNI call, and wraps the returned
 * local reference in a managed object, releasing any temporaries. Instance getters make a virtual
 * call when the object is exactly this type and a nonvirtual call to the Java implementation when
 * it is a managed subclass. Paired handler and n_ callback methods let Java reach managed
 * overrides of the getters, of ToStringEncodedJsonObject and of Build.
 */
using System;
using Android.Runtime;


namespace IO.Intercom.Android.Sdk.Nexus {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/NexusEvent", DoNotGenerateAcw=true)]
	public class NexusEvent : Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference after the first lookup. It starts as IntPtr.Zero, and
		/// JNIEnv.FindClass fills it through the ref parameter in class_ref, so the lookup by name
		/// happens once for all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup, constructor call and static call in this class resolves against
		/// this class reference. Reading it triggers the lazy lookup, so nothing here needs an
		/// explicit initialisation step first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The name uses JNI slash notation rather than dots. If it does not match the Java
				// class, FindClass fails and no member of this wrapper can work.
				return JNIEnv.FindClass ("io/intercom/android/sdk/nexus/NexusEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares against this class to decide how to dispatch calls. The getters
		/// below use it as the target of nonvirtual calls when the managed type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares GetType() with this value. Equality means the instance is exactly
		/// NexusEvent, so a normal virtual JNI call is used. Any managed subclass gets the
		/// nonvirtual branch, which keeps a Java call from bouncing back into the managed override
		/// and recursing.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NexusEvent); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as one
		/// returned from a JNI call. The transfer value decides whether the wrapper takes over the
		/// JNI reference or only borrows it.
		/// </summary>
		protected NexusEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the constructor method ID for the Builder overload. It stays IntPtr.Zero until
		/// the first construction and is shared by all later ones.
		/// </summary>
		static IntPtr id_ctor_Lio_intercom_android_sdk_nexus_NexusEvent_Builder_;
		/// <summary>
		/// The signature (Lio/intercom/android/sdk/nexus/NexusEvent$Builder;)V declares one Builder
		/// argument and a void return, as JNI constructors do. The $ marks the nested class.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Lio/intercom/android/sdk/nexus/NexusEvent$Builder;)V", "")]
		unsafe public NexusEvent (global::IO.Intercom.Android.Sdk.Nexus.NexusEvent.Builder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so Handle is normally still zero here. A
			// non-zero Handle means a Java object is already bound to this instance, and creating
			// a second one would replace it, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so no cleanup runs whether the call succeeds or throws.
			try {
				// One JValue slot matches the single constructor parameter. stackalloc keeps it on
				// the stack for the call's duration, which is why the constructor is unsafe.
				JValue* __args = stackalloc JValue [1];
				// Passing the wrapper makes the JValue carry the Java reference of p0, so the Java
				// constructor receives the Builder's underlying object.
				__args [0] = new JValue (p0);

				// The method ID is fetched only when the cache is still zero. Later constructions
				// reuse it and skip the name and signature lookup.
				if (id_ctor_Lio_intercom_android_sdk_nexus_NexusEvent_Builder_ == IntPtr.Zero)
					id_ctor_Lio_intercom_android_sdk_nexus_NexusEvent_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/intercom/android/sdk/nexus/NexusEvent$Builder;)V");
				// NewObject returns a local reference to the new Java object. TransferLocalRef
				// lets SetHandle take ownership and turn it into the handle this wrapper keeps, so
				// the caller must not delete that local reference itself.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lio_intercom_android_sdk_nexus_NexusEvent_Builder_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the method ID of the JSONObject constructor overload. It is kept separately from
		/// the Builder one because each constructor signature has its own ID.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		[global::Android.Runtime.Register(".ctor", "(Lorg/json/JSONObject;)V", "")]
		unsafe public NexusEvent (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the Builder overload, a Handle that is already set means a Java peer exists,
			// and the constructor leaves it unchanged.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There is a single slot because the JSON constructor takes exactly one argument,
				// matching (Lorg/json/JSONObject;)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The lookup runs against class_ref with the JSON signature, so it resolves the
				// Java constructor that accepts an org.json.JSONObject.
				if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
				// Ownership of the new object's local reference passes to this wrapper, just as in
				// the Builder overload.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls when getAdminAvatarUrl is dispatched to a managed
		/// override. It is created on first request and shared by all instances.
		/// </summary>
		static Delegate cb_getAdminAvatarUrl;
#pragma warning disable 0169
		static Delegate GetGetAdminAvatarUrlHandler ()
		{
			// The delegate is built only once. JNINativeWrapper.CreateDelegate wraps
			// n_GetAdminAvatarUrl so that it can be registered as a native method, and its Func
			// shape of (env, this) returning IntPtr mirrors the JNI entry signature.
			if (cb_getAdminAvatarUrl == null)
				cb_getAdminAvatarUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdminAvatarUrl);
			return cb_getAdminAvatarUrl;
		}

		/// <summary>
		/// Java enters here when the Java method is routed to managed code. jnienv and native__this
		/// arrive as raw JNI pointers.
		/// </summary>
		static IntPtr n_GetAdminAvatarUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame. The
			// wrapper only borrows it and must not release it.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This reads the managed property, which may be a subclass override, and converts the
			// string into a new Java string. The returned local reference goes back to Java as the
			// method result.
			return JNIEnv.NewString (__this.AdminAvatarUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the instance method ID used by the virtual-call branch of the getter below.
		/// </summary>
		static IntPtr id_getAdminAvatarUrl;
		/// <summary>
		/// This is virtual so that managed subclasses can override it, and the handler above
		/// exposes such overrides to Java. The JNI signature ()Ljava/lang/String; declares no
		/// arguments and a String result.
		/// </summary>
		public virtual unsafe string AdminAvatarUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getAdminAvatarUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdminAvatarUrl", "()Ljava/lang/String;", "GetGetAdminAvatarUrlHandler")]
			get {
				// The ID is resolved against class_ref on first access. Later reads of the
				// property on any instance reuse it.
				if (id_getAdminAvatarUrl == IntPtr.Zero)
					id_getAdminAvatarUrl = JNIEnv.GetMethodID (class_ref, "getAdminAvatarUrl", "()Ljava/lang/String;");
				try {

					// If the runtime type is exactly NexusEvent, a normal virtual call is made.
					// Otherwise the method ID is looked up on ThresholdClass on every call and
					// invoked nonvirtually, which runs the Java implementation directly instead of
					// dispatching back to the managed override. In both branches GetString
					// converts the returned local reference and releases it because of
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdminAvatarUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdminAvatarUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This delegate cache for getAdminId follows the same lazy, shared pattern as the avatar
		/// URL handler.
		/// </summary>
		static Delegate cb_getAdminId;
#pragma warning disable 0169
		static Delegate GetGetAdminIdHandler ()
		{
			// The delegate is created on first request and reused afterwards.
			if (cb_getAdminId == null)
				cb_getAdminId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdminId);
			return cb_getAdminId;
		}

		/// <summary>
		/// This is the entry point from Java for a managed override of AdminId.
		/// </summary>
		static IntPtr n_GetAdminId (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference is borrowed, so the wrapper lookup uses DoNotTransfer.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result is copied into a new Java string, which is handed back as
			// the return value.
			return JNIEnv.NewString (__this.AdminId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getAdminId method ID for the virtual-call path.
		/// </summary>
		static IntPtr id_getAdminId;
		/// <summary>
		/// This getter returns the Java String as a managed string. It takes the same two-branch
		/// dispatch as AdminAvatarUrl.
		/// </summary>
		public virtual unsafe string AdminId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getAdminId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdminId", "()Ljava/lang/String;", "GetGetAdminIdHandler")]
			get {
				// Lazy ID lookup happens on first read.
				if (id_getAdminId == IntPtr.Zero)
					id_getAdminId = JNIEnv.GetMethodID (class_ref, "getAdminId", "()Ljava/lang/String;");
				try {

					// The exact type makes a virtual call. A subclass makes a nonvirtual call on
					// ThresholdClass, with a fresh GetMethodID each time because that branch
					// bypasses the cached ID.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdminId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdminId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This delegate cache for getAdminName is filled on first request.
		/// </summary>
		static Delegate cb_getAdminName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AdminName names this connector.
		/// </summary>
		static Delegate GetGetAdminNameHandler ()
		{
			// The delegate is built once and kept for later registrations.
			if (cb_getAdminName == null)
				cb_getAdminName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdminName);
			return cb_getAdminName;
		}

		/// <summary>
		/// This is the Java-to-managed entry for overrides of AdminName.
		/// </summary>
		static IntPtr n_GetAdminName (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper borrows native__this and does not take it over.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is marshalled into a Java string local reference for the caller.
			return JNIEnv.NewString (__this.AdminName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getAdminName method ID.
		/// </summary>
		static IntPtr id_getAdminName;
		/// <summary>
		/// This getter uses the same string marshalling and dispatch rule as the other string
		/// getters in this class.
		/// </summary>
		public virtual unsafe string AdminName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getAdminName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdminName", "()Ljava/lang/String;", "GetGetAdminNameHandler")]
			get {
				// The ID is resolved on first read and shared by all instances.
				if (id_getAdminName == IntPtr.Zero)
					id_getAdminName = JNIEnv.GetMethodID (class_ref, "getAdminName", "()Ljava/lang/String;");
				try {

					// The result is a virtual call for an exact NexusEvent and a nonvirtual call
					// for a managed subclass. GetString releases the returned local reference in
					// either case.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdminName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdminName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getAdminTimestamp. Unlike the string getters, its callback
		/// returns a primitive value.
		/// </summary>
		static Delegate cb_getAdminTimestamp;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AdminTimestamp names this connector.
		/// </summary>
		static Delegate GetGetAdminTimestampHandler ()
		{
			// The Func type returns long instead of IntPtr. This matches the J return code in the
			// signature ()J, where a Java long maps to a C# long.
			if (cb_getAdminTimestamp == null)
				cb_getAdminTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAdminTimestamp);
			return cb_getAdminTimestamp;
		}

		/// <summary>
		/// The method returns long directly because a primitive crosses JNI by value and needs no
		/// reference handling.
		/// </summary>
		static long n_GetAdminTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// This borrows the Java this reference to find the managed instance.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value goes back unchanged, with no string or object conversion.
			return __this.AdminTimestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getAdminTimestamp method ID.
		/// </summary>
		static IntPtr id_getAdminTimestamp;
		/// <summary>
		/// A Java long is 64-bit signed, the same as a C# long, so values pass through with no
		/// range change.
		/// </summary>
		public virtual unsafe long AdminTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getAdminTimestamp' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdminTimestamp", "()J", "GetGetAdminTimestampHandler")]
			get {
				// The ID is resolved with signature ()J on first read.
				if (id_getAdminTimestamp == IntPtr.Zero)
					id_getAdminTimestamp = JNIEnv.GetMethodID (class_ref, "getAdminTimestamp", "()J");
				try {

					// CallLongMethod and CallNonvirtualLongMethod return the primitive directly,
					// so there is no local reference to release, unlike the string getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getAdminTimestamp);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdminTimestamp", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getAssigneeId, created on demand.
		/// </summary>
		static Delegate cb_getAssigneeId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AssigneeId refers to this connector by name.
		/// </summary>
		static Delegate GetGetAssigneeIdHandler ()
		{
			// The delegate is built once and reused for every registration.
			if (cb_getAssigneeId == null)
				cb_getAssigneeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssigneeId);
			return cb_getAssigneeId;
		}

		static IntPtr n_GetAssigneeId (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI this reference is borrowed, not owned.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted into a new Java string for the return.
			return JNIEnv.NewString (__this.AssigneeId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getAssigneeId method ID.
		/// </summary>
		static IntPtr id_getAssigneeId;
		/// <summary>
		/// This getter uses the same dispatch and string conversion as the other string getters.
		/// </summary>
		public virtual unsafe string AssigneeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getAssigneeId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAssigneeId", "()Ljava/lang/String;", "GetGetAssigneeIdHandler")]
			get {
				// Lazy lookup happens on first access.
				if (id_getAssigneeId == IntPtr.Zero)
					id_getAssigneeId = JNIEnv.GetMethodID (class_ref, "getAssigneeId", "()Ljava/lang/String;");
				try {

					// There are two dispatch branches, chosen by whether GetType() equals
					// ThresholdType, and both convert and free the returned local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAssigneeId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAssigneeId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getConversationId.
		/// </summary>
		static Delegate cb_getConversationId;
#pragma warning disable 0169
		/// <summary>
		/// This connector method is named in the Register attribute on ConversationId.
		/// </summary>
		static Delegate GetGetConversationIdHandler ()
		{
			// The delegate is created the first time and kept afterwards.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationId);
			return cb_getConversationId;
		}

		/// <summary>
		/// This is the Java-to-managed entry for ConversationId overrides.
		/// </summary>
		static IntPtr n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference is borrowed through DoNotTransfer.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is returned to Java as a new string local reference.
			return JNIEnv.NewString (__this.ConversationId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getConversationId method ID.
		/// </summary>
		static IntPtr id_getConversationId;
		/// <summary>
		/// This getter returns the Java string as a managed string, following the shared dispatch
		/// rule.
		/// </summary>
		public virtual unsafe string ConversationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getConversationId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConversationId", "()Ljava/lang/String;", "GetGetConversationIdHandler")]
			get {
				// The ID is resolved once and shared by all instances.
				if (id_getConversationId == IntPtr.Zero)
					id_getConversationId = JNIEnv.GetMethodID (class_ref, "getConversationId", "()Ljava/lang/String;");
				try {

					// An exact type makes a virtual call and a subclass makes a nonvirtual call.
					// Either way GetString takes ownership of the returned reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConversationId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getEventType, whose result is an object rather than a string.
		/// </summary>
		static Delegate cb_getEventType;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on EventType names this connector.
		/// </summary>
		static Delegate GetGetEventTypeHandler ()
		{
			// The delegate is created on first request.
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventType);
			return cb_getEventType;
		}

		/// <summary>
		/// This is the entry from Java when getEventType is routed to a managed override.
		/// </summary>
		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper borrows the JNI this reference.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is a Java object, not a string, so ToLocalJniHandle produces a local
			// reference to the NexusEventType peer for return to Java instead of creating a new
			// string.
			return JNIEnv.ToLocalJniHandle (__this.EventType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getEventType method ID.
		/// </summary>
		static IntPtr id_getEventType;
		/// <summary>
		/// This getter returns the result as a managed NexusEventType wrapper around the Java
		/// object.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEventType EventType {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getEventType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventType", "()Lio/intercom/android/sdk/nexus/NexusEventType;", "GetGetEventTypeHandler")]
			get {
				// The signature ()Lio/intercom/android/sdk/nexus/NexusEventType; declares no
				// arguments and a NexusEventType return.
				if (id_getEventType == IntPtr.Zero)
					id_getEventType = JNIEnv.GetMethodID (class_ref, "getEventType", "()Lio/intercom/android/sdk/nexus/NexusEventType;");
				try {

					// Object results go through GetObject instead of GetString. TransferLocalRef
					// lets the wrapper take over the returned local reference, and the dispatch
					// choice is the same as for the string getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (JNIEnv.CallObjectMethod  (Handle, id_getEventType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEventType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventType", "()Lio/intercom/android/sdk/nexus/NexusEventType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getGuid.
		/// </summary>
		static Delegate cb_getGuid;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Guid refers to this connector.
		/// </summary>
		static Delegate GetGetGuidHandler ()
		{
			// The delegate is built on first request.
			if (cb_getGuid == null)
				cb_getGuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuid);
			return cb_getGuid;
		}

		/// <summary>
		/// This is the Java-to-managed entry for Guid overrides.
		/// </summary>
		static IntPtr n_GetGuid (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI this reference is borrowed only.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is marshalled into a Java string for the caller.
			return JNIEnv.NewString (__this.Guid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getGuid method ID.
		/// </summary>
		static IntPtr id_getGuid;
		/// <summary>
		/// The property name Guid shadows System.Guid inside this class, and the property returns a
		/// string, not a System.Guid value.
		/// </summary>
		public virtual unsafe string Guid {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getGuid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGuid", "()Ljava/lang/String;", "GetGetGuidHandler")]
			get {
				// Lazy ID lookup happens on first read.
				if (id_getGuid == IntPtr.Zero)
					id_getGuid = JNIEnv.GetMethodID (class_ref, "getGuid", "()Ljava/lang/String;");
				try {

					// Dispatch is virtual for an exact NexusEvent and nonvirtual for a subclass,
					// and the returned reference is freed by GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGuid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getUserId.
		/// </summary>
		static Delegate cb_getUserId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UserId names this connector.
		/// </summary>
		static Delegate GetGetUserIdHandler ()
		{
			// The delegate is created once and reused.
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
			return cb_getUserId;
		}

		/// <summary>
		/// This is the Java-to-managed entry for UserId overrides.
		/// </summary>
		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference is borrowed, not owned.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is returned as a new Java string local reference.
			return JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getUserId method ID.
		/// </summary>
		static IntPtr id_getUserId;
		/// <summary>
		/// This string getter shares the dispatch rule of the other instance getters.
		/// </summary>
		public virtual unsafe string UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getUserId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				// The ID is resolved on first access.
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				try {

					// An exact type makes a virtual call and a subclass makes a nonvirtual call,
					// and both convert and free the returned string reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the static method ID. It is looked up with GetStaticMethodID because
		/// getUserPresenceEvent belongs to the class, not to an instance.
		/// </summary>
		static IntPtr id_getUserPresenceEvent;
		/// <summary>
		/// This static property calls a Java static factory and wraps the NexusEvent it returns. A
		/// static member cannot be overridden, so there is no subclass dispatch branch.
		/// </summary>
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent UserPresenceEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getUserPresenceEvent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserPresenceEvent", "()Lio/intercom/android/sdk/nexus/NexusEvent;", "GetGetUserPresenceEventHandler")]
			get {
				// The lookup uses GetStaticMethodID. A static method ID cannot be obtained with
				// GetMethodID.
				if (id_getUserPresenceEvent == IntPtr.Zero)
					id_getUserPresenceEvent = JNIEnv.GetStaticMethodID (class_ref, "getUserPresenceEvent", "()Lio/intercom/android/sdk/nexus/NexusEvent;");
				try {
					// The call targets class_ref because no instance exists. GetObject takes over
					// the returned local reference and wraps it as a NexusEvent.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserPresenceEvent), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the method ID for the five-string overload of getAdminIsTypingEvent. The long
		/// field name encodes the parameter list, which keeps it distinct from IDs for any other
		/// overload.
		/// </summary>
		static IntPtr id_getAdminIsTypingEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getAdminIsTypingEvent' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAdminIsTypingEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetAdminIsTypingEvent (string p0, string p1, string p2, string p3, string p4)
		{
			// The static method ID is resolved once. Its signature lists five java.lang.String
			// parameters and a NexusEvent return, in that order.
			if (id_getAdminIsTypingEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getAdminIsTypingEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAdminIsTypingEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Each managed argument becomes a new Java string local reference before the call,
			// because JNI arguments must be Java references rather than managed strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The result is held here so the temporary string references can be deleted before the
			// method returns.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// There are five JValue slots, one per parameter, in declaration order. p0 must land
			// in slot 0 for the Java method to receive it as its first argument.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			// The static call receives the argument array, and GetObject takes over the returned
			// local reference.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdminIsTypingEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Each Java string created above is deleted once the call has finished. This keeps
			// local references from piling up, since the JNI local reference table has a limited
			// capacity.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			// The wrapped event is still valid after the string cleanup because GetObject already
			// took ownership of its own reference.
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for the five-string getAdminIsTypingNoteEvent factory.
		/// </summary>
		static IntPtr id_getAdminIsTypingNoteEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getAdminIsTypingNoteEvent' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAdminIsTypingNoteEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetAdminIsTypingNoteEvent (string p0, string p1, string p2, string p3, string p4)
		{
			// The static ID is resolved on first call.
			if (id_getAdminIsTypingNoteEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getAdminIsTypingNoteEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAdminIsTypingNoteEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Five managed strings are turned into Java string local references that exist only
			// for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// Five argument slots are filled in parameter order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			// This invokes the static factory and wraps the returned NexusEvent.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdminIsTypingNoteEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary strings are released once the result is wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			// The wrapper returned here owns its own reference, separate from the deleted
			// arguments.
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for the three-string getConversationAssignedEvent factory.
		/// </summary>
		static IntPtr id_getConversationAssignedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getConversationAssignedEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getConversationAssignedEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetConversationAssignedEvent (string p0, string p1, string p2)
		{
			// The signature declares three String parameters and a NexusEvent return.
			if (id_getConversationAssignedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getConversationAssignedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getConversationAssignedEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Each argument is converted into a Java string local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// There are three slots, matching the three parameters in order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The static call returns a new event, and GetObject takes over its local reference.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConversationAssignedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// All three temporary string references are freed after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for the two-string getConversationClosedEvent factory.
		/// </summary>
		static IntPtr id_getConversationClosedEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getConversationClosedEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getConversationClosedEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetConversationClosedEvent (string p0, string p1)
		{
			// The static method ID is fetched once.
			if (id_getConversationClosedEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getConversationClosedEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getConversationClosedEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Both managed strings become Java local references for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// Two slots hold the two arguments in parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// This invokes the static factory and wraps the result.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConversationClosedEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The two temporaries are released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for getConversationReopenedEvent, which has the same two-string
		/// shape as the closed variant.
		/// </summary>
		static IntPtr id_getConversationReopenedEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getConversationReopenedEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getConversationReopenedEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetConversationReopenedEvent (string p0, string p1)
		{
			// The ID is resolved against class_ref on first use.
			if (id_getConversationReopenedEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getConversationReopenedEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getConversationReopenedEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// The arguments are marshalled into Java strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// Slot order follows p0 then p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The static call result is wrapped with ownership transfer.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConversationReopenedEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The string references are deleted after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for getConversationSeenAdminEvent.
		/// </summary>
		static IntPtr id_getConversationSeenAdminEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getConversationSeenAdminEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getConversationSeenAdminEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetConversationSeenAdminEvent (string p0, string p1)
		{
			// The static ID is resolved on first call.
			if (id_getConversationSeenAdminEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getConversationSeenAdminEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getConversationSeenAdminEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Two Java string temporaries are created for the arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// The argument array is sized for two parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// This invokes the static factory and wraps the returned event.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConversationSeenAdminEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Both temporaries are released.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for getConversationSeenEvent.
		/// </summary>
		static IntPtr id_getConversationSeenEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getConversationSeenEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getConversationSeenEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetConversationSeenEvent (string p0, string p1)
		{
			// The ID is looked up once and reused by later calls.
			if (id_getConversationSeenEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getConversationSeenEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getConversationSeenEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Managed strings are converted to Java strings for JNI.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// Two slots are filled in parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The returned local reference is handed to the wrapper.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConversationSeenEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary strings are freed.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for getCreateConversationEvent.
		/// </summary>
		static IntPtr id_getCreateConversationEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getCreateConversationEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCreateConversationEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetCreateConversationEvent (string p0, string p1)
		{
			// The static ID is resolved lazily.
			if (id_getCreateConversationEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getCreateConversationEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCreateConversationEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Arguments become Java string local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// The argument array holds two values.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The static call is made and its result wrapped.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCreateConversationEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument temporaries are released.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for getNewCommentEvent.
		/// </summary>
		static IntPtr id_getNewCommentEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getNewCommentEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getNewCommentEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetNewCommentEvent (string p0, string p1)
		{
			// The ID is resolved on first call.
			if (id_getNewCommentEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getNewCommentEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getNewCommentEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Both arguments are marshalled into Java strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// Two slots are filled, first argument first.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The result's local reference passes to the wrapper.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNewCommentEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporaries are deleted after use.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for getNewNoteEvent.
		/// </summary>
		static IntPtr id_getNewNoteEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getNewNoteEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getNewNoteEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetNewNoteEvent (string p0, string p1)
		{
			// The static method ID is fetched once.
			if (id_getNewNoteEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getNewNoteEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getNewNoteEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// The arguments are converted into Java strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// The array is sized for the two parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// This invokes the static factory and wraps the event.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNewNoteEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Both temporaries are released.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the method ID for getUserIsTypingEvent.
		/// </summary>
		static IntPtr id_getUserIsTypingEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent']/method[@name='getUserIsTypingEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUserIsTypingEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;", "")]
		[Obsolete ("This method is deprecated and will be removed in the next major and non-backward compatible release.")]
		public static unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent GetUserIsTypingEvent (string p0, string p1)
		{
			// The ID is resolved lazily against class_ref.
			if (id_getUserIsTypingEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserIsTypingEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getUserIsTypingEvent", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/nexus/NexusEvent;");

			// Managed strings become Java local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __ret;
			// Two slots are filled in parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The result is wrapped with TransferLocalRef ownership.
			__ret = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserIsTypingEvent_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument temporaries are freed before returning.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate that lets Java call a managed override of toStringEncodedJsonObject.
		/// </summary>
		static Delegate cb_toStringEncodedJsonObject;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ToStringEncodedJsonObject names this connector.
		/// </summary>
		static Delegate GetToStringEncodedJsonObjectHandler ()
		{
			// The delegate is created once on first request.
			if (cb_toStringEncodedJsonObject == null)
				cb_toStringEncodedJsonObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToStringEncodedJsonObject);
			return cb_toStringEncodedJsonObject;
		}

		/// <summary>
		/// This is the Java-to-managed entry for ToStringEncodedJsonObject overrides.
		/// </summary>
		static IntPtr n_ToStringEncodedJsonObject (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI this reference is borrowed and not released here.
			global::IO.Intercom.Android.Sdk.Nexus.NexusEvent __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the property callbacks, this calls a method. Its string result is converted
			// into a new Java string for return.
			return JNIEnv.NewString (__this.ToStringEncodedJsonObject ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the toStringEncodedJsonObject method ID.
		/// </summary>
		static IntPtr id_toStringEncodedJsonObject;
		/// <summary>
		/// The result is returned as a managed string, and the method is virtual so subclasses can
		/// replace it.
		/// </summary>
		[global::Android.Runtime.Register ("toStringEncodedJsonObject", "()Ljava/lang/String;", "GetToStringEncodedJsonObjectHandler")]
		public virtual unsafe string ToStringEncodedJsonObject ()
		{
			// The ID is resolved on first call and shared.
			if (id_toStringEncodedJsonObject == IntPtr.Zero)
				id_toStringEncodedJsonObject = JNIEnv.GetMethodID (class_ref, "toStringEncodedJsonObject", "()Ljava/lang/String;");
			try {

				// An exact type makes a virtual call and a subclass makes a nonvirtual call on
				// ThresholdClass. GetString converts the returned Java string and frees its local
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toStringEncodedJsonObject), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toStringEncodedJsonObject", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent$Builder']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/nexus/NexusEvent$Builder", DoNotGenerateAcw=true)]
		public class Builder : Java.Lang.Object {
			/// <summary>
			/// Holds the JNI class reference for the nested Builder class. It is separate from the
			/// outer NexusEvent handle because the two are distinct Java classes.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Builder lookups and calls resolve against this reference, filled lazily by
			/// FindClass.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// The $ in the name marks the nested Java class, as JNI naming requires.
					return JNIEnv.FindClass ("io/intercom/android/sdk/nexus/NexusEvent$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// This is the nonvirtual-call target used when a managed subclass of Builder calls
			/// Build.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Build compares GetType() with this value to choose between virtual and nonvirtual
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// This is the only constructor, and it wraps an existing Java reference. Managed code
			/// therefore cannot create a Builder directly and receives instances as wrapped Java
			/// objects.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the delegate that Java uses to reach a managed override of build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Build names this connector.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// The delegate is built once on first request.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// This is the Java-to-managed entry when build is routed to a managed override.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// The Builder wrapper borrows native__this.
				global::IO.Intercom.Android.Sdk.Nexus.NexusEvent.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The result is a NexusEvent object, so ToLocalJniHandle produces a local
				// reference to its Java peer for return.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Caches the build method ID for the virtual-call path.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.nexus']/class[@name='NexusEvent$Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lio/intercom/android/sdk/nexus/NexusEvent;", "GetBuildHandler")]
			public virtual unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusEvent Build ()
			{
				// The ID is resolved against the Builder class_ref, not the outer class, because
				// build is declared on the nested class.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lio/intercom/android/sdk/nexus/NexusEvent;");
				try {

					// An exact Builder makes a virtual call and a subclass makes a nonvirtual
					// call. GetObject takes over the returned local reference and yields a
					// NexusEvent wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusEvent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lio/intercom/android/sdk/nexus/NexusEvent;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
