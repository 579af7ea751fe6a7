/*
 * Binds the Java search ad view, the search ad request and the request's nested builder to .NET
 * types. Each member follows one path. A static JNI method or field ID is looked up against
 * class_ref on first use and cached, then the call is made through JNIEnv on the instance Handle,
 * and any Java object or string result is wrapped with GetObject or GetString, which take over the
 * returned local reference. class_ref itself resolves and caches the Java class on demand.
 * SearchAdView offers getters plus destroy, pause and resume; SearchAdRequest offers constants and
 * getters; Builder creates the Java builder, and Build turns it into a SearchAdRequest wrapper.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Search {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdView']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/search/SearchAdView", DoNotGenerateAcw=true)]
	public sealed partial class SearchAdView : global::Android.Views.ViewGroup {
		/// <summary>
		/// Starts as zero; FindClass fills it on the first use of class_ref and returns the cached
		/// value afterwards. Each of the three types declares its own copy, so the view, request
		/// and builder classes are resolved independently.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base class's class_ref, so every ID lookup in this type runs
		/// against the SearchAdView Java class rather than a base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/search/SearchAdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the base Java.Lang.Object machinery which Java class and
		/// managed type this binding stands for; they name the same pair as the Register attribute.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchAdView); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over
		/// javaReference (TransferLocalRef) or leaves it with the caller (DoNotTransfer). This is
		/// the constructor shape used when Java hands an object back to .NET.
		/// </summary>
		internal SearchAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Zero until AdListener is first read; every getter and method here has a cache field of
		/// this kind that is filled once and then reused.
		/// </summary>
		static IntPtr id_getAdListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdView']/method[@name='getAdListener' and count(parameter)=0]"
		public unsafe global::Android.Gms.Ads.AdListener AdListener {
			[Register ("getAdListener", "()Lcom/google/android/gms/ads/AdListener;", "GetGetAdListenerHandler")]
			get {
				// The lookup runs only while the cached ID is zero; a JNI method ID stays valid
				// while its class is loaded, so one lookup serves all instances and calls.
				if (id_getAdListener == IntPtr.Zero)
					id_getAdListener = JNIEnv.GetMethodID (class_ref, "getAdListener", "()Lcom/google/android/gms/ads/AdListener;");
				try {
					// CallObjectMethod returns a local reference, and TransferLocalRef lets
					// GetObject take and release it after wrapping; a null Java result becomes a
					// null AdListener, so callers must be ready for null.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (JNIEnv.CallObjectMethod  (Handle, id_getAdListener), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setAdListener_Lcom_google_android_gms_ads_AdListener_;

		static IntPtr id_getAdSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdView']/method[@name='getAdSize' and count(parameter)=0]"
		public unsafe global::Android.Gms.Ads.AdSize AdSize {
			[Register ("getAdSize", "()Lcom/google/android/gms/ads/AdSize;", "GetGetAdSizeHandler")]
			get {
				if (id_getAdSize == IntPtr.Zero)
					id_getAdSize = JNIEnv.GetMethodID (class_ref, "getAdSize", "()Lcom/google/android/gms/ads/AdSize;");
				try {
					// The Java AdSize comes back as a fresh local reference that GetObject wraps;
					// a null result yields null rather than an exception.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (JNIEnv.CallObjectMethod  (Handle, id_getAdSize), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setAdSize_Lcom_google_android_gms_ads_AdSize_;

		static IntPtr id_getAdUnitId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdView']/method[@name='getAdUnitId' and count(parameter)=0]"
		public unsafe string AdUnitId {
			[Register ("getAdUnitId", "()Ljava/lang/String;", "GetGetAdUnitIdHandler")]
			get {
				if (id_getAdUnitId == IntPtr.Zero)
					id_getAdUnitId = JNIEnv.GetMethodID (class_ref, "getAdUnitId", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a .NET string and, because of
					// TransferLocalRef, releases the local reference; a null Java string gives
					// null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdUnitId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setAdUnitId_Ljava_lang_String_;

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdView']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public unsafe void Destroy ()
		{
			// Handle must still refer to a live Java object, since CallVoidMethod is made on it
			// directly; the ID lookup costs a JNI call only on the first Destroy.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			} finally {
			}
		}

		static IntPtr id_loadAd_Lcom_google_android_gms_ads_search_SearchAdRequest_;
		static IntPtr id_onLayout_ZIIII;

		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdView']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "")]
		public unsafe void Pause ()
		{
			// Pause and Resume follow the Destroy pattern, each with its own cached method ID;
			// nothing here catches a Java exception raised by the call, so it reaches the caller.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_pause);
			} finally {
			}
		}

		static IntPtr id_resume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdView']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "")]
		public unsafe void Resume ()
		{
			// Resume is independent of Pause here; no state records which was called last, so
			// ordering is left to the caller.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_resume);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/search/SearchAdRequest", DoNotGenerateAcw=true)]
	public sealed partial class SearchAdRequest : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='BORDER_TYPE_NONE']"
		[Register ("BORDER_TYPE_NONE")]
		public const int BorderTypeNone = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='BORDER_TYPE_DASHED']"
		[Register ("BORDER_TYPE_DASHED")]
		public const int BorderTypeDashed = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='BORDER_TYPE_DOTTED']"
		[Register ("BORDER_TYPE_DOTTED")]
		public const int BorderTypeDotted = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='BORDER_TYPE_SOLID']"
		[Register ("BORDER_TYPE_SOLID")]
		public const int BorderTypeSolid = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='CALL_BUTTON_COLOR_DARK']"
		[Register ("CALL_BUTTON_COLOR_DARK")]
		public const int CallButtonColorDark = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='CALL_BUTTON_COLOR_LIGHT']"
		[Register ("CALL_BUTTON_COLOR_LIGHT")]
		public const int CallButtonColorLight = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='CALL_BUTTON_COLOR_MEDIUM']"
		[Register ("CALL_BUTTON_COLOR_MEDIUM")]
		public const int CallButtonColorMedium = 1;
		/// <summary>
		/// Caches a static field ID rather than a method ID; GetStaticFieldID fills it on the first
		/// read of DeviceIdEmulator.
		/// </summary>
		static IntPtr DEVICE_ID_EMULATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='DEVICE_ID_EMULATOR']"
		[Register ("DEVICE_ID_EMULATOR")]
		public static string DeviceIdEmulator {
			get {
				// Uses class_ref rather than an instance Handle, so this static property works
				// before any SearchAdRequest exists.
				if (DEVICE_ID_EMULATOR_jfieldId == IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				// The field value is fetched from Java on every read and is not stored; only its
				// field ID is cached. TransferLocalRef hands the returned local reference to
				// GetString, which frees it after copying.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_EMULATOR_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='ERROR_CODE_INTERNAL_ERROR']"
		[Register ("ERROR_CODE_INTERNAL_ERROR")]
		public const int ErrorCodeInternalError = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='ERROR_CODE_INVALID_REQUEST']"
		[Register ("ERROR_CODE_INVALID_REQUEST")]
		public const int ErrorCodeInvalidRequest = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='ERROR_CODE_NETWORK_ERROR']"
		[Register ("ERROR_CODE_NETWORK_ERROR")]
		public const int ErrorCodeNetworkError = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='ERROR_CODE_NO_FILL']"
		[Register ("ERROR_CODE_NO_FILL")]
		public const int ErrorCodeNoFill = 3;
		/// <summary>
		/// A separate cache from SearchAdView's field of the same name, holding the SearchAdRequest
		/// class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Shared by the static DeviceIdEmulator property and every instance getter below.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/search/SearchAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass reuses class_ref, so the same cached class handle serves both the binding
		/// machinery and the method lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchAdRequest); }
		}

		/// <summary>
		/// Build in the nested Builder obtains SearchAdRequest instances through GetObject, which
		/// reaches this constructor shape.
		/// </summary>
		internal SearchAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getAnchorTextColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getAnchorTextColor' and count(parameter)=0]"
		public unsafe int AnchorTextColor {
			[Register ("getAnchorTextColor", "()I", "GetGetAnchorTextColorHandler")]
			get {
				if (id_getAnchorTextColor == IntPtr.Zero)
					id_getAnchorTextColor = JNIEnv.GetMethodID (class_ref, "getAnchorTextColor", "()I");
				try {
					// CallIntMethod returns a plain Java int, so unlike the object getters no
					// reference ownership is involved and the value is never null.
					return JNIEnv.CallIntMethod  (Handle, id_getAnchorTextColor);
				} finally {
				}
			}
		}

		static IntPtr id_getBackgroundColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBackgroundColor' and count(parameter)=0]"
		public unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getBackgroundColor);
				} finally {
				}
			}
		}

		/// <summary>
		/// BackgroundGradientBottom and BackgroundGradientTop are read by two separate Java calls,
		/// so reading both costs two JNI round trips.
		/// </summary>
		static IntPtr id_getBackgroundGradientBottom;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBackgroundGradientBottom' and count(parameter)=0]"
		public unsafe int BackgroundGradientBottom {
			[Register ("getBackgroundGradientBottom", "()I", "GetGetBackgroundGradientBottomHandler")]
			get {
				if (id_getBackgroundGradientBottom == IntPtr.Zero)
					id_getBackgroundGradientBottom = JNIEnv.GetMethodID (class_ref, "getBackgroundGradientBottom", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getBackgroundGradientBottom);
				} finally {
				}
			}
		}

		static IntPtr id_getBackgroundGradientTop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBackgroundGradientTop' and count(parameter)=0]"
		public unsafe int BackgroundGradientTop {
			[Register ("getBackgroundGradientTop", "()I", "GetGetBackgroundGradientTopHandler")]
			get {
				if (id_getBackgroundGradientTop == IntPtr.Zero)
					id_getBackgroundGradientTop = JNIEnv.GetMethodID (class_ref, "getBackgroundGradientTop", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getBackgroundGradientTop);
				} finally {
				}
			}
		}

		static IntPtr id_getBorderColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBorderColor' and count(parameter)=0]"
		public unsafe int BorderColor {
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
			get {
				if (id_getBorderColor == IntPtr.Zero)
					id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getBorderColor);
				} finally {
				}
			}
		}

		static IntPtr id_getBorderThickness;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBorderThickness' and count(parameter)=0]"
		public unsafe int BorderThickness {
			[Register ("getBorderThickness", "()I", "GetGetBorderThicknessHandler")]
			get {
				if (id_getBorderThickness == IntPtr.Zero)
					id_getBorderThickness = JNIEnv.GetMethodID (class_ref, "getBorderThickness", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getBorderThickness);
				} finally {
				}
			}
		}

		static IntPtr id_getBorderType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBorderType' and count(parameter)=0]"
		public unsafe int BorderType {
			// The int can be compared with the BorderType constants declared above, which run from
			// 0 to 3: for example, 1 is BorderTypeDashed and 3 is BorderTypeSolid. The value is
			// returned raw, with no range check.
			[Register ("getBorderType", "()I", "GetGetBorderTypeHandler")]
			get {
				if (id_getBorderType == IntPtr.Zero)
					id_getBorderType = JNIEnv.GetMethodID (class_ref, "getBorderType", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getBorderType);
				} finally {
				}
			}
		}

		static IntPtr id_getCallButtonColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getCallButtonColor' and count(parameter)=0]"
		public unsafe int CallButtonColor {
			// Compare with the CallButtonColor constants: Light is 0, Medium 1 and Dark 2, an
			// order that differs from their declaration order above. No mapping or check is done
			// here.
			[Register ("getCallButtonColor", "()I", "GetGetCallButtonColorHandler")]
			get {
				if (id_getCallButtonColor == IntPtr.Zero)
					id_getCallButtonColor = JNIEnv.GetMethodID (class_ref, "getCallButtonColor", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getCallButtonColor);
				} finally {
				}
			}
		}

		static IntPtr id_getCustomChannels;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getCustomChannels' and count(parameter)=0]"
		public unsafe string CustomChannels {
			[Register ("getCustomChannels", "()Ljava/lang/String;", "GetGetCustomChannelsHandler")]
			get {
				if (id_getCustomChannels == IntPtr.Zero)
					id_getCustomChannels = JNIEnv.GetMethodID (class_ref, "getCustomChannels", "()Ljava/lang/String;");
				try {
					// A null Java string comes back as null, so CustomChannels may be null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomChannels), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getDescriptionTextColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getDescriptionTextColor' and count(parameter)=0]"
		public unsafe int DescriptionTextColor {
			[Register ("getDescriptionTextColor", "()I", "GetGetDescriptionTextColorHandler")]
			get {
				if (id_getDescriptionTextColor == IntPtr.Zero)
					id_getDescriptionTextColor = JNIEnv.GetMethodID (class_ref, "getDescriptionTextColor", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getDescriptionTextColor);
				} finally {
				}
			}
		}

		static IntPtr id_getFontFace;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getFontFace' and count(parameter)=0]"
		public unsafe string FontFace {
			[Register ("getFontFace", "()Ljava/lang/String;", "GetGetFontFaceHandler")]
			get {
				if (id_getFontFace == IntPtr.Zero)
					id_getFontFace = JNIEnv.GetMethodID (class_ref, "getFontFace", "()Ljava/lang/String;");
				try {
					// FontFace is passed back as whatever string Java holds, or null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFontFace), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getHeaderTextColor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getHeaderTextColor' and count(parameter)=0]"
		public unsafe int HeaderTextColor {
			[Register ("getHeaderTextColor", "()I", "GetGetHeaderTextColorHandler")]
			get {
				if (id_getHeaderTextColor == IntPtr.Zero)
					id_getHeaderTextColor = JNIEnv.GetMethodID (class_ref, "getHeaderTextColor", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getHeaderTextColor);
				} finally {
				}
			}
		}

		static IntPtr id_getHeaderTextSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getHeaderTextSize' and count(parameter)=0]"
		public unsafe int HeaderTextSize {
			[Register ("getHeaderTextSize", "()I", "GetGetHeaderTextSizeHandler")]
			get {
				if (id_getHeaderTextSize == IntPtr.Zero)
					id_getHeaderTextSize = JNIEnv.GetMethodID (class_ref, "getHeaderTextSize", "()I");
				try {
					// HeaderTextSize is returned as a bare int; no unit conversion is applied on
					// this side.
					return JNIEnv.CallIntMethod  (Handle, id_getHeaderTextSize);
				} finally {
				}
			}
		}

		static IntPtr id_getLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getLocation' and count(parameter)=0]"
		public unsafe global::Android.Locations.Location Location {
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				try {
					// The returned Location is wrapped through GetObject with TransferLocalRef; a
					// null Java result gives a null Location.
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getQuery;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getQuery' and count(parameter)=0]"
		public unsafe string Query {
			[Register ("getQuery", "()Ljava/lang/String;", "GetGetQueryHandler")]
			get {
				if (id_getQuery == IntPtr.Zero)
					id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Ljava/lang/String;");
				try {
					// Query follows the same string path as CustomChannels and FontFace, taking
					// over the local reference returned by the call.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCustomEventExtrasBundle_Ljava_lang_Class_;
		static IntPtr id_getNetworkExtras_Ljava_lang_Class_;
		static IntPtr id_getNetworkExtrasBundle_Ljava_lang_Class_;
		static IntPtr id_isTestDevice_Landroid_content_Context_;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/ads/search/SearchAdRequest$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The $ in the JNI name marks the Java nested class SearchAdRequest.Builder; this
			/// cache is separate from the outer class's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/ads/search/SearchAdRequest$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder reference without running any Java constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the ID of the Java no-argument constructor, which JNI names &lt;init&gt;.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/constructor[@name='SearchAdRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer is already attached to this object, so
				// returning here avoids creating a second Java builder.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// For the exact Builder type, the Java constructor is resolved against
					// class_ref and its ID is cached.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// An empty argument array matches the "()V" signature; its length must agree
					// with the constructor's parameter list.
					var __args = new JValue [0];
					// Creation is split in two: StartCreateInstance allocates the Java object and
					// SetHandle takes its local reference, then FinishCreateInstance runs the
					// constructor on that handle, so the wrapper owns the handle before the Java
					// constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
				} finally {
				}
			}

			static IntPtr id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;
			static IntPtr id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_;
			static IntPtr id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;
			static IntPtr id_addTestDevice_Ljava_lang_String_;

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/ads/search/SearchAdRequest;", "")]
			public unsafe global::Android.Gms.Ads.Search.SearchAdRequest Build ()
			{
				// Build looks up its method ID once, then calls the Java build on this builder's
				// Handle each time it is invoked.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/ads/search/SearchAdRequest;");
				try {
					// GetObject types the result as SearchAdRequest and takes over the returned
					// local reference; the builder stays usable afterwards because nothing here
					// releases its own Handle.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_setAnchorTextColor_I;
			static IntPtr id_setBackgroundColor_I;
			static IntPtr id_setBackgroundGradient_II;
			static IntPtr id_setBorderColor_I;
			static IntPtr id_setBorderThickness_I;
			static IntPtr id_setBorderType_I;
			static IntPtr id_setCallButtonColor_I;
			static IntPtr id_setCustomChannels_Ljava_lang_String_;
			static IntPtr id_setDescriptionTextColor_I;
			static IntPtr id_setFontFace_Ljava_lang_String_;
			static IntPtr id_setHeaderTextColor_I;
			static IntPtr id_setHeaderTextSize_I;
			static IntPtr id_setLocation_Landroid_location_Location_;
			static IntPtr id_setQuery_Ljava_lang_String_;
			static IntPtr id_setRequestAgent_Ljava_lang_String_;
			static IntPtr id_tagForChildDirectedTreatment_Z;
		}

	}
}
