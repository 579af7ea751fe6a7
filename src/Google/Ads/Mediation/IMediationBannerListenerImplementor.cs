/*
 * Carries mediation banner callbacks from Java into managed handlers. Six small EventArgs types
 * each hold the adapter that raised a callback, and the failure variant also holds the error code.
 * The implementor is a Java-registered object that implements the banner listener interface. Each
 * listener method reads its matching public handler field and, when one is set, invokes it with
 * the sender captured at construction and a fresh args object. __IsEmpty lets other code test
 * whether any handler is still assigned.
 */
using System;
using Android.Runtime;

namespace Google.Ads.Mediation {
	// event args for OnClick
	public class ClickEventArgs : EventArgs {
		private IMediationBannerAdapter adapter;

		public ClickEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}

	// event args for OnDismissScreen
	public class BannerDismissScreenEventArgs : EventArgs {
		private IMediationBannerAdapter adapter;

		public BannerDismissScreenEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}

	// event args for OnFailedToReceiveAd
	public class BannerFailedToReceiveAdEventArgs : EventArgs {
		private IMediationBannerAdapter adapter;
		/// <summary>
		/// The only args type with a second value, matching the two parameters of
		/// OnFailedToReceiveAd.
		/// </summary>
		private global::Google.Ads.AdRequest.ErrorCode errorCode;

		public BannerFailedToReceiveAdEventArgs (IMediationBannerAdapter adapter, global::Google.Ads.AdRequest.ErrorCode errorCode)
		{
			this.adapter = adapter;
			this.errorCode = errorCode;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}

		public global::Google.Ads.AdRequest.ErrorCode ErrorCode {
			get { return errorCode; }
		}
	}

	// event args for OnLeaveApplication
	public class BannerLeaveApplicationEventArgs : EventArgs {
		private IMediationBannerAdapter adapter;

		public BannerLeaveApplicationEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}

	// event args for OnPresentScreen
	public class BannerPresentScreenEventArgs : EventArgs {
		private IMediationBannerAdapter adapter;

		public BannerPresentScreenEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}

	// event args for OnReceivedAd
	public class BannerReceiveAdEventArgs : EventArgs {
		private IMediationBannerAdapter adapter;

		public BannerReceiveAdEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}

	// Implementor class
	[global::Android.Runtime.Register ("mono/com/google/ads/mediation/MediationBannerListenerImplementor")]
	sealed class IMediationBannerListenerImplementor : global::Java.Lang.Object, global::Google.Ads.Mediation.IMediationBannerListener {
		/// <summary>
		/// Passed as the sender of every handler call in place of this implementor, so subscribers
		/// see the object supplied to the constructor, which may be null.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call creates the Java side through its no-argument constructor, signature
		/// "()V", and takes ownership of the returned local reference. FinishCreateInstance then
		/// completes construction against the now-bound Handle, so the two calls must stay in this
		/// order.
		/// </summary>
		public IMediationBannerListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/ads/mediation/MediationBannerListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnClick (IMediationBannerAdapter adapter)
		{
			// The field is read once into a local, so the null check and the call use the same
			// delegate even if the field is reassigned in between. With no handler set, the
			// callback is silently ignored.
			EventHandler<ClickEventArgs> handler = this.OnClickHandler;
			if (handler != null) {
				handler (this.sender, new ClickEventArgs (adapter));
			}
		}

		public void OnDismissScreen (IMediationBannerAdapter adapter)
		{
			EventHandler<BannerDismissScreenEventArgs> handler = this.OnDismissScreenHandler;
			if (handler != null) {
				handler (this.sender, new BannerDismissScreenEventArgs (adapter));
			}
		}

		/// <summary>
		/// Same pattern as the other callbacks, except that both the adapter and the error code are
		/// forwarded into the args.
		/// </summary>
		public void OnFailedToReceiveAd (IMediationBannerAdapter adapter, global::Google.Ads.AdRequest.ErrorCode errorCode)
		{
			EventHandler<BannerFailedToReceiveAdEventArgs> handler = this.OnFailedToReceiveAdHandler;
			if (handler != null) {
				handler (this.sender, new BannerFailedToReceiveAdEventArgs (adapter, errorCode));
			}
		}

		public void OnLeaveApplication (IMediationBannerAdapter adapter)
		{
			EventHandler<BannerLeaveApplicationEventArgs> handler = this.OnLeaveApplicationHandler;
			if (handler != null) {
				handler (this.sender, new BannerLeaveApplicationEventArgs (adapter));
			}
		}

		public void OnPresentScreen (IMediationBannerAdapter adapter)
		{
			EventHandler<BannerPresentScreenEventArgs> handler = this.OnPresentScreenHandler;
			if (handler != null) {
				handler (this.sender, new BannerPresentScreenEventArgs (adapter));
			}
		}

		public void OnReceivedAd (IMediationBannerAdapter adapter)
		{
			EventHandler<BannerReceiveAdEventArgs> handler = this.OnReceivedAdHandler;
			if (handler != null) {
				handler (this.sender, new BannerReceiveAdEventArgs (adapter));
			}
		}

		/// <summary>
		/// These are plain public fields rather than events, so callers assign, combine or clear
		/// delegates directly. Each callback method above reads exactly one of these fields.
		/// </summary>
		public EventHandler<ClickEventArgs> OnClickHandler;
		public EventHandler<BannerDismissScreenEventArgs> OnDismissScreenHandler;
		public EventHandler<BannerFailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;
		public EventHandler<BannerLeaveApplicationEventArgs> OnLeaveApplicationHandler;
		public EventHandler<BannerPresentScreenEventArgs> OnPresentScreenHandler;
		public EventHandler<BannerReceiveAdEventArgs> OnReceivedAdHandler;

		/// <summary>
		/// Returns true only when all six handler fields are null; one assigned handler of any kind
		/// makes it false. Passing a null value throws NullReferenceException on the first field
		/// access.
		/// </summary>
		internal static bool __IsEmpty (IMediationBannerListenerImplementor value)
		{
			return value.OnClickHandler == null && value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceivedAdHandler == null;
		}
	}

} //namespace Google.Ads.Mediation
