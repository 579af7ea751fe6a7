using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{

	/// <java-name>
	/// com/google/android/gms/ads/mediation/NetworkExtras
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/NetworkExtras", "", "Android.Gms.Ads.Mediation.INetworkExtrasInvoker")]
	public interface INetworkExtras : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
