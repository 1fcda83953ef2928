using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Scripts that act on timers.
public class TimedTests : Scene {
	[Fact]
	public void LoadingDotsStepEveryTickAfterTwoSecondsAndStartAgain () {
		Loadingscript loading = Add<Loadingscript> ();
		loading.uitext = Add<Text> ();
		List<string> texts = new List<string> ();
		for (int frame = 1; frame <= 12; frame++) {
			Engine.Frame (0.3f);
			texts.Add (loading.uitext.text);
		}
		// Start runs at 0.3 s, so the first tick comes at 2.3 s and shows from the next frame.
		Assert.Equal (new[] { ".", ".", ".. ", "...", "", "." }, texts.GetRange (6, 6));
	}
}
