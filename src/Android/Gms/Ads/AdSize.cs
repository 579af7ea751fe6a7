/*
 * Gives managed code the Java ad-size object. The standard banner sizes are static properties,
 * each read from a Java static field, and an instance reports its width, height and full-width and
 * auto-height flags by calling Java getters. Each static property resolves its JNI field ID on
 * first use, keeps it in its own static field, reads the field through class_ref and wraps the
 * object returned. The instance getters do the same with method IDs called on Handle. The
 * constructor is internal, so instances come from these properties or from wrapping existing
 * references, as AdView.AdSize does.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdSize", DoNotGenerateAcw=true)]
	public sealed class AdSize : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='AUTO_HEIGHT']"
		[global::Android.Runtime.Register ("AUTO_HEIGHT")]
		public const int AutoHeight = -2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='FULL_WIDTH']"
		[global::Android.Runtime.Register ("FULL_WIDTH")]
		public const int FullWidth = -1;
		/// <summary>
		/// One field-ID cache per predefined size, each zero until its property is first read. Each
		/// property touches only its own ID.
		/// </summary>
		static IntPtr BANNER_jfieldId;
		static IntPtr FULL_BANNER_jfieldId;
		static IntPtr LARGE_BANNER_jfieldId;
		static IntPtr LEADERBOARD_jfieldId;
		static IntPtr MEDIUM_RECTANGLE_jfieldId;
		static IntPtr SMART_BANNER_jfieldId;
		static IntPtr WIDE_SKYSCRAPER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='BANNER']"
		[global::Android.Runtime.Register ("BANNER")]
		public static global::Android.Gms.Ads.AdSize Banner {
			get {
				// Banner shows the pattern used by every size below: the field ID is looked up
				// once, and the static field is read again each time the property is accessed.
				if (BANNER_jfieldId == global::System.IntPtr.Zero)
					BANNER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lcom/google/android/gms/ads/AdSize;");
				// GetStaticObjectField returns a local reference. GetObject wraps it as an AdSize
				// and, with TransferLocalRef, takes responsibility for releasing that reference.
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='FULL_BANNER']"
		[global::Android.Runtime.Register ("FULL_BANNER")]
		public static global::Android.Gms.Ads.AdSize FullBanner {
			get {
				// Same lazy lookup as Banner, keyed on the name FULL_BANNER and the AdSize type
				// signature. If the name or signature did not match the Java field, the lookup
				// would fail when the property is first read.
				if (FULL_BANNER_jfieldId == global::System.IntPtr.Zero)
					FULL_BANNER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "FULL_BANNER", "Lcom/google/android/gms/ads/AdSize;");
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, FULL_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='LARGE_BANNER']"
		[global::Android.Runtime.Register ("LARGE_BANNER")]
		public static global::Android.Gms.Ads.AdSize LargeBanner {
			get {
				// The field-name string and its cache field must stay paired. Storing or reading
				// another size's ID field here would return that other size instead.
				if (LARGE_BANNER_jfieldId == global::System.IntPtr.Zero)
					LARGE_BANNER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "LARGE_BANNER", "Lcom/google/android/gms/ads/AdSize;");
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, LARGE_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='LEADERBOARD']"
		[global::Android.Runtime.Register ("LEADERBOARD")]
		public static global::Android.Gms.Ads.AdSize Leaderboard {
			get {
				// Read the same way as the sizes above, with LEADERBOARD_jfieldId as its only
				// cache.
				if (LEADERBOARD_jfieldId == global::System.IntPtr.Zero)
					LEADERBOARD_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "LEADERBOARD", "Lcom/google/android/gms/ads/AdSize;");
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, LEADERBOARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='MEDIUM_RECTANGLE']"
		[global::Android.Runtime.Register ("MEDIUM_RECTANGLE")]
		public static global::Android.Gms.Ads.AdSize MediumRectangle {
			get {
				// Read the same way as the other sizes, with its own cache,
				// MEDIUM_RECTANGLE_jfieldId.
				if (MEDIUM_RECTANGLE_jfieldId == global::System.IntPtr.Zero)
					MEDIUM_RECTANGLE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MEDIUM_RECTANGLE", "Lcom/google/android/gms/ads/AdSize;");
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, MEDIUM_RECTANGLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='SMART_BANNER']"
		[global::Android.Runtime.Register ("SMART_BANNER")]
		public static global::Android.Gms.Ads.AdSize SmartBanner {
			get {
				// Read like the other sizes. Its width and height come from the Java object, so
				// query Width, Height and the two flags instead of assuming fixed numbers.
				if (SMART_BANNER_jfieldId == global::System.IntPtr.Zero)
					SMART_BANNER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "SMART_BANNER", "Lcom/google/android/gms/ads/AdSize;");
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, SMART_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/field[@name='WIDE_SKYSCRAPER']"
		[global::Android.Runtime.Register ("WIDE_SKYSCRAPER")]
		public static global::Android.Gms.Ads.AdSize WideSkyscraper {
			get {
				// Last of the predefined sizes, read through WIDE_SKYSCRAPER_jfieldId with the
				// same lookup-once, read-each-time pattern.
				if (WIDE_SKYSCRAPER_jfieldId == global::System.IntPtr.Zero)
					WIDE_SKYSCRAPER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "WIDE_SKYSCRAPER", "Lcom/google/android/gms/ads/AdSize;");
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, WIDE_SKYSCRAPER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new global::System.IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java AdSize class once through FindClass, caches it in java_class_handle,
		/// and is used by every field and method lookup in this class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/ads/AdSize", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdSize); }
		}

		/// <summary>
		/// Wraps an existing Java AdSize reference; transfer decides whether the wrapper owns it.
		/// The static properties reach this path through GetObject.
		/// </summary>
		internal AdSize (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_II;

		static IntPtr id_getHeight;
		/// <summary>
		/// Returns the int from the Java getter unchanged. No managed conversion to pixels or other
		/// units happens here.
		/// </summary>
		public int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getHeight);
				} finally {
				}
			}
		}

		static IntPtr id_isAutoHeight;
		/// <summary>
		/// The flag is computed by the Java method on each call and is not stored on the managed
		/// side.
		/// </summary>
		public bool IsAutoHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/method[@name='isAutoHeight' and count(parameter)=0]"
			[Register ("isAutoHeight", "()Z", "GetIsAutoHeightHandler")]
			get {
				if (id_isAutoHeight == IntPtr.Zero)
					id_isAutoHeight = JNIEnv.GetMethodID (class_ref, "isAutoHeight", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isAutoHeight);
				} finally {
				}
			}
		}

		static IntPtr id_isFullWidth;
		/// <summary>
		/// Like IsAutoHeight, each read is a fresh call to the Java object through a cached method
		/// ID.
		/// </summary>
		public bool IsFullWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/method[@name='isFullWidth' and count(parameter)=0]"
			[Register ("isFullWidth", "()Z", "GetIsFullWidthHandler")]
			get {
				if (id_isFullWidth == IntPtr.Zero)
					id_isFullWidth = JNIEnv.GetMethodID (class_ref, "isFullWidth", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isFullWidth);
				} finally {
				}
			}
		}

		static IntPtr id_getWidth;
		/// <summary>
		/// Returns the Java width as an int, using the same cached-method-ID call pattern as
		/// Height.
		/// </summary>
		public int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdSize']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getWidth);
				} finally {
				}
			}
		}

		static IntPtr id_getHeightInPixels_Landroid_content_Context_;
		static IntPtr id_getWidthInPixels_Landroid_content_Context_;
	} // AdSize
}
