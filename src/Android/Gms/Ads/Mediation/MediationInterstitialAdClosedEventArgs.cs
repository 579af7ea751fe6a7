/*
 * Carries the adapter that reported a closed mediated interstitial ad; the adapter is fixed at
 * construction and exposed read-only.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {

	public class MediationInterstitialAdClosedEventArgs : EventArgs {
		public MediationInterstitialAdClosedEventArgs (IMediationInterstitialAdapter adapter)
		{
			this.adapter = adapter;
		}
		private IMediationInterstitialAdapter adapter;
		public  IMediationInterstitialAdapter Adapter { get { return this.adapter; } }
	}
}
