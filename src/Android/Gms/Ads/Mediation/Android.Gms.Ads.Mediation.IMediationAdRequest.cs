/*
 * Gives mediation code read-only access to the targeting data of one ad request: birthday, gender,
 * test flag, keywords, location and a child-directed tag. This request type is the
 * mediationAdRequest argument that RequestBannerAd on IMediationBannerAdapter receives, so an
 * adapter reads it while building its own network's request. Unset values come back as null from
 * the reference-typed getters and as a fallback code from the int ones. Callers therefore test
 * each value before use. Every getter is tied to its Java method by a Register attribute whose
 * handler lives on IMediationAdRequestInvoker.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	/// <summary>
	///  <para>This class contains data relevant to an AdMob ad request that may be of use for ad mediation networks. This class is passed into each custom event when an AdMob ad request is made.</para>
	/// </summary>
	/// <docSummary>
	/// <para>This class contains data relevant to an AdMob ad request that may be of use for ad mediation networks. This class is passed into each custom event when an AdMob ad request is made.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationAdRequest", "", "Android.Gms.Ads.Mediation.IMediationAdRequestInvoker")]
	public interface IMediationAdRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// <para>Returns the user&apos;s birthday, if specified. Otherwise, it returns null. If non-null, the date will have its time fields set to zero.</para>
		/// </summary>
		/// <returns>
		///   <para>the user&apos;s birthday if specified or null otherwise.</para>
		/// </returns>
		/// <java-name>
		///  getBirthday
		/// </java-name>
		global::Java.Util.Date Birthday {
			// Typed as Java.Util.Date rather than System.DateTime, so callers convert it
			// themselves. Because the time fields are zero, two requests for the same day hold
			// equal values.
			[global::Android.Runtime.Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns the user&apos;s gender, if it is specified in the ad request. This gender information is consistent with the NETWORK_EXTRAS_GENDER being passed in AdMob network ad requests.</para>
		/// </summary>
		/// <returns>
		///   <para>the user&apos;s gender if specified or NETWORK_EXTRAS_GENDER_UNKNOWN otherwise. Returns NETWORK_EXTRAS_GENDER_MALE or NETWORK_EXTRAS_GENDER_FEMALE if the user&apos;s gender is specified. Supported ad mediation networks should use the values specified with the network extras constants in AdMob ad requests to configure mediated ad requests.</para>
		/// </returns>
		/// <java-name>
		///  getGender
		/// </java-name>
		int Gender {
			[global::Android.Runtime.Register ("getGender", "()I", "GetGetGenderHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns true if the ad request was tagged as being a test ad request. If this method returns true, the ad mediation network should create a test ad mediated ad request if the mediation network supports explicitly making ad mediation test requests.</para>
		/// </summary>
		/// <returns>
		///   <para>true if the ad request was tagged as being a test ad request.</para>
		/// </returns>
		/// <java-name>
		///  isTesting
		/// </java-name>
		bool IsTesting {
			// The Java isTesting method with signature ()Z, a boolean return, becomes a bool
			// property. The adapter reads it once per request to decide whether its own network
			// request is marked as a test.
			[global::Android.Runtime.Register ("isTesting", "()Z", "GetIsTestingHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns the ad request&apos;s keywords or null if it hasn&apos;t been set. The returned collection is read-only and should not be modified.</para>
		/// </summary>
		/// <returns>
		///   <para>the ad request&apos;s keywords or null if it hasn&apos;t been set .</para>
		/// </returns>
		/// <java-name>
		///  getKeywords
		/// </java-name>
		global::System.Collections.Generic.ICollection<string> Keywords {
			// The Java return type is java.util.Set, exposed here as ICollection<string>. The
			// keywords therefore hold no duplicates and come in no guaranteed order. Because the
			// getter yields null when keywords were never set, check for null before enumerating.
			[global::Android.Runtime.Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns the user&apos;s current location or null if a location has not been set.</para>
		/// </summary>
		/// <returns>
		///   <para>the user&apos;s current location or null if a location has not been set.</para>
		/// </returns>
		/// <java-name>
		///  getLocation
		/// </java-name>
		global::Android.Locations.Location Location {
			// Yields an Android.Locations.Location, or null when none was set. Test for null
			// before reading coordinates from it.
			[global::Android.Runtime.Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns an integer that corresponds to the value set by <a> p-local</a> , or zero if the method has not been called. Should not return NETWORK_EXTRAS_CHILD_DIRECTED_UNSPECIFIED. Supported mediation networks should publish a list of interpretations of the return values. Please contact your Google Account representative for more information on value tagging.</para>
		/// </summary>
		/// <java-name>
		///  taggedForChildDirectedTreatment
		/// </java-name>
		[global::Android.Runtime.Register ("taggedForChildDirectedTreatment", "()I", "GetTaggedForChildDirectedTreatmentHandler:Android.Gms.Ads.Mediation.IMediationAdRequestInvoker, Xamarin.GooglePlayServices.Ads")]
		int TaggedForChildDirectedTreatment ();

	}
}
