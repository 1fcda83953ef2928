/*
 * Checks scripts that act after a delay. Time is stepped either with Engine.Frame directly or with
 * Scene.Run in 0.25 s frames. Each delayed effect is checked in the last frame before it and in
 * the first frame after it.
 */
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
		// These frames are 0.3 s long, not Run's 0.25 s, and GetRange(6, 6) keeps only frames 7 to
		// 12.
		for (int frame = 1; frame <= 12; frame++) {
			Engine.Frame (0.3f);
			texts.Add (loading.uitext.text);
		}
		// Start runs at 0.3 s, so the first tick comes at 2.3 s and shows from the next frame.
		Assert.Equal (new[] { ".", ".", ".. ", "...", "", "." }, texts.GetRange (6, 6));
	}

	[Fact]
	public void GameFinishScriptDestroysTheKillersOneSecondAfterStart () {
		GameObject lion = Obj ("lion", "Killer");
		Add<GameFinishScript> ();
		// Four frames reach 1.0 s and the lion is still there; it is gone after the fifth frame,
		// at 1.25 s, one second after the first frame's Start.
		Run (1);
		Assert.False (lion == null);
		Run (0.25f);
		Assert.True (lion == null);
	}

	[Fact]
	public void GetdownHorseSwapsTheGameTimerLessOneSecondAfterTheSaddle () {
		getdownHorse zone = Add<getdownHorse> ();
		zone.timer = 3;
		zone.Game = Obj ("Game");
		zone.Game1 = Hidden ("Game1");
		zone.horse = Obj ("horse");
		zone.archer = Obj ("archer");
		ThirdPersonController control = zone.horse.AddComponent<ThirdPersonController> ();
		zone.horse.AddComponent<Animation> ();
		zone.archer.AddComponent<Animation> ();
		Run (0.25f);
		Enter (zone, "archer");
		Run (3);
		Assert.True (control.enabled && zone.Game.activeSelf);
		Enter (zone, "horseSaddle");
		Assert.True (zone.archer.animation.IsPlaying ("archerHorseGetOff") && zone.horse.animation.IsPlaying ("horseGetOff") && !control.enabled);
		// With timer 3, the swap comes in the ninth frame after the saddle, at 2.25 s.
		Run (2);
		Assert.True (zone.Game.activeSelf && !zone.Game1.activeSelf);
		Run (0.25f);
		Assert.True (!zone.Game.activeSelf && zone.Game1.activeSelf);
	}

	[Fact]
	public void SwordAttackLocksTheHorseForAboutOneSecond () {
		swordattack attack = Add<swordattack> ();
		attack.horse = Obj ("horse");
		ThirdPersonController control = attack.horse.AddComponent<ThirdPersonController> ();
		attack.horse.AddComponent<Animation> ();
		Run (0.25f);
		Engine.Frame (0.25f, KeyCode.H);
		Assert.True (!control.enabled && attack.horse.animation.IsPlaying ("swordStrike1"));
		// The control stays off through four more frames and comes back in the fifth.
		Run (1);
		Assert.False (control.enabled);
		Run (0.25f);
		Assert.True (control.enabled);
	}

	[Fact]
	public void DeathOfMonsterDiesOnceNoHeadIsLeftAndGoesTimerSecondsLater () {
		deathofmonster monster = Add<deathofmonster> ("monster");
		monster.timer = 2;
		WaypointMover mover = monster.gameObject.AddComponent<WaypointMover> ();
		Animator animator = monster.gameObject.AddComponent<Animator> ();
		// The head is found by its head tag, and while one exists the monster keeps moving.
		GameObject head = Obj ("head", "head");
		Run (1);
		Assert.True (mover.enabled && animator.triggers.Count == 0);
		Object.Destroy (head);
		Run (0.5f);
		Assert.True (!mover.enabled && animator.triggers.Contains ("kill"));
		Run (2);
		// With timer 2, the monster is still there eight frames after the kill frame and is gone
		// after the ninth.
		Assert.False (monster == null);
		Run (0.25f);
		Assert.True (monster == null);
	}
}
