/*
 * Wraps a Java object that implements the network-extras interface so .NET code can use it as
 * INetworkExtras. The constructor first checks the Java type, then pins the object's runtime class
 * with a global reference that lives until Dispose.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/ads/mediation/NetworkExtras", DoNotGenerateAcw=true)]
	internal class INetworkExtrasInvoker
		: global::Java.Lang.Object, global::Android.Gms.Ads.Mediation.INetworkExtras
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/NetworkExtras");

		IntPtr class_ref;

		public INetworkExtrasInvoker (System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A global reference is needed because the local one from GetObjectClass is valid only
			// during the current native call; it is released in Dispose.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							   JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.NetworkExtras"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip the delete.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INetworkExtrasInvoker); }
		}

		public static global::Android.Gms.Ads.Mediation.INetworkExtras GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<global::Android.Gms.Ads.Mediation.INetworkExtras> (handle, transfer);
		}
	}
}
