/*
 * Tests that the stub SDK, acting as the Java side, drives .NET mediation adapters and custom
 * events, and that their listener calls come back as recorded reports. Each nested adapter class
 * implements a binding interface and answers a request by calling its listener. MediationJ issues
 * the requests from the Java side and returns a listener whose Reports the tests read through
 * Reports. JavaVM.Of maps a managed object to its Java peer and Managed goes the other way, so
 * Assert.Same checks that both sides refer to one object.
 */
using System.Linq;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Android.Gms.Ads.Mediation.CustomEvent;
using Android.OS;
using Android.Views;
using Stubs.Sdk;
using Stubs.Vm;
using Xunit;

public class MediationTests
{
	internal static View NewView () => JavaVM.Managed<View> (JavaVM.FindClass ("android/view/View").NewInstance ());

	static JavaObject ServerParameters (string placement)
	{
		var bundle = new Bundle ();
		bundle.PutString ("placement", placement);
		return JavaVM.Of (bundle);
	}

	static JavaObject NewRequest () => JavaVM.Of (new AdRequest.Builder ().Build ());

	/// <summary>
	/// Joins report entries with semicolons, so two reports read as "onAdLoaded;onAdOpened" and no
	/// reports give an empty string.
	/// </summary>
	internal static string Reports (MediationListenerJ listener) => string.Join (";", listener.Reports);

	class Banner : Java.Lang.Object, IMediationBannerAdapter
	{
		/// <summary>
		/// Log of placement, size and lifecycle calls in call order, each entry ending in a
		/// semicolon; the banner test compares it whole.
		/// </summary>
		public string Seen = "";
		/// <summary>
		/// Keeps the last request so the request-mapping test can read it after RequestBanner
		/// returns.
		/// </summary>
		public IMediationAdRequest Request;
		public View BannerView { get; } = NewView ();
		public void RequestBannerAd (Context context, IMediationBannerListener listener, Bundle server, AdSize size, IMediationAdRequest request, Bundle extras)
		{
			Request = request;
			Seen += server.GetString ("placement") + " " + size.Width + "x" + size.Height + ";";
			// An empty placement means no fill, so the second banner request in the first test
			// reports failure instead of loading.
			if (server.GetString ("placement") == "")
				listener.OnAdFailedToLoad (this, AdRequest.ErrorCodeNoFill);
			else
				listener.OnAdLoaded (this);
		}
		public void OnDestroy () => Seen += "destroy;";
		public void OnPause () => Seen += "pause;";
		public void OnResume () => Seen += "resume;";
	}

	class Interstitial : Java.Lang.Object, IMediationInterstitialAdapter
	{
		IMediationInterstitialListener listener;
		public void RequestInterstitialAd (Context context, IMediationInterstitialListener listener, Bundle server, IMediationAdRequest request, Bundle extras)
		{
			// Stored because ShowInterstitial reports through the listener given at request time;
			// showing before any request would find it null.
			this.listener = listener;
			listener.OnAdLoaded (this);
		}
		public void ShowInterstitial ()
		{
			listener.OnAdOpened (this);
			listener.OnAdClosed (this);
		}
		public void OnDestroy () { }
		public void OnPause () { }
		public void OnResume () { }
	}

	class CustomBanner : Java.Lang.Object, ICustomEventBanner
	{
		public View View = NewView ();
		public void RequestBannerAd (Context context, ICustomEventBannerListener listener, string serverParameter, AdSize size, IMediationAdRequest request, Bundle extras)
		{
			listener.OnAdLoaded (View);
			listener.OnAdClicked ();
			listener.OnAdLeftApplication ();
		}
		public void OnDestroy () { }
		public void OnPause () { }
		public void OnResume () { }
	}

	class CustomInterstitial : Java.Lang.Object, ICustomEventInterstitial
	{
		ICustomEventInterstitialListener listener;
		public void RequestInterstitialAd (Context context, ICustomEventInterstitialListener listener, string serverParameter, IMediationAdRequest request, Bundle extras)
		{
			this.listener = listener;
			// Only the exact parameter "fill" loads; the empty string used by the test fails with
			// the no-fill code.
			if (serverParameter == "fill")
				listener.OnAdLoaded ();
			else
				listener.OnAdFailedToLoad (AdRequest.ErrorCodeNoFill);
		}
		public void ShowInterstitial ()
		{
			listener.OnAdOpened ();
			listener.OnAdClosed ();
		}
		public void OnDestroy () { }
		public void OnPause () { }
		public void OnResume () { }
	}

	[Fact]
	public void SdkDrivesADotNetBannerAdapterAndHearsItsReports ()
	{
		var activity = JavaVM.Of (new Android.App.Activity ());
		var adapter = new Banner ();
		var loaded = MediationJ.RequestBanner (JavaVM.Of (adapter), activity, ServerParameters ("top"), JavaVM.Of (AdSize.Banner), NewRequest ());
		var failed = MediationJ.RequestBanner (JavaVM.Of (adapter), activity, ServerParameters (""), JavaVM.Of (AdSize.LargeBanner), NewRequest ());
		Assert.Equal ("onAdLoaded", Reports (loaded));
		// The view the SDK took from the loaded adapter must be the Java peer of BannerView
		// itself.
		Assert.Same (JavaVM.Of (adapter.BannerView), loaded.View);
		Assert.Equal ("onAdFailedToLoad:" + AdRequest.ErrorCodeNoFill, Reports (failed));
		// Calls the lifecycle methods by Java name and signature, as the SDK would, to check that
		// they reach the .NET overrides.
		foreach (var m in new [] { "onPause", "onResume", "onDestroy" })
			JavaVM.Call (JavaVM.Of (adapter), m, "()V");
		// Trace: "top" with Banner gives "top 320x50;", and the empty placement with LargeBanner
		// gives " 320x100;" with a leading space, followed by one entry per lifecycle call.
		Assert.Equal ("top 320x50; 320x100;pause;resume;destroy;", adapter.Seen);
	}

	[Fact]
	public void SdkRequestsAndShowsADotNetInterstitialAdapter ()
	{
		var adapter = JavaVM.Of (new Interstitial ());
		var listener = MediationJ.RequestInterstitial (adapter, JavaVM.Of (new Android.App.Activity ()), ServerParameters ("full"), NewRequest ());
		MediationJ.Show (adapter, listener);
		Assert.Equal ("onAdLoaded;onAdOpened;onAdClosed", Reports (listener));
	}

	[Fact]
	public void SdkDrivesDotNetCustomEventsThroughTheirListeners ()
	{
		var activity = JavaVM.Of (new Android.App.Activity ());
		var banner = new CustomBanner ();
		var bannerListener = MediationJ.RequestCustomEventBanner (JavaVM.Of (banner), activity, "{\"id\":1}", JavaVM.Of (AdSize.Banner), NewRequest ());
		Assert.Equal ("onAdLoaded;onAdClicked;onAdLeftApplication", Reports (bannerListener));
		Assert.Same (JavaVM.Of (banner.View), bannerListener.View);

		var interstitial = JavaVM.Of (new CustomInterstitial ());
		var empty = MediationJ.RequestCustomEventInterstitial (interstitial, activity, "", NewRequest ());
		// The assertion below shows that showing after a failed load adds nothing to that
		// request's listener.
		MediationJ.Show (interstitial, empty);
		// The same adapter is requested again, so its stored listener now becomes the one for the
		// filled request.
		var filled = MediationJ.RequestCustomEventInterstitial (interstitial, activity, "fill", NewRequest ());
		MediationJ.Show (interstitial, filled);
		Assert.Equal ("onAdFailedToLoad:" + AdRequest.ErrorCodeNoFill, Reports (empty));
		Assert.Equal ("onAdLoaded;onAdOpened;onAdClosed", Reports (filled));
	}

	[Fact]
	public void AdapterReadsTheAppsRequestAsAMediationAdRequest ()
	{
		// The SDK's part: the app's request as the SDK holds it.
		var java = (AdRequestJ) NewRequest ();
		java.Birthday = JavaVM.Of (new Java.Util.Date (631152000000));
		java.Gender = AdRequest.GenderFemale;
		java.Keywords.Add (JavaVM.Str ("shoes"));
		java.Location = JavaVM.Of (new Android.Locations.Location ("gps") { Longitude = 2.35 });
		java.Testing = true;
		java.ChildDirected = MediationAdRequest.TagForChildDirectedTreatmentTrue;
		var adapter = new Banner ();
		MediationJ.RequestBanner (JavaVM.Of (adapter), JavaVM.Of (new Android.App.Activity ()), ServerParameters ("top"), JavaVM.Of (AdSize.Banner), java);
		var request = adapter.Request;
		// Each value set on the Java request must come back unchanged through the mediation
		// request the adapter received.
		Assert.Equal (631152000000, request.Birthday.Time);
		Assert.Equal (AdRequest.GenderFemale, request.Gender);
		Assert.Equal ("shoes", request.Keywords.Single ());
		Assert.Equal (2.35, request.Location.Longitude);
		Assert.True (request.IsTesting);
		Assert.Equal (MediationAdRequest.TagForChildDirectedTreatmentTrue, request.TaggedForChildDirectedTreatment ());
	}
}
