using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	/// <summary>
	///  <para>Listener for custom events.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Listener for custom events.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/customevent/CustomEventListener", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker")]
	public interface ICustomEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// <para>Invoke this method to signal that an ad has been clicked.</para>
		/// </summary>
		/// <java-name>
		///  onAdClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onAdClicked", "()V", "GetOnAdClickedHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdClicked ();


		/// <summary>
		/// <para>Invoke this method when an ad has closed.</para>
		/// </summary>
		/// <java-name>
		///  onAdClosed
		/// </java-name>
		[global::Android.Runtime.Register ("onAdClosed", "()V", "GetOnAdClosedHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdClosed ();


		/// <summary>
		/// <para>Invoke this method when an ad request fails.</para>
		/// </summary>
		/// <java-name>
		///  onAdFailedToLoad
		/// </java-name>
		[global::Android.Runtime.Register ("onAdFailedToLoad", "(I)V", "GetOnAdFailedToLoad_IHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdFailedToLoad (int errorCode);


		/// <summary>
		/// <para>Invoke this method when an ad renders an user into the application.</para>
		/// </summary>
		/// <java-name>
		///  onAdLeftApplication
		/// </java-name>
		[global::Android.Runtime.Register ("onAdLeftApplication", "()V", "GetOnAdLeftApplicationHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdLeftApplication ();


		/// <summary>
		/// <para>Invoke this method when an ad opens an overlay in an application that covers the user&apos;s screen. In an overlay, users may spend some time, but are not redirected away from the application.</para>
		/// </summary>
		/// <java-name>
		///  onAdOpened
		/// </java-name>
		[global::Android.Runtime.Register ("onAdOpened", "()V", "GetOnAdOpenedHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdOpened ();

	}
}
