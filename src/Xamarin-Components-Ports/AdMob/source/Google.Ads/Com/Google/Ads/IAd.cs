/*
 * Maps the Java interface com/google/ads/Ad onto a managed interface and supplies IAdInvoker,
 * which lets managed code call that interface on any Java object that implements it.
 * Managed-to-Java calls go through the invoker: each member looks up its JNI method ID once,
 * against the class reference cached in java_class_handle, and then invokes it on Handle.
 * Java-to-managed calls use the static Get...Handler methods named in the Register attributes.
 * Each of these builds and caches a delegate around an n_ method, which turns the raw JNI pointers
 * back into managed objects and calls the interface member.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']"
	[Register ("com/google/ads/Ad", "", "Com.Google.Ads.IAdInvoker")]
	public interface IAd : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='isReady' and count(parameter)=0]"
		bool IsReady {
			// The attribute is on the getter because Java exposes this property as the method
			// isReady with signature ()Z, which returns a boolean.
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Google.Ads.IAdInvoker, AdMobBind")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler:Com.Google.Ads.IAdInvoker, AdMobBind")]
		void LoadAd (global::Com.Google.Ads.AdRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler:Com.Google.Ads.IAdInvoker, AdMobBind")]
		void SetAdListener (global::Com.Google.Ads.IAdListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='stopLoading' and count(parameter)=0]"
		[Register ("stopLoading", "()V", "GetStopLoadingHandler:Com.Google.Ads.IAdInvoker, AdMobBind")]
		void StopLoading ();

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java class is emitted for this type; the invoker only wraps Java
	/// objects that already exist and implement com/google/ads/Ad.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/Ad", DoNotGenerateAcw=true)]
	internal class IAdInvoker : global::Java.Lang.Object, IAd {

		/// <summary>
		/// Global class reference, zero until the first read of class_ref; it is static, so all
		/// invokers share it.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref parameter on the first call
				// and returns the stored value afterwards, so the class is looked up only once.
				return JNIEnv.FindClass ("com/google/ads/Ad", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdInvoker); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// JNI reference or leaves it with the caller.
		/// </summary>
		public IAdInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

#pragma warning disable 0169
		static Delegate cb_isReady;
#pragma warning restore 0169
		/// <summary>
		/// This method-ID cache belongs to each instance, so every new invoker repeats the
		/// GetMethodID lookup once on its first IsReady read.
		/// </summary>
		IntPtr id_isReady;

		/// <summary>
		/// Creates the JNI-callable delegate on the first request and returns the same cached
		/// delegate on every later call.
		/// </summary>
		private static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		private static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the local reference for the target belongs to the calling JNI frame,
			// so the wrapper must neither keep nor free it.
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		public unsafe bool IsReady {
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// A virtual JNI call, so the Java object's own isReady implementation runs and its
				// boolean is returned unchanged.
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
		}

#pragma warning disable 0169
		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
#pragma warning restore 0169
		IntPtr id_loadAd_Lcom_google_ads_AdRequest_;

		private static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		private static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}

		public unsafe void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			// The one-slot argument block is on the stack and is valid only for the CallVoidMethod
			// below; the JValue carries p0's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_ads_AdRequest_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
#pragma warning restore 0169
		IntPtr id_setAdListener_Lcom_google_ads_AdListener_;

		private static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}

		private static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}

		public unsafe void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_google_ads_AdListener_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_stopLoading;
#pragma warning restore 0169
		IntPtr id_stopLoading;

		private static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		private static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}

		public unsafe void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			// No arguments, so only the handle and the method ID are passed.
			JNIEnv.CallVoidMethod (Handle, id_stopLoading);
		}

	}
}
