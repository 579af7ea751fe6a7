/*
 * Exposes a native publisher ad request to .NET through getters only, plus the Builder that
 * creates one. Calling code constructs a Builder, whose constructor creates the Java builder, and
 * Build returns a PublisherAdRequest wrapping the Java request. Each property getter follows the
 * same path: it looks up its method ID on the class handle once and caches it in a static field.
 * It then calls the method on Handle and converts the JNI result into a .NET value or wrapper.
 * Class handles come from the class_ref properties, which cache them in java_class_handle. Integer
 * constants give the error and gender codes, and UpdateCorrelator is a static call that needs no
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;
using System.Collections;
using Android.Views;
using Android.Graphics;
using System.Text;
using Android.Media;

namespace Android.Gms.Ads.DoubleClick {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/doubleclick/PublisherAdRequest", DoNotGenerateAcw=true)]
	public sealed class PublisherAdRequest : Java.Lang.Object {
		// The following are fields from: com.google.android.gms.ads.doubleclick.PublisherAdRequest

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/field[@name='ERROR_CODE_INTERNAL_ERROR']"
		[Register ("ERROR_CODE_INTERNAL_ERROR")]
		public const int ErrorCodeInternalError = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/field[@name='ERROR_CODE_INVALID_REQUEST']"
		[Register ("ERROR_CODE_INVALID_REQUEST")]
		public const int ErrorCodeInvalidRequest = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/field[@name='ERROR_CODE_NETWORK_ERROR']"
		[Register ("ERROR_CODE_NETWORK_ERROR")]
		public const int ErrorCodeNetworkError = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/field[@name='ERROR_CODE_NO_FILL']"
		[Register ("ERROR_CODE_NO_FILL")]
		public const int ErrorCodeNoFill = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/field[@name='DEVICE_ID_EMULATOR']"
		static IntPtr DEVICE_ID_EMULATOR_jfieldId;
		/// <summary>
		/// Reads the Java static field on every access; only its field ID is cached, on first use.
		/// TransferLocalRef lets GetString release the local reference from GetStaticObjectField.
		/// </summary>
		[Register ("DEVICE_ID_EMULATOR")]
		public static string DeviceIdEmulator {
			get {
				if (DEVICE_ID_EMULATOR_jfieldId == IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_EMULATOR_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/field[@name='GENDER_FEMALE']"
		[Register ("GENDER_FEMALE")]
		public const int GenderFemale = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/field[@name='GENDER_MALE']"
		[Register ("GENDER_MALE")]
		public const int GenderMale = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/field[@name='GENDER_UNKNOWN']"
		[Register ("GENDER_UNKNOWN")]
		public const int GenderUnknown = 0;

		/// <summary>
		/// class_ref looks the class up only while java_class_handle is still zero; FindClass
		/// stores the result through the ref argument, so later reads return the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/doubleclick/PublisherAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java request; the class has no public constructor, so .NET code gets
		/// instances from Builder.Build.
		/// </summary>
		internal PublisherAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The runtime reads these two overrides to know the Java class and .NET type this wrapper
		/// was declared for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PublisherAdRequest); }
		}

		/// <summary>
		/// Method IDs here are static: found once per process on the declared class and shared by
		/// every instance, unlike the per-instance caching in the invoker classes.
		/// </summary>
		static IntPtr id_getBirthday;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getBirthday' and count(parameter)=0]"
		public Java.Util.Date Birthday {
			[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler")]
			get {
				if (id_getBirthday == IntPtr.Zero)
					id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
				try {
					// The returned local reference is handed to the Date wrapper with
					// TransferLocalRef, so the wrapper owns it and the caller frees nothing.
					return global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getContentUrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getContentUrl' and count(parameter)=0]"
		public string ContentUrl {
			[Register ("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler")]
			get {
				if (id_getContentUrl == IntPtr.Zero)
					id_getContentUrl = JNIEnv.GetMethodID (class_ref, "getContentUrl", "()Ljava/lang/String;");
				try {
					// GetString reads the Java string and releases the local reference it was
					// given.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getContentUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCustomTargeting;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getCustomTargeting' and count(parameter)=0]"
		public global::Android.OS.Bundle CustomTargeting {
			[Register ("getCustomTargeting", "()Landroid/os/Bundle;", "GetGetCustomTargetingHandler")]
			get {
				if (id_getCustomTargeting == IntPtr.Zero)
					id_getCustomTargeting = JNIEnv.GetMethodID (class_ref, "getCustomTargeting", "()Landroid/os/Bundle;");
				try {
					// Same ownership hand-off as Birthday, here producing a Bundle wrapper.
					return global::Java.Lang.Object.GetObject<Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getCustomTargeting), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getGender;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getGender' and count(parameter)=0]"
		public int Gender {
			[Register ("getGender", "()I", "GetGetGenderHandler")]
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()I");
				try {
					// Raw int from the Java getter; compare it with GenderUnknown (0), GenderMale
					// (1) and GenderFemale (2) above.
					return JNIEnv.CallIntMethod (Handle, id_getGender);
				} finally {
				}
			}
		}

		static IntPtr id_getKeywords;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getKeywords' and count(parameter)=0]"
		public System.Collections.Generic.ICollection<string> Keywords {
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
			get {
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				try {
					// JavaSet<string>.FromJniHandle takes ownership of the returned Set reference
					// and exposes it through ICollection<string>.
					return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getLocation' and count(parameter)=0]"
		public global::Android.Locations.Location Location {
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				try {
					// Returns the request's Location as a wrapper that owns the returned
					// reference.
					return global::Java.Lang.Object.GetObject<Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getManualImpressionsEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getManualImpressionsEnabled' and count(parameter)=0]"
		public bool ManualImpressionsEnabled {
			[Register ("getManualImpressionsEnabled", "()Z", "GetGetManualImpressionsEnabledHandler")]
			get {
				if (id_getManualImpressionsEnabled == IntPtr.Zero)
					id_getManualImpressionsEnabled = JNIEnv.GetMethodID (class_ref, "getManualImpressionsEnabled", "()Z");
				try {
					// The JNI boolean result comes back as a .NET bool, so there is no reference
					// to manage.
					return JNIEnv.CallBooleanMethod (Handle, id_getManualImpressionsEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_getPublisherProvidedId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getPublisherProvidedId' and count(parameter)=0]"
		public string PublisherProvidedId {
			[Register ("getPublisherProvidedId", "()Ljava/lang/String;", "GetGetPublisherProvidedIdHandler")]
			get {
				if (id_getPublisherProvidedId == IntPtr.Zero)
					id_getPublisherProvidedId = JNIEnv.GetMethodID (class_ref, "getPublisherProvidedId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPublisherProvidedId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_updateCorrelator;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='updateCorrelator' and count(parameter)=0]"
		[Register ("updateCorrelator", "()V", "")]
		public static unsafe void UpdateCorrelator ()
		{
			// The method ID comes from GetStaticMethodID, and the call goes to the class rather
			// than an object, so no request instance is needed; the ID is looked up on first call
			// and cached.
			if (id_updateCorrelator == IntPtr.Zero)
				id_updateCorrelator = JNIEnv.GetStaticMethodID (class_ref, "updateCorrelator", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_updateCorrelator);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest$Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : Java.Lang.Object {
			// The following are fields from: com.google.android.gms.ads.doubleclick.PublisherAdRequest.Builder
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Same lazy class lookup as the outer class_ref, cached in the Builder's own
			/// java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java builder handle; the public constructor below is the one that
			/// creates a new Java builder.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (PublisherAdRequest.Builder); }
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest$Builder']/constructor[@name='PublisherAdRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the runtime has already attached a Java peer before this body runs, the
				// constructor returns without creating another.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (PublisherAdRequest.Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The <init> ID for the no-argument constructor is looked up once and shared
					// by all Builders.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates the Java builder and takes ownership of its local reference, then
					// runs the constructor with the same ID; Handle is only usable after
					// FinishCreateInstance.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest;", "")]
			public unsafe PublisherAdRequest Build ()
			{
				// Caches the build() method ID on first call, like the property getters.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest;");
				try {
					// Each call invokes build() on the Java builder and wraps the returned
					// request, which takes over the local reference; GetObject yields null if
					// build() returns null.
					return global::Java.Lang.Object.GetObject<Android.Gms.Ads.DoubleClick.PublisherAdRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
