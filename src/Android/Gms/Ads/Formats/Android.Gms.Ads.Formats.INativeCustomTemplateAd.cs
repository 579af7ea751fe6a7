/*
 * Exposes a Java native ad built from a custom template, so managed code can read its assets by
 * name and report clicks and impressions. Assets are looked up by a name string. GetImage and
 * GetTextFormatted each return null when the name is missing or the asset is of the other kind, so
 * a caller must check before using the result. Each member carries a Register attribute that gives
 * the Java method, its JNI signature and a handler on INativeCustomTemplateAdInvoker.
 * Xamarin.Android uses these to route calls between Java and a managed implementation. The text
 * lookup is registered to Java getText, so its managed name differs from the Java one while its
 * CharSequence return is kept.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats
{
	/// <summary>
	///  <para>Represents an ad whose data can be passed to a client custom JSON template for rendering.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Represents an ad whose data can be passed to a client custom JSON template for rendering.</para>
	/// </docSummary>
	[global::Android.Runtime.Register("com/google/android/gms/ads/formats/NativeCustomTemplateAd", "", "Android.Gms.Ads.Formats.INativeCustomTemplateAdInvoker")]
	public interface INativeCustomTemplateAd : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// <para>A list of names for the assets the publisher has declared as non-required by the template.</para>
		/// </summary>
		/// <returns>
		///   <para>A list of names for the assets the publisher has declared as non-required by the template.</para>
		/// </returns>
		/// <java-name>
		///  getAvailableAssetNames
		/// </java-name>
		global::System.Collections.Generic.IList<string> AvailableAssetNames {
			// The JNI signature ()Ljava/util/List; describes a Java getter that takes no arguments
			// and returns java.util.List, which the binding presents as IList<string>. The part
			// before the colon names the handler method; the part after it names its invoker type
			// and the assembly Xamarin.GooglePlayServices.Ads that holds it. Going by the description above, the
			// list holds only names the template marks as non-required.
			[global::Android.Runtime.Register ("getAvailableAssetNames", "()Ljava/util/List;", "GetGetAvailableAssetNamesHandler:Android.Gms.Ads.Formats.INativeCustomTemplateAdInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns the ID of the custom template.</para>
		/// </summary>
		/// <returns>
		///   <para>the template ID</para>
		/// </returns>
		/// <java-name>
		///  getCustomTemplateId
		/// </java-name>
		string CustomTemplateId {
			// The signature ()Ljava/lang/String; returns a Java String, which arrives as a managed
			// string. Asset names passed to the lookups are read against the template this ID
			// identifies.
			[global::Android.Runtime.Register ("getCustomTemplateId", "()Ljava/lang/String;", "GetGetCustomTemplateIdHandler:Android.Gms.Ads.Formats.INativeCustomTemplateAdInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns the asset for the given assetName, null if the asset doesn't exist or is not an image.</para>
		/// </summary>
		/// <returns>
		///   <para>the Image, null if the asset is not an image or doesn't exist</para>
		/// </returns>
		/// <java-name>
		///  getImage
		/// </java-name>
		[global::Android.Runtime.Register ("getImage", "(Ljava/lang/String;)Lcom/google/android/gms/ads/formats/NativeAd$Image;", "GetGetImage_Ljava_lang_String_Handler:Android.Gms.Ads.Formats.INativeCustomTemplateAdInvoker, Xamarin.GooglePlayServices.Ads")]
		global::Android.Gms.Ads.Formats.NativeAd.IImage GetImage (string assetName);


		/// <summary>
		/// <para>Returns the asset for the given assetName, null if the asset doesn't exist or is not a string.</para>
		/// </summary>
		/// <returns>
		///   <para>the CharSequence, null if the asset is not a string or doesn't exist</para>
		/// </returns>
		/// <java-name>
		///  getText
		/// </java-name>
		[global::Android.Runtime.Register ("getText", "(Ljava/lang/String;)Ljava/lang/CharSequence;", "GetGetText_Ljava_lang_String_Handler:Android.Gms.Ads.Formats.INativeCustomTemplateAdInvoker, Xamarin.GooglePlayServices.Ads")]
		global::Java.Lang.ICharSequence GetTextFormatted (string assetName);


		/// <summary>
		/// <para>Performs a click action for the asset with the specified name.</para>
		/// </summary>
		/// <java-name>
		///  performClick
		/// </java-name>
		[global::Android.Runtime.Register ("performClick", "(Ljava/lang/String;)V", "GetPerformClick_Ljava_lang_String_Handler:Android.Gms.Ads.Formats.INativeCustomTemplateAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void PerformClick (string assetName);


		/// <summary>
		/// <para>Records an impression for this native ad. Calling this is optional. If it is not called, Google Mobile Ads SDK records impressions automatically.</para>
		/// </summary>
		/// <java-name>
		///  recordImpression
		/// </java-name>
		[global::Android.Runtime.Register ("recordImpression", "()V", "GetRecordImpressionHandler:Android.Gms.Ads.Formats.INativeCustomTemplateAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void RecordImpression ();

	}
}
