/*
 * Binds a Java load-provider class to .NET so that managed code can read its source encoder and
 * Java callers can reach managed overrides. Java calls to getSourceEncoder go through a cached
 * delegate to n_GetSourceEncoder, which finds the managed wrapper and returns its SourceEncoder.
 * That property in turn calls the Java method.
 */
using System;
using System.Text;

using Android.Runtime;

using System.Runtime.CompilerServices;

namespace IO.Intercom.Com.Bumptech.Glide.Provider
{
	[Register("io/intercom/com/bumptech/glide/provider/FixedLoadProvider", DoNotGenerateAcw = true)]
	[Java.Interop.JavaTypeParameters(new string[] { "A", "T", "Z", "R" })]
	public class FixedLoadProvider : Java.Lang.Object
	{
		// FindClass in class_ref fills this on first use and then reuses it.
		internal static IntPtr java_class_handle;
		private static Delegate cb_getSourceEncoder;
		private static IntPtr id_getSourceEncoder;

		protected FixedLoadProvider(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("io/intercom/com/bumptech/glide/provider/FixedLoadProvider", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(FixedLoadProvider); }
		}

		private static Delegate GetGetSourceEncoderHandler()
		{
			if (cb_getSourceEncoder == null)
			{
				// Built once, and the static field keeps the delegate alive while Java may still
				// call it.
				cb_getSourceEncoder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSourceEncoder));
			}
			return cb_getSourceEncoder;
		}

		private static IntPtr n_GetSourceEncoder(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming handle still belongs to the Java caller.
			FixedLoadProvider provider = Java.Lang.Object.GetObject<FixedLoadProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the managed encoder as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle(provider.SourceEncoder);
		}

		public virtual IO.Intercom.Com.Bumptech.Glide.Load.IEncoder SourceEncoder
		{
			[Register("getSourceEncoder", "()Lio/intercom/com/bumptech/glide/load/Encoder;", "GetGetSourceEncoderHandler")]
			get
			{
				if (id_getSourceEncoder == IntPtr.Zero)
				{
					id_getSourceEncoder = JNIEnv.GetMethodID(class_ref, "getSourceEncoder", "()Lio/intercom/com/bumptech/glide/load/Encoder;");
				}

				// A managed subclass makes GetType differ from ThresholdType, so the Java base
				// method is called non-virtually to avoid recursing into the override.
				if (GetType() == ThresholdType)
				{
					return Java.Lang.Object.GetObject<IO.Intercom.Com.Bumptech.Glide.Load.IEncoder>(
						JNIEnv.CallObjectMethod(Handle, id_getSourceEncoder),
						JniHandleOwnership.TransferLocalRef);
				}

				return Java.Lang.Object.GetObject<IO.Intercom.Com.Bumptech.Glide.Load.IEncoder>(
					JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSourceEncoder", "()Lio/intercom/com/bumptech/glide/load/Encoder;")),
					JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
