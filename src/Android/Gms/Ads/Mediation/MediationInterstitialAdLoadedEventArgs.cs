/*
 * Holds the adapter of a loaded mediated interstitial ad, set once in the constructor and read
 * through Adapter.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {

	public class MediationInterstitialAdLoadedEventArgs : EventArgs {
		public MediationInterstitialAdLoadedEventArgs (IMediationInterstitialAdapter adapter)
		{
			this.adapter = adapter;
		}
		private IMediationInterstitialAdapter adapter;
		public  IMediationInterstitialAdapter Adapter { get { return this.adapter; } }
	}
}
