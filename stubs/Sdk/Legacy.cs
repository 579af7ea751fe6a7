/*
 * Stand-in for the legacy ads SDK's Java side of com/google/ads: AdSize with its named sizes,
 * AdRequest with its TEST_EMULATOR id and its ErrorCode and Gender enums, and the
 * MediationAdRequest that the SDK makes from a request for a mediation adapter. Sizes compute
 * from their figures; a mediation request keeps what it was made with and computes the age from
 * the birthday. No ad is served and no server reached.
 */
using System;
using System.Linq;
using Stubs.Vm;

namespace Stubs.Sdk
{
	/// <summary>A constant of a Java enum, known by its name.</summary>
	public sealed class EnumJ : JavaObject {
		public string Name;
		public override string ToString () => Name;
	}

	public sealed class LegacyMediationAdRequestJ : JavaObject {
		public JavaObject Birthday, Gender, Keywords, Location;
		public bool Testing;
	}

	[JavaSide]
	public static class LegacyJavaSide {
		const string P = "com/google/ads/";

		static readonly (string, int, int)[] named = { ("BANNER", 320, 50), ("IAB_BANNER", 468, 60), ("IAB_LEADERBOARD", 728, 90),
			("IAB_MRECT", 300, 250), ("IAB_WIDE_SKYSCRAPER", 160, 600), ("SMART_BANNER", -1, -2) };

		/// <summary>A Java enum class with its constants as static fields and values () in their order.</summary>
		static void Enum (string name, params string[] constants)
		{
			var c = JavaVM.Define (name, "java/lang/Enum");
			JavaVM.Define ("[L" + name + ";");
			var values = constants.Select (n => new EnumJ { Name = n, Class = c }).ToArray ();
			foreach (var v in values)
				c.Field (v.Name, "L" + name + ";", () => v);
			c.Static ("values", "()[L" + name + ";", a => new JavaArray ("[L" + name + ";", values));
		}

		static void Define ()
		{
			var size = JavaVM.Define (P + "AdSize", "java/lang/Object", () => new AdSizeJ ())
				.Def<AdSizeJ> ("getWidth", "()I", (o, a) => o.Width)
				.Def<AdSizeJ> ("getHeight", "()I", (o, a) => o.Height)
				.Def<AdSizeJ> ("isFullWidth", "()Z", (o, a) => o.Width == -1)
				.Def<AdSizeJ> ("isAutoHeight", "()Z", (o, a) => o.Height == -2)
				.Def<AdSizeJ> ("isCustomAdSize", "()Z", (o, a) => !named.Any (n => n.Item2 == o.Width && n.Item3 == o.Height));
			foreach (var (name, w, h) in named)
				size.Field (name, "L" + P + "AdSize;", () => new AdSizeJ { Width = w, Height = h, Class = JavaVM.FindClass (P + "AdSize") });

			JavaVM.Define (P + "AdRequest")
				.Field ("TEST_EMULATOR", "Ljava/lang/String;", () => JavaVM.Str ("B3EEABB8EE11C2BE770B684D95219ECB"));
			Enum (P + "AdRequest$ErrorCode", "INTERNAL_ERROR", "INVALID_REQUEST", "NETWORK_ERROR", "NO_FILL");
			Enum (P + "AdRequest$Gender", "UNKNOWN", "MALE", "FEMALE");

			JavaVM.Define (P + "mediation/MediationAdRequest", "java/lang/Object", () => new LegacyMediationAdRequestJ ())
				.Set<LegacyMediationAdRequestJ> ("<init>", "(Ljava/util/Date;L" + P + "AdRequest$Gender;Ljava/util/Set;ZLandroid/location/Location;)V", (o, a) => {
					o.Birthday = (JavaObject) a [0];
					o.Gender = (JavaObject) a [1];
					o.Keywords = (JavaObject) a [2];
					o.Testing = (bool) a [3];
					o.Location = (JavaObject) a [4];
				})
				.Def<LegacyMediationAdRequestJ> ("getAgeInYears", "()Ljava/lang/Integer;", (o, a) => o.Birthday == null ? null : JavaVM.New ("java/lang/Integer", "(I)V", Age (o.Birthday)))
				.Def<LegacyMediationAdRequestJ> ("getBirthday", "()Ljava/util/Date;", (o, a) => o.Birthday)
				.Def<LegacyMediationAdRequestJ> ("getGender", "()L" + P + "AdRequest$Gender;", (o, a) => o.Gender)
				.Def<LegacyMediationAdRequestJ> ("getKeywords", "()Ljava/util/Set;", (o, a) => o.Keywords)
				.Def<LegacyMediationAdRequestJ> ("getLocation", "()Landroid/location/Location;", (o, a) => o.Location)
				.Def<LegacyMediationAdRequestJ> ("isTesting", "()Z", (o, a) => o.Testing);
		}

		/// <summary>Whole years from a java.util.Date birthday to today.</summary>
		static int Age (JavaObject birthday)
		{
			var born = DateTimeOffset.FromUnixTimeMilliseconds ((long) JavaVM.Call (birthday, "getTime", "()J")).UtcDateTime;
			var today = DateTime.UtcNow;
			var age = today.Year - born.Year;
			return today < born.AddYears (age) ? age - 1 : age;
		}
	}
}
