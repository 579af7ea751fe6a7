/*
 * Lets Java call a managed object as a banner ad listener. The constructor creates the matching
 * Java peer. Each of the six callbacks wraps the reported adapter in an event-args object, adding
 * the error code on load failure, and passes it to whichever handler delegate is set, with the
 * stored sender as the event source. The handlers are plain public delegate fields, so callers
 * assign or combine them directly, and __IsEmpty reports when none remain.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.App;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Java.Lang;

using AndroidApp = Android.App.Application;

namespace Android.Gms.Ads.Mediation {
	[Register ("mono/com/google/android/gms/ads/mediation/MediationBannerListenerImplementor")]
	internal sealed class IMediationBannerListenerImplementor : Java.Lang.Object, IMediationBannerListener {
		/// <summary>
		/// StartCreateInstance makes the Java object and the base constructor takes over its local
		/// reference; FinishCreateInstance then runs the Java no-argument constructor once Handle
		/// is valid.
		/// </summary>
		public IMediationBannerListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/mediation/MediationBannerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		object sender;

		public EventHandler<AdClickedEventArgs> OnAdClickedHandler;
		public EventHandler<AdClosedEventArgs> OnAdClosedHandler;
		public EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoadHandler;
		public EventHandler<AdLeftApplicationEventArgs> OnAdLeftApplicationHandler;
		public EventHandler<AdLoadedEventArgs> OnAdLoadedHandler;
		public EventHandler<AdOpenedEventArgs> OnAdOpenedHandler;

		public void OnAdClicked (IMediationBannerAdapter adapter)
		{
			// Copying the field first means a handler cleared by another thread between the null
			// check and the call cannot cause a NullReferenceException; when no handler is set,
			// the event is simply dropped.
			EventHandler<AdClickedEventArgs> handler = OnAdClickedHandler;
			if (handler != null)
				handler (sender, new AdClickedEventArgs (adapter));
		}

		public void OnAdClosed (IMediationBannerAdapter adapter)
		{
			EventHandler<AdClosedEventArgs> handler = OnAdClosedHandler;
			if (handler != null)
				handler (sender, new AdClosedEventArgs (adapter));
		}

		public void OnAdFailedToLoad (IMediationBannerAdapter adapter, int errorCode)
		{
			EventHandler<AdFailedToLoadEventArgs> handler = OnAdFailedToLoadHandler;
			if (handler != null)
				handler (sender, new AdFailedToLoadEventArgs (adapter, errorCode));
		}

		public void OnAdLeftApplication (IMediationBannerAdapter adapter)
		{
			EventHandler<AdLeftApplicationEventArgs> handler = OnAdLeftApplicationHandler;
			if (handler != null)
				handler (sender, new AdLeftApplicationEventArgs (adapter));
		}

		public void OnAdLoaded (IMediationBannerAdapter adapter)
		{
			EventHandler<AdLoadedEventArgs> handler = OnAdLoadedHandler;
			if (handler != null)
				handler (sender, new AdLoadedEventArgs (adapter));
		}

		public void OnAdOpened (IMediationBannerAdapter adapter)
		{
			EventHandler<AdOpenedEventArgs> handler = OnAdOpenedHandler;
			if (handler != null)
				handler (sender, new AdOpenedEventArgs (adapter));
		}

		/// <summary>
		/// True only when all six handler fields are null; passing a null value throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IMediationBannerListenerImplementor value)
		{
			return value.OnAdClickedHandler == null && value.OnAdClosedHandler == null && value.OnAdFailedToLoadHandler == null && value.OnAdLeftApplicationHandler == null && value.OnAdLoadedHandler == null && value.OnAdOpenedHandler == null;
		}
	}
}
