using System;
using System.Collections.Concurrent;
using Com.Google.Ads;
using Xunit;

// The ad's callbacks come on another thread, and the stand-in user shares one screen: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace AdMobBind.Tests {

	// The callbacks that arrive, in order: from an InterstitialAd's events or from an app's own listener.
	class Calls {
		/// <summary>
		/// A blocking queue, so callbacks from another thread keep their order and Next can wait
		/// for one.
		/// </summary>
		readonly BlockingCollection<(string name, object sender, IAd ad, AdRequest.ErrorCode error)> calls = new BlockingCollection<(string, object, IAd, AdRequest.ErrorCode)> ();

		/// <summary>
		/// Callbacks with no error code record null, so tests can compare whole tuples.
		/// </summary>
		public void Add (string name, object sender, IAd ad, AdRequest.ErrorCode error = null)
		{
			calls.Add ((name, sender, ad, error));
		}

		public (string name, object sender, IAd ad, AdRequest.ErrorCode error) Next ()
		{
			// Fails after 10 seconds instead of hanging the run.
			Assert.True (calls.TryTake (out var call, TimeSpan.FromSeconds (10)), "no callback came");
			return call;
		}

		// Waits well past the stand-in network's answer.
		public void None ()
		{
			// Nothing was taken, so call is the default tuple and its name is null.
			Assert.False (calls.TryTake (out var call, TimeSpan.FromSeconds (1)), "a callback came: " + call.name);
		}

		public static Calls Watch (InterstitialAd ad)
		{
			var calls = new Calls ();
			// The sender and the ad are recorded apart, so tests can check that both are the ad.
			ad.ReceiveAd += (s, e) => calls.Add ("receive", s, e.P0);
			ad.FailedToReceiveAd += (s, e) => calls.Add ("fail", s, e.P0, e.P1);
			ad.PresentScreen += (s, e) => calls.Add ("present", s, e.P0);
			ad.DismissScreen += (s, e) => calls.Add ("dismiss", s, e.P0);
			ad.LeaveApplication += (s, e) => calls.Add ("leave", s, e.P0);
			return calls;
		}

		public static AdRequest TestRequest ()
		{
			var request = new AdRequest ();
			// A test request receives an ad; a plain one fails with NoFill.
			request.SetTesting (true);
			return request;
		}
	}

	// An app's own listener.
	class Listener : Java.Lang.Object, IAdListener {
		/// <summary>
		/// Each listener method records the listener as sender.
		/// </summary>
		public readonly Calls Calls = new Calls ();

		public void OnDismissScreen (IAd p0) => Calls.Add ("dismiss", this, p0);
		public void OnFailedToReceiveAd (IAd p0, AdRequest.ErrorCode p1) => Calls.Add ("fail", this, p0, p1);
		public void OnLeaveApplication (IAd p0) => Calls.Add ("leave", this, p0);
		public void OnPresentScreen (IAd p0) => Calls.Add ("present", this, p0);
		public void OnReceiveAd (IAd p0) => Calls.Add ("receive", this, p0);
	}
}
