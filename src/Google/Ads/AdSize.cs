/*
 * Exposes the Java class com.google.ads.AdSize to C# through JNI. Integer constants are compiled
 * into callers, while the static AdSize properties read Java static fields through a cached class
 * handle and field IDs that are looked up once. The instance properties call Java getter methods
 * on the wrapped object's Handle. Each property caches its JNI method ID on first use and returns
 * the Java result as an int or bool. New instances come only from Java: from the static fields, or
 * from JNI references wrapped through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']"
	[global::Android.Runtime.Register ("com/google/ads/AdSize", DoNotGenerateAcw=true)]
	[Obsolete ("This class is obsoleted in this android platform")]
	public sealed partial class AdSize : global::Java.Lang.Object {

		/// <summary>
		/// Field ID for BANNER, zero until Banner is first read.
		/// </summary>
		static IntPtr BANNER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='BANNER']"
		[global::Android.Runtime.Register ("BANNER")]
		public static AdSize Banner {
			get {
				// The static field lookup resolves class_ref first, so the first access to any
				// static AdSize property triggers the Java class lookup.
				if (BANNER_jfieldId == IntPtr.Zero)
					BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BANNER_jfieldId);
				// The field is read on every access and turned into a managed AdSize wrapper by
				// GetObject, which takes over the local reference.
				return global::Java.Lang.Object.GetObject<AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='AUTO_HEIGHT']"
		[global::Android.Runtime.Register ("AUTO_HEIGHT")]
		public const int AutoHeight = -2;

		/// <summary>
		/// Field ID for IAB_BANNER. Each static AdSize property keeps its own field ID like this.
		/// </summary>
		static IntPtr IAB_BANNER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='IAB_BANNER']"
		[global::Android.Runtime.Register ("IAB_BANNER")]
		public static AdSize IabBanner {
			get {
				if (IAB_BANNER_jfieldId == IntPtr.Zero)
					IAB_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IAB_LEADERBOARD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='IAB_LEADERBOARD']"
		[global::Android.Runtime.Register ("IAB_LEADERBOARD")]
		public static AdSize IabLeaderboard {
			get {
				if (IAB_LEADERBOARD_jfieldId == IntPtr.Zero)
					IAB_LEADERBOARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_LEADERBOARD", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_LEADERBOARD_jfieldId);
				return global::Java.Lang.Object.GetObject<AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IAB_MRECT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='IAB_MRECT']"
		[global::Android.Runtime.Register ("IAB_MRECT")]
		public static AdSize IabMrect {
			get {
				if (IAB_MRECT_jfieldId == IntPtr.Zero)
					IAB_MRECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_MRECT", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_MRECT_jfieldId);
				return global::Java.Lang.Object.GetObject<AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IAB_WIDE_SKYSCRAPER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='IAB_WIDE_SKYSCRAPER']"
		[global::Android.Runtime.Register ("IAB_WIDE_SKYSCRAPER")]
		public static AdSize IabWideSkyscraper {
			get {
				if (IAB_WIDE_SKYSCRAPER_jfieldId == IntPtr.Zero)
					IAB_WIDE_SKYSCRAPER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_WIDE_SKYSCRAPER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_WIDE_SKYSCRAPER_jfieldId);
				return global::Java.Lang.Object.GetObject<AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='LANDSCAPE_AD_HEIGHT']"
		[global::Android.Runtime.Register ("LANDSCAPE_AD_HEIGHT")]
		public const int LandscapeAdHeight = 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='LARGE_AD_HEIGHT']"
		[global::Android.Runtime.Register ("LARGE_AD_HEIGHT")]
		public const int LargeAdHeight = 90;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='PORTRAIT_AD_HEIGHT']"
		[global::Android.Runtime.Register ("PORTRAIT_AD_HEIGHT")]
		public const int PortraitAdHeight = 50;

		/// <summary>
		/// Field ID for SMART_BANNER, cached on the first read of SmartBanner.
		/// </summary>
		static IntPtr SMART_BANNER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='SMART_BANNER']"
		[global::Android.Runtime.Register ("SMART_BANNER")]
		public static AdSize SmartBanner {
			get {
				if (SMART_BANNER_jfieldId == IntPtr.Zero)
					SMART_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMART_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SMART_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='FULL_WIDTH']"
		[global::Android.Runtime.Register ("FULL_WIDTH")]
		public const int FullWidth = -1;

		/// <summary>
		/// Cache for the com/google/ads/AdSize class handle, which FindClass fills in through the
		/// ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Shared by the static field reads, the instance method-ID lookups and
				// ThresholdClass.
				return JNIEnv.FindClass ("com/google/ads/AdSize", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds to the Java.Lang.Object base runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that pairs with ThresholdClass. It is AdSize itself, since the class is
		/// sealed.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdSize); }
		}

		static IntPtr id_ctor_II;
		static IntPtr id_ctor_Lcom_google_android_gms_ads_AdSize_;

		static IntPtr id_getHeight;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='getHeight' and count(parameter)=0]"
		public int Height {
			// Register ties this getter to the Java method getHeight with JNI descriptor ()I,
			// meaning no arguments and an int returned.
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				// Instance methods use GetMethodID, not GetStaticMethodID. The ID is tied to the
				// class and cached once for all instances.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {
					// The call runs against this wrapper's Handle, so it needs a live Java
					// reference and cannot work after the wrapper has been disposed.
					return JNIEnv.CallIntMethod  (Handle, id_getHeight);
				} finally {
				}
			}
		}

		static IntPtr id_isAutoHeight;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='isAutoHeight' and count(parameter)=0]"
		public bool IsAutoHeight {
			// Descriptor ()Z means no arguments and a Java boolean returned, which
			// CallBooleanMethod maps to a C# bool.
			[Register ("isAutoHeight", "()Z", "GetIsAutoHeightHandler")]
			get {
				if (id_isAutoHeight == IntPtr.Zero)
					id_isAutoHeight = JNIEnv.GetMethodID (class_ref, "isAutoHeight", "()Z");
				try {
					// Asks the Java object each time, so the answer is never cached on the C#
					// side.
					return JNIEnv.CallBooleanMethod  (Handle, id_isAutoHeight);
				} finally {
				}
			}
		}

		static IntPtr id_isCustomAdSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='isCustomAdSize' and count(parameter)=0]"
		public bool IsCustomAdSize {
			// Bound to the Java method isCustomAdSize and cached and called in the same way as
			// IsAutoHeight.
			[Register ("isCustomAdSize", "()Z", "GetIsCustomAdSizeHandler")]
			get {
				if (id_isCustomAdSize == IntPtr.Zero)
					id_isCustomAdSize = JNIEnv.GetMethodID (class_ref, "isCustomAdSize", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isCustomAdSize);
				} finally {
				}
			}
		}

		static IntPtr id_isFullWidth;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='isFullWidth' and count(parameter)=0]"
		public bool IsFullWidth {
			// Bound to the Java method isFullWidth. Its method ID is cached separately from the
			// other getters.
			[Register ("isFullWidth", "()Z", "GetIsFullWidthHandler")]
			get {
				if (id_isFullWidth == IntPtr.Zero)
					id_isFullWidth = JNIEnv.GetMethodID (class_ref, "isFullWidth", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isFullWidth);
				} finally {
				}
			}
		}

		static IntPtr id_getWidth;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='getWidth' and count(parameter)=0]"
		public int Width {
			// Bound to the Java method getWidth with descriptor ()I.
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				try {
					// Returns the Java int directly, with no conversion on the C# side.
					return JNIEnv.CallIntMethod  (Handle, id_getWidth);
				} finally {
				}
			}
		}

		static IntPtr id_findBestSize_arrayLcom_google_ads_AdSize_;
		static IntPtr id_getHeightInPixels_Landroid_content_Context_;
		static IntPtr id_getWidthInPixels_Landroid_content_Context_;
		static IntPtr id_isSizeAppropriate_II;

		/// <summary>
		/// Wraps a Java AdSize reference, with ownership following the transfer argument. GetObject
		/// uses it when it needs to build a new wrapper for a static field value.
		/// </summary>
		internal AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
