/*
 * Declares the .NET side of the Java rewarded video ad adapter named in its Register attribute. A
 * Java caller drives it through Initialize, LoadAd and ShowVideo, plus the lifecycle calls
 * OnPause, OnResume and OnDestroy, and can ask IsInitialized. Every method returns void, so only
 * IsInitialized hands a value back. Initialize is the only member that receives an
 * IMediationRewardedVideoAdListener, and every callback on that listener takes an adapter as its
 * first argument.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Reward.Mediation
{
	[Register ("com/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter", "", "Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapterInvoker")]
	public interface IMediationRewardedVideoAdAdapter : IJavaObject, IDisposable {

		bool IsInitialized {
			// The descriptor ()Z means no arguments and a Java boolean result, so the property
			// maps to the Java method isInitialized, not to a field.
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}

		/// <summary>
		/// The descriptor lists six parameters in the same order as the C# ones: Context,
		/// MediationAdRequest, String, the listener, then two Bundles. JNI matches arguments by
		/// position, so reordering one side alone breaks the call. The Java type is the
		/// MediationAdRequest class, while C# takes the IMediationAdRequest interface.
		/// </summary>
		[Register ("initialize", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Ljava/lang/String;Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdListener;Landroid/os/Bundle;Landroid/os/Bundle;)V", "GetInitialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void Initialize (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, string userId, IMediationRewardedVideoAdListener listener, global::Android.OS.Bundle serverParameters, global::Android.OS.Bundle networkExtras);

		[Register ("loadAd", "(Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;Landroid/os/Bundle;)V", "GetLoadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void LoadAd (global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, global::Android.OS.Bundle serverParameters, global::Android.OS.Bundle networkExtras);

		[Register ("showVideo", "()V", "GetShowVideoHandler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void ShowVideo ();

		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnDestroy ();

		[Register ("onPause", "()V", "GetOnPauseHandler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnPause ();

		[Register ("onResume", "()V", "GetOnResumeHandler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnResume ();
	}
}
