/*
 * Tests the legacy mediation bindings, whose types are marked obsolete, so the warning is off for
 * the whole file. LegacyJavaSide drives .NET adapters as the SDK would, and MediationTests.Reports
 * reads their listener calls back. A Java adapter and a Java custom-event listener are driven the
 * other way, through their managed wrappers. Requests are built as Java MediationAdRequest objects
 * with a fixed female gender and are wrapped when a test needs the managed view. Sizes and request
 * enum values are checked too.
 */
#pragma warning disable CS0618 // the legacy Google.Ads types are obsolete
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Google.Ads;
using Google.Ads.Mediation;
using Google.Ads.Mediation.CustomEvent;
using Stubs.Sdk;
using Stubs.Vm;
using Xunit;

public class LegacyTests
{
	// The SDK's part: the adapter's request as the SDK makes it from the app's.
	static JavaObject NewRequest (bool testing, Java.Util.Date birthday = null, Android.Locations.Location location = null, params string[] keywords) =>
		JavaVM.New ("com/google/ads/mediation/MediationAdRequest", "(Ljava/util/Date;Lcom/google/ads/AdRequest$Gender;Ljava/util/Set;ZLandroid/location/Location;)V",
			JavaVM.Of (birthday), JavaVM.Of (AdRequest.Gender.Female), new JavaArray ("java/util/Set", keywords.Select (JavaVM.Str)), testing, JavaVM.Of (location));

	/// <summary>
	/// A .NET banner adapter that records the testing flag and size of each request and keeps the
	/// extras. A testing request answers received and any other answers no fill, so one adapter can
	/// show both outcomes.
	/// </summary>
	class Banner : Java.Lang.Object, IMediationBannerAdapter
	{
		public string Seen = "";
		public Java.Lang.Object Extras;
		public View BannerView { get; } = MediationTests.NewView ();
		public Java.Lang.Class AdditionalParametersType => null;
		public Java.Lang.Class ServerParametersType => null;
		public void Destroy () { }
		public void RequestBannerAd (IMediationBannerListener listener, Activity activity, Java.Lang.Object serverParameters, AdSize size, MediationAdRequest request, Java.Lang.Object extras)
		{
			// Entries follow request order; for example, a testing 300x250 request adds True
			// 300x250;.
			Seen += request.IsTesting + " " + size.Width + "x" + size.Height + ";";
			Extras = extras;
			if (request.IsTesting)
				listener.OnReceivedAd (this);
			else
				listener.OnFailedToReceiveAd (this, AdRequest.ErrorCode.NoFill);
		}
	}

	/// <summary>
	/// Keeps the listener from the request because ShowInterstitial takes none, so
	/// RequestInterstitialAd must run before ShowInterstitial.
	/// </summary>
	class Interstitial : Java.Lang.Object, IMediationInterstitialAdapter
	{
		IMediationInterstitialListener listener;
		public Java.Lang.Class AdditionalParametersType => null;
		public Java.Lang.Class ServerParametersType => null;
		public void Destroy () { }
		public void RequestInterstitialAd (IMediationInterstitialListener listener, Activity activity, Java.Lang.Object serverParameters, MediationAdRequest request, Java.Lang.Object extras)
		{
			this.listener = listener;
			listener.OnReceivedAd (this);
		}
		public void ShowInterstitial ()
		{
			listener.OnPresentScreen (this);
			listener.OnDismissScreen (this);
		}
	}

	/// <summary>
	/// Records each callback with a short tag, adding the error code's name on failure, so a test
	/// compares one string.
	/// </summary>
	class BannerListener : Java.Lang.Object, IMediationBannerListener
	{
		public string Seen = "";
		public void OnClick (IMediationBannerAdapter adapter) => Seen += "click;";
		public void OnDismissScreen (IMediationBannerAdapter adapter) => Seen += "dismiss;";
		public void OnFailedToReceiveAd (IMediationBannerAdapter adapter, AdRequest.ErrorCode errorCode) => Seen += "failed:" + errorCode + ";";
		public void OnLeaveApplication (IMediationBannerAdapter adapter) => Seen += "leave;";
		public void OnPresentScreen (IMediationBannerAdapter adapter) => Seen += "present;";
		public void OnReceivedAd (IMediationBannerAdapter adapter) => Seen += "received;";
	}

	class CustomEventListener : Java.Lang.Object, ICustomEventListener
	{
		/// <summary>
		/// Records the four custom-event callbacks by tag in the order the Java side calls them.
		/// </summary>
		public string Seen = "";
		public void OnDismissScreen () => Seen += "dismiss;";
		public void OnFailedToReceiveAd () => Seen += "failed;";
		public void OnLeaveApplication () => Seen += "leave;";
		public void OnPresentScreen () => Seen += "present;";
	}

	[Fact]
	public void LegacyNamedSizesGiveTheirFigures ()
	{
		var sizes = new [] { AdSize.Banner, AdSize.IabBanner, AdSize.IabLeaderboard, AdSize.IabMrect, AdSize.IabWideSkyscraper };
		// Each legacy named size has fixed figures, and none of them is full width, auto height or
		// custom.
		Assert.Equal ("320x50 468x60 728x90 300x250 160x600", string.Join (" ", sizes.Select (s => s.Width + "x" + s.Height)));
		Assert.DoesNotContain (sizes, s => s.IsFullWidth || s.IsAutoHeight || s.IsCustomAdSize);
		// The smart banner's width and height are the AdSize.FullWidth and AdSize.AutoHeight
		// constants themselves.
		Assert.Equal (new [] { AdSize.FullWidth, AdSize.AutoHeight }, new [] { AdSize.SmartBanner.Width, AdSize.SmartBanner.Height });
		Assert.True (AdSize.SmartBanner.IsFullWidth && AdSize.SmartBanner.IsAutoHeight);
	}

	[Fact]
	public void LegacyRequestGivesItsEmulatorIdAndEnumValues ()
	{
		Assert.False (string.IsNullOrEmpty (AdRequest.TestEmulator));
		// Values keeps declaration order, so NO_FILL is at index 3 and FEMALE at index 2. Same
		// checks that the constants are the identical objects the arrays hold.
		Assert.Equal ("INTERNAL_ERROR INVALID_REQUEST NETWORK_ERROR NO_FILL", string.Join (" ", AdRequest.ErrorCode.Values ().Select (v => v.ToString ())));
		Assert.Same (AdRequest.ErrorCode.NoFill, AdRequest.ErrorCode.Values () [3]);
		Assert.Equal ("UNKNOWN MALE FEMALE", string.Join (" ", AdRequest.Gender.Values ().Select (v => v.ToString ())));
		Assert.Same (AdRequest.Gender.Female, AdRequest.Gender.Values () [2]);
	}

	[Fact]
	public void LegacyMediationRequestReadsAsAnAdapterReadsIt ()
	{
		// The birthday is 30 years and two days ago, so the expected age of 30 does not depend on
		// the exact time of day the test runs.
		var birthday = new Java.Util.Date (DateTimeOffset.UtcNow.AddYears (-30).AddDays (-2).ToUnixTimeMilliseconds ());
		var location = new Android.Locations.Location ("gps") { Latitude = 48.1 };
		// The request is a testing one with one keyword. The wrapper must give back the same date,
		// gender, keywords and location.
		var request = JavaVM.Managed<MediationAdRequest> (NewRequest (true, birthday, location, "shoes"));
		Assert.Equal (30, request.AgeInYears.IntValue ());
		Assert.Equal (birthday.Time, request.Birthday.Time);
		Assert.Same (AdRequest.Gender.Female, request.Gender);
		Assert.Equal (new [] { "shoes" }, request.Keywords);
		Assert.Equal (48.1, request.Location.Latitude);
		Assert.True (request.IsTesting);
	}

	[Fact]
	public void SdkRequestsADotNetBannerAdapterAndHearsWhatItReports ()
	{
		var adapter = new Banner ();
		var activity = JavaVM.Of (new Activity ());
		// Both requests go to the same adapter. The testing 300x250 request is received, while the
		// 320x50 request fails with no fill, so Seen holds both in call order.
		var received = LegacyJavaSide.RequestBanner (JavaVM.Of (adapter), activity, JavaVM.Of (AdSize.IabMrect), NewRequest (true), null);
		var failed = LegacyJavaSide.RequestBanner (JavaVM.Of (adapter), activity, JavaVM.Of (AdSize.Banner), NewRequest (false), null);
		Assert.Equal ("True 300x250;False 320x50;", adapter.Seen);
		Assert.Equal ("onReceivedAd", MediationTests.Reports (received));
		// On success, the listener that LegacyJavaSide returns holds the adapter's banner view as
		// the same Java object.
		Assert.Same (JavaVM.Of (adapter.BannerView), received.View);
		Assert.Equal ("onFailedToReceiveAd:NO_FILL", MediationTests.Reports (failed));
	}

	[Fact]
	public void SdkRequestsAndShowsADotNetInterstitialAdapter ()
	{
		var adapter = JavaVM.Of (new Interstitial ());
		// The listener returned by the request is passed to Show, so the screen callbacks join the
		// receive report in one sequence.
		var listener = LegacyJavaSide.RequestInterstitial (adapter, JavaVM.Of (new Activity ()), NewRequest (true), null);
		LegacyJavaSide.Show (adapter, listener);
		Assert.Equal ("onReceivedAd;onPresentScreen;onDismissScreen", MediationTests.Reports (listener));
	}

	[Fact]
	public void JavaAdapterIsDrivenFromDotNetThroughItsInvoker ()
	{
		// Here the adapter is Java and the listener .NET. The Java adapter is expected to accept a
		// testing request and to fail a null request with INVALID_REQUEST.
		var java = LegacyJavaSide.BannerAdapter ();
		var adapter = JavaVM.Managed<IMediationBannerAdapter> (java);
		var listener = new BannerListener ();
		var request = JavaVM.Managed<MediationAdRequest> (NewRequest (true));
		adapter.RequestBannerAd (listener, new Activity (), null, AdSize.Banner, request, null);
		adapter.RequestBannerAd (listener, new Activity (), null, AdSize.Banner, null, null);
		Assert.Equal ("received;failed:INVALID_REQUEST;", listener.Seen);
		Assert.Same (java.View, JavaVM.Of (adapter.BannerView));
		// The parameter types come back as Java class objects whose Name is the dotted Java class
		// name.
		Assert.Equal ("com.google.ads.mediation.EmptyNetworkExtras", adapter.AdditionalParametersType.Name);
		Assert.Equal ("com.google.ads.mediation.MediationServerParameters", adapter.ServerParametersType.Name);
		adapter.Destroy ();
		// Destroy on the wrapper must reach the Java adapter and set its flag.
		Assert.True (java.Destroyed);
	}

	[Fact]
	public void CustomEventListenersReachJavaFromDotNetAndDotNetFromTheSdk ()
	{
		// First direction: calls on the managed wrapper reach the Java listener, which records
		// their names in call order.
		var java = LegacyJavaSide.CustomEventListener ();
		var wrapped = JavaVM.Managed<ICustomEventListener> (java);
		wrapped.OnPresentScreen ();
		wrapped.OnDismissScreen ();
		wrapped.OnFailedToReceiveAd ();
		Assert.Equal ("onPresentScreen;onDismissScreen;onFailedToReceiveAd", MediationTests.Reports (java));

		var listener = new CustomEventListener ();
		// Second direction: no-argument Java calls by method name reach the .NET overrides in the
		// same order.
		foreach (var m in new [] { "onPresentScreen", "onLeaveApplication", "onDismissScreen" })
			JavaVM.Call (JavaVM.Of (listener), m, "()V");
		Assert.Equal ("present;leave;dismiss;", listener.Seen);
	}

	[Fact]
	public void EmptyNetworkExtrasReachAnAdapterAsItsNetworkExtras ()
	{
		// The extras reach the adapter as the same .NET object, and that object also counts as the
		// newer INetworkExtras interface.
		var extras = new EmptyNetworkExtras ();
		var adapter = new Banner ();
		LegacyJavaSide.RequestBanner (JavaVM.Of (adapter), JavaVM.Of (new Activity ()), JavaVM.Of (AdSize.Banner), NewRequest (true), JavaVM.Of (extras));
		Assert.Same (extras, adapter.Extras);
		Assert.IsAssignableFrom<Android.Gms.Ads.Mediation.INetworkExtras> (adapter.Extras);
	}
}
