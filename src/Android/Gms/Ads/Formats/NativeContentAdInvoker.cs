/*
 * Lets managed code use a Java content ad whose concrete class has no managed binding of its own.
 * Each abstract property of NativeContentAd is implemented by calling the matching Java getter
 * through JNI. Method IDs are looked up lazily against NativeContentAd's class_ref and cached in
 * statics, and each Java result arrives as a local reference whose ownership passes to the
 * returned wrapper. ThresholdType names this invoker, while ThresholdClass is inherited from the
 * base.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Android.Views;

namespace Android.Gms.Ads.Formats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']"
	[Register ("com/google/android/gms/ads/formats/NativeContentAd", DoNotGenerateAcw=true)]
	internal class NativeContentAdInvoker : NativeContentAd {

		/// <summary>
		/// Wraps a Java reference, and transfer says whether the wrapper takes over that reference.
		/// No Java object is created.
		/// </summary>
		public NativeContentAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Names the invoker rather than the abstract base, whereas the Java class stays the base's
		/// class_ref.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NativeContentAdInvoker); }
		}

		static IntPtr id_getAdvertiser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getAdvertiser' and count(parameter)=0]"
		[Register ("getAdvertiser", "()Ljava/lang/CharSequence;", "GetGetAdvertiserHandler")]
		public override unsafe Java.Lang.ICharSequence AdvertiserFormatted {
			get {
				// The ID is looked up against the base's class_ref, so it identifies the declared
				// method, and CallObjectMethod then dispatches virtually to the concrete Java
				// override.
				if (id_getAdvertiser == IntPtr.Zero)
					id_getAdvertiser = JNIEnv.GetMethodID (class_ref, "getAdvertiser", "()Ljava/lang/CharSequence;");
				try {
					// GetObject returns a managed wrapper for the returned CharSequence. A Java
					// null becomes null, which the base class's string properties then pass on as
					// null.
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getAdvertiser), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getBody;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getBody' and count(parameter)=0]"
		[Register ("getBody", "()Ljava/lang/CharSequence;", "GetGetBodyHandler")]
		public override unsafe Java.Lang.ICharSequence BodyFormatted {
			get {
				// Same lazy lookup and call, for getBody.
				if (id_getBody == IntPtr.Zero)
					id_getBody = JNIEnv.GetMethodID (class_ref, "getBody", "()Ljava/lang/CharSequence;");
				try {
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getBody), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCallToAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getCallToAction' and count(parameter)=0]"
		[Register ("getCallToAction", "()Ljava/lang/CharSequence;", "GetGetCallToActionHandler")]
		public override unsafe Java.Lang.ICharSequence CallToActionFormatted {
			get {
				// Same lazy lookup and call, for getCallToAction.
				if (id_getCallToAction == IntPtr.Zero)
					id_getCallToAction = JNIEnv.GetMethodID (class_ref, "getCallToAction", "()Ljava/lang/CharSequence;");
				try {
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getCallToAction), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getHeadline;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getHeadline' and count(parameter)=0]"
		[Register ("getHeadline", "()Ljava/lang/CharSequence;", "GetGetHeadlineHandler")]
		public override unsafe Java.Lang.ICharSequence HeadlineFormatted {
			get {
				// Same lazy lookup and call, for getHeadline.
				if (id_getHeadline == IntPtr.Zero)
					id_getHeadline = JNIEnv.GetMethodID (class_ref, "getHeadline", "()Ljava/lang/CharSequence;");
				try {
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getHeadline), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getImages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getImages' and count(parameter)=0]"
		[Register ("getImages", "()Ljava/util/List;", "GetGetImagesHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Android.Gms.Ads.Formats.NativeAd.IImage> Images {
			get {
				if (id_getImages == IntPtr.Zero)
					id_getImages = JNIEnv.GetMethodID (class_ref, "getImages", "()Ljava/util/List;");
				try {
					// JavaList.FromJniHandle turns the returned java.util.List handle into a
					// managed IList and takes over its local reference.
					return global::Android.Runtime.JavaList<global::Android.Gms.Ads.Formats.NativeAd.IImage>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getImages), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getLogo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getLogo' and count(parameter)=0]"
		[Register ("getLogo", "()Lcom/google/android/gms/ads/formats/NativeAd$Image;", "GetGetLogoHandler")]
		public override unsafe global::Android.Gms.Ads.Formats.NativeAd.IImage Logo {
			get {
				if (id_getLogo == IntPtr.Zero)
					id_getLogo = JNIEnv.GetMethodID (class_ref, "getLogo", "()Lcom/google/android/gms/ads/formats/NativeAd$Image;");
				try {
					// The logo is wrapped as IImage in the same way, and a Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAd.IImage> (JNIEnv.CallObjectMethod  (Handle, id_getLogo), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
