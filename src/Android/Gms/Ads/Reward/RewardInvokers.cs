/*
 * Connects Java reward-ad interfaces to .NET through JNI, in both directions. Each invoker class
 * wraps a Java object that implements one interface. It checks the object's class when
 * constructed, keeps a global reference to that class, and forwards each member by looking up a
 * JNI method ID on first use and calling it on the wrapped handle. The static n_ methods and their
 * cached delegates handle the reverse path: Java calls them with raw handles, they find the
 * managed object, and they call the matching managed member. The implementor class is a
 * Java-visible listener that turns each callback into a call on an EventHandler field, packing
 * arguments into the two EventArgs types.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Reward {

	[Register ("com/google/android/gms/ads/reward/RewardedVideoAdListener", DoNotGenerateAcw=true)]
	internal partial class IRewardedVideoAdListenerInvoker : Java.Lang.Object, IRewardedVideoAdListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface.
		/// Method IDs are looked up against it, so a call binds to that class's own implementation.
		/// It stays valid until Dispose releases it.
		/// </summary>
		System.IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument. A handle whose object does not
		/// implement the listener interface therefore throws InvalidCastException before the base
		/// takes ownership of it and before class_ref is set.
		/// </summary>
		public IRewardedVideoAdListenerInvoker (System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current JNI frame.
			// Promoting it to a global reference lets class_ref outlive this call, and the local
			// copy is deleted at once so it does not hold a slot in the local reference table.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hides the base GetObject so the result is typed as the listener interface. The runtime
		/// returns the managed peer already registered for the handle or builds a wrapper, applying
		/// transfer to the handle's ownership.
		/// </summary>
		public static new IRewardedVideoAdListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRewardedVideoAdListener> (handle, transfer);
		}

		/// <summary>
		/// Tests the instance against java_class_ref, the interface class found by FindClass. On a
		/// mismatch the message names the object's actual Java class and the expected interface.
		/// The handle is returned unchanged so the check can sit inline in the constructor's base
		/// call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.reward.RewardedVideoAdListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed and the field zeroed before base cleanup. A second
		/// Dispose then skips DeleteGlobalRef instead of deleting a reference that is already gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Exposes the concrete class held in class_ref to the base object; after Dispose this
		/// reads IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRewardedVideoAdListenerInvoker); }
		}

		/// <summary>
		/// Static so one delegate is shared by every instance and stays reachable. It stays null
		/// until the getter below first runs.
		/// </summary>
		static Delegate cb_onRewarded_Lcom_google_android_gms_ads_reward_RewardItem_;
		/// <summary>
		/// Builds the delegate on first request by wrapping n_OnRewarded… with
		/// JNINativeWrapper.CreateDelegate, then returns the same object on later calls. The cast
		/// fixes the shape: JNIEnv pointer, receiver handle and one object argument.
		/// </summary>
		static Delegate GetOnRewarded_Lcom_google_android_gms_ads_reward_RewardItem_Handler ()
		{
			if (cb_onRewarded_Lcom_google_android_gms_ads_reward_RewardItem_ == null)
				cb_onRewarded_Lcom_google_android_gms_ads_reward_RewardItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRewarded_Lcom_google_android_gms_ads_reward_RewardItem_);
			return cb_onRewarded_Lcom_google_android_gms_ads_reward_RewardItem_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both handles are borrowed from the caller, so
		/// DoNotTransfer wraps them without taking ownership. The reward is then forwarded to the
		/// managed listener's OnRewarded.
		/// </summary>
		static void n_OnRewarded_Lcom_google_android_gms_ads_reward_RewardItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reward)
		{
			global::Android.Gms.Ads.Reward.IRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardedVideoAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.IRewardItem reward = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardItem> (native_reward, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRewarded (reward);
		}

		/// <summary>
		/// Per-instance cache of the method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id_onRewarded_Lcom_google_android_gms_ads_reward_RewardItem_;
		/// <summary>
		/// Managed-to-Java direction: the onRewarded ID is resolved once against class_ref. The
		/// reward is packed as a single object JValue in a one-slot stack buffer and passed to
		/// CallVoidMethod on the wrapped handle.
		/// </summary>
		public unsafe void OnRewarded (global::Android.Gms.Ads.Reward.IRewardItem reward)
		{
			// The signature string must match the Java method exactly, one RewardItem argument and
			// a void return; otherwise GetMethodID fails instead of binding some other overload.
			if (id_onRewarded_Lcom_google_android_gms_ads_reward_RewardItem_ == IntPtr.Zero)
				id_onRewarded_Lcom_google_android_gms_ads_reward_RewardItem_ = JNIEnv.GetMethodID (class_ref, "onRewarded", "(Lcom/google/android/gms/ads/reward/RewardItem;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (reward);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewarded_Lcom_google_android_gms_ads_reward_RewardItem_, __args);
		}

		static Delegate cb_onRewardedVideoAdClosed;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy shared delegate as for onRewarded, shaped as Action&lt;IntPtr, IntPtr&gt;
		/// because the close callback takes no arguments.
		/// </summary>
		static Delegate GetOnRewardedVideoAdClosedHandler ()
		{
			if (cb_onRewardedVideoAdClosed == null)
				cb_onRewardedVideoAdClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRewardedVideoAdClosed);
			return cb_onRewardedVideoAdClosed;
		}

		/// <summary>
		/// Resolves the managed listener from the borrowed receiver handle and forwards the close
		/// callback.
		/// </summary>
		static void n_OnRewardedVideoAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.IRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardedVideoAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdClosed;
		/// <summary>
		/// Caches the ID on first call; CallVoidMethod is given no argument buffer because the Java
		/// signature is "()V".
		/// </summary>
		public void OnRewardedVideoAdClosed ()
		{
			if (id_onRewardedVideoAdClosed == IntPtr.Zero)
				id_onRewardedVideoAdClosed = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdClosed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdClosed);
		}

		static Delegate cb_onRewardedVideoAdFailedToLoad_I;
		/// <summary>
		/// Delegate shape ends in int, matching the single Java int parameter.
		/// </summary>
		static Delegate GetOnRewardedVideoAdFailedToLoad_IHandler ()
		{
			if (cb_onRewardedVideoAdFailedToLoad_I == null)
				cb_onRewardedVideoAdFailedToLoad_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnRewardedVideoAdFailedToLoad_I);
			return cb_onRewardedVideoAdFailedToLoad_I;
		}

		/// <summary>
		/// The error code arrives as a plain int rather than a handle, so it reaches the managed
		/// listener with no wrapping or reference cleanup.
		/// </summary>
		static void n_OnRewardedVideoAdFailedToLoad_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			global::Android.Gms.Ads.Reward.IRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardedVideoAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdFailedToLoad (errorCode);
		}

		IntPtr id_onRewardedVideoAdFailedToLoad_I;
		/// <summary>
		/// Passes errorCode as an int JValue to match "(I)V"; for example, errorCode 3 reaches the
		/// Java method as the int 3 unchanged.
		/// </summary>
		public unsafe void OnRewardedVideoAdFailedToLoad (int errorCode)
		{
			if (id_onRewardedVideoAdFailedToLoad_I == IntPtr.Zero)
				id_onRewardedVideoAdFailedToLoad_I = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdFailedToLoad", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdFailedToLoad_I, __args);
		}

		static Delegate cb_onRewardedVideoAdLeftApplication;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built, shared delegate for the no-argument left-application callback.
		/// </summary>
		static Delegate GetOnRewardedVideoAdLeftApplicationHandler ()
		{
			if (cb_onRewardedVideoAdLeftApplication == null)
				cb_onRewardedVideoAdLeftApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRewardedVideoAdLeftApplication);
			return cb_onRewardedVideoAdLeftApplication;
		}

		/// <summary>
		/// Forwards the left-application callback from Java to the managed listener.
		/// </summary>
		static void n_OnRewardedVideoAdLeftApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.IRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardedVideoAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdLeftApplication ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdLeftApplication;
		/// <summary>
		/// Resolves and caches the method ID, then calls the no-argument Java method on the wrapped
		/// object.
		/// </summary>
		public void OnRewardedVideoAdLeftApplication ()
		{
			if (id_onRewardedVideoAdLeftApplication == IntPtr.Zero)
				id_onRewardedVideoAdLeftApplication = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdLeftApplication", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdLeftApplication);
		}

		static Delegate cb_onRewardedVideoAdLoaded;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built, shared delegate for the no-argument loaded callback.
		/// </summary>
		static Delegate GetOnRewardedVideoAdLoadedHandler ()
		{
			if (cb_onRewardedVideoAdLoaded == null)
				cb_onRewardedVideoAdLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRewardedVideoAdLoaded);
			return cb_onRewardedVideoAdLoaded;
		}

		/// <summary>
		/// Forwards the loaded callback from Java to the managed listener.
		/// </summary>
		static void n_OnRewardedVideoAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.IRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardedVideoAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdLoaded ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdLoaded;
		/// <summary>
		/// Caches the "()V" method ID on first use and calls it on the wrapped handle.
		/// </summary>
		public void OnRewardedVideoAdLoaded ()
		{
			if (id_onRewardedVideoAdLoaded == IntPtr.Zero)
				id_onRewardedVideoAdLoaded = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdLoaded", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdLoaded);
		}

		static Delegate cb_onRewardedVideoAdOpened;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built, shared delegate for the no-argument opened callback.
		/// </summary>
		static Delegate GetOnRewardedVideoAdOpenedHandler ()
		{
			if (cb_onRewardedVideoAdOpened == null)
				cb_onRewardedVideoAdOpened = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRewardedVideoAdOpened);
			return cb_onRewardedVideoAdOpened;
		}

		/// <summary>
		/// Forwards the opened callback from Java to the managed listener.
		/// </summary>
		static void n_OnRewardedVideoAdOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.IRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardedVideoAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoAdOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoAdOpened;
		/// <summary>
		/// Caches the method ID on first use and calls the Java method with no arguments.
		/// </summary>
		public void OnRewardedVideoAdOpened ()
		{
			if (id_onRewardedVideoAdOpened == IntPtr.Zero)
				id_onRewardedVideoAdOpened = JNIEnv.GetMethodID (class_ref, "onRewardedVideoAdOpened", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoAdOpened);
		}

		static Delegate cb_onRewardedVideoStarted;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built, shared delegate for the no-argument started callback.
		/// </summary>
		static Delegate GetOnRewardedVideoStartedHandler ()
		{
			if (cb_onRewardedVideoStarted == null)
				cb_onRewardedVideoStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRewardedVideoStarted);
			return cb_onRewardedVideoStarted;
		}

		/// <summary>
		/// Forwards the started callback from Java to the managed listener.
		/// </summary>
		static void n_OnRewardedVideoStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.IRewardedVideoAdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardedVideoAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoStarted ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoStarted;
		/// <summary>
		/// Caches the method ID on first use and calls the Java method with no arguments.
		/// </summary>
		public void OnRewardedVideoStarted ()
		{
			if (id_onRewardedVideoStarted == IntPtr.Zero)
				id_onRewardedVideoStarted = JNIEnv.GetMethodID (class_ref, "onRewardedVideoStarted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoStarted);
		}

		/// <summary>
		/// Interface class resolved by FindClass when the type's static fields initialize; Validate
		/// tests incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/reward/RewardedVideoAdListener");
	}

	[Register ("com/google/android/gms/ads/reward/RewardItem", DoNotGenerateAcw=true)]
	internal partial class IRewardItemInvoker : Java.Lang.Object, IRewardItem {

		/// <summary>
		/// Global reference to the wrapped item's concrete Java class, used for method lookups and
		/// released in Dispose.
		/// </summary>
		System.IntPtr class_ref;

		/// <summary>
		/// Checks the handle against the RewardItem interface before the base takes it, then pins
		/// the object's class as a global reference and frees the temporary local one.
		/// </summary>
		public IRewardItemInvoker (System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the registered managed peer for the handle, typed as the reward item interface.
		/// </summary>
		public static new IRewardItem GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRewardItem> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the object does not
		/// implement RewardItem; otherwise returns the handle for use in the base call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.reward.RewardItem"));
			return handle;
		}

		/// <summary>
		/// Frees and zeroes class_ref before base cleanup, so repeated Dispose calls do not delete
		/// the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRewardItemInvoker); }
		}

		static Delegate cb_getAmount;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, int&gt; because getAmount returns a Java int.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAmount);
			return cb_getAmount;
		}

		/// <summary>
		/// Java calling into a managed item: the Amount value goes back to Java directly as the int
		/// result.
		/// </summary>
		static int n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.IRewardItem __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Amount;
		}

		IntPtr id_getAmount;
		/// <summary>
		/// Only the method ID is cached. Each read makes a fresh JNI call, so it reports whatever
		/// the Java object returns at that moment.
		/// </summary>
		public int Amount {
			get {
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAmount);
			}
		}

		static Delegate cb_getType;
		/// <summary>
		/// Func returning IntPtr because getType returns a Java string handle.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Creates a new Java string from the managed Type and hands that handle back to Java as
		/// the method result.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.IRewardItem __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.IRewardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}

		IntPtr id_getType;
		/// <summary>
		/// Each read calls getType through JNI; the returned string is not cached.
		/// </summary>
		public string Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string. TransferLocalRef
				// gives it to GetString, which copies the text into a .NET string and frees the
				// reference, so repeated reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// RewardItem interface class, resolved once at type initialization and used by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/reward/RewardItem");
	}

	/// <summary>
	/// Carries the reward item from OnRewarded to subscribers. The reference is stored as given and
	/// cannot be replaced after construction.
	/// </summary>
	public class RewardedEventArgs : global::System.EventArgs {
		public RewardedEventArgs (global::Android.Gms.Ads.Reward.IRewardItem reward)
		{
			this.reward = reward;
		}

		global::Android.Gms.Ads.Reward.IRewardItem reward;
		public global::Android.Gms.Ads.Reward.IRewardItem Reward {
			get { return reward; }
		}
	}

	/// <summary>
	/// Carries the Java int error code to subscribers unchanged.
	/// </summary>
	public class RewardedVideoAdFailedToLoadEventArgs : global::System.EventArgs {
		public RewardedVideoAdFailedToLoadEventArgs (int errorCode)
		{
			this.errorCode = errorCode;
		}

		int errorCode;
		public int ErrorCode {
			get { return errorCode; }
		}
	}

	/// <summary>
	/// Java-visible listener registered under its own class name, so Java code can hold and call it
	/// as RewardedVideoAdListener while each callback runs .NET handlers.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/gms/ads/reward/RewardedVideoAdListenerImplementor")]
	internal sealed class IRewardedVideoAdListenerImplementor : global::Java.Lang.Object, IRewardedVideoAdListener {

		/// <summary>
		/// Passed as the sender argument to every handler; set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Two-step creation: StartCreateInstance allocates the Java object and the base
		/// constructor takes its local reference. FinishCreateInstance runs the no-argument Java
		/// constructor after the handle is bound to this managed peer. sender is assigned only
		/// after that.
		/// </summary>
		public IRewardedVideoAdListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/reward/RewardedVideoAdListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Public field, null until a subscriber assigns it; OnRewarded raises it with a new
		/// RewardedEventArgs on each call.
		/// </summary>
		public EventHandler<global::Android.Gms.Ads.Reward.RewardedEventArgs> OnRewardedHandler;
#pragma warning restore 0649

		public void OnRewarded (global::Android.Gms.Ads.Reward.IRewardItem reward)
		{
			// Copying to a local before the null check means a handler cleared by another thread
			// between check and call is still invoked from the copy, instead of causing a
			// NullReferenceException. With no handler assigned, the callback does nothing.
			var __h = OnRewardedHandler;
			if (__h != null)
				__h (sender, new global::Android.Gms.Ads.Reward.RewardedEventArgs (reward));
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler for the close callback; raised with a new empty EventArgs each time.
		/// </summary>
		public EventHandler OnRewardedVideoAdClosedHandler;
#pragma warning restore 0649

		/// <summary>
		/// Same copy-then-check pattern; the callback is ignored when no handler is assigned.
		/// </summary>
		public void OnRewardedVideoAdClosed ()
		{
			var __h = OnRewardedVideoAdClosedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler for load failures; receives the error code wrapped in
		/// RewardedVideoAdFailedToLoadEventArgs.
		/// </summary>
		public EventHandler<global::Android.Gms.Ads.Reward.RewardedVideoAdFailedToLoadEventArgs> OnRewardedVideoAdFailedToLoadHandler;
#pragma warning restore 0649

		/// <summary>
		/// Wraps the int from Java in a new args object per call; the value is not altered.
		/// </summary>
		public void OnRewardedVideoAdFailedToLoad (int errorCode)
		{
			var __h = OnRewardedVideoAdFailedToLoadHandler;
			if (__h != null)
				__h (sender, new global::Android.Gms.Ads.Reward.RewardedVideoAdFailedToLoadEventArgs (errorCode));
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler for the left-application callback, raised with empty EventArgs.
		/// </summary>
		public EventHandler OnRewardedVideoAdLeftApplicationHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdLeftApplication ()
		{
			var __h = OnRewardedVideoAdLeftApplicationHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler for the loaded callback, raised with empty EventArgs.
		/// </summary>
		public EventHandler OnRewardedVideoAdLoadedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdLoaded ()
		{
			var __h = OnRewardedVideoAdLoadedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler for the opened callback, raised with empty EventArgs.
		/// </summary>
		public EventHandler OnRewardedVideoAdOpenedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoAdOpened ()
		{
			var __h = OnRewardedVideoAdOpenedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		/// <summary>
		/// Handler for the started callback, raised with empty EventArgs.
		/// </summary>
		public EventHandler OnRewardedVideoStartedHandler;
#pragma warning restore 0649

		public void OnRewardedVideoStarted ()
		{
			var __h = OnRewardedVideoStartedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		/// <summary>
		/// True only when all seven handler fields are null. For example, assigning just
		/// OnRewardedVideoAdLoadedHandler makes it false. This lets a caller tell whether the
		/// listener still has any subscriber. A null value throws NullReferenceException on the
		/// first field read.
		/// </summary>
		internal static bool __IsEmpty (IRewardedVideoAdListenerImplementor value)
		{
			return value.OnRewardedHandler == null && value.OnRewardedVideoAdClosedHandler == null && value.OnRewardedVideoAdFailedToLoadHandler == null && value.OnRewardedVideoAdLeftApplicationHandler == null && value.OnRewardedVideoAdLoadedHandler == null && value.OnRewardedVideoAdOpenedHandler == null && value.OnRewardedVideoStartedHandler == null;
		}
	}
}
namespace Android.Gms.Ads.Reward.Mediation {

	[Register ("com/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter", DoNotGenerateAcw=true)]
	internal partial class IMediationRewardedVideoAdAdapterInvoker : Java.Lang.Object, IMediationRewardedVideoAdAdapter {

		/// <summary>
		/// Global reference to the adapter object's concrete class; method IDs below are resolved
		/// against it and it is freed in Dispose.
		/// </summary>
		System.IntPtr class_ref;

		/// <summary>
		/// Rejects handles that are not MediationRewardedVideoAdAdapter instances before the base
		/// takes ownership, then pins the object's class globally and drops the local reference.
		/// </summary>
		public IMediationRewardedVideoAdAdapterInvoker (System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IMediationRewardedVideoAdAdapter GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMediationRewardedVideoAdAdapter> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the actual and expected class names on mismatch;
		/// otherwise passes the handle through.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter"));
			return handle;
		}

		/// <summary>
		/// Releases and zeroes class_ref first, so disposing twice does not free the global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMediationRewardedVideoAdAdapterInvoker); }
		}

		static Delegate cb_isInitialized;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, bool&gt; because isInitialized returns a Java boolean.
		/// </summary>
		static Delegate GetIsInitializedHandler ()
		{
			if (cb_isInitialized == null)
				cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
			return cb_isInitialized;
		}

		/// <summary>
		/// Returns the managed adapter's IsInitialized straight back to Java as the boolean result.
		/// </summary>
		static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialized;
		}

		IntPtr id_isInitialized;
		/// <summary>
		/// Not cached: every read calls isInitialized ("()Z"), so the value follows the adapter's
		/// current state.
		/// </summary>
		public bool IsInitialized {
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isInitialized);
			}
		}

		static Delegate cb_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes eight IntPtr values: the JNIEnv pointer, the receiver, and the six
		/// object arguments of initialize in Java order.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_ == null)
				cb_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_);
			return cb_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// All six argument handles are borrowed from the Java caller. Objects are wrapped with
		/// DoNotTransfer, and userId is copied into a .NET string the same way, leaving the
		/// caller's references untouched. The converted values are then passed to Initialize in the
		/// same order.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_mediationAdRequest, IntPtr native_userId, IntPtr native_listener, IntPtr native_serverParameters, IntPtr native_networkExtras)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationAdRequest> (native_mediationAdRequest, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string userId = global::Android.Runtime.JNIEnv.GetString (native_userId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle serverParameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_serverParameters, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle networkExtras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_networkExtras, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Initialize (context, mediationAdRequest, userId, listener, serverParameters, networkExtras);
		}
#pragma warning restore 0169

		IntPtr id_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_;
		/// <summary>
		/// Only userId needs a Java object created here; the other arguments are managed peers
		/// whose existing handles go straight into the JValues.
		/// </summary>
		public unsafe void Initialize (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, string userId, global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdListener listener, global::Android.OS.Bundle serverParameters, global::Android.OS.Bundle networkExtras)
		{
			if (id_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Ljava/lang/String;Lcom/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdListener;Landroid/os/Bundle;Landroid/os/Bundle;)V");
			// NewString creates a local reference owned by this method. It must stay alive until
			// CallVoidMethod returns and is freed right after.
			IntPtr native_userId = JNIEnv.NewString (userId);
			// Six slots filled in signature order: context, ad request, user id, listener, server
			// parameters, network extras. Swapping two would pass the wrong object to a Java
			// parameter.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (context);
			__args [1] = new JValue (mediationAdRequest);
			__args [2] = new JValue (native_userId);
			__args [3] = new JValue (listener);
			__args [4] = new JValue (serverParameters);
			__args [5] = new JValue (networkExtras);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Ljava_lang_String_Lcom_google_android_gms_ads_reward_mediation_MediationRewardedVideoAdListener_Landroid_os_Bundle_Landroid_os_Bundle_, __args);
			// Frees the Java string created above once the call has returned; the managed userId
			// is unaffected.
			JNIEnv.DeleteLocalRef (native_userId);
		}

		static Delegate cb_loadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_;
		static Delegate GetLoadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_loadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_ == null)
				cb_loadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_);
			return cb_loadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the three borrowed argument handles and forwards them to the managed adapter's
		/// LoadAd in Java parameter order.
		/// </summary>
		static void n_LoadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediationAdRequest, IntPtr native_serverParameters, IntPtr native_networkExtras)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationAdRequest> (native_mediationAdRequest, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle serverParameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_serverParameters, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle networkExtras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_networkExtras, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (mediationAdRequest, serverParameters, networkExtras);
		}

		IntPtr id_loadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_;
		/// <summary>
		/// Three object JValues in signature order. Nothing is created here, so no local reference
		/// needs freeing after the call.
		/// </summary>
		public unsafe void LoadAd (global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, global::Android.OS.Bundle serverParameters, global::Android.OS.Bundle networkExtras)
		{
			if (id_loadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_loadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (mediationAdRequest);
			__args [1] = new JValue (serverParameters);
			__args [2] = new JValue (networkExtras);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_loadAd_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_showVideo;
#pragma warning disable 0169
		static Delegate GetShowVideoHandler ()
		{
			if (cb_showVideo == null)
				cb_showVideo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowVideo);
			return cb_showVideo;
		}

		/// <summary>
		/// Forwards showVideo from Java to the managed adapter.
		/// </summary>
		static void n_ShowVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ShowVideo ();
		}
#pragma warning restore 0169

		IntPtr id_showVideo;
		/// <summary>
		/// Caches the "()V" method ID on first use and calls showVideo on the wrapped adapter.
		/// </summary>
		public void ShowVideo ()
		{
			if (id_showVideo == IntPtr.Zero)
				id_showVideo = JNIEnv.GetMethodID (class_ref, "showVideo", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showVideo);
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Forwards the destroy callback from Java to the managed adapter.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		IntPtr id_onDestroy;
		/// <summary>
		/// Caches the ID and calls onDestroy on the wrapped adapter; the Java call does not release
		/// this wrapper's references.
		/// </summary>
		public void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDestroy);
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Forwards the pause callback from Java to the managed adapter.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		IntPtr id_onPause;
		/// <summary>
		/// Caches the ID and calls onPause on the wrapped adapter.
		/// </summary>
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPause);
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Forwards the resume callback from Java to the managed adapter.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Reward.Mediation.IMediationRewardedVideoAdAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		IntPtr id_onResume;
		/// <summary>
		/// Caches the ID and calls onResume on the wrapped adapter.
		/// </summary>
		public void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResume);
		}

		/// <summary>
		/// Adapter interface class, resolved once at type initialization; Validate checks incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdAdapter");
	}

}
