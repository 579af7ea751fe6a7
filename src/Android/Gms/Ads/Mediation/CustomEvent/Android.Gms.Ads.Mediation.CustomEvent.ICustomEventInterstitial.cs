using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	/// <summary>
	///  <para>Interface for use by custom events to serve interstitial ads.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Interface for use by custom events to serve interstitial ads.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/customevent/CustomEventInterstitial", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialInvoker")]
	public interface ICustomEventInterstitial : global::Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent {

		/// <summary>
		/// <para>Requests an interstitial ad from a custom event. Implementations of this method must call the listener&apos;s <a> </a> with an Android Context, the event&apos;s <a> p-local</a> object, a <a> </a> and a <a> </a> .</para>
		/// </summary>
		/// <java-name>
		///  requestInterstitialAd
		/// </java-name>
		[global::Android.Runtime.Register ("requestInterstitialAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/customevent/CustomEventInterstitialListener;Ljava/lang/String;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V", "GetRequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialInvoker, Xamarin.GooglePlayServices.Ads")]
		void RequestInterstitialAd (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener listener, string serverParameter, global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, global::Android.OS.Bundle customEventExtras);


		/// <summary>
		/// <para>Displays an interstitial ad from a custom event. Implementations of this method will be called after <a> </a> is called on the listener.</para>
		/// </summary>
		/// <java-name>
		///  showInterstitial
		/// </java-name>
		[global::Android.Runtime.Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialInvoker, Xamarin.GooglePlayServices.Ads")]
		void ShowInterstitial ();

	}
}
