using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	/// <summary>
	///  <para>Listener for custom events that provide interstitial ads.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Listener for custom events that provide interstitial ads.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/customevent/CustomEventInterstitialListener", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListenerInvoker")]
	public interface ICustomEventInterstitialListener : global::Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener {

		/// <summary>
		/// <para>Invoke this method when the interstitial ad has been loaded and is ready for display.</para>
		/// </summary>
		/// <java-name>
		///  onAdLoaded
		/// </java-name>
		[global::Android.Runtime.Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdLoaded ();

	}
}
