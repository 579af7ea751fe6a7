/*
 * Wraps the Java MobileAds class and its nested Settings class for .NET. Settings either wraps an
 * existing Java instance or, through its public constructor, creates a new Java Settings object.
 * Its two properties then call the Java getters on that instance. Each class reference is looked
 * up by name once and cached in its java_class_handle. Method IDs are looked up on first use and
 * cached in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads {

	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/ads/MobileAds", DoNotGenerateAcw=true)]
	public class MobileAds : global::Java.Lang.Object {
		[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/ads/MobileAds$Settings", DoNotGenerateAcw=true)]
		public sealed class Settings : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			/// <summary>
			/// FindClass with the ref field looks the class up only while the field is zero and
			/// returns the cached reference afterwards.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/ads/MobileAds$Settings", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Settings); }
			}

			static IntPtr id_ctor;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Settings ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java object exists, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// When the runtime type differs from Settings, the Java object is created from
					// that type's own registered Java class instead of MobileAds$Settings.
					if (GetType () != typeof (Settings)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the object and SetHandle takes over its local
					// reference; FinishCreateInstance then runs the no-argument constructor on it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_isGoogleAnalyticsEnabled;
			static IntPtr id_setGoogleAnalyticsEnabled_Z;
			public bool IsGoogleAnalyticsEnabled {
				[Register ("isGoogleAnalyticsEnabled", "()Z", "GetIsGoogleAnalyticsEnabledHandler")]
				get {
					if (id_isGoogleAnalyticsEnabled == IntPtr.Zero)
						id_isGoogleAnalyticsEnabled = JNIEnv.GetMethodID (class_ref, "isGoogleAnalyticsEnabled", "()Z");
					try {
						return JNIEnv.CallBooleanMethod (Handle, id_isGoogleAnalyticsEnabled);
					} finally {
					}
				}
			}

			static IntPtr id_getTrackingId;
			static IntPtr id_setTrackingId_Ljava_lang_String_;
			public string TrackingId {
				[Register ("getTrackingId", "()Ljava/lang/String;", "GetGetTrackingIdHandler")]
				get {
					if (id_getTrackingId == IntPtr.Zero)
						id_getTrackingId = JNIEnv.GetMethodID (class_ref, "getTrackingId", "()Ljava/lang/String;");
					try {
						// TransferLocalRef lets GetString release the Java string's local
						// reference once its text has been copied into a .NET string.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrackingId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			internal Settings (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer) {}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/MobileAds", ref java_class_handle); 
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MobileAds); }
		}

		protected MobileAds (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer) {}

		static IntPtr id_getRewardedVideoAdInstance_Landroid_content_Context_;
		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_gms_ads_MobileAds_Settings_;
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Lcom/google/android/gms/ads/MobileAds$Settings;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context context, string applicationCode, global::Android.Gms.Ads.MobileAds.Settings settings)
		{
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_gms_ads_MobileAds_Settings_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_gms_ads_MobileAds_Settings_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;Lcom/google/android/gms/ads/MobileAds$Settings;)V");
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_applicationCode);
				__args [2] = new JValue (settings);
				JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_gms_ads_MobileAds_Settings_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationCode);
			}
		}

		[Register ("getRewardedVideoAdInstance", "(Landroid/content/Context;)Lcom/google/android/gms/ads/reward/RewardedVideoAd;", "")]
		public static unsafe global::Android.Gms.Ads.Reward.IRewardedVideoAd GetRewardedVideoAdInstance (global::Android.Content.Context context)
		{
			if (id_getRewardedVideoAdInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getRewardedVideoAdInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getRewardedVideoAdInstance", "(Landroid/content/Context;)Lcom/google/android/gms/ads/reward/RewardedVideoAd;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardedVideoAd> (JNIEnv.CallStaticObjectMethod (class_ref, id_getRewardedVideoAdInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
