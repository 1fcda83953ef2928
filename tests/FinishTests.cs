/*
 * Checks the finish, fail and cutscene triggers. Most of them respond inside OnTriggerEnter and
 * are asserted at once. GameFinish and GameFinish1 instead watch for objects tagged Killer. Those
 * tests therefore destroy killers and then run frames, because a Destroy takes effect only at the
 * end of the frame that reaches its due time.
 */
using UnityEngine;
using Xunit;

// Cutscene and finish triggers.
public class FinishTests : Scene {
	[Fact]
	public void GameFinishShowsOnlyOnceTheLastKillerIsGone () {
		GameFinish finish = Add<GameFinish> ();
		finish.gameFinish = Hidden ("gameFinish");
		GameObject lion = Obj ("lion", "Killer");
		GameObject wolf = Obj ("wolf", "Killer");
		Run (0.5f);
		// The Destroy is due at once and is applied at the end of the next frame; the frame after
		// that still finds the wolf, so gameFinish stays hidden.
		Object.Destroy (lion);
		Run (0.5f);
		Assert.False (finish.gameFinish.activeSelf);
		Object.Destroy (wolf);
		Run (0.5f);
		Assert.True (finish.gameFinish.activeSelf);
	}

	[Fact]
	public void GameFinish1FailsInTheWaterAndFinishesWithoutKillers () {
		GameFinish1 finish = Add<GameFinish1> ("archer");
		ThirdPersonController controller = finish.gameObject.AddComponent<ThirdPersonController> ();
		finish.gameObject.AddComponent<Animation> ();
		finish.gameFinish = Hidden ("gameFinish");
		finish.gameOver = Hidden ("gameOver");
		WaypointMover[] movers = new WaypointMover[3];
		GameObject[] cros = { finish.cro1 = Obj ("cro1"), finish.cro2 = Obj ("cro2"), finish.cro3 = Obj ("cro3") };
		for (int i = 0; i < 3; i++)
			(movers[i] = cros[i].AddComponent<WaypointMover> ()).enabled = false;
		GameObject lion = Obj ("lion", "Killer");
		Run (0.25f);
		Enter (finish, "Water");
		// The fail case keys on the exact name, so plain Water does nothing.
		Assert.True (controller.enabled && !finish.gameOver.activeSelf);
		Enter (finish, "Daylight Water");
		Assert.True (!controller.enabled && finish.animation.IsPlaying ("die2") && finish.gameOver.activeSelf);
		// The same fail switches on all three movers, on cro1, cro2 and cro3.
		Assert.All (movers, mover => Assert.True (mover.enabled));
		Run (0.5f);
		Assert.False (finish.gameFinish.activeSelf);
		Object.Destroy (lion);
		Run (0.5f);
		Assert.True (finish.gameFinish.activeSelf);
	}

	[Fact]
	public void CutPlayStartsTheCutsceneOnAKiller () {
		CutPlay trigger = Add<CutPlay> ();
		trigger.game = Obj ("game");
		trigger.cut = Hidden ("cut");
		Enter (trigger, "deer");
		Run (0.25f);
		Assert.True (trigger.game.activeSelf && !trigger.cut.activeSelf && trigger != null);
		// A Killer-tagged sender starts the cutscene, where the untagged deer did not.
		Enter (trigger, "lion", "Killer");
		Run (0.25f);
		Assert.True (!trigger.game.activeSelf && trigger.cut.activeSelf && trigger == null);
	}

	[Fact]
	public void CutPlay1StartsTheCutsceneAndSetsTheWolvesWalking () {
		CutPlay1 trigger = Add<CutPlay1> ();
		trigger.game = Obj ("game");
		trigger.cut = Hidden ("cut");
		GameObject[] wolves = { trigger.wolf1 = Obj ("wolf1"), trigger.wolf2 = Obj ("wolf2"), trigger.wolf3 = Obj ("wolf3") };
		foreach (GameObject wolf in wolves) {
			wolf.AddComponent<WaypointMover> ().enabled = false;
			wolf.AddComponent<Animation> ();
		}
		Enter (trigger, "deer");
		Assert.False (trigger.cut.activeSelf);
		// For CutPlay1 it is the sender named archer1 that starts the cutscene.
		Enter (trigger, "archer1");
		Run (0.25f);
		Assert.True (!trigger.game.activeSelf && trigger.cut.activeSelf && trigger == null);
		// After a single frame, each wolf's mover must be on and its walk clip playing.
		Assert.All (wolves, wolf => Assert.True (wolf.GetComponent<WaypointMover> ().enabled && wolf.animation.IsPlaying ("walk")));
	}

	[Fact]
	public void CollideShowsGameOverForTheSaddle () {
		collide trigger = Add<collide> ();
		trigger.gameOver = Hidden ("gameOver");
		Enter (trigger, "archer");
		Assert.False (trigger.gameOver.activeSelf);
		// Only the horseSaddle name shows gameOver, and it does so at once, without a frame.
		Enter (trigger, "horseSaddle");
		Assert.True (trigger.gameOver.activeSelf);
	}

	[Fact]
	public void GameShowsGameFinishForTheSaddle () {
		game trigger = Add<game> ();
		trigger.gameFinish = Hidden ("gameFinish");
		Enter (trigger, "archer");
		Assert.False (trigger.gameFinish.activeSelf);
		// game behaves like collide, but shows gameFinish instead of gameOver.
		Enter (trigger, "horseSaddle");
		Assert.True (trigger.gameFinish.activeSelf);
	}

	[Fact]
	public void LevelFailedHidesTheCutsceneForAnAfrican () {
		levelfailed trigger = Add<levelfailed> ();
		trigger.cutScene = Obj ("cutScene");
		Enter (trigger, "archer");
		Assert.True (trigger.cutScene.activeSelf);
		// An african hides cutScene at once, while the archer leaves it shown.
		Enter (trigger, "african");
		Assert.False (trigger.cutScene.activeSelf);
	}
}
