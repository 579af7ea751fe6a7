/*
 * Exposes the read-only targeting data of a Java ad request to .NET: age, birthday, gender, test
 * flag, keywords and location. Each property getter lazily resolves its Java method ID into a
 * static cache and calls the Java getter. When the object's exact type is this class, the call is
 * virtual. Otherwise it is non-virtual against ThresholdClass, so an overriding .NET subclass does
 * not call back into itself. The Get*Handler and n_* pairs serve the reverse direction: n_*
 * locates the managed instance and returns its property as a new JNI local handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Google.Ads.Mediation {
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationAdRequest", DoNotGenerateAcw=true)]
	public unsafe class MediationAdRequest : Java.Lang.Object {
	

		/// <summary>
		/// Class handle cache; FindClass fills it through the ref argument on first use and reads
		/// it afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every access goes through FindClass, which only performs a real lookup while
		/// java_class_handle is still zero.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/MediationAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Because this points at the fixed class of this type, subclass calls in the getters below
		/// reach this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (MediationAdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the new wrapper takes over
		/// that reference.
		/// </summary>
		protected MediationAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_util_Date_Lcom_google_ads_AdRequest_Gender_Ljava_util_Set_ZLandroid_location_Location_;

		/// <summary>
		/// Each Get*Handler creates its delegate once and keeps it in a static field, so the same
		/// delegate is handed out on every request.
		/// </summary>
		static Delegate cb_getAgeInYears;
		static Delegate GetGetAgeInYearsHandler ()
		{
			if (cb_getAgeInYears == null)
				cb_getAgeInYears = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgeInYears);
			return cb_getAgeInYears;
		}

		/// <summary>
		/// Reached from Java; the native instance handle is borrowed, and the managed property
		/// value is returned as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_GetAgeInYears (IntPtr jnienv, IntPtr native__this)
		{
			Google.Ads.Mediation.MediationAdRequest __this = Java.Lang.Object.GetObject<Google.Ads.Mediation.MediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AgeInYears);
		}

		/// <summary>
		/// Static because class_ref is the same for every instance, so one resolved ID serves them
		/// all.
		/// </summary>
		static IntPtr id_getAgeInYears;
		/* <summary>
		 * Returns the age to be used with this ad request.
		 * </summary>
		 */
		public virtual unsafe Java.Lang.Integer AgeInYears {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='MediationAdRequest']/method[@name='getAgeInYears' and count(parameter)=0]"
			[Register ("getAgeInYears", "()Ljava/lang/Integer;", "GetGetAgeInYearsHandler")]
			get {
				// A zero ID means the method has not been looked up yet; the first call resolves
				// it and later calls reuse it.
				if (id_getAgeInYears == IntPtr.Zero)
					id_getAgeInYears = JNIEnv.GetMethodID (class_ref, "getAgeInYears", "()Ljava/lang/Integer;");
				try {

					// Equal types mean a plain wrapper, so a normal virtual call is used. A
					// subclass instead calls this class's Java method non-virtually, looking the
					// ID up on each call, so its own override is not re-entered through Java.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getAgeInYears), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAgeInYears", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getBirthday;
		static Delegate GetGetBirthdayHandler ()
		{
			if (cb_getBirthday == null)
				cb_getBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthday);
			return cb_getBirthday;
		}

		/// <summary>
		/// Inbound path for getBirthday: the managed Birthday value is converted into a local
		/// handle returned to Java.
		/// </summary>
		static IntPtr n_GetBirthday (IntPtr jnienv, IntPtr native__this)
		{
			Google.Ads.Mediation.MediationAdRequest __this = Java.Lang.Object.GetObject<Google.Ads.Mediation.MediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Birthday);
		}

		static IntPtr id_getBirthday;
		/* <summary>
		 * Gets the user's birthday.
		 * </summary>
		 */
		public virtual unsafe Java.Util.Date Birthday {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='MediationAdRequest']/method[@name='getBirthday' and count(parameter)=0]"
			[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler")]
			get {
				// Same lazy lookup pattern as AgeInYears, with a Date return signature.
				if (id_getBirthday == IntPtr.Zero)
					id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
				try {

					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBirthday", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGender;
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
			return cb_getGender;
		}

		/// <summary>
		/// Inbound path for getGender: the managed Gender value is returned to Java as a local
		/// handle.
		/// </summary>
		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			Google.Ads.Mediation.MediationAdRequest __this = Java.Lang.Object.GetObject<Google.Ads.Mediation.MediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gender);
		}

		static IntPtr id_getGender;
		/* <summary>
		 * Gets the user's gender.
		 * </summary>
		 */
		public virtual unsafe Google.Ads.AdRequest.Gender Gender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='MediationAdRequest']/method[@name='getGender' and count(parameter)=0]"
			[Register ("getGender", "()Lcom/google/ads/AdRequest$Gender;", "GetGetGenderHandler")]
			get {
				// Lazy ID lookup against the nested Gender type signature, written with a dollar
				// sign in JNI form.
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/google/ads/AdRequest$Gender;");
				try {

					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Google.Ads.AdRequest.Gender> (JNIEnv.CallObjectMethod (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Google.Ads.AdRequest.Gender> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGender", "()Lcom/google/ads/AdRequest$Gender;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isTesting;
		#pragma warning disable 0169
		static Delegate GetIsTestingHandler ()
		{
			if (cb_isTesting == null)
				cb_isTesting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTesting);
			return cb_isTesting;
		}

		/// <summary>
		/// A boolean needs no handle conversion, so the managed value is returned to Java as is.
		/// </summary>
		static bool n_IsTesting (IntPtr jnienv, IntPtr native__this)
		{
			Google.Ads.Mediation.MediationAdRequest __this = Java.Lang.Object.GetObject<Google.Ads.Mediation.MediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTesting;
		}
		#pragma warning restore 0169

		static IntPtr id_isTesting;
		/* <summary>
		 * Returns true if the ad request is a test only ad request.
		 * </summary>
		 */
		public virtual unsafe bool IsTesting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='MediationAdRequest']/method[@name='isTesting' and count(parameter)=0]"
			[Register ("isTesting", "()Z", "GetIsTestingHandler")]
			get {
				if (id_isTesting == IntPtr.Zero)
					id_isTesting = JNIEnv.GetMethodID (class_ref, "isTesting", "()Z");
				try {

					// Primitive result, so the boolean call variants are used and no wrapper or
					// reference ownership is involved.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isTesting);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTesting", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getKeywords;
		static Delegate GetGetKeywordsHandler ()
		{
			if (cb_getKeywords == null)
				cb_getKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeywords);
			return cb_getKeywords;
		}

		/// <summary>
		/// The managed keyword collection is converted into a Java Set handle before being returned
		/// to the Java caller.
		/// </summary>
		static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
		{
			Google.Ads.Mediation.MediationAdRequest __this = Java.Lang.Object.GetObject<Google.Ads.Mediation.MediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.Keywords);
		}

		static IntPtr id_getKeywords;
		/* <summary>
		 * Returns the set of keywords associated with the ad request.
		 * </summary>
		 */
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Keywords {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='MediationAdRequest']/method[@name='getKeywords' and count(parameter)=0]"
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
			get {
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				try {

					// FromJniHandle wraps the returned Java Set as an ICollection<string> and
					// takes over the local reference.
					if (GetType () == ThresholdType)
						return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
					else
						return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeywords", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLocation;
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Inbound path for getLocation: the managed Location is returned as a local handle.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			Google.Ads.Mediation.MediationAdRequest __this = Java.Lang.Object.GetObject<Google.Ads.Mediation.MediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}

		static IntPtr id_getLocation;
		/* <summary>
		 * Returns the location of the ad request.
		 * </summary>
		 */
		public virtual unsafe global::Android.Locations.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='MediationAdRequest']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				// Same lazy lookup pattern, resolved against the Location return signature.
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				try {

					// The returned local reference is handed to the Location wrapper, the same
					// ownership rule as the other object-returning getters.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Android.Locations.Location> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Landroid/location/Location;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	} /* MediationAdRequest */
}
