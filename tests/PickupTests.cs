/*
 * Checks the pickup scripts. Each one shows a held model when a pickup with the right name enters,
 * and shows GameOver under its own condition.
 */
using UnityEngine;
using Xunit;

// Pickups.
public class PickupTests : Scene {
	/// <summary>
	/// Each row names a pickup and the index in models that must end up shown, with the rest
	/// staying hidden.
	/// </summary>
	[Theory]
	[InlineData ("bow", 0)]
	[InlineData ("quiver", 1)]
	[InlineData ("shortSword", 2)]
	public void CollectItemsTakesAPickupAndShowsItsModel (string pickup, int shown) {
		CollectItems items = Add<CollectItems> ("archer");
		items.gameObject.AddComponent<AudioSource> ();
		GameObject[] models = { items.ArcherBow = Hidden ("ArcherBow"), items.ArcherQuiver = Hidden ("ArcherQuiver"), items.shortSword = Hidden ("sword") };
		// An ArcherObject stays in the scene, so the game-over case tested below, which needs
		// GameOver, does not arise here, where GameOver is not wired.
		Obj ("arrows", "ArcherObject");
		Run (0.25f);
		Enter (items, "rock");
		Assert.False (items.audio.isPlaying);
		GameObject taken = Enter (items, pickup);
		Run (0.25f);
		// The pickup's own object is gone one frame later.
		Assert.True (items.audio.isPlaying && taken == null);
		for (int i = 0; i < models.Length; i++)
			Assert.Equal (i == shown, models[i].activeSelf);
	}

	[Fact]
	public void CollectItemsShowsGameOverOnceNoArcherObjectIsLeft () {
		CollectItems items = Add<CollectItems> ();
		items.GameOver = Hidden ("GameOver");
		GameObject arrows = Obj ("arrows", "ArcherObject");
		Run (0.5f);
		Assert.False (items.GameOver.activeSelf);
		Object.Destroy (arrows);
		// The Destroy applies at the end of the next frame, and the frame after that finds no
		// ArcherObject.
		Run (0.5f);
		Assert.True (items.GameOver.activeSelf);
	}

	[Fact]
	public void BowAndArrowShowsGameOverOnlyOnceBothAreTaken () {
		bowandarrow pickups = Add<bowandarrow> ("archer1");
		pickups.bow = Obj ("bow");
		pickups.quiver = Obj ("quiver");
		pickups.bow1 = Hidden ("bow1");
		pickups.quiver1 = Hidden ("quiver1");
		pickups.GameOver = Hidden ("GameOver");
		Run (0.25f);
		Enter (pickups, "bow");
		Run (0.25f);
		// One pickup is not enough to show GameOver.
		Assert.True (!pickups.bow.activeSelf && pickups.bow1.activeSelf && !pickups.GameOver.activeSelf);
		Enter (pickups, "quiver");
		Run (0.25f);
		Assert.True (!pickups.quiver.activeSelf && pickups.quiver1.activeSelf && pickups.GameOver.activeSelf);
	}

	[Fact]
	public void SwordSwapsTheModelsAndShowsGameOver () {
		sword take = Add<sword> ();
		take.Sword = Obj ("Sword");
		take.Sword1 = Hidden ("Sword1");
		take.GameOver = Hidden ("GameOver");
		Enter (take, "bow");
		Assert.True (take.Sword.activeSelf && !take.GameOver.activeSelf);
		// The bow sent first is ignored by sword.
		Enter (take, "shortSword");
		Assert.True (!take.Sword.activeSelf && take.Sword1.activeSelf && take.GameOver.activeSelf);
	}
}
