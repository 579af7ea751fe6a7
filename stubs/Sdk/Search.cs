/*
 * Stand-in for the ads SDK's Java side of com/google/android/gms/ads/search: the SearchAdRequest that
 * its Builder builds and the SearchAdView. The builder has no setters, so a request holds the
 * defaults: no colours, border or font, and no channels or query. The view keeps its ad unit id, size
 * and listener and records its lifecycle, as the banner ad view does. No ad is served.
 */
using Stubs.Vm;

namespace Stubs.Sdk
{
	[JavaSide]
	public static class SearchJavaSide {
		const string P = "com/google/android/gms/ads/search/";

		static void Define ()
		{
			var request = JavaVM.Define (P + "SearchAdRequest")
				.Field ("DEVICE_ID_EMULATOR", "Ljava/lang/String;", () => JavaVM.Str (AdsJavaSide.EmulatorId))
				.Def ("getLocation", "()Landroid/location/Location;", (o, a) => null);
			foreach (var name in new [] { "getAnchorTextColor", "getBackgroundColor", "getBackgroundGradientBottom", "getBackgroundGradientTop",
					"getBorderColor", "getBorderThickness", "getBorderType", "getCallButtonColor", "getDescriptionTextColor", "getHeaderTextColor", "getHeaderTextSize" })
				request.Def (name, "()I", (o, a) => 0);
			foreach (var name in new [] { "getCustomChannels", "getFontFace", "getQuery" })
				request.Def (name, "()Ljava/lang/String;", (o, a) => null);
			JavaVM.Define (P + "SearchAdRequest$Builder")
				.Def ("<init>", "()V", (o, a) => null)
				.Def ("build", "()L" + P + "SearchAdRequest;", (o, a) => JavaVM.FindClass (P + "SearchAdRequest").NewInstance ());

			AdsJavaSide.ViewMembers (JavaVM.Define (P + "SearchAdView", "android/view/ViewGroup", () => new AdViewJ ()));
		}
	}
}
