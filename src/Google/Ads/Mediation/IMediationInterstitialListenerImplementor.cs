/*
 * Connects Java listener callbacks to .NET delegates. The constructor creates a Java-side peer and
 * stores the sender. When Java calls one of the five callbacks, it reads the matching delegate
 * field. If a delegate is set, it raises it with the stored sender and a fresh event-args object.
 * That object wraps the adapter, plus the error code for a failed receive. __IsEmpty reports
 * whether no delegate field holds anything.
 */
using System;
using Java.Interop;

namespace Google.Ads.Mediation {
	[global::Android.Runtime.Register ("mono/com/google/ads/mediation/MediationInterstitialListenerImplementor")]
	internal sealed class IMediationInterstitialListenerImplementor : Java.Lang.Object, IMediationInterstitialListener {
		/// <summary>
		/// Passed as the sender argument to every handler raised here; assigned once, after the
		/// Java instance is finished, and may be null.
		/// </summary>
		object sender;
	
		/// <summary>
		/// Each field may be null; a null field makes the matching callback do nothing.
		/// </summary>
		public EventHandler<InterstitialDismissScreenEventArgs> OnDismissScreenHandler;
		public EventHandler<InterstitialFailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;
		public EventHandler<InterstitialLeaveApplicationEventArgs> OnLeaveApplicationHandler;
		public EventHandler<InterstitialPresentScreenEventArgs> OnPresentScreenHandler;
		public EventHandler<InterstitialReceiveAdEventArgs> OnReceivedAdHandler;

		/// <summary>
		/// True only when all five fields are null, so a listener with no remaining subscribers can
		/// be detected; one non-null field makes it false.
		/// </summary>
		internal static bool __IsEmpty (IMediationInterstitialListenerImplementor value)
		{
			return
				(value.OnDismissScreenHandler == null) &&
				(value.OnFailedToReceiveAdHandler == null) &&
				(value.OnLeaveApplicationHandler == null) &&
				(value.OnPresentScreenHandler == null) &&
				(value.OnReceivedAdHandler == null);
		}

		public void OnDismissScreen (Google.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			// Copying the field to a local before the null test means the delegate that is tested
			// is the same one that is invoked, even if the field is changed in between.
			EventHandler<InterstitialDismissScreenEventArgs> handler = this.OnDismissScreenHandler;
			if (handler != null)
				handler (this.sender, new InterstitialDismissScreenEventArgs (adapter));
		}

		public void OnFailedToReceiveAd (Google.Ads.Mediation.IMediationInterstitialAdapter adapter, Google.Ads.AdRequest.ErrorCode errorCode)
		{
			EventHandler<InterstitialFailedToReceiveAdEventArgs> handler = this.OnFailedToReceiveAdHandler;
			// Unlike the other callbacks, this one carries two values, and both the adapter and
			// the error code are copied into the event args.
			if (handler != null)
				handler (this.sender, new InterstitialFailedToReceiveAdEventArgs (adapter, errorCode));
		}

		public void OnLeaveApplication (Google.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			EventHandler<InterstitialLeaveApplicationEventArgs> handler = this.OnLeaveApplicationHandler;
			if (handler != null)
				handler (this.sender, new InterstitialLeaveApplicationEventArgs (adapter));
		}

		public void OnPresentScreen (Google.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			EventHandler<InterstitialPresentScreenEventArgs> handler = this.OnPresentScreenHandler;
			if (handler != null)
				handler (this.sender, new InterstitialPresentScreenEventArgs (adapter));
		}

		public void OnReceivedAd (Google.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			EventHandler<InterstitialReceiveAdEventArgs> handler = this.OnReceivedAdHandler;
			if (handler != null)
				handler (this.sender, new InterstitialReceiveAdEventArgs (adapter));
		}

		/// <summary>
		/// StartCreateInstance makes the Java object with the no-argument signature "()V", and the
		/// base takes ownership of the returned local reference; FinishCreateInstance must then run
		/// against the new Handle with the same signature before the peer is fully constructed.
		/// </summary>
		public IMediationInterstitialListenerImplementor (object sender) : 
				base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/ads/mediation/MediationInterstitialListenerImplementor", "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
	} /* IMediationInterstitialListenerImplementor */
}
