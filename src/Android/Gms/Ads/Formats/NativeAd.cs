/*
 * The abstract base of the native ad formats, NativeContentAd and NativeAppInstallAd, and its nested
 * Image interface: an image asset of a native ad, read through its URI and its scale. A Java image
 * reaches .NET through IImageInvoker, and a Java native ad of no known format through
 * NativeAdInvoker.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAd']"
	[Register ("com/google/android/gms/ads/formats/NativeAd", DoNotGenerateAcw=true)]
	public abstract partial class NativeAd : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAd']/interface[@name='NativeAd.Image']"
		[Register ("com/google/android/gms/ads/formats/NativeAd$Image", "", "Android.Gms.Ads.Formats.NativeAd/IImageInvoker")]
		public interface IImage : IJavaObject {

			/// <summary>
			/// Scale and Uri are read-only: each has only a getter, bound to Java's getScale and
			/// getUri.
			/// </summary>
			double Scale {
				[Register ("getScale", "()D", "GetGetScaleHandler:Android.Gms.Ads.Formats.NativeAd/IImageInvoker, Xamarin.GooglePlayServices.Ads")]
				get;
			}

			global::Android.Net.Uri Uri {
				[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler:Android.Gms.Ads.Formats.NativeAd/IImageInvoker, Xamarin.GooglePlayServices.Ads")]
				get;
			}
		}

		[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeAd$Image", DoNotGenerateAcw=true)]
		internal partial class IImageInvoker : global::Java.Lang.Object, global::Android.Gms.Ads.Formats.NativeAd.IImage {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeAd$Image");

			/// <summary>
			/// Inside this nested class, class_ref resolves to the instance field declared below,
			/// not to NativeAd's static class_ref of the same name.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Android.Gms.Ads.Formats.NativeAd.IImageInvoker); }
			}

			IntPtr class_ref;

			public static global::Android.Gms.Ads.Formats.NativeAd.IImage GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAd.IImage> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.formats.NativeAd.Image"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate throws before the base constructor keeps the handle if the object is not an
			/// Image; the object's class reference is then promoted to global so method IDs can be
			/// looked up on it later.
			/// </summary>
			public IImageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getScale;
#pragma warning disable 0169
			static Delegate GetGetScaleHandler ()
			{
				if (cb_getScale == null)
					cb_getScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetScale);
				return cb_getScale;
			}

			/// <summary>
			/// The double returns straight through, as JNI passes primitive results by value and no
			/// reference needs managing.
			/// </summary>
			static double n_GetScale (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Ads.Formats.NativeAd.IImage __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAd.IImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Scale;
			}
#pragma warning restore 0169

			IntPtr id_getScale;
			public unsafe double Scale {
				get {
					if (id_getScale == IntPtr.Zero)
						id_getScale = JNIEnv.GetMethodID (class_ref, "getScale", "()D");
					// CallDoubleMethod returns Java's double as is; the method ID is looked up
					// once per wrapper on first read.
					return JNIEnv.CallDoubleMethod (Handle, id_getScale);
				}
			}

			static Delegate cb_getUri;
#pragma warning disable 0169
			static Delegate GetGetUriHandler ()
			{
				if (cb_getUri == null)
					cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
				return cb_getUri;
			}

			static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Ads.Formats.NativeAd.IImage __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAd.IImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Uri);
			}
#pragma warning restore 0169

			IntPtr id_getUri;
			public unsafe global::Android.Net.Uri Uri {
				get {
					if (id_getUri == IntPtr.Zero)
						id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
					// Wraps the returned Uri handle and takes over its local reference; an
					// existing peer for that Java object is reused.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Cache for the NativeAd Java class; class_ref looks the class up on first read, stores it
		/// here through the ref argument, and returns the stored handle afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeAd", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAd); }
		}

		/// <summary>
		/// Only wraps a given reference: no constructor here creates a Java object, since the class
		/// is abstract.
		/// </summary>
		protected NativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Lets the runtime wrap a Java NativeAd whose class has no more specific .NET binding, since
	/// the abstract NativeAd cannot be instantiated itself.
	/// </summary>
	[Register ("com/google/android/gms/ads/formats/NativeAd", DoNotGenerateAcw=true)]
	internal class NativeAdInvoker : NativeAd {

		public NativeAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports its own type, so the base sees this class rather than NativeAd as the wrapper's
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdInvoker); }
		}
	}
}
