/*
 * Wraps a Java object that implements NetworkExtras so it can be used through both managed
 * NetworkExtras interfaces. The class adds no calls of its own, only type checking,
 * class-reference bookkeeping and disposal. The constructor validates the handle and then holds a
 * global reference to its runtime class until Dispose releases it.
 */
using System;
using Java.Interop;

namespace Google.Ads.Mediation {
	[global::Android.Runtime.Register ("com/google/ads/mediation/NetworkExtras", DoNotGenerateAcw=true)]
	internal class INetworkExtrasInvoker : Java.Lang.Object, INetworkExtras, Android.Gms.Ads.Mediation.INetworkExtras {
	
		/// <summary>
		/// Looked up once at type initialization and used only by Validate to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("com/google/ads/mediation/NetworkExtras");

		IntPtr class_ref;

		public static INetworkExtras GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<INetworkExtras> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement NetworkExtras with an
		/// InvalidCastException naming its real class, before the base constructor stores the
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.google.ads.mediation.NetworkExtras"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleted only if set and zeroed afterwards, so repeated disposal does not delete the
			// reference twice.
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (INetworkExtrasInvoker); }
		}

		/// <summary>
		/// The local class reference from GetObjectClass is turned into a global one so it outlives
		/// this call, then the local reference is freed.
		/// </summary>
		public INetworkExtrasInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
