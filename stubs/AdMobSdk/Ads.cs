// Stands in for the AdMob Ads SDK's jar, the Java package com.google.ads: an ad service that can't be had
// here. These are its Java classes, written in C# and found by the stand-in Android runtime under the Java
// names of their [Register] attributes. It serves no live ads: only test requests are filled.
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;

namespace AdMobSdk {

	[Register ("com/google/ads/Ad")]
	public interface Ad {
		bool isReady ();
		void loadAd (AdRequest request);
		void setAdListener (AdListener listener);
		void stopLoading ();
	}

	[Register ("com/google/ads/AdListener")]
	public interface AdListener {
		void onDismissScreen (Ad ad);
		void onFailedToReceiveAd (Ad ad, AdRequest.ErrorCode error);
		void onLeaveApplication (Ad ad);
		void onPresentScreen (Ad ad);
		void onReceiveAd (Ad ad);
	}

	// A Java enum's constant: its name, values () and valueOf ().
	public abstract class Constant<T> where T : Constant<T> {
		readonly string name;

		protected Constant (string name)
		{
			this.name = name;
		}

		public override string ToString () => name;

		protected static T ValueOf (T[] values, string name)
		{
			return values.FirstOrDefault (v => v.name == name) ?? throw new ArgumentException ("No enum constant " + typeof (T).Name + "." + name);
		}
	}

	[Register ("com/google/ads/AdRequest")]
	public class AdRequest {
		// The stand-in device is an emulator, whose id is TEST_EMULATOR's first value.
		static readonly string deviceId = "emulator";
		public static string TEST_EMULATOR = deviceId;

		Java.Util.Set keywords = new Java.Util.Set (), testDevices = new Java.Util.Set ();
		Java.Util.Map extras = new Java.Util.Map ();
		string birthday;
		Gender gender;
		android.location.Location location;
		bool? plusOneOptOut, testing;

		public virtual void addKeyword (string keyword) => keywords.Add (keyword);
		public virtual void setKeywords (Java.Util.Set keywords) => this.keywords = keywords;
		public virtual void addExtra (string key, object value) => extras [key] = value;
		public virtual void setExtras (Java.Util.Map extras) => this.extras = extras;
		public virtual void addTestDevice (string deviceId) => testDevices.Add (deviceId);
		public virtual void setTestDevices (Java.Util.Set deviceIds) => testDevices = deviceIds;
		public virtual void setBirthday (string birthday) => this.birthday = birthday;
		public virtual void setGender (Gender gender) => this.gender = gender;
		public virtual void setLocation (android.location.Location location) => this.location = location;
		public virtual void setPlusOneOptOut (bool plusOneOptOut) => this.plusOneOptOut = plusOneOptOut;
		public virtual void setTesting (bool testing) => this.testing = testing;

		internal bool IsTesting => testing == true;

		public virtual bool isTestDevice (android.content.Context context) => testDevices.Contains (deviceId);

		// One entry for each targeting that was set, its value a Java string of its text.
		public virtual Java.Util.Map getRequestMap (android.content.Context context)
		{
			var map = new Java.Util.Map ();
			void Put (string key, object value)
			{
				if (value != null)
					map [key] = value is bool b ? (b ? "true" : "false") : value.ToString ();
			}
			Put ("keywords", keywords.Count > 0 ? keywords : null);
			Put ("extras", extras.Count > 0 ? extras : null);
			Put ("testDevices", testDevices.Count > 0 ? testDevices : null);
			Put ("birthday", birthday);
			Put ("gender", gender);
			Put ("location", location == null ? null : string.Format (CultureInfo.InvariantCulture, "{0},{1}", location.getLatitude (), location.getLongitude ()));
			Put ("plusOneOptOut", plusOneOptOut);
			Put ("testing", testing);
			return map;
		}

		[Register ("com/google/ads/AdRequest$ErrorCode")]
		public sealed class ErrorCode : Constant<ErrorCode> {
			public static readonly ErrorCode INTERNAL_ERROR = new ErrorCode ("INTERNAL_ERROR", "The ad server had an internal error.");
			public static readonly ErrorCode INVALID_REQUEST = new ErrorCode ("INVALID_REQUEST", "The ad request was invalid.");
			public static readonly ErrorCode NETWORK_ERROR = new ErrorCode ("NETWORK_ERROR", "The ad request failed on the network.");
			public static readonly ErrorCode NO_FILL = new ErrorCode ("NO_FILL", "The ad request succeeded, but no ad was there to fill it.");

			readonly string description;

			ErrorCode (string name, string description)
				: base (name)
			{
				this.description = description;
			}

			public static ErrorCode[] values () => new[] { INTERNAL_ERROR, INVALID_REQUEST, NETWORK_ERROR, NO_FILL };
			public static ErrorCode valueOf (string name) => ValueOf (values (), name);
			public override string ToString () => description;
		}

		[Register ("com/google/ads/AdRequest$Gender")]
		public sealed class Gender : Constant<Gender> {
			public static readonly Gender FEMALE = new Gender ("FEMALE");
			public static readonly Gender MALE = new Gender ("MALE");
			public static readonly Gender UNKNOWN = new Gender ("UNKNOWN");

			Gender (string name)
				: base (name)
			{
			}

			public static Gender[] values () => new[] { FEMALE, MALE, UNKNOWN };
			public static Gender valueOf (string name) => ValueOf (values (), name);
		}
	}

	[Register ("com/google/ads/InterstitialAd")]
	public class InterstitialAd : Ad {
		// As from the network: a load's answer comes this long after it, on another thread.
		static readonly TimeSpan latency = TimeSpan.FromMilliseconds (200);
		internal static InterstitialAd presented;

		readonly object gate = new object ();
		readonly android.app.Activity activity;
		readonly string adUnitId;
		AdListener listener;
		bool ready;
		// Each load and each stop begins a new one: the answer to an older one is dropped.
		int loads;

		public InterstitialAd (android.app.Activity activity, string adUnitId)
		{
			this.activity = activity;
			this.adUnitId = adUnitId;
		}

		public InterstitialAd (android.app.Activity activity, string adUnitId, bool p2)
			: this (activity, adUnitId)
		{
		}

		public virtual bool isReady ()
		{
			lock (gate)
				return ready;
		}

		public virtual void loadAd (AdRequest request)
		{
			var error = string.IsNullOrEmpty (adUnitId) ? AdRequest.ErrorCode.INVALID_REQUEST
				: request.IsTesting || request.isTestDevice (activity) ? null : AdRequest.ErrorCode.NO_FILL;
			int load;
			lock (gate) {
				load = ++loads;
				ready = false;
			}
			Task.Delay (latency).ContinueWith (_ => Answer (load, error));
		}

		void Answer (int load, AdRequest.ErrorCode error)
		{
			AdListener l;
			lock (gate) {
				if (load != loads)
					return;
				ready = error == null;
				l = listener;
			}
			if (error == null)
				l?.onReceiveAd (this);
			else
				l?.onFailedToReceiveAd (this, error);
		}

		public virtual void stopLoading ()
		{
			lock (gate)
				loads++;
		}

		public virtual void show ()
		{
			if (!isReady ())
				return;
			AdListener l;
			lock (gate) {
				ready = false;
				l = listener;
			}
			presented = this;
			l?.onPresentScreen (this);
		}

		public virtual void setAdListener (AdListener listener)
		{
			lock (gate)
				this.listener = listener;
		}

		internal void Dismiss (bool leaving)
		{
			AdListener l;
			lock (gate)
				l = listener;
			presented = null;
			if (leaving)
				l?.onLeaveApplication (this);
			l?.onDismissScreen (this);
		}
	}

	// The stand-in has no screen and no user: these are what an app's stand-in user does to the ad on screen.
	public static class User {
		// Closes it.
		public static void Close () => InterstitialAd.presented?.Dismiss (false);

		// Clicks it: the app is left for the ad's target, then returned to.
		public static void Click () => InterstitialAd.presented?.Dismiss (true);
	}
}
