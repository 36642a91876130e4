/*
 * Drives InterstitialAd through loading, cancelling, showing and closing, and reads each callback
 * in arrival order from a Calls queue. AdMobSdk.User closes or clicks a shown ad. CountingAd
 * checks that the SDK reaches C# overrides and shows how adding or removing events sets the ad's
 * listener. The last test builds a Java ad through raw JNI and uses it only through IAd.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Google.Ads;
using Xunit;

namespace AdMobBind.Tests {

	public class InterstitialAdTests {

		// An app's own subclass, counting its overrides' calls and keeping the listener it was given.
		class CountingAd : InterstitialAd {
			/// <summary>
			/// Loads counts LoadAd calls. ReadyChecks counts every IsReady read, including reads
			/// made by the SDK's show.
			/// </summary>
			public int Loads, ReadyChecks;
			/// <summary>
			/// This is the last listener passed in. Once events are attached it is their
			/// implementor, and it becomes null when the last handler goes.
			/// </summary>
			public IAdListener Listener;

			public CountingAd (Activity activity, string adUnitId)
				: base (activity, adUnitId)
			{
			}

			public override void LoadAd (AdRequest p0)
			{
				Loads++;
				base.LoadAd (p0);
			}

			public override void SetAdListener (IAdListener p0)
			{
				Listener = p0;
				base.SetAdListener (p0);
			}

			public override bool IsReady {
				get {
					ReadyChecks++;
					return base.IsReady;
				}
			}
		}

		[Fact]
		public void LoadAd_TestRequestReceivesAnAd ()
		{
			var activity = new Activity ();
			var ad = new InterstitialAd (activity, "unit");
			var calls = Calls.Watch (ad);
			Assert.False (ad.IsReady);
			ad.LoadAd (Calls.TestRequest ());
			// The tuple is (name, sender, ad, error). Event handlers see the ad itself as both
			// sender and ad, and error is null except on "fail".
			Assert.Equal (("receive", ad, ad, null), calls.Next ());
			Assert.True (ad.IsReady);

			// A request from a test device is a test request too.
			var onEmulator = new InterstitialAd (activity, "unit", true);
			calls = Calls.Watch (onEmulator);
			var request = new AdRequest ();
			// This request never calls SetTesting, yet it still receives an ad through the
			// emulator id.
			request.AddTestDevice (AdRequest.TestEmulator);
			onEmulator.LoadAd (request);
			Assert.Equal ("receive", calls.Next ().name);
			Assert.True (onEmulator.IsReady);
		}

		[Fact]
		public void LoadAd_FailsWithNoFillForALiveRequestAndInvalidRequestWithoutAdUnit ()
		{
			var activity = new Activity ();
			var live = new InterstitialAd (activity, "unit");
			var calls = Calls.Watch (live);
			// A request without SetTesting is live and fails with NoFill, leaving the ad not
			// ready.
			live.LoadAd (new AdRequest ());
			var call = calls.Next ();
			Assert.Equal (("fail", live, live), (call.name, call.sender, call.ad));
			Assert.True (call.error == AdRequest.ErrorCode.NoFill);
			Assert.False (live.IsReady);

			// An empty ad unit id fails with InvalidRequest even for a test request.
			var noUnit = new InterstitialAd (activity, "");
			calls = Calls.Watch (noUnit);
			noUnit.LoadAd (Calls.TestRequest ());
			Assert.Same (AdRequest.ErrorCode.InvalidRequest, calls.Next ().error);
		}

		[Fact]
		public void StopLoading_CancelsTheLoad ()
		{
			var ad = new InterstitialAd (new Activity (), "unit");
			var calls = Calls.Watch (ad);
			ad.LoadAd (Calls.TestRequest ());
			ad.StopLoading ();
			// None waits one second and asserts that neither "receive" nor "fail" arrives after
			// the stop.
			calls.None ();
			Assert.False (ad.IsReady);
		}

		[Fact]
		public void Show_PresentsOnlyAReadyAdUntilTheUserClosesIt ()
		{
			var ad = new InterstitialAd (new Activity (), "unit");
			var calls = Calls.Watch (ad);
			// Showing before an ad is ready raises nothing, since the next callback is "receive".
			ad.Show ();
			ad.LoadAd (Calls.TestRequest ());
			Assert.Equal ("receive", calls.Next ().name);

			ad.Show ();
			Assert.Equal (("present", ad, ad, null), calls.Next ());
			Assert.False (ad.IsReady);
			// A second Show while the ad is on screen gives no second "present", which None
			// confirms after the dismiss.
			ad.Show ();
			AdMobSdk.User.Close ();
			Assert.Equal (("dismiss", ad, ad, null), calls.Next ());
			calls.None ();
		}

		[Fact]
		public void LoadAd_ThroughASubclassOfInterstitialAd ()
		{
			var ad = new CountingAd (new Activity (), "unit");
			var calls = Calls.Watch (ad);
			ad.LoadAd (Calls.TestRequest ());
			Assert.Equal (("receive", ad, ad, null), calls.Next ());
			Assert.Equal (1, ad.Loads);
			Assert.True (ad.IsReady);

			// The SDK's show () asks isReady () of the object: the C# override answers.
			int checks = ad.ReadyChecks;
			ad.Show ();
			// Exactly one added check shows that Java's show called the C# IsReady override.
			Assert.Equal (checks + 1, ad.ReadyChecks);
			Assert.Equal ("present", calls.Next ().name);
			// Closes the screen so that no shown ad is left for the next test.
			AdMobSdk.User.Close ();
		}

		[Fact]
		public void Events_ReachTheirHandlersUntilTheLastIsRemoved ()
		{
			var ad = new CountingAd (new Activity (), "unit");
			// Handlers are kept in variables so that the same delegates can be removed later.
			var calls = new Calls ();
			EventHandler<ReceiveAdEventArgs> receive = (s, e) => calls.Add ("receive", s, e.P0);
			EventHandler<FailedToReceiveAdEventArgs> fail = (s, e) => calls.Add ("fail", s, e.P0, e.P1);
			EventHandler<PresentScreenEventArgs> present = (s, e) => calls.Add ("present", s, e.P0);
			EventHandler<DismissScreenEventArgs> dismiss = (s, e) => calls.Add ("dismiss", s, e.P0);
			EventHandler<LeaveApplicationEventArgs> leave = (s, e) => calls.Add ("leave", s, e.P0);
			ad.ReceiveAd += receive;
			ad.FailedToReceiveAd += fail;
			ad.PresentScreen += present;
			ad.DismissScreen += dismiss;
			ad.LeaveApplication += leave;
			// Adding the first handler installed a listener through the overridden SetAdListener.
			var implementor = ad.Listener;
			Assert.NotNull (implementor);

			ad.LoadAd (new AdRequest ());
			Assert.Equal (("fail", ad, ad, AdRequest.ErrorCode.NoFill), calls.Next ());
			ad.LoadAd (Calls.TestRequest ());
			Assert.Equal (("receive", ad, ad, null), calls.Next ());
			ad.Show ();
			Assert.Equal (("present", ad, ad, null), calls.Next ());
			AdMobSdk.User.Click ();
			// A click yields "leave" and then "dismiss", in that order.
			Assert.Equal (("leave", ad, ad, null), calls.Next ());
			Assert.Equal (("dismiss", ad, ad, null), calls.Next ());

			ad.FailedToReceiveAd -= fail;
			ad.PresentScreen -= present;
			ad.DismissScreen -= dismiss;
			ad.LeaveApplication -= leave;
			ad.LoadAd (Calls.TestRequest ());
			Assert.Equal ("receive", calls.Next ().name);
			// While a handler remains, the same implementor stays in place.
			Assert.Same (implementor, ad.Listener);
			ad.ReceiveAd -= receive;
			// Removing the last handler passes null to SetAdListener.
			Assert.Null (ad.Listener);
			ad.LoadAd (Calls.TestRequest ());
			calls.None ();
		}

		[Fact]
		public void SetAdListener_AnAppsOwnListenerGetsTheCallbacks ()
		{
			var ad = new InterstitialAd (new Activity (), "unit");
			var listener = new Listener ();
			ad.SetAdListener (listener);
			ad.LoadAd (new AdRequest ());
			Assert.Equal (("fail", listener, ad, AdRequest.ErrorCode.NoFill), listener.Calls.Next ());
			ad.LoadAd (Calls.TestRequest ());
			Assert.Equal (("receive", listener, ad, null), listener.Calls.Next ());
			// Detaching the listener means the next load reaches no one, as None checks.
			ad.SetAdListener (null);
			ad.LoadAd (Calls.TestRequest ());
			listener.Calls.None ();
		}

		[Fact]
		public void GetObject_AJavaAdWithoutPeerIsUsedThroughIAd ()
		{
			IntPtr klass = IntPtr.Zero;
			// Looks up the Java class through JNI. Its reference is kept in klass for the
			// constructor lookup and creation below.
			klass = JNIEnv.FindClass ("com/google/ads/InterstitialAd", ref klass);
			IntPtr ctor = JNIEnv.GetMethodID (klass, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
			var args = new[] { new JValue (new Activity ()), new JValue (JNIEnv.NewString ("unit")) };
			IntPtr handle = JNIEnv.StartCreateInstance (klass, ctor, args);
			// Allocates and constructs the Java ad directly, so no C# InterstitialAd is behind it.
			JNIEnv.FinishCreateInstance (handle, klass, ctor, args);

			// Asking for the interface yields a wrapper that is not an InterstitialAd, as the next
			// line asserts.
			var ad = Java.Lang.Object.GetObject<IAd> (handle, JniHandleOwnership.TransferLocalRef);
			Assert.IsNotAssignableFrom<InterstitialAd> (ad);
			var listener = new Listener ();
			ad.SetAdListener (listener);
			ad.LoadAd (Calls.TestRequest ());
			Assert.Equal (("receive", listener, ad, null), listener.Calls.Next ());
			Assert.True (ad.IsReady);
			ad.LoadAd (Calls.TestRequest ());
			ad.StopLoading ();
			listener.Calls.None ();
			// IsReady was true after the first load, but it is false after a new load is started
			// and then stopped.
			Assert.False (ad.IsReady);
		}
	}
}
