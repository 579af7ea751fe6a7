#pragma warning disable CS0618 // the legacy Google.Ads types are obsolete
using System;
using System.Linq;
using Google.Ads;
using Google.Ads.Mediation;
using Stubs.Vm;
using Xunit;

public class LegacyTests
{
	[Fact]
	public void LegacyNamedSizesGiveTheirFigures ()
	{
		var sizes = new [] { AdSize.Banner, AdSize.IabBanner, AdSize.IabLeaderboard, AdSize.IabMrect, AdSize.IabWideSkyscraper };
		Assert.Equal ("320x50 468x60 728x90 300x250 160x600", string.Join (" ", sizes.Select (s => s.Width + "x" + s.Height)));
		Assert.DoesNotContain (sizes, s => s.IsFullWidth || s.IsAutoHeight || s.IsCustomAdSize);
		Assert.Equal (new [] { AdSize.FullWidth, AdSize.AutoHeight }, new [] { AdSize.SmartBanner.Width, AdSize.SmartBanner.Height });
		Assert.True (AdSize.SmartBanner.IsFullWidth && AdSize.SmartBanner.IsAutoHeight);
	}

	[Fact]
	public void LegacyRequestGivesItsEmulatorIdAndEnumValues ()
	{
		Assert.False (string.IsNullOrEmpty (AdRequest.TestEmulator));
		Assert.Equal ("INTERNAL_ERROR INVALID_REQUEST NETWORK_ERROR NO_FILL", string.Join (" ", AdRequest.ErrorCode.Values ().Select (v => v.ToString ())));
		Assert.Same (AdRequest.ErrorCode.NoFill, AdRequest.ErrorCode.Values () [3]);
		Assert.Equal ("UNKNOWN MALE FEMALE", string.Join (" ", AdRequest.Gender.Values ().Select (v => v.ToString ())));
		Assert.Same (AdRequest.Gender.Female, AdRequest.Gender.Values () [2]);
	}

	[Fact]
	public void LegacyMediationRequestReadsAsAnAdapterReadsIt ()
	{
		var birthday = new Java.Util.Date (DateTimeOffset.UtcNow.AddYears (-30).AddDays (-2).ToUnixTimeMilliseconds ());
		var location = new Android.Locations.Location ("gps") { Latitude = 48.1 };
		var keywords = new JavaArray ("java/util/Set", new [] { JavaVM.Str ("shoes") });
		// The SDK's part: it makes the adapter's request from the app's.
		var java = JavaVM.New ("com/google/ads/mediation/MediationAdRequest", "(Ljava/util/Date;Lcom/google/ads/AdRequest$Gender;Ljava/util/Set;ZLandroid/location/Location;)V",
			JavaVM.Of (birthday), JavaVM.Of (AdRequest.Gender.Female), keywords, true, JavaVM.Of (location));
		var request = JavaVM.Managed<MediationAdRequest> (java);
		Assert.Equal (30, request.AgeInYears.IntValue ());
		Assert.Equal (birthday.Time, request.Birthday.Time);
		Assert.Same (AdRequest.Gender.Female, request.Gender);
		Assert.Equal (new [] { "shoes" }, request.Keywords);
		Assert.Equal (48.1, request.Location.Latitude);
		Assert.True (request.IsTesting);
	}
}
