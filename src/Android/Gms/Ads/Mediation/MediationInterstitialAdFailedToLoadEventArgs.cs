/*
 * Describes a mediated interstitial ad that failed to load, holding the reporting adapter and the
 * integer error code, both set in the constructor and exposed read-only.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {

	public class MediationInterstitialAdFailedToLoadEventArgs : EventArgs {
		public MediationInterstitialAdFailedToLoadEventArgs (IMediationInterstitialAdapter adapter, int errorCode)
		{
			this.adapter = adapter;
			this.errorCode = errorCode;
		}
		private IMediationInterstitialAdapter adapter;
		public  IMediationInterstitialAdapter Adapter { get { return this.adapter; } }

		private int errorCode;
		public  int ErrorCode { get { return this.errorCode; } }
	}
}
