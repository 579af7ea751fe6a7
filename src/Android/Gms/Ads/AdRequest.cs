/*
 * Wraps a Java ad-request object and its builder in managed types that reach Java through JNI. The
 * integer constants copy the Java error-code, gender and content-URL-length fields.
 * DeviceIdEmulator reads its string from the Java static field each time it is accessed. Each
 * instance getter finds its Java method ID on first use and caches it in a static field. It then
 * calls the method on Handle and converts the returned local reference into a managed string,
 * collection or wrapper. Managed code gets a request by creating a Builder and calling Build,
 * because the AdRequest constructor is internal and only wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw=true)]
	public sealed class AdRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for DEVICE_ID_EMULATOR. It stays zero until DeviceIdEmulator is
		/// first read, and every later read reuses it.
		/// </summary>
		private static global::System.IntPtr DEVICE_ID_EMULATOR_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='ERROR_CODE_INTERNAL_ERROR']"
		[global::Android.Runtime.Register ("ERROR_CODE_INTERNAL_ERROR")]
		public const int ErrorCodeInternalError = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='ERROR_CODE_INVALID_REQUEST']"
		[global::Android.Runtime.Register ("ERROR_CODE_INVALID_REQUEST")]
		public const int ErrorCodeInvalidRequest = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='ERROR_CODE_NETWORK_ERROR']"
		[global::Android.Runtime.Register ("ERROR_CODE_NETWORK_ERROR")]
		public const int ErrorCodeNetworkError = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='ERROR_CODE_NO_FILL']"
		[global::Android.Runtime.Register ("ERROR_CODE_NO_FILL")]
		public const int ErrorCodeNoFill = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='GENDER_FEMALE']"
		[global::Android.Runtime.Register ("GENDER_FEMALE")]
		public const int GenderFemale = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='GENDER_MALE']"
		[global::Android.Runtime.Register ("GENDER_MALE")]
		public const int GenderMale = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='GENDER_UNKNOWN']"
		[global::Android.Runtime.Register ("GENDER_UNKNOWN")]
		public const int GenderUnknown = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='MAX_CONTENT_URL_LENGTH']"
		[global::Android.Runtime.Register ("MAX_CONTENT_URL_LENGTH")]
		public const int MaxContentUrlLength = 512;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/field[@name='DEVICE_ID_EMULATOR']"
		[global::Android.Runtime.Register ("DEVICE_ID_EMULATOR")]
		public static string DeviceIdEmulator {
			get {
				// The field ID is resolved against class_ref only once, so later reads skip the
				// search by name and signature.
				if (DEVICE_ID_EMULATOR_jfieldId == global::System.IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				// The static field is read again on every access. The result is a JNI local
				// reference, and GetString converts it and then releases it because
				// TransferLocalRef hands over ownership.
				global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_EMULATOR_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global class handle that FindClass fills in on first use of class_ref. The new keyword
		/// hides the base member of the same name.
		/// </summary>
		internal static new global::System.IntPtr java_class_handle;
		internal static new global::System.IntPtr class_ref {
			get {
				// While java_class_handle is still zero, FindClass resolves the class by its JNI
				// name and stores it there, so each lookup after the first returns the cached
				// handle.
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/ads/AdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for; ThresholdType
		/// below gives the matching managed type.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer states whether the wrapper takes over
		/// that reference. Builder.Build reaches this path through GetObject with TransferLocalRef.
		/// </summary>
		internal AdRequest (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getBirthday;
		public global::Java.Util.Date Birthday {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/method[@name='getBirthday' and count(parameter)=0]"
			[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler")]
			get {
				// Same pattern as the field ID above: the method ID is looked up once by name and
				// signature and then reused from the static field. A name or signature that does
				// not match the Java method makes the lookup fail.
				if (id_getBirthday == IntPtr.Zero)
					id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
				try {
					// GetObject wraps the returned Java Date in a managed object and, with
					// TransferLocalRef, takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getContentUrl;
		public string ContentUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/method[@name='getContentUrl' and count(parameter)=0]"
			[Register ("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler")]
			get {
				if (id_getContentUrl == IntPtr.Zero)
					id_getContentUrl = JNIEnv.GetMethodID (class_ref, "getContentUrl", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getContentUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getGender;
		/// <summary>
		/// Returns the raw int from getGender. Compare it with GenderUnknown (0), GenderMale (1) or
		/// GenderFemale (2), not with the error codes, which reuse 0 to 2 with another meaning.
		/// </summary>
		public int Gender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/method[@name='getGender' and count(parameter)=0]"
			[Register ("getGender", "()I", "GetGetGenderHandler")]
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getGender);
				} finally {
				}
			}
		}

		static IntPtr id_getKeywords;
		public global::System.Collections.Generic.ICollection<string> Keywords {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/method[@name='getKeywords' and count(parameter)=0]"
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
			get {
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				try {
					// The returned Java Set is wrapped by JavaSet<string>, so callers see it as an
					// ICollection<string>.
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getLocation;
		public global::Android.Locations.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				try {
					// Handled like Birthday: one Java call per read, and the returned Location
					// reference is owned and wrapped by GetObject.
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCustomEventExtrasBundle_Ljava_lang_Class_;
		static IntPtr id_getNetworkExtras_Ljava_lang_Class_;
		static IntPtr id_getNetworkExtrasBundle_Ljava_lang_Class_;
		static IntPtr id_isTestDevice_Landroid_content_Context_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest.Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/ads/AdRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class handle, separate from the AdRequest one, because it
			/// resolves the nested Java class AdRequest$Builder.
			/// </summary>
			internal static new global::System.IntPtr java_class_handle;
			internal static new global::System.IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/ads/AdRequest$Builder", ref java_class_handle);
				}
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AdRequest.Builder); }
			}

			internal Builder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest.Builder']/constructor[@name='AdRequest.Builder' and count(parameter)=0]"
			static IntPtr id_ctor;

			[Register (".ctor", "()V", "")]
			public Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{

				// The base call passes IntPtr.Zero, so a Java builder is created below. If a
				// handle was already attached during construction, the constructor returns early
				// and no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Builder)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Resolves the no-argument Java constructor once and caches its ID.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocation and initialisation are separate steps. StartCreateInstance
					// returns a local reference that SetHandle adopts, and then
					// FinishCreateInstance runs the constructor on Handle, so SetHandle must come
					// first.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;
			static IntPtr id_addKeyword_Ljava_lang_String_;
			static IntPtr id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_;
			static IntPtr id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;
			static IntPtr id_addTestDevice_Ljava_lang_String_;
			static IntPtr id_build;
			static IntPtr id_setBirthday_Ljava_util_Date_;
			static IntPtr id_setContentUrl_Ljava_lang_String_;
			static IntPtr id_setGender_I;
			static IntPtr id_setLocation_Landroid_location_Location_;
			static IntPtr id_setRequestAgent_Ljava_lang_String_;
			static IntPtr id_tagForChildDirectedTreatment_Z;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/ads/AdRequest;", "")]
			public global::Android.Gms.Ads.AdRequest Build ()
			{
				// Asks the Java builder for an AdRequest and wraps the reference it returns. The
				// request reflects whatever had been set on the Java builder before this call.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/ads/AdRequest;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		} // Builder

	} // AdRequest
}
