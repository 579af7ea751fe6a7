/*
 * Bridges Java listener callbacks for mediated rewarded video ads to .NET event handlers.
 * Construction first creates the matching Java peer object, then stores the sender that
 * subscribers will see. Each callback method reads its own handler field and, when one is
 * attached, invokes it with that sender and a new event-args object carrying the callback's
 * arguments, so nothing is raised for callbacks with no subscriber. __IsEmpty lets the owner tell
 * when every handler has been removed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Android.Gms.Ads.Reward.Mediation
{
    /// <summary>
    /// The registered Java name must match the string passed to StartCreateInstance in the
    /// constructor, since that call instantiates the Java class bound to this type.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdListenerImplementor")]
    internal sealed class IMediationRewardedVideoAdListenerImplementor : Java.Lang.Object, IMediationRewardedVideoAdListener
    {
        /// <summary>
        /// Passed as the first argument to every handler, so subscribers see the owning object
        /// rather than this listener.
        /// </summary>
        object sender;

        /// <summary>
        /// StartCreateInstance allocates the Java object, and its local reference is handed to the
        /// base with TransferLocalRef; FinishCreateInstance then runs the no-argument Java
        /// constructor on that handle, so both steps must use the same "()V" signature.
        /// </summary>
        public IMediationRewardedVideoAdListenerImplementor (object sender)
            : base (
                Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/reward/mediation/MediationRewardedVideoAdListenerImplementor", "()V"), 
                Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)(this)).Handle, "()V");
            this.sender = sender;
        }
        
        public EventHandler<AdClickedEventArgs> OnAdClickedHandler;
        public void OnAdClicked (IMediationRewardedVideoAdAdapter adapter)
        {
            // Copying the field to a local before the null test means a handler removed on another
            // thread between the test and the call cannot cause a null invocation; every callback
            // below repeats this pattern.
            var __h = OnAdClickedHandler;
            if (__h != null)
                __h (sender, new AdClickedEventArgs (adapter));
        }
        
        public EventHandler<AdClosedEventArgs> OnAdClosedHandler;
        public void OnAdClosed (IMediationRewardedVideoAdAdapter adapter)
        {
            var __h = OnAdClosedHandler;
            if (__h != null)
                __h (sender, new AdClosedEventArgs (adapter));
        }
        
        public EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoadHandler;
        public void OnAdFailedToLoad (IMediationRewardedVideoAdAdapter adapter, int errorCode)
        {
            // errorCode is forwarded unchanged; this type does not interpret it.
            var __h = OnAdFailedToLoadHandler;
            if (__h != null)
                __h (sender, new AdFailedToLoadEventArgs (adapter, errorCode));
        }
        
        public EventHandler<AdLeftApplicationEventArgs> OnAdLeftApplicationHandler;
        public void OnAdLeftApplication (IMediationRewardedVideoAdAdapter adapter)
        {
            var __h = OnAdLeftApplicationHandler;
            if (__h != null)
                __h (sender, new AdLeftApplicationEventArgs (adapter));
        }
        
        public EventHandler<AdLoadedEventArgs> OnAdLoadedHandler;
        public void OnAdLoaded (IMediationRewardedVideoAdAdapter adapter)
        {
            var __h = OnAdLoadedHandler;
            if (__h != null)
                __h (sender, new AdLoadedEventArgs (adapter));
        }
        
        public EventHandler<AdOpenedEventArgs> OnAdOpenedHandler;
        public void OnAdOpened (IMediationRewardedVideoAdAdapter adapter)
        {
            var __h = OnAdOpenedHandler;
            if (__h != null)
                __h (sender, new AdOpenedEventArgs (adapter));
        }
        
        public EventHandler<InitializationFailedEventArgs> OnInitializationFailedHandler;
        public void OnInitializationFailed (IMediationRewardedVideoAdAdapter adapter, int errorCode)
        {
            var __h = OnInitializationFailedHandler;
            if (__h != null)
                __h (sender, new InitializationFailedEventArgs (adapter, errorCode));
        }
        
        public EventHandler<InitializationSucceededEventArgs> OnInitializationSucceededHandler;
        public void OnInitializationSucceeded (IMediationRewardedVideoAdAdapter adapter)
        {
            var __h = OnInitializationSucceededHandler;
            if (__h != null)
                __h (sender, new InitializationSucceededEventArgs (adapter));
        }
        
        public EventHandler<RewardedEventArgs> OnRewardedHandler;
        public void OnRewarded (IMediationRewardedVideoAdAdapter adapter, IRewardItem rewardItem)
        {
            var __h = OnRewardedHandler;
            if (__h != null)
                __h (sender, new RewardedEventArgs (adapter, rewardItem));
        }
        
        public EventHandler<VideoStartedEventArgs> OnVideoStartedHandler;
        public void OnVideoStarted (IMediationRewardedVideoAdAdapter adapter)
        {
            var __h = OnVideoStartedHandler;
            if (__h != null)
                __h (sender, new VideoStartedEventArgs (adapter));
        }

        /// <summary>
        /// Returns true only when all ten handler fields are null; for example, a single attached
        /// OnRewardedHandler makes it false. value must be non-null because its fields are read
        /// directly.
        /// </summary>
        internal static bool __IsEmpty (IMediationRewardedVideoAdListenerImplementor value)
        {
            return value.OnAdClickedHandler == null && value.OnAdClosedHandler == null && value.OnAdFailedToLoadHandler == null && value.OnAdLeftApplicationHandler == null && value.OnAdLoadedHandler == null && value.OnAdOpenedHandler == null && value.OnInitializationFailedHandler == null && value.OnInitializationSucceededHandler == null && value.OnRewardedHandler == null && value.OnVideoStartedHandler == null;
        }
    }
}
