using System;
using Android.Runtime;

namespace Google.Ads.Mediation
{
	/// <java-name>
	/// com/google/ads/mediation/NetworkExtras
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/mediation/NetworkExtras", "", "Google.Ads.Mediation.INetworkExtrasInvoker")]
	public interface INetworkExtras : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
