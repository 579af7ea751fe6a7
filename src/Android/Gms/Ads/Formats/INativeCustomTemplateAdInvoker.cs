/*
 * Lets .NET code use a Java custom template ad as an INativeCustomTemplateAd, and lets Java reach a
 * .NET implementation of it. Each member looks up its Java method on first use and calls it on the
 * wrapped handle; each Get...Handler caches a delegate around a static n_ marshaler that finds the
 * .NET object behind the Java reference and calls the matching member.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats {
	[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeCustomTemplateAd", DoNotGenerateAcw=true)]
	internal partial class INativeCustomTemplateAdInvoker : global::Java.Lang.Object, INativeCustomTemplateAd {

		/// <summary>
		/// Global reference to the Java interface class, looked up once when the type is first
		/// used; Validate tests every handle against it before the base constructor takes the
		/// handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeCustomTemplateAd");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface; the
		/// per-instance method IDs are looked up on it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing .NET peer of the handle if there is one, else a new wrapper;
		/// transfer says whether that wrapper takes over the reference.
		/// </summary>
		public static INativeCustomTemplateAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException, naming its actual class, before any wrapper
		/// holds it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.formats.NativeCustomTemplateAd"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes it, so a second Dispose skips the delete, then
		/// lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INativeCustomTemplateAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current native frame, so
			// it is promoted to a global one for the wrapper's lifetime and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INativeCustomTemplateAdInvoker); }
		}

		static Delegate cb_getAvailableAssetNames;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register connector, so the runtime calls it when a .NET class
		/// implementing the interface is exposed to Java; the delegate is built once and kept in
		/// the static field, which also keeps it reachable while Java may call it.
		/// </summary>
		static Delegate GetGetAvailableAssetNamesHandler ()
		{
			if (cb_getAvailableAssetNames == null)
				cb_getAvailableAssetNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableAssetNames);
			return cb_getAvailableAssetNames;
		}

		/// <summary>
		/// Java calls this with the environment and its reference to the object; DoNotTransfer
		/// leaves that reference with the caller, and the list goes back as a new local reference
		/// for Java to own.
		/// </summary>
		static IntPtr n_GetAvailableAssetNames (IntPtr jnienv, IntPtr native__this)
		{
			INativeCustomTemplateAd __this = global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AvailableAssetNames);
		}
#pragma warning restore 0169

		IntPtr id_getAvailableAssetNames;
		public unsafe global::System.Collections.Generic.IList<string> AvailableAssetNames {
			get {
				// The method ID is looked up on the first read and kept per instance, since it
				// belongs to this object's class; TransferLocalRef lets the list wrapper take over
				// and free the returned reference.
				if (id_getAvailableAssetNames == IntPtr.Zero)
					id_getAvailableAssetNames = JNIEnv.GetMethodID (class_ref, "getAvailableAssetNames", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAvailableAssetNames), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCustomTemplateId;
#pragma warning disable 0169
		static Delegate GetGetCustomTemplateIdHandler ()
		{
			if (cb_getCustomTemplateId == null)
				cb_getCustomTemplateId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomTemplateId);
			return cb_getCustomTemplateId;
		}

		static IntPtr n_GetCustomTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			INativeCustomTemplateAd __this = global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CustomTemplateId);
		}
#pragma warning restore 0169

		IntPtr id_getCustomTemplateId;
		public unsafe string CustomTemplateId {
			get {
				if (id_getCustomTemplateId == IntPtr.Zero)
					id_getCustomTemplateId = JNIEnv.GetMethodID (class_ref, "getCustomTemplateId", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a .NET string and, with
				// TransferLocalRef, deletes the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCustomTemplateId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetImage_Ljava_lang_String_Handler ()
		{
			if (cb_getImage_Ljava_lang_String_ == null)
				cb_getImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImage_Ljava_lang_String_);
			return cb_getImage_Ljava_lang_String_;
		}

		/// <summary>
		/// The asset name arrives as a Java string owned by the caller, so it is read without
		/// taking ownership; the image result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetImage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_assetName)
		{
			INativeCustomTemplateAd __this = global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string assetName = JNIEnv.GetString (native_assetName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImage (assetName));
		}
#pragma warning restore 0169

		IntPtr id_getImage_Ljava_lang_String_;
		public unsafe global::Android.Gms.Ads.Formats.NativeAd.IImage GetImage (string assetName)
		{
			if (id_getImage_Ljava_lang_String_ == IntPtr.Zero)
				id_getImage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getImage", "(Ljava/lang/String;)Lcom/google/android/gms/ads/formats/NativeAd$Image;");
			// The argument becomes a local Java string, and the finally block deletes it whether
			// the call returns or throws, so repeated calls do not pile up local references in
			// this frame.
			IntPtr native_assetName = JNIEnv.NewString (assetName);
			try {
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAd.IImage> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getImage_Ljava_lang_String_, new JValue (native_assetName)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_assetName);
			}
		}

		static Delegate cb_getText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetText_Ljava_lang_String_Handler ()
		{
			if (cb_getText_Ljava_lang_String_ == null)
				cb_getText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetText_Ljava_lang_String_);
			return cb_getText_Ljava_lang_String_;
		}

		static IntPtr n_GetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_assetName)
		{
			INativeCustomTemplateAd __this = global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string assetName = JNIEnv.GetString (native_assetName, JniHandleOwnership.DoNotTransfer);
			// The ICharSequence from GetTextFormatted is turned back into a Java CharSequence
			// reference for the caller.
			return global::Java.Lang.CharSequence.ToLocalJniHandle (__this.GetTextFormatted (assetName));
		}
#pragma warning restore 0169

		IntPtr id_getText_Ljava_lang_String_;
		/// <summary>
		/// Java getText returns a CharSequence rather than a String, so the result stays an
		/// ICharSequence instead of being turned into a .NET string as CustomTemplateId is.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence GetTextFormatted (string assetName)
		{
			if (id_getText_Ljava_lang_String_ == IntPtr.Zero)
				id_getText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getText", "(Ljava/lang/String;)Ljava/lang/CharSequence;");
			IntPtr native_assetName = JNIEnv.NewString (assetName);
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getText_Ljava_lang_String_, new JValue (native_assetName)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_assetName);
			}
		}

		static Delegate cb_performClick_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPerformClick_Ljava_lang_String_Handler ()
		{
			if (cb_performClick_Ljava_lang_String_ == null)
				cb_performClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PerformClick_Ljava_lang_String_);
			return cb_performClick_Ljava_lang_String_;
		}

		/// <summary>
		/// A void callback has no result to marshal: this only recovers the .NET object and the
		/// asset name and forwards the call.
		/// </summary>
		static void n_PerformClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_assetName)
		{
			INativeCustomTemplateAd __this = global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string assetName = JNIEnv.GetString (native_assetName, JniHandleOwnership.DoNotTransfer);
			__this.PerformClick (assetName);
		}
#pragma warning restore 0169

		IntPtr id_performClick_Ljava_lang_String_;
		public unsafe void PerformClick (string assetName)
		{
			if (id_performClick_Ljava_lang_String_ == IntPtr.Zero)
				id_performClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "performClick", "(Ljava/lang/String;)V");
			IntPtr native_assetName = JNIEnv.NewString (assetName);
			try {
				// The one string argument passes as a JValue; the method ID was looked up on first
				// use like every other member here.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_performClick_Ljava_lang_String_, new JValue (native_assetName));
			} finally {
				JNIEnv.DeleteLocalRef (native_assetName);
			}
		}

		static Delegate cb_recordImpression;
#pragma warning disable 0169
		static Delegate GetRecordImpressionHandler ()
		{
			if (cb_recordImpression == null)
				cb_recordImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordImpression);
			return cb_recordImpression;
		}

		/// <summary>
		/// Takes nothing beyond the environment and the object reference, so only the .NET peer is
		/// looked up before RecordImpression runs on it.
		/// </summary>
		static void n_RecordImpression (IntPtr jnienv, IntPtr native__this)
		{
			INativeCustomTemplateAd __this = global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordImpression ();
		}
#pragma warning restore 0169

		IntPtr id_recordImpression;
		public unsafe void RecordImpression ()
		{
			// Same lazy lookup as the other members; the signature ()V names a Java method with no
			// parameters and no result.
			if (id_recordImpression == IntPtr.Zero)
				id_recordImpression = JNIEnv.GetMethodID (class_ref, "recordImpression", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recordImpression);
		}
	}
}
