/*
 * Wraps the Java class com/google/ads/InterstitialAd and lets managed code create an instance from
 * an Activity and a string, then load, check, show and stop it. Every call looks up its JNI method
 * ID once into a static field and then calls through Handle. It switches to a non-virtual call
 * when the object is a managed subclass. The static Get...Handler and n_ methods carry calls from
 * Java back into managed overrides. The five listener events share one IAdListenerImplementor,
 * held through a weak reference. It is registered with setAdListener when the first handler is
 * added and cleared when the last one is removed.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']"
	[global::Android.Runtime.Register ("com/google/ads/InterstitialAd", DoNotGenerateAcw=true)]
	public class InterstitialAd : global::Java.Lang.Object, global::Com.Google.Ads.IAd {
		/// <summary>
		/// Global class reference cached by the first read of class_ref and shared by every
		/// instance.
		/// </summary>
		internal static IntPtr java_class_handle;
	
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/InterstitialAd", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Together with ThresholdType this marks InterstitialAd as the binding boundary; the
		/// methods below compare GetType() with ThresholdType to tell a plain instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (InterstitialAd); }
		}
	
		/// <summary>
		/// Used when an existing Java InterstitialAd is wrapped; it is protected, so subclasses can
		/// offer the same path.
		/// </summary>
		protected InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, so one constructor method ID serves all instances once it has been looked up.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/constructor[@name='InterstitialAd' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe InterstitialAd (global::Android.App.Activity p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given no handle; if one is attached anyway, the Java object already
			// exists and no second one is created.
			if (Handle != IntPtr.Zero)
				return;
		
			// p1 becomes a Java string held as a local reference; the finally block deletes it
			// whether construction succeeds or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments in Java signature order: the activity's handle, then the new string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass needs its own Java peer class, so creation goes through the
				// subclass type and the signature string instead of the cached InterstitialAd
				// constructor ID.
				if (GetType () != typeof (InterstitialAd)) {
					// StartCreateInstance allocates the Java object and SetHandle takes over its
					// local reference; FinishCreateInstance then runs the Java constructor, so
					// Handle is already set when that constructor runs.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
				// Plain InterstitialAd: the object is built directly from class_ref and the cached
				// constructor ID, using the same two-step order.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/constructor[@name='InterstitialAd' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public unsafe InterstitialAd (global::Android.App.Activity p0, string p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
		
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Same flow as the two-argument constructor; p2 is added as a Java boolean, the Z
				// in the signature.
				__args [2] = new JValue (p2);
				if (GetType () != typeof (InterstitialAd)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Z)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;Z)V", __args);
					return;
				}

				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isReady;
#pragma warning restore 0169
		static IntPtr id_isReady;

		private static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Java calls this when the Java peer of a managed subclass runs isReady; it finds the
		/// managed object and reads IsReady, which the subclass may override.
		/// </summary>
		private static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		public virtual unsafe bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// Plain instances call isReady virtually. For a subclass, a virtual call would
				// reach the Java peer, which calls back into the managed override; if that
				// override calls base, this would run again without end. The non-virtual call on
				// ThresholdClass runs the InterstitialAd implementation itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isReady);
			}
		}

#pragma warning disable 0169
		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
#pragma warning restore 0169
		static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;

		private static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		private static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public virtual unsafe void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			// One stack slot holding the request's Java handle, valid only for the call below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAd_Lcom_google_ads_AdRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_loadAd_Lcom_google_ads_AdRequest_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
#pragma warning restore 0169
		static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		/// <summary>
		/// Weak reference to the listener implementor shared by all five events, which therefore
		/// feed a single Java listener.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;
	
		/// <summary>
		/// Adding a handler reuses the live implementor in weak_implementor_SetAdListener, or
		/// creates one with __CreateIAdListenerImplementor and registers it through SetAdListener.
		/// It then adds value to OnDismissScreenHandler.
		/// </summary>
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public event EventHandler<DismissScreenEventArgs> DismissScreen {
			add {
				EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnDismissScreenHandler += value);
			}
			remove {
				// Removal takes value off the implementor; once __IsEmpty reports that no
				// delegates are left, SetAdListener(null) detaches the listener on the Java side.
				EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						IAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						__h => __h.OnDismissScreenHandler -= value);
			}
		}
	
		/// <summary>
		/// Same add and remove path as DismissScreen, on OnFailedToReceiveAdHandler; its args carry
		/// both the ad and the error code.
		/// </summary>
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public event EventHandler<FailedToReceiveAdEventArgs> FailedToReceiveAd {
			add {
				EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnFailedToReceiveAdHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						IAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						__h => __h.OnFailedToReceiveAdHandler -= value);
			}
		}
	
		/// <summary>
		/// If another event already created the implementor, adding a handler here only adds a
		/// delegate, with no new Java registration.
		/// </summary>
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public event EventHandler<LeaveApplicationEventArgs> LeaveApplication {
			add {
				EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnLeaveApplicationHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						IAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						__h => __h.OnLeaveApplicationHandler -= value);
			}
		}
	
		/// <summary>
		/// Removing a PresentScreen handler clears the Java listener only if the other four
		/// delegates are also empty.
		/// </summary>
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public event EventHandler<PresentScreenEventArgs> PresentScreen {
			add {
				EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnPresentScreenHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						IAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						__h => __h.OnPresentScreenHandler -= value);
			}
		}
	
		/// <summary>
		/// Handlers on ReceiveAd get this ad as sender and the Java ad object in P0.
		/// </summary>
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public event EventHandler<ReceiveAdEventArgs> ReceiveAd {
			add {
				EventHelper.AddEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnReceiveAdHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IAdListener, IAdListenerImplementor> (ref weak_implementor_SetAdListener,
						IAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						__h => __h.OnReceiveAdHandler -= value);
			}
		}
	
		private IAdListenerImplementor __CreateIAdListenerImplementor ()
		{
			// The implementor reports this ad as the sender of every event it raises.
			return new IAdListenerImplementor (this);
		}

		private static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}
	
		/// <summary>
		/// Reached when setAdListener is called on the Java peer of a managed subclass; the
		/// listener is wrapped without taking its reference.
		/// </summary>
		private static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public virtual unsafe void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass gets a non-virtual call, for the same reason as in IsReady.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAdListener_Lcom_google_ads_AdListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAdListener_Lcom_google_ads_AdListener_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_show;
#pragma warning restore 0169
		static IntPtr id_show;

		private static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Routes a Java show call on a subclass's peer into the managed Show, which the subclass
		/// may override.
		/// </summary>
		private static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}

		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			// Show takes no arguments, so no argument block is allocated before the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_show);
		}

#pragma warning disable 0169
		static Delegate cb_stopLoading;
#pragma warning restore 0169
		static IntPtr id_stopLoading;

		private static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		private static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}

		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual unsafe void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			// Same choice between a virtual and a non-virtual call as the other members, keyed on
			// GetType() against ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopLoading);
		}

	}
}
