/*
 * Declares the .NET side of the Java listener for rewarded video adapters: ten void callbacks,
 * each taking the IMediationRewardedVideoAdAdapter concerned as its first argument, so the
 * listener learns which adapter raised the call. OnAdFailedToLoad and OnInitializationFailed add a
 * Java int error code, and OnRewarded adds an IRewardItem; the other seven carry only the adapter.
 * Each Register attribute binds its C# method to a Java method by name and JNI descriptor, and
 * names the handler on IMediationRewardedVideoAdListenerInvoker that routes the call. When and in
 * what order the callbacks fire is decided by the Java caller, not by this interface.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Reward.Mediation
{
	/// <summary>
	/// The Invoker named here wraps a Java object that implements this listener when it reaches
	/// .NET, such as the listener argument of IMediationRewardedVideoAdAdapter.Initialize.
	/// </summary>
	[Register ("com/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdListener", "", "Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker")]
	public interface IMediationRewardedVideoAdListener : IJavaObject, IDisposable {
		/// <summary>
		/// Every descriptor in this interface starts with the Java type of
		/// IMediationRewardedVideoAdAdapter and ends in V for a void result.
		/// </summary>
		[Register ("onAdClicked", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V", "GetOnAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdClicked (IMediationRewardedVideoAdAdapter adapter);

		[Register ("onAdClosed", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V", "GetOnAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdClosed (IMediationRewardedVideoAdAdapter adapter);

		[Register ("onAdFailedToLoad", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;I)V", "GetOnAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_IHandler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdFailedToLoad (IMediationRewardedVideoAdAdapter adapter, int errorCode);

		[Register ("onAdLeftApplication", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V", "GetOnAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdLeftApplication (IMediationRewardedVideoAdAdapter adapter);

		[Register ("onAdLoaded", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V", "GetOnAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdLoaded (IMediationRewardedVideoAdAdapter adapter);

		[Register ("onAdOpened", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V", "GetOnAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdOpened (IMediationRewardedVideoAdAdapter adapter);

		/// <summary>
		/// This has the same shape as OnAdFailedToLoad: the adapter and a Java int code, which this
		/// interface passes on unchanged.
		/// </summary>
		[Register ("onInitializationFailed", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;I)V", "GetOnInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_IHandler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnInitializationFailed (IMediationRewardedVideoAdAdapter adapter, int errorCode);

		[Register ("onInitializationSucceeded", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V", "GetOnInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnInitializationSucceeded (IMediationRewardedVideoAdAdapter adapter);

		/// <summary>
		/// RewardItem in the descriptor is bound to the IRewardItem interface, so an implementation
		/// receives the reward through that interface's members.
		/// </summary>
		[Register ("onRewarded", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;Lcom/google/android/gms/ads/reward/RewardItem;)V", "GetOnRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnRewarded (IMediationRewardedVideoAdAdapter adapter, global::Android.Gms.Ads.Reward.IRewardItem rewardItem);

		[Register ("onVideoStarted", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V", "GetOnVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler:Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnVideoStarted (IMediationRewardedVideoAdAdapter adapter);
	}
}
