/*
 * The options that an AdLoader loads native ads with, made by its Builder and handed to
 * AdLoader.Builder.WithNativeAdOptions.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAdOptions']"
	[Register ("com/google/android/gms/ads/formats/NativeAdOptions", DoNotGenerateAcw=true)]
	public sealed partial class NativeAdOptions : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by JNIEnv.FindClass on the first read of class_ref and returned from then on,
		/// so the class is looked up once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeAdOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdOptions); }
		}

		/// <summary>
		/// Internal: .NET code gets NativeAdOptions from Builder.Build rather than constructing it;
		/// this only wraps an existing Java reference.
		/// </summary>
		internal NativeAdOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAdOptions.Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeAdOptions$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The nested Builder keeps its own class cache, separate from the NativeAdOptions
			/// fields of the same names.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeAdOptions$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static, unlike the invokers' per-instance IDs, since Builder is sealed and its Java
			/// class is always the same.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAdOptions.Builder']/constructor[@name='NativeAdOptions.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the Java object exists and only its .NET peer is
				// being made, so no second Java Builder is created.
				if (Handle != IntPtr.Zero)
					return;

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance makes the Java object, SetHandle takes over its local
				// reference, and FinishCreateInstance completes construction on the now-bound
				// handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAdOptions.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/ads/formats/NativeAdOptions;", "")]
			public unsafe global::Android.Gms.Ads.Formats.NativeAdOptions Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/ads/formats/NativeAdOptions;");
				// Wraps the object Java's build returns and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAdOptions> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
