/*
 * Exposes a Java rewarded video ad object to managed code behind the IRewardedVideoAd interface.
 * Each instance keeps a global reference to the Java object's own class. Each property or method
 * looks up its Java method id in that class on first use, caches the id in an instance field, and
 * then calls through JNI. The static n_ methods, with their lazily cached delegates, route calls
 * that start in Java back to the managed interface members. Every lookup depends on the class
 * reference taken in the constructor, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Reward
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/reward/RewardedVideoAd", DoNotGenerateAcw=true)]
	internal class IRewardedVideoAdInvoker : Java.Lang.Object, 
#pragma warning disable 0618
		Android.Gms.Ads.Reward.IRewardedVideoAd
#pragma warning restore 0618
	{
		/// <summary>
		/// Holds the object's actual runtime class, not the interface class, so method ids are
		/// resolved against the implementation that will run.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/reward/RewardedVideoAd");

		/// <summary>
		/// The handle is type-checked first. The local class ref is then made global and the local
		/// one is deleted, so it stays valid across calls.
		/// </summary>
		public IRewardedVideoAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new Android.Gms.Ads.Reward.IRewardedVideoAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (handle, transfer);
		}

		/// <summary>
		/// Accepts only objects implementing the rewarded video ad interface. Anything else throws
		/// InvalidCastException naming the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.reward.RewardedVideoAd"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete means a repeated Dispose leaves the global ref alone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Returns the class captured in the constructor, which reads as zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IRewardedVideoAdInvoker); }
		}

		static Delegate cb_isLoaded;
		IntPtr id_isLoaded;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI delegate for isLoaded once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetIsLoadedHandler ()
		{
			if (cb_isLoaded == null)
				cb_isLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoaded);
			return cb_isLoaded;
		}

		/// <summary>
		/// Called from Java: resolves the managed object for the handle without taking ownership,
		/// and returns its IsLoaded value as a JNI boolean.
		/// </summary>
		static bool n_IsLoaded (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoaded;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='isLoaded' and count(parameter)=0]"
		public unsafe bool IsLoaded {
			get {
				// The id is an instance field, so each wrapper pays one lookup on its first read
				// and then reuses the id.
				if (id_isLoaded == IntPtr.Zero)
					id_isLoaded = JNIEnv.GetMethodID (class_ref, "isLoaded", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isLoaded);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getRewardedVideoAdListener;
		static Delegate cb_setRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_;
		IntPtr id_getRewardedVideoAdListener;
		IntPtr id_setRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_;
#pragma warning disable 0169
		static Delegate GetGetRewardedVideoAdListenerHandler ()
		{
			if (cb_getRewardedVideoAdListener == null)
				cb_getRewardedVideoAdListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardedVideoAdListener);
			return cb_getRewardedVideoAdListener;
		}

		/// <summary>
		/// Returns the managed listener to Java as a new local JNI handle, which is what a Java
		/// object return value needs.
		/// </summary>
		static IntPtr n_GetRewardedVideoAdListener (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RewardedVideoAdListener);
		}

		static Delegate GetSetRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_Handler ()
		{
			if (cb_setRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_ == null)
				cb_setRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_);
			return cb_setRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_;
		}

		/// <summary>
		/// Converts both handles without taking ownership, then assigns the wrapped listener to the
		/// managed property.
		/// </summary>
		static void n_SetRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Reward.IRewardedVideoAdListener listener = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAdListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RewardedVideoAdListener = listener;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='getRewardedVideoAdListener' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='setRewardedVideoAdListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.reward.RewardedVideoAdListener']]"
		public unsafe Android.Gms.Ads.Reward.IRewardedVideoAdListener RewardedVideoAdListener {
			get {
				if (id_getRewardedVideoAdListener == IntPtr.Zero)
					id_getRewardedVideoAdListener = JNIEnv.GetMethodID (class_ref, "getRewardedVideoAdListener", "()Lcom/google/android/gms/ads/reward/RewardedVideoAdListener;");
				// TransferLocalRef hands the local ref from CallObjectMethod to the wrapper, which
				// releases it. No explicit DeleteLocalRef is needed here.
				return Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAdListener> (JNIEnv.CallObjectMethod  (Handle, id_getRewardedVideoAdListener), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_ == IntPtr.Zero)
					id_setRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_ = JNIEnv.GetMethodID (class_ref, "setRewardedVideoAdListener", "(Lcom/google/android/gms/ads/reward/RewardedVideoAdListener;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setRewardedVideoAdListener_Lcom_google_android_gms_ads_reward_RewardedVideoAdListener_, __args);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getUserId;
		static Delegate cb_setUserId_Ljava_lang_String_;
		IntPtr id_getUserId;
		IntPtr id_setUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
			return cb_getUserId;
		}

		/// <summary>
		/// Java expects a Java string back, so the managed UserId is turned into a new Java string
		/// handle.
		/// </summary>
		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserId);
		}

		static Delegate GetSetUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setUserId_Ljava_lang_String_ == null)
				cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserId_Ljava_lang_String_);
			return cb_setUserId_Ljava_lang_String_;
		}

		static void n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
		{
			// The incoming Java string is copied into a managed string, and Java keeps ownership
			// of the original.
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			__this.UserId = userId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='getUserId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe string UserId {
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the returned Java string and releases its
				// local ref in the same step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setUserId_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
#pragma warning restore 0169

		static Delegate cb_destroy;
		IntPtr id_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards Java's destroy call to the managed Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='destroy' and count(parameter)=0]"
		public unsafe void Destroy ()
		{
			// Resolves destroy with signature ()V once per instance, then calls it with no
			// arguments.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}

		static Delegate cb_loadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_;
		IntPtr id_loadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_;
#pragma warning disable 0169
		static Delegate GetLoadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_ == null)
				cb_loadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_);
			return cb_loadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_;
		}

		/// <summary>
		/// Converts the ad unit id to a managed string and wraps the AdRequest without taking
		/// ownership, then calls LoadAd.
		/// </summary>
		static void n_LoadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId, IntPtr native_adRequest)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = Android.Runtime.JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.AdRequest adRequest = Java.Lang.Object.GetObject<Android.Gms.Ads.AdRequest> (native_adRequest, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (adUnitId, adRequest);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='loadAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.android.gms.ads.AdRequest']]"
		public unsafe void LoadAd (string adUnitId, Android.Gms.Ads.AdRequest adRequest)
		{
			// The signature names both parameter types, so the lookup finds the two-argument
			// loadAd.
			if (id_loadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Ljava/lang/String;Lcom/google/android/gms/ads/AdRequest;)V");
			// Creates a Java string local ref for the ad unit id. This code owns it and deletes it
			// after the call.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			// The two JNI arguments are packed into a stack buffer, which is why the member is
			// unsafe. The buffer is freed when the method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_adUnitId);
			__args [1] = new JValue (adRequest);
			JNIEnv.CallVoidMethod  (Handle, id_loadAd_Ljava_lang_String_Lcom_google_android_gms_ads_AdRequest_, __args);
			// Deleted only after CallVoidMethod returns, because the Java call reads the string
			// during the call. The AdRequest was passed by its existing handle and needs no
			// cleanup.
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		static Delegate cb_pause;
		IntPtr id_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Forwards Java's pause call to the managed Pause.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='pause' and count(parameter)=0]"
		public unsafe void Pause ()
		{
			// Looked up on first call and cached, then invoked with no arguments.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_pause);
		}

		static Delegate cb_resume;
		IntPtr id_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Forwards Java's resume call to the managed Resume.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='resume' and count(parameter)=0]"
		public unsafe void Resume ()
		{
			// Same lazy id lookup as Pause, for resume.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_resume);
		}

		static Delegate cb_show;
		IntPtr id_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Forwards Java's show call to the managed Show.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Reward.IRewardedVideoAd __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Reward.IRewardedVideoAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.reward']/interface[@name='RewardedVideoAd']/method[@name='show' and count(parameter)=0]"
		public unsafe void Show ()
		{
			// Resolves show once per instance, then calls it on the wrapped Java object.
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_show);
		}

	}
}
