/*
 * Describes a rewarded-video payout as an amount paired with a type string. Both are read-only
 * getters over a Java object, registered against Java methods with handlers on IRewardItemInvoker.
 * The two values are read together: the amount counts units of the type.
 */
using System;

namespace Android.Gms.Ads.Reward
{
	/// <summary>
	///  <para>Describes a reward given to a user for an action performed within a rewarded video.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Describes a reward given to a user for an action performed within a rewarded video.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/reward/RewardItem", "", "Android.Gms.Ads.Reward.IRewardItemInvoker")]
	public interface IRewardItem : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// <para>Gets the amount to be rewarded to the user as a result of an action within the rewarded video.</para>
		/// </summary>
		/// <returns>
		///   <para>the amount to be rewarded</para>
		/// </returns>
		/// <java-name>
		///  getAmount
		/// </java-name>
		int Amount {
			[global::Android.Runtime.Register ("getAmount", "()I", "GetGetAmountHandler:Android.Gms.Ads.Reward.IRewardItemInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Gets the type to be rewarded to the user as a result of an action within the rewarded video.</para>
		/// </summary>
		/// <returns>
		///   <para>the type to be rewarded</para>
		/// </returns>
		/// <java-name>
		///  getType
		/// </java-name>
		string Type {
			// The signature ()Ljava/lang/String; returns the reward type as a managed string. It
			// is the unit in which Amount is counted.
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Android.Gms.Ads.Reward.IRewardItemInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}

	}
}
