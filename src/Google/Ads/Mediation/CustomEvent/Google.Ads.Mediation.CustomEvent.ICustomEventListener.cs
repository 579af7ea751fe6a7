/*
 * Declares the .NET side of a Java custom event listener with four callbacks, each with the
 * descriptor ()V: no arguments and no result. Unlike the mediation listeners in the other files,
 * none of them takes an adapter or an error code, so OnFailedToReceiveAd signals only that no ad
 * came, not why. Each Register attribute names the handler on ICustomEventListenerInvoker that
 * links the C# method to its Java one.
 */
using System;
using Android.Runtime;

namespace Google.Ads.Mediation.CustomEvent
{
	/// <java-name>
	/// com/google/ads/mediation/customevent/CustomEventListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventListener", "", "Google.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker")]
	public interface ICustomEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("onDismissScreen", "()V", "GetOnDismissScreenHandler:Google.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnDismissScreen ();

		[global::Android.Runtime.Register ("onFailedToReceiveAd", "()V", "GetOnFailedToReceiveAdHandler:Google.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnFailedToReceiveAd ();

		[global::Android.Runtime.Register ("onLeaveApplication", "()V", "GetOnLeaveApplicationHandler:Google.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnLeaveApplication ();

		[global::Android.Runtime.Register ("onPresentScreen", "()V", "GetOnPresentScreenHandler:Google.Ads.Mediation.CustomEvent.ICustomEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnPresentScreen ();
	}
}
