using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	/// <summary>
	///  <para>Listener for custom events that provide banner ads.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Listener for custom events that provide banner ads.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/customevent/CustomEventBannerListener", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListenerInvoker")]
	public interface ICustomEventBannerListener : global::Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener {

		/// <summary>
		/// <para>Invoke this method when the <a> </a> has been loaded and is ready for display.</para>
		/// </summary>
		/// <java-name>
		///  onAdLoaded
		/// </java-name>
		[global::Android.Runtime.Register ("onAdLoaded", "(Landroid/view/View;)V", "GetOnAdLoaded_Landroid_view_View_Handler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdLoaded (global::Android.Views.View view);

	}
}
