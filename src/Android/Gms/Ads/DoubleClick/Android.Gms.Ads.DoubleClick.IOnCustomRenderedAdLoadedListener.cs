/*
 * Receives each ad that the app must render itself; the Java callback's CustomRenderedAd argument
 * reaches .NET as an ICustomRenderedAd.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.DoubleClick
{

	/// <java-name>
	/// com/google/android/gms/ads/doubleclick/OnCustomRenderedAdLoadedListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/doubleclick/OnCustomRenderedAdLoadedListener", "", "Android.Gms.Ads.DoubleClick.IOnCustomRenderedAdLoadedListenerInvoker")]
	public interface IOnCustomRenderedAdLoadedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The JNI signature takes the Java CustomRenderedAd type, matching the .NET parameter
		/// type.
		/// </summary>
		[global::Android.Runtime.Register ("onCustomRenderedAdLoaded", "(Lcom/google/android/gms/ads/doubleclick/CustomRenderedAd;)V", "GetOnCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_Handler:Android.Gms.Ads.DoubleClick.IOnCustomRenderedAdLoadedListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnCustomRenderedAdLoaded (global::Android.Gms.Ads.DoubleClick.ICustomRenderedAd ad);

	}
}
