// Plays the host's part with the stand-in engine: builds a small scene from the game's real
// scripts, wires their fields as the inspector would, runs frames and prints what they changed.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program {
	static void Main () {
		Text dots = new GameObject ("LoadingText").AddComponent<Text> ();
		// uitext is set before the first Engine.Frame, which is the only place Awake and Start are
		// called, so the script finds it wired from the start.
		new GameObject ("Loading").AddComponent<Loadingscript> ().uitext = dots;
		// Fourteen frames of 0.3 s reach 4.2 s, past the point where TimedTests sees the dots go
		// back to an empty string and start again.
		for (int frame = 1; frame <= 14; frame++) {
			Engine.Frame (0.3f);
			Console.WriteLine ("loading, " + (frame * 0.3f).ToString ("0.0") + " s: \"" + dots.text + "\"");
		}

		GameObject archer1 = new GameObject ("archer1");
		archer1.AddComponent<ThirdPersonController> ();
		bowandarrow pickups = archer1.AddComponent<bowandarrow> ();
		pickups.bow = new GameObject ("bow");
		pickups.quiver = new GameObject ("quiver");
		pickups.bow1 = Hidden ("bow1");
		pickups.quiver1 = Hidden ("quiver1");
		pickups.GameOver = Hidden ("GameOver");
		// One frame runs first, so Start has run on these scripts before any trigger arrives.
		Engine.Frame (0.3f);
		foreach (GameObject pickup in new[] { pickups.bow, pickups.quiver }) {
			// The Collider sits on the pickup itself, so the script sees the pickup's name as the
			// other object; after the quiver, GameOver should print as shown.
			archer1.SendMessage ("OnTriggerEnter", pickup.AddComponent<Collider> ());
			Engine.Frame (0.3f);
			Console.WriteLine ("archer takes the " + pickup.name + ": " + Shown (pickups.bow1, pickups.quiver1, pickups.GameOver));
		}

		HorseEnable mount = new GameObject ("horseControl").AddComponent<HorseEnable> ();
		mount.archer1 = archer1;
		mount.horse = new GameObject ("horse");
		mount.archer = new GameObject ("archer");
		mount.horseSpine = new GameObject ("horseSpine");
		mount.camera1 = new GameObject ("camera1");
		mount.horse.AddComponent<Animation> ();
		mount.archer.AddComponent<Animation> ();
		mount.archer.AddComponent<ThirdPersonController> ();
		Engine.Frame (0.3f);
		Console.WriteLine ("start: " + Shown (mount.horse, archer1));
		// The first H mounts, putting the archer under horseSpine and hiding archer1 and camera1;
		// the second dismounts. The null-conditional prints an empty parent name when the archer
		// has no parent.
		for (int press = 1; press <= 2; press++) {
			Engine.Frame (0.3f, KeyCode.H);
			Console.WriteLine ("H: " + Shown (mount.horse, archer1, mount.camera1) + ", archer's parent "
				+ mount.archer.transform.parent?.gameObject.name + ", horse plays horseGetOn "
				+ mount.horse.animation.IsPlaying ("horseGetOn") + ", horseGetOff " + mount.horse.animation.IsPlaying ("horseGetOff"));
		}

		game finish = new GameObject ("finishLine").AddComponent<game> ();
		finish.gameFinish = Hidden ("gameFinish");
		Engine.Frame (0.3f);
		// Only an object named horseSaddle shows gameFinish; other names leave it hidden.
		finish.gameObject.SendMessage ("OnTriggerEnter", new GameObject ("horseSaddle").AddComponent<Collider> ());
		Console.WriteLine ("horseSaddle reaches the finish: " + Shown (finish.gameFinish));
	}

	static GameObject Hidden (string name) {
		GameObject obj = new GameObject (name);
		obj.SetActive (false);
		return obj;
	}

	/// <summary>
	/// Reports activeSelf, so an object under a hidden parent still prints as shown.
	/// </summary>
	static string Shown (params GameObject[] objects) {
		return string.Join (", ", Array.ConvertAll (objects, obj => obj.name + (obj.activeSelf ? " shown" : " hidden")));
	}
}
