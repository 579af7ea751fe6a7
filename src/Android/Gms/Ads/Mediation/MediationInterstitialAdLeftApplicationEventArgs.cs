/*
 * Event data for when a mediated interstitial ad leads the user out of the app, carrying the
 * reporting adapter as a read-only property.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {

	public class MediationInterstitialAdLeftApplicationEventArgs : EventArgs {
		public MediationInterstitialAdLeftApplicationEventArgs (IMediationInterstitialAdapter adapter)
		{
			this.adapter = adapter;
		}
		private IMediationInterstitialAdapter adapter;
		public  IMediationInterstitialAdapter Adapter { get { return this.adapter; } }
	}
}
