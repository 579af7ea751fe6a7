/*
 * Binds the Java RewardedVideoAdListener interface, whose seven members are the ad's event
 * callbacks. Each Register attribute names the Java method, its JNI signature and the handler in
 * IRewardedVideoAdListenerInvoker through which Java reaches a .NET listener.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Reward
{
	[Register ("com/google/android/gms/ads/reward/RewardedVideoAdListener", "", "Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker")]
	public interface IRewardedVideoAdListener : IJavaObject, IDisposable {
		/// <summary>
		/// The reward arrives as a Java RewardItem, exposed here as IRewardItem.
		/// </summary>
		[Register ("onRewarded", "(Lcom/google/android/gms/ads/reward/RewardItem;)V", "GetOnRewarded_Lcom_google_android_gms_ads_reward_RewardItem_Handler:Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnRewarded (IRewardItem reward);

		[Register ("onRewardedVideoAdClosed", "()V", "GetOnRewardedVideoAdClosedHandler:Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnRewardedVideoAdClosed ();

		/// <summary>
		/// Signature (I)V: this is the only callback with a primitive argument, a Java int error
		/// code.
		/// </summary>
		[Register ("onRewardedVideoAdFailedToLoad", "(I)V", "GetOnRewardedVideoAdFailedToLoad_IHandler:Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnRewardedVideoAdFailedToLoad (int errorCode);

		[Register ("onRewardedVideoAdLeftApplication", "()V", "GetOnRewardedVideoAdLeftApplicationHandler:Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnRewardedVideoAdLeftApplication ();

		[Register ("onRewardedVideoAdLoaded", "()V", "GetOnRewardedVideoAdLoadedHandler:Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnRewardedVideoAdLoaded ();

		[Register ("onRewardedVideoAdOpened", "()V", "GetOnRewardedVideoAdOpenedHandler:Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnRewardedVideoAdOpened ();

		[Register ("onRewardedVideoStarted", "()V", "GetOnRewardedVideoStartedHandler:Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnRewardedVideoStarted ();
	}
}
