/*
 * Connects a Java listener for mediated rewarded video ad events to .NET in both directions.
 * IMediationRewardedVideoAdListenerInvoker wraps a handle to a Java object that implements the
 * listener. Each of its interface methods looks up the matching Java method ID once, packs its
 * arguments into a stack-allocated JValue array and calls that method on the handle. The static n_
 * methods run the other way: they turn the raw JNI handles of an incoming call into managed
 * objects and invoke the managed listener method, and each GetOn...Handler builds and caches the
 * delegate that wraps one of them. Method IDs are resolved against class_ref, a global reference
 * held from construction until Dispose, and the EventArgs classes after the invoker each hold the
 * values of one callback, fixed at construction.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Reward.Mediation {
	[global::Android.Runtime.Register ("com/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdListener", DoNotGenerateAcw=true)]
	internal partial class IMediationRewardedVideoAdListenerInvoker : global::Java.Lang.Object, IMediationRewardedVideoAdListener {
		/// <summary>
		/// Reference to the Java listener interface class, looked up once when the type is first
		/// used and shared by every instance. Validate tests each incoming handle against it, while
		/// method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdListener");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface.
		/// Every method ID in this class is resolved against it, so it must stay valid as long as
		/// any interface method can be called. This instance owns it, releases it in Dispose and
		/// sets it to Zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base constructor argument. A handle whose object does not implement
		/// the Java listener therefore throws InvalidCastException before the base class takes it
		/// over under the given ownership mode. Handle is only usable for reading the object's
		/// class once the base constructor has stored it.
		/// </summary>
		public IMediationRewardedVideoAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid during the current
			// native call frame. Promoting it to a global reference keeps it valid across later
			// calls, and deleting the local one afterwards keeps the frame's limited local
			// reference table from filling up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Maps a raw handle to the managed listener by delegating to Java.Lang.Object.GetObject
		/// with the caller's ownership mode. The caller therefore decides whether the returned
		/// wrapper takes over the JNI reference.
		/// </summary>
		public static IMediationRewardedVideoAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMediationRewardedVideoAdListener> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs before the instance exists. On success the handle is returned
		/// unchanged so it can pass straight to the base constructor. On failure the message pairs
		/// the runtime class name read from the handle with the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal releases the wrapped handle. The
		/// Zero check plus the reset make a second Dispose call skip the delete instead of freeing
		/// the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reports the concrete class held in class_ref to the base Java.Lang.Object, so base logic
		/// works with the wrapped object's real class rather than the interface. After Dispose this
		/// returns Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Pairs that class with the invoker type itself as the managed type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IMediationRewardedVideoAdListenerInvoker); }
		}

		/// <summary>
		/// Wrapper delegate for n_OnAdClicked, shared by all instances. It is built on the first
		/// getter call and reused afterwards. Because it is held in a static field, it stays
		/// reachable while the type is loaded.
		/// </summary>
		static Delegate cb_onAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		/// <summary>
		/// Java method ID for onAdClicked, Zero until the first OnAdClicked call on this instance.
		/// It is kept per instance because it is looked up through this instance's class_ref, which
		/// can be a different implementing class for each wrapped object.
		/// </summary>
		IntPtr id_onAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first call by passing n_OnAdClicked to
		/// JNINativeWrapper.CreateDelegate. The Action&lt;IntPtr, IntPtr, IntPtr&gt; cast fixes the
		/// three-pointer shape: environment, listener and adapter.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler ()
		{
			if (cb_onAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == null)
				cb_onAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_);
			return cb_onAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		}

		/// <summary>
		/// Runs when Java calls onAdClicked on a registered object. Both incoming handles are
		/// mapped with DoNotTransfer, so the managed wrappers do not take ownership of references
		/// that belong to the calling frame. The mapped listener's OnAdClicked is then called; when
		/// that listener is itself an invoker, the call goes straight back to its Java object.
		/// </summary>
		static void n_OnAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up on first use and cached. The signature string must match the
		/// Java declaration exactly: here one MediationRewardedVideoAdAdapter argument and a V, or
		/// void, return. The adapter then travels as the single JValue in a call on the wrapped
		/// Handle.
		/// </summary>
		public unsafe void OnAdClicked (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			if (id_onAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == IntPtr.Zero)
				id_onAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V");
			// The argument block lives on the stack and is freed when the method returns, which is
			// fine because CallVoidMethod finishes before then. Its length must equal the
			// parameter count in the signature, here 1.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adapter);
			JNIEnv.CallVoidMethod (Handle, id_onAdClicked_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_, __args);
		}

		/// <summary>
		/// Cached wrapper delegate for n_OnAdClosed, created lazily and shared across instances in
		/// the same way as the onAdClicked one.
		/// </summary>
		static Delegate cb_onAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		/// <summary>
		/// Per-instance ID of onAdClosed. Each ID is resolved on its own, so calling OnAdClicked
		/// first does not fill this one in.
		/// </summary>
		IntPtr id_onAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnAdClosed on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetOnAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler ()
		{
			if (cb_onAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == null)
				cb_onAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_);
			return cb_onAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		}

		/// <summary>
		/// Bridges an onAdClosed call arriving from Java. The third pointer is the adapter,
		/// converted with DoNotTransfer just like the listener itself, before the managed
		/// OnAdClosed runs with it.
		/// </summary>
		static void n_OnAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosed (adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call path as OnAdClicked but against onAdClosed: a lazy ID lookup by name plus
		/// signature, one JValue, then a void call on Handle. Name and signature together select
		/// the Java method, so both must match the interface declaration.
		/// </summary>
		public unsafe void OnAdClosed (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			if (id_onAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == IntPtr.Zero)
				id_onAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClosed", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adapter);
			JNIEnv.CallVoidMethod (Handle, id_onAdClosed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_, __args);
		}

		/// <summary>
		/// The cached delegate for n_OnAdFailedToLoad; unlike the single-argument callbacks, its
		/// shape includes a trailing int.
		/// </summary>
		static Delegate cb_onAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I;
		/// <summary>
		/// Per-instance ID of onAdFailedToLoad, filled in by the first OnAdFailedToLoad call.
		/// </summary>
		IntPtr id_onAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type is Action&lt;IntPtr, IntPtr, IntPtr, int&gt;. The extra int carries
		/// the error code, which JNI delivers by value rather than as a handle.
		/// </summary>
		static Delegate GetOnAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_IHandler ()
		{
			if (cb_onAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I == null)
				cb_onAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I);
			return cb_onAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I;
		}

		/// <summary>
		/// The error code arrives as a plain int and is forwarded unchanged. Only the listener and
		/// adapter handles need mapping to managed wrappers.
		/// </summary>
		static void n_OnAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, int errorCode)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (adapter, errorCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (L...MediationRewardedVideoAdAdapter;I)V decodes as an object parameter
		/// followed by an int parameter with a void return. The JValue array below therefore has
		/// two slots in that order.
		/// </summary>
		public unsafe void OnAdFailedToLoad (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter, int errorCode)
		{
			if (id_onAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I == IntPtr.Zero)
				id_onAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I = JNIEnv.GetMethodID (class_ref, "onAdFailedToLoad", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;I)V");
			// Two slots: index 0 holds the adapter and index 1 the error code, matching the order
			// of the types in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (adapter);
			// JValue's int constructor stores the number itself, so an error code of 3, for
			// example, reaches Java as the int 3 with no object wrapping.
			__args [1] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onAdFailedToLoad_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I, __args);
		}

		/// <summary>
		/// Cached wrapper delegate for n_OnAdLeftApplication, created on the first getter call.
		/// </summary>
		static Delegate cb_onAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		/// <summary>
		/// Per-instance ID of onAdLeftApplication, Zero until OnAdLeftApplication first runs on
		/// this instance.
		/// </summary>
		IntPtr id_onAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_OnAdLeftApplication delegate once, with the same three-pointer Action
		/// shape as the other adapter-only callbacks, and returns the cached copy on every later
		/// call.
		/// </summary>
		static Delegate GetOnAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler ()
		{
			if (cb_onAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == null)
				cb_onAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_);
			return cb_onAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		}

		/// <summary>
		/// Handles onAdLeftApplication coming from Java: it maps the listener and adapter without
		/// taking ownership and forwards the adapter to the managed OnAdLeftApplication.
		/// </summary>
		static void n_OnAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication (adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls onAdLeftApplication on the wrapped Java object. The ID is cached after the first
		/// lookup, so later calls skip GetMethodID and only build the one-element argument block.
		/// </summary>
		public unsafe void OnAdLeftApplication (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			if (id_onAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == IntPtr.Zero)
				id_onAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adapter);
			JNIEnv.CallVoidMethod (Handle, id_onAdLeftApplication_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_, __args);
		}

		/// <summary>
		/// Cached wrapper delegate for n_OnAdLoaded, static so one delegate serves every invoker
		/// instance.
		/// </summary>
		static Delegate cb_onAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		/// <summary>
		/// Per-instance ID of onAdLoaded, resolved against class_ref on first use.
		/// </summary>
		IntPtr id_onAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the n_OnAdLoaded delegate, creating it through JNINativeWrapper.CreateDelegate
		/// only while the static field is still null.
		/// </summary>
		static Delegate GetOnAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler ()
		{
			if (cb_onAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == null)
				cb_onAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_);
			return cb_onAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		}

		/// <summary>
		/// Converts the Java listener and adapter handles to managed objects with DoNotTransfer and
		/// passes the adapter on to the managed OnAdLoaded.
		/// </summary>
		static void n_OnAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards OnAdLoaded to Java. It looks up onAdLoaded with its one-adapter void signature
		/// if needed, wraps the adapter in a single JValue and calls it on Handle.
		/// </summary>
		public unsafe void OnAdLoaded (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			if (id_onAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adapter);
			JNIEnv.CallVoidMethod (Handle, id_onAdLoaded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_, __args);
		}

		/// <summary>
		/// Cached wrapper delegate for n_OnAdOpened.
		/// </summary>
		static Delegate cb_onAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		/// <summary>
		/// Per-instance ID of onAdOpened, Zero until OnAdOpened first runs.
		/// </summary>
		IntPtr id_onAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_OnAdOpened on the first request; later requests get the same
		/// delegate from the static field.
		/// </summary>
		static Delegate GetOnAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler ()
		{
			if (cb_onAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == null)
				cb_onAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_);
			return cb_onAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		}

		/// <summary>
		/// Entry point for onAdOpened from Java. Neither incoming reference is owned by the managed
		/// wrappers it produces, and the adapter is handed to the managed OnAdOpened.
		/// </summary>
		static void n_OnAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdOpened (adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls onAdOpened on the Java object with one adapter argument, after resolving and
		/// caching its method ID on first use.
		/// </summary>
		public unsafe void OnAdOpened (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			if (id_onAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == IntPtr.Zero)
				id_onAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdOpened", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adapter);
			JNIEnv.CallVoidMethod (Handle, id_onAdOpened_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_, __args);
		}

		/// <summary>
		/// Cached delegate for n_OnInitializationFailed, which like the load-failure callback takes
		/// a trailing int.
		/// </summary>
		static Delegate cb_onInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I;
		/// <summary>
		/// Per-instance ID of onInitializationFailed, filled in lazily.
		/// </summary>
		IntPtr id_onInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the four-argument Action&lt;IntPtr, IntPtr, IntPtr, int&gt; wrapper once; the int
		/// position carries the error code.
		/// </summary>
		static Delegate GetOnInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_IHandler ()
		{
			if (cb_onInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I == null)
				cb_onInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I);
			return cb_onInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I;
		}

		/// <summary>
		/// Maps the two object handles without ownership transfer and passes the adapter together
		/// with the untouched error code to the managed OnInitializationFailed.
		/// </summary>
		static void n_OnInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, int errorCode)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializationFailed (adapter, errorCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ends in I)V, an int after the adapter with a void return. The argument
		/// block must therefore hold the adapter first and the error code second.
		/// </summary>
		public unsafe void OnInitializationFailed (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter, int errorCode)
		{
			if (id_onInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I == IntPtr.Zero)
				id_onInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I = JNIEnv.GetMethodID (class_ref, "onInitializationFailed", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;I)V");
			// Two JValue slots: adapter at index 0, error code at index 1, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (adapter);
			__args [1] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onInitializationFailed_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_I, __args);
		}

		/// <summary>
		/// Cached wrapper delegate for n_OnInitializationSucceeded.
		/// </summary>
		static Delegate cb_onInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		/// <summary>
		/// Per-instance ID of onInitializationSucceeded, resolved on first use against this
		/// instance's class.
		/// </summary>
		IntPtr id_onInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the shared delegate for n_OnInitializationSucceeded, creating it only when the
		/// static field is still null.
		/// </summary>
		static Delegate GetOnInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler ()
		{
			if (cb_onInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == null)
				cb_onInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_);
			return cb_onInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		}

		/// <summary>
		/// Handles onInitializationSucceeded arriving from Java by mapping the listener and adapter
		/// with DoNotTransfer and calling the managed OnInitializationSucceeded.
		/// </summary>
		static void n_OnInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializationSucceeded (adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls onInitializationSucceeded on the Java object with the adapter as its only
		/// argument.
		/// </summary>
		public unsafe void OnInitializationSucceeded (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			if (id_onInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == IntPtr.Zero)
				id_onInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNIEnv.GetMethodID (class_ref, "onInitializationSucceeded", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adapter);
			JNIEnv.CallVoidMethod (Handle, id_onInitializationSucceeded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_, __args);
		}

		/// <summary>
		/// Cached delegate for n_OnRewarded, the only callback here that carries two object
		/// arguments.
		/// </summary>
		static Delegate cb_onRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_;
		/// <summary>
		/// Per-instance ID of onRewarded, looked up on the first OnRewarded call.
		/// </summary>
		IntPtr id_onRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is four pointers: environment, listener, adapter and reward item. It
		/// is created once and reused.
		/// </summary>
		static Delegate GetOnRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_Handler ()
		{
			if (cb_onRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_ == null)
				cb_onRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_);
			return cb_onRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_;
		}

		/// <summary>
		/// Both the adapter and the reward item arrive as handles and are mapped to managed
		/// wrappers with DoNotTransfer before the managed OnRewarded is called.
		/// </summary>
		static void n_OnRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_rewardItem)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			// The reward item is resolved through the IRewardItem interface, so any Java object
			// implementing RewardItem can come through.
			global::Android.Gms.Ads.Reward.IRewardItem rewardItem = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardItem> (native_rewardItem, JniHandleOwnership.DoNotTransfer);
			__this.OnRewarded (adapter, rewardItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature lists two object types, MediationRewardedVideoAdAdapter then RewardItem,
		/// with a void return. Both are passed as JValues built from their managed wrappers.
		/// </summary>
		public unsafe void OnRewarded (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter, global::Android.Gms.Ads.Reward.IRewardItem rewardItem)
		{
			if (id_onRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_ == IntPtr.Zero)
				id_onRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_ = JNIEnv.GetMethodID (class_ref, "onRewarded", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;Lcom/google/android/gms/ads/reward/RewardItem;)V");
			// Two slots, one per object parameter, with the adapter first and the reward item
			// second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (adapter);
			// The reward item goes into the second slot to match the second type in the signature.
			__args [1] = new JValue (rewardItem);
			JNIEnv.CallVoidMethod (Handle, id_onRewarded_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Lcom_google_android_gms_ads_reward_RewardItem_, __args);
		}

		/// <summary>
		/// Cached wrapper delegate for n_OnVideoStarted.
		/// </summary>
		static Delegate cb_onVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		/// <summary>
		/// Per-instance ID of onVideoStarted, Zero until OnVideoStarted first runs on this
		/// instance.
		/// </summary>
		IntPtr id_onVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_OnVideoStarted delegate on the first call and returns the stored one on
		/// later calls.
		/// </summary>
		static Delegate GetOnVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_Handler ()
		{
			if (cb_onVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == null)
				cb_onVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_);
			return cb_onVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_;
		}

		/// <summary>
		/// Entry point for onVideoStarted from Java. It maps the listener and adapter without
		/// taking ownership and forwards the adapter to the managed OnVideoStarted.
		/// </summary>
		static void n_OnVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStarted (adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls onVideoStarted on the wrapped object with one adapter argument, looking up and
		/// caching the method ID first if needed.
		/// </summary>
		public unsafe void OnVideoStarted (global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			if (id_onVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ == IntPtr.Zero)
				id_onVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_ = JNIEnv.GetMethodID (class_ref, "onVideoStarted", "(Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adapter);
			JNIEnv.CallVoidMethod (Handle, id_onVideoStarted_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdAdapter_, __args);
		}

	} // class IMediationRewardedVideoAdListenerInvoker
	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// and <see cref="T:global::Android.Gms.Ads.Reward.IRewardItem"/> relevant to the
	/// <c>onRewarded</c> callback. These values are stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.RewardedEventArgs.Adapter"/>
	/// and <see cref="P:Android.Gms.Ads.Reward.Mediation.RewardedEventArgs.RewardItem"/> properties,
	/// respectively.
	/// </summary>
	public class RewardedEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public RewardedEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter, global::Android.Gms.Ads.Reward.IRewardItem rewardItem)
		{
			// Both values are stored as passed, with no checks, so Adapter and RewardItem later
			// return exactly these references, null included.
			this.adapter = adapter;
			this.rewardItem = rewardItem;
		}

		/// <summary>
		/// Set only in the constructor and read only through the getter, so the value cannot change
		/// after construction.
		/// </summary>
		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onRewarded</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onRewarded</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}

		/// <summary>
		/// Like adapter, assigned once in the constructor and never reassigned.
		/// </summary>
		global::Android.Gms.Ads.Reward.IRewardItem rewardItem;
		/// <summary>
		/// Indicates the reward item relevant to the <c>onRewarded</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the reward item relevant to the <c>onRewarded</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.IRewardItem RewardItem {
			get { return rewardItem; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// relevant to the <c>onAdClicked</c> callback. This value is stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.AdClickedEventArgs.Adapter"/>
	/// property.
	/// </summary>
	public class AdClickedEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public AdClickedEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			// Stores the adapter unchanged; the Adapter property returns this same reference.
			this.adapter = adapter;
		}

		/// <summary>
		/// Assigned only in the constructor; no setter exists, so the arguments are read-only once
		/// built.
		/// </summary>
		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdClicked</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdClicked</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// relevant to the <c>onAdClosed</c> callback. This value is stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.AdClosedEventArgs.Adapter"/>
	/// property.
	/// </summary>
	public class AdClosedEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public AdClosedEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			// Keeps the adapter reference exactly as given, without copying or validating it.
			this.adapter = adapter;
		}

		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdClosed</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdClosed</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// and <see cref="T:global::System.Int32"/> relevant to the
	/// <c>onAdFailedToLoad</c> callback. These values are stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.AdFailedToLoadEventArgs.Adapter"/>
	/// and
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.AdFailedToLoadEventArgs.ErrorCode"/>
	/// properties, respectively.
	/// </summary>
	public class AdFailedToLoadEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public AdFailedToLoadEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter, int errorCode)
		{
			// Stores the adapter and error code as given. The int is copied by value, so an error
			// code of 3 passed here is what ErrorCode returns.
			this.adapter = adapter;
			this.errorCode = errorCode;
		}

		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdFailedToLoad</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdFailedToLoad</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}

		/// <summary>
		/// The error code exactly as received; nothing in this class checks its range.
		/// </summary>
		int errorCode;
		/// <summary>
		/// Indicates the error code relevant to the <c>onAdFailedToLoad</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the error code relevant to the <c>onAdFailedToLoad</c> callback.
		/// </value>
		public int ErrorCode {
			get { return errorCode; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// relevant to the <c>onAdLeftApplication</c> callback. This value is stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.AdLeftApplicationEventArgs.Adapter"/>
	/// property.
	/// </summary>
	public class AdLeftApplicationEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public AdLeftApplicationEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			// Stores the adapter reference as passed; Adapter returns it unchanged.
			this.adapter = adapter;
		}

		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdLeftApplication</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdLeftApplication</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// relevant to the <c>onAdLoaded</c> callback. This value is stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.AdLoadedEventArgs.Adapter"/>
	/// property.
	/// </summary>
	public class AdLoadedEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public AdLoadedEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			// Holds the adapter as given; there is no null check.
			this.adapter = adapter;
		}

		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdLoaded</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdLoaded</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// relevant to the <c>onAdOpened</c> callback. This value is stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.AdOpenedEventArgs.Adapter"/>
	/// property.
	/// </summary>
	public class AdOpenedEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public AdOpenedEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			// Saves the adapter for the read-only Adapter property.
			this.adapter = adapter;
		}

		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdOpened</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onAdOpened</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// and <see cref="T:global::System.Int32"/> relevant to the
	/// <c>onInitializationFailed</c> callback. These values are stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.InitializationFailedEventArgs.Adapter"/>
	/// and
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.InitializationFailedEventArgs.ErrorCode"/>
	/// properties, respectively.
	/// </summary>
	public class InitializationFailedEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public InitializationFailedEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter, int errorCode)
		{
			// Stores both the adapter and the error code; each is fixed for the life of the
			// object.
			this.adapter = adapter;
			this.errorCode = errorCode;
		}

		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onInitializationFailed</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onInitializationFailed</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}

		/// <summary>
		/// Plain int copied at construction, with no validation or mapping to other values.
		/// </summary>
		int errorCode;
		/// <summary>
		/// Indicates the error code relevant to the <c>onInitializationFailed</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the error code relevant to the <c>onInitializationFailed</c> callback.
		/// </value>
		public int ErrorCode {
			get { return errorCode; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// relevant to the <c>onInitializationSucceeded</c> callback. This value is stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.InitializationSucceededEventArgs.Adapter"/>
	/// property.
	/// </summary>
	public class InitializationSucceededEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public InitializationSucceededEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			// Keeps the adapter reference exactly as passed in.
			this.adapter = adapter;
		}

		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onInitializationSucceeded</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onInitializationSucceeded</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}
	}

	/// <summary>
	/// This event arguments type contains the <see cref="T:global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter"/>
	/// relevant to the <c>onVideoStarted</c> callback. This value is stored in this object's
	/// <see cref="P:Android.Gms.Ads.Reward.Mediation.VideoStartedEventArgs.Adapter"/>
	/// property.
	/// </summary>
	public class VideoStartedEventArgs : global::System.EventArgs {

		/// <summary>Constructs a new instance of this event containing the data
		/// supplied as event data.</summary>
		public VideoStartedEventArgs(global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter)
		{
			// Stores the adapter; like every other argument class here, it offers no way to change
			// it afterwards.
			this.adapter = adapter;
		}

		global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter adapter;
		/// <summary>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onVideoStarted</c> callback.
		/// </summary>
		/// <value>
		/// Indicates the <c><type>com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter</type></c>
		/// relevant to the <c>onVideoStarted</c> callback.
		/// </value>
		public global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter Adapter {
			get { return adapter; }
		}
	}
}
