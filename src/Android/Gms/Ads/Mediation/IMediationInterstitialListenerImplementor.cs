/*
 * Bridges interstitial mediation callbacks from Java to .NET events. The constructor creates a
 * matching Java peer object, and Java code holding that peer calls the six OnAd methods here. Each
 * method reads the matching handler field. When a handler is set, it invokes it with the sender
 * given at construction and a new event-args object wrapping the adapter; a failed load also
 * carries the error code. __IsEmpty tells whether any handler is still attached.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {
	
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/android/gms/ads/mediation/MediationInterstitialListenerImplementor")]
	internal sealed class IMediationInterstitialListenerImplementor
		: global::Java.Lang.Object, global::Android.Gms.Ads.Mediation.IMediationInterstitialListener
	{
		/// <summary>
		/// Passed as the sender argument of every handler call.
		/// </summary>
		private object sender;
		public EventHandler<MediationInterstitialAdClickedEventArgs> OnAdClickedHandler;
		public EventHandler<MediationInterstitialAdClosedEventArgs> OnAdClosedHandler;
		public EventHandler<MediationInterstitialAdFailedToLoadEventArgs> OnAdFailedToLoadHandler;
		public EventHandler<MediationInterstitialAdLeftApplicationEventArgs> OnAdLeftApplicationHandler;
		public EventHandler<MediationInterstitialAdLoadedEventArgs> OnAdLoadedHandler;
		public EventHandler<MediationInterstitialAdOpenedEventArgs> OnAdOpenedHandler;

		public IMediationInterstitialListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/mediation/MediationInterstitialListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance has allocated the Java peer and handed its local reference to
			// the base; FinishCreateInstance then runs the peer's no-argument constructor on that
			// handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnAdClicked (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			// Reading the field once into a local means a handler cleared between the null check
			// and the call cannot cause a NullReferenceException; the same pattern repeats in each
			// callback below.
			var __h = OnAdClickedHandler;
			if (__h != null)
				__h (sender, new MediationInterstitialAdClickedEventArgs (adapter));
		}

		public void OnAdClosed (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			var __h = OnAdClosedHandler;
			if (__h != null)
				__h (sender, new MediationInterstitialAdClosedEventArgs (adapter));
		}

		/// <summary>
		/// errorCode goes into the event args unchanged.
		/// </summary>
		public void OnAdFailedToLoad (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter, int errorCode)
		{
			var __h = OnAdFailedToLoadHandler;
			if (__h != null)
				__h (sender, new MediationInterstitialAdFailedToLoadEventArgs (adapter, errorCode));
		}

		public void OnAdLeftApplication (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			var __h = OnAdLeftApplicationHandler;
			if (__h != null)
				__h (sender, new MediationInterstitialAdLeftApplicationEventArgs (adapter));
		}

		public void OnAdLoaded (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			var __h = OnAdLoadedHandler;
			if (__h != null)
				__h (sender, new MediationInterstitialAdLoadedEventArgs (adapter));
		}

		public void OnAdOpened (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			var __h = OnAdOpenedHandler;
			if (__h != null)
				__h (sender, new MediationInterstitialAdOpenedEventArgs (adapter));
		}

		/// <summary>
		/// True only when all six handler fields are null; one attached handler is enough to make
		/// it false.
		/// </summary>
		internal static bool __IsEmpty (IMediationInterstitialListenerImplementor value)
		{
			return
				value.OnAdClickedHandler == null &&
				value.OnAdClosedHandler == null &&
				value.OnAdFailedToLoadHandler == null &&
				value.OnAdLeftApplicationHandler == null &&
				value.OnAdLoadedHandler == null &&
				value.OnAdOpenedHandler == null &&
			true;
		}
	}
}
