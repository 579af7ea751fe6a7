/*
 * Event data for an opened mediated interstitial ad, carrying the adapter that reported it as a
 * value fixed at construction.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {

	public class MediationInterstitialAdOpenedEventArgs : EventArgs {
		public MediationInterstitialAdOpenedEventArgs (IMediationInterstitialAdapter adapter)
		{
			this.adapter = adapter;
		}
		private IMediationInterstitialAdapter adapter;
		public  IMediationInterstitialAdapter Adapter { get { return this.adapter; } }
	}
}
