using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats
{

	/// <java-name>
	/// com/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener", "", "Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomTemplateAdLoadedListenerInvoker")]
	public interface INativeCustomTemplateAdOnCustomTemplateAdLoadedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {


		/// <summary>
		/// <para>Called when a <a> </a> is loaded.</para>
		/// </summary>
		/// <java-name>
		///  onCustomTemplateAdLoaded
		/// </java-name>
		[global::Android.Runtime.Register ("onCustomTemplateAdLoaded", "(Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd;)V", "GetOnCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Handler:Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomTemplateAdLoadedListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnCustomTemplateAdLoaded (global::Android.Gms.Ads.Formats.INativeCustomTemplateAd ad);
	}
}
