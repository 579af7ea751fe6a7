/*
 * Event data for a click on a mediated interstitial ad, holding the reporting adapter, which is
 * set once in the constructor and only readable afterwards.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {

	public class MediationInterstitialAdClickedEventArgs : EventArgs {
		public MediationInterstitialAdClickedEventArgs (IMediationInterstitialAdapter adapter)
		{
			this.adapter = adapter;
		}
		private IMediationInterstitialAdapter adapter;
		public  IMediationInterstitialAdapter Adapter { get { return this.adapter; } }
	}
}
