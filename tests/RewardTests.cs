/*
 * Tests the rewarded video bindings: a .NET listener that receives the stub SDK's ad events, and a
 * .NET mediation adapter that the SDK drives. RewardJ.Units is static state shared by both tests.
 * It is keyed by ad unit id and holds either a reward type and amount or an adapter's Java peer,
 * so each test uses its own unit id. Listener and Adapter append each call to a Seen string in
 * call order, and the tests compare those strings whole.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Android.Gms.Ads.Reward;
using Android.Gms.Ads.Reward.Mediation;
using Android.OS;
using Stubs.Sdk;
using Stubs.Vm;
using Xunit;

public class RewardTests
{
	class Listener : Java.Lang.Object, IRewardedVideoAdListener
	{
		public string Seen = "";
		public void OnRewarded (IRewardItem reward) => Seen += reward.Amount + " " + reward.Type + ";";
		public void OnRewardedVideoAdClosed () => Seen += "closed;";
		public void OnRewardedVideoAdFailedToLoad (int errorCode) => Seen += "failed:" + errorCode + ";";
		public void OnRewardedVideoAdLeftApplication () => Seen += "left;";
		public void OnRewardedVideoAdLoaded () => Seen += "loaded;";
		public void OnRewardedVideoAdOpened () => Seen += "opened;";
		public void OnRewardedVideoStarted () => Seen += "started;";
	}

	class Item : Java.Lang.Object, IRewardItem
	{
		public int Amount => 5;
		public string Type => "gems";
	}

	class Adapter : Java.Lang.Object, IMediationRewardedVideoAdAdapter
	{
		IMediationRewardedVideoAdListener l;
		public string Seen = "";
		/// <summary>
		/// Counts as initialized once Initialize has stored a listener; LoadAd and ShowVideo call
		/// that listener, so Initialize must come first.
		/// </summary>
		public bool IsInitialized => l != null;
		public void Initialize (Context c, IMediationAdRequest r, string userId, IMediationRewardedVideoAdListener listener, Bundle s, Bundle e)
		{
			Seen += "init:" + userId + ";";
			l = listener;
			l.OnInitializationSucceeded (this);
		}
		public void LoadAd (IMediationAdRequest r, Bundle s, Bundle e)
		{
			Seen += "load:" + r.IsTesting + ";";
			l.OnAdLoaded (this);
		}
		public void ShowVideo ()
		{
			l.OnAdOpened (this);
			l.OnVideoStarted (this);
			l.OnRewarded (this, new Item ());
			l.OnAdClosed (this);
		}
		public void OnDestroy () { }
		public void OnPause () { }
		public void OnResume () { }
	}

	/// <summary>
	/// Checks that the listener setter and getter agree before handing the ad and its listener to a
	/// test.
	/// </summary>
	static (IRewardedVideoAd, Listener) NewAd ()
	{
		var ad = MobileAds.GetRewardedVideoAdInstance (new Android.App.Activity ());
		var listener = new Listener ();
		ad.RewardedVideoAdListener = listener;
		Assert.Same (listener, ad.RewardedVideoAdListener);
		return (ad, listener);
	}

	[Fact]
	public void RewardedVideoAdLoadsShowsAndRewardsItsDotNetListener ()
	{
		RewardJ.Units ["ca-app-pub-1/3"] = ("coins", 10);
		var (ad, listener) = NewAd ();
		// Trace: each Show here runs before a successful load and adds nothing. The empty unit
		// fails with 1, the unregistered "ca-app-pub-9/9" fails with 3, and only the registered
		// unit loads.
		foreach (var unit in new [] { "", "ca-app-pub-9/9", "ca-app-pub-1/3" }) {
			ad.Show ();
			ad.LoadAd (unit, new AdRequest.Builder ().Build ());
		}
		Assert.True (ad.IsLoaded);
		ad.Show ();
		Assert.False (ad.IsLoaded);
		// "10 coins" is built from the amount and type registered for this unit above.
		Assert.Equal ("failed:1;failed:3;loaded;opened;started;10 coins;closed;", listener.Seen);
		ad.Pause ();
		ad.Destroy ();
		Assert.Equal ("destroyed", ((RewardedVideoAdJ) JavaVM.Of (ad)).State);
	}

	[Fact]
	public void SdkInitializesLoadsAndShowsADotNetMediationAdapter ()
	{
		var adapter = new Adapter ();
		RewardJ.Units ["ca-app-pub-1/4"] = JavaVM.Of (adapter);
		var (ad, listener) = NewAd ();
		ad.UserId = "user-7";
		for (int i = 0; i < 2; i++)
			ad.LoadAd ("ca-app-pub-1/4", new AdRequest.Builder ().Build ());
		ad.Show ();
		// Initialize appears once although LoadAd runs twice. Both loads report False because the
		// requests are built with no test setting.
		Assert.Equal ("init:user-7;load:False;load:False;", adapter.Seen);
		Assert.Equal ("loaded;loaded;opened;started;5 gems;closed;", listener.Seen);
	}
}
