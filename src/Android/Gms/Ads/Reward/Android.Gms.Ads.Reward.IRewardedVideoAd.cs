/*
 * Binds the Java RewardedVideoAd interface for .NET. Each member's Register attribute gives the
 * Java method name, its JNI signature and the handler in IRewardedVideoAdInvoker that connects
 * calls from Java. Properties stand for Java getter and setter pairs, with IsLoaded read-only, and
 * the methods map to destroy, loadAd, pause, resume and show.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Reward
{
	[Register ("com/google/android/gms/ads/reward/RewardedVideoAd", "", "Android.Gms.Ads.Reward.IRewardedVideoAdInvoker")]
	public interface IRewardedVideoAd : IJavaObject, IDisposable {

		/// <summary>
		/// Maps to isLoaded with signature ()Z, a Java boolean returned as bool.
		/// </summary>
		bool IsLoaded {
			[Register ("isLoaded", "()Z", "GetIsLoadedHandler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}

		/// <summary>
		/// The getter and setter map to separate Java methods, getRewardedVideoAdListener and
		/// setRewardedVideoAdListener, each with its own handler.
		/// </summary>
		IRewardedVideoAdListener RewardedVideoAdListener {
			[Register ("getRewardedVideoAdListener", "()Lcom/google/android/gms/ads/reward/RewardedVideoAdListener;", "GetGetRewardedVideoAdListenerHandler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
			[Register ("setRewardedVideoAdListener", "(Lcom/google/android/gms/ads/reward/RewardedVideoAdListener;)V", "GetSetRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_Handler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
			set;
		}

		string UserId {
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
			[Register ("setUserId", "(Ljava/lang/String;)V", "GetSetUserId_Ljava_lang_String_Handler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
			set;
		}

		[Register ("destroy", "()V", "GetDestroyHandler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void Destroy ();

		/// <summary>
		/// The signature takes the ad unit id as a Java String, then the AdRequest, in that order,
		/// and returns nothing.
		/// </summary>
		[Register ("loadAd", "(Ljava/lang/String;Lcom/google/android/gms/ads/AdRequest;)V", "GetLoadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_Handler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void LoadAd (string adUnitId, global::Android.Gms.Ads.AdRequest adRequest);

		[Register ("pause", "()V", "GetPauseHandler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void Pause ();

		[Register ("resume", "()V", "GetResumeHandler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void Resume ();

		[Register ("show", "()V", "GetShowHandler:Android.Gms.Ads.Reward.IRewardedVideoAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void Show ();
	}
}
