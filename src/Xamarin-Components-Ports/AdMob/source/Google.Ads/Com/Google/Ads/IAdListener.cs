/*
 * Binds the Java callback interface com/google/ads/AdListener and turns its five callbacks into
 * managed events. IAdListenerInvoker forwards managed calls to any Java object that implements the
 * interface. Through its static Get...Handler methods it also lets Java invoke managed
 * implementations. IAdListenerImplementor is the managed implementation that an owner registers as
 * the Java listener. Each callback wraps its arguments in the matching EventArgs class and invokes
 * that callback's delegate field, with the owner as sender. __IsEmpty lets the owner see when no
 * delegate is left, so it can detach the listener.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']"
	[Register ("com/google/ads/AdListener", "", "Com.Google.Ads.IAdListenerInvoker")]
	public interface IAdListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onDismissScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onDismissScreen", "(Lcom/google/ads/Ad;)V", "GetOnDismissScreen_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBind")]
		void OnDismissScreen (Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onFailedToReceiveAd' and count(parameter)=2 and parameter[1][@type='com.google.ads.Ad'] and parameter[2][@type='com.google.ads.AdRequest.ErrorCode']]"
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBind")]
		void OnFailedToReceiveAd (Com.Google.Ads.IAd p0, Com.Google.Ads.AdRequest.ErrorCode p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onLeaveApplication' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onLeaveApplication", "(Lcom/google/ads/Ad;)V", "GetOnLeaveApplication_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBind")]
		void OnLeaveApplication (Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onPresentScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onPresentScreen", "(Lcom/google/ads/Ad;)V", "GetOnPresentScreen_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBind")]
		void OnPresentScreen (Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onReceiveAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onReceiveAd", "(Lcom/google/ads/Ad;)V", "GetOnReceiveAd_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMobBind")]
		void OnReceiveAd (Com.Google.Ads.IAd p0);

	}

	/// <summary>
	/// Wraps Java objects that already implement AdListener; DoNotGenerateAcw means no Java class
	/// is produced for the invoker itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/AdListener", DoNotGenerateAcw=true)]
	internal class IAdListenerInvoker : global::Java.Lang.Object, IAdListener {

		/// <summary>
		/// Global reference to the AdListener class; it stays zero until class_ref is first read
		/// and is then shared by every invoker.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// The class is resolved only while java_class_handle is still zero; every later
				// read reuses the stored reference.
				return JNIEnv.FindClass ("com/google/ads/AdListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair this invoker type with the Java AdListener class
		/// for the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdListenerInvoker); }
		}

		/// <summary>
		/// Used when a Java AdListener reaches managed code without a managed peer; transfer says
		/// whether the JNI reference is taken over.
		/// </summary>
		public IAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

#pragma warning disable 0169
		static Delegate cb_onDismissScreen_Lcom_google_ads_Ad_;
#pragma warning restore 0169
		/// <summary>
		/// This method-ID cache is kept per invoker instance, not shared between invokers.
		/// </summary>
		IntPtr id_onDismissScreen_Lcom_google_ads_Ad_;

		/// <summary>
		/// The Register connector on OnDismissScreen names this method; it builds the delegate once
		/// and then returns the cached one.
		/// </summary>
		private static Delegate GetOnDismissScreen_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_Ad_ == null)
				cb_onDismissScreen_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_Ad_);
			return cb_onDismissScreen_Lcom_google_ads_Ad_;
		}

		private static void n_OnDismissScreen_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java this pointer to its managed IAdListener, so the callback reaches
			// whichever managed object implements the interface.
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ad argument is wrapped without taking ownership of its local reference, which
			// JNI releases when the call returns.
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}

		public unsafe void OnDismissScreen (global::Com.Google.Ads.IAd p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDismissScreen_Lcom_google_ads_Ad_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
#pragma warning restore 0169
		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;

		/// <summary>
		/// The delegate takes four pointers: the JNI environment, the target, the ad and the error
		/// code.
		/// </summary>
		private static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// Both object arguments are local references owned by the JNI caller, so neither is taken
		/// over when it is wrapped.
		/// </summary>
		private static void n_OnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The error code arrives as a Java object of the nested AdRequest$ErrorCode type and
			// is wrapped as such rather than converted to a number.
			global::Com.Google.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}

		public unsafe void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V");
			// Two slots in the order of the Java signature: the ad first, then the error code.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A virtual call, so the Java listener's own onFailedToReceiveAd runs with both
			// arguments.
			JNIEnv.CallVoidMethod (Handle, id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_onLeaveApplication_Lcom_google_ads_Ad_;
#pragma warning restore 0169
		IntPtr id_onLeaveApplication_Lcom_google_ads_Ad_;

		private static Delegate GetOnLeaveApplication_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_Ad_ == null)
				cb_onLeaveApplication_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_Ad_);
			return cb_onLeaveApplication_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Same unwrapping as the other callbacks: target and ad are both resolved with
		/// DoNotTransfer before OnLeaveApplication runs.
		/// </summary>
		private static void n_OnLeaveApplication_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}

		public unsafe void OnLeaveApplication (global::Com.Google.Ads.IAd p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication_Lcom_google_ads_Ad_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_onPresentScreen_Lcom_google_ads_Ad_;
#pragma warning restore 0169
		IntPtr id_onPresentScreen_Lcom_google_ads_Ad_;

		private static Delegate GetOnPresentScreen_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_Ad_ == null)
				cb_onPresentScreen_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_Ad_);
			return cb_onPresentScreen_Lcom_google_ads_Ad_;
		}

		private static void n_OnPresentScreen_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}

		/// <summary>
		/// Each call passes the ad's handle as the single argument of onPresentScreen.
		/// </summary>
		public unsafe void OnPresentScreen (global::Com.Google.Ads.IAd p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPresentScreen_Lcom_google_ads_Ad_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_onReceiveAd_Lcom_google_ads_Ad_;
#pragma warning restore 0169
		IntPtr id_onReceiveAd_Lcom_google_ads_Ad_;

		private static Delegate GetOnReceiveAd_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onReceiveAd_Lcom_google_ads_Ad_ == null)
				cb_onReceiveAd_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceiveAd_Lcom_google_ads_Ad_);
			return cb_onReceiveAd_Lcom_google_ads_Ad_;
		}

		private static void n_OnReceiveAd_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveAd (p0);
		}

		/// <summary>
		/// The method ID is looked up only when this instance's cache is still zero, then reused
		/// for later calls.
		/// </summary>
		public unsafe void OnReceiveAd (global::Com.Google.Ads.IAd p0)
		{
			if (id_onReceiveAd_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onReceiveAd_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onReceiveAd", "(Lcom/google/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceiveAd_Lcom_google_ads_Ad_, __args);
		}

	}

	// event args for com.google.ads.AdListener.onDismissScreen
	public partial class DismissScreenEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the ad passed to onDismissScreen; the class is partial, so another file can add
		/// members.
		/// </summary>
		public DismissScreenEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	// event args for com.google.ads.AdListener.onFailedToReceiveAd
	public partial class FailedToReceiveAdEventArgs : global::System.EventArgs {

		/// <summary>
		/// Keeps both callback arguments: P0 is the ad and P1 is the error code from
		/// onFailedToReceiveAd.
		/// </summary>
		public FailedToReceiveAdEventArgs (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}

		global::Com.Google.Ads.AdRequest.ErrorCode p1;
		public global::Com.Google.Ads.AdRequest.ErrorCode P1 {
			get { return p1; }
		}
	}

	// event args for com.google.ads.AdListener.onLeaveApplication
	public partial class LeaveApplicationEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the ad passed to onLeaveApplication; P0 returns it unchanged.
		/// </summary>
		public LeaveApplicationEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	// event args for com.google.ads.AdListener.onPresentScreen
	public partial class PresentScreenEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the ad passed to onPresentScreen for the handlers of the matching event.
		/// </summary>
		public PresentScreenEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	// event args for com.google.ads.AdListener.onReceiveAd
	public partial class ReceiveAdEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the ad passed to onReceiveAd; the event args have no other state.
		/// </summary>
		public ReceiveAdEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registers a Java class under this name, so a Java-visible AdListener object exists for this
	/// managed class; Java's calls on it arrive in the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/ads/AdListenerImplementor")]
	internal sealed class IAdListenerImplementor : global::Java.Lang.Object, IAdListener {

		/// <summary>
		/// Reported as the sender of every event; InterstitialAd passes itself here.
		/// </summary>
		object sender;

		public IAdListenerImplementor (object sender)
		{
			// The sender is fixed at construction; one implementor serves a single owner.
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field rather than an event, so the owner can add and remove handlers
		/// on it directly through lambdas.
		/// </summary>
		public EventHandler<DismissScreenEventArgs> OnDismissScreenHandler;

		public void OnDismissScreen (global::Com.Google.Ads.IAd p0)
		{
			// The delegate is copied to a local before the null check, so a handler removed in
			// between still leaves a delegate to invoke, and no null is ever called.
			var __h = OnDismissScreenHandler;
			if (__h != null)
				__h (sender, new DismissScreenEventArgs (p0));
		}

		/// <summary>
		/// Same pattern for the failure callback; a callback whose delegate is null is silently
		/// ignored.
		/// </summary>
		public EventHandler<FailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;

		public void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			var __h = OnFailedToReceiveAdHandler;
			if (__h != null)
				__h (sender, new FailedToReceiveAdEventArgs (p0, p1));
		}

		public EventHandler<LeaveApplicationEventArgs> OnLeaveApplicationHandler;

		public void OnLeaveApplication (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnLeaveApplicationHandler;
			if (__h != null)
				__h (sender, new LeaveApplicationEventArgs (p0));
		}

		public EventHandler<PresentScreenEventArgs> OnPresentScreenHandler;

		public void OnPresentScreen (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnPresentScreenHandler;
			if (__h != null)
				__h (sender, new PresentScreenEventArgs (p0));
		}

		public EventHandler<ReceiveAdEventArgs> OnReceiveAdHandler;

		public void OnReceiveAd (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnReceiveAdHandler;
			if (__h != null)
				__h (sender, new ReceiveAdEventArgs (p0));
		}

		/// <summary>
		/// True only when all five delegates are null. InterstitialAd passes this to
		/// RemoveEventHandler to decide when the Java listener can be cleared.
		/// </summary>
		internal static bool __IsEmpty (IAdListenerImplementor __self)
		{
			return __self.OnDismissScreenHandler == null &&
				__self.OnFailedToReceiveAdHandler == null &&
				__self.OnLeaveApplicationHandler == null &&
				__self.OnPresentScreenHandler == null &&
				__self.OnReceiveAdHandler == null;
		}
	}
}
