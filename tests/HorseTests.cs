/*
 * Checks the horse scripts. GetOnHorse is expected to match the archer's clip to the horse's
 * current clip and to keep the hoof sound on only while the horse moves. HorseEnable is expected
 * to toggle mounting on each H press.
 */
using UnityEngine;
using Xunit;

// The horse.
public class HorseTests : Scene {
	/// <summary>
	/// Each row names a horse clip and the archer clip expected while that horse clip plays.
	/// </summary>
	[Theory]
	[InlineData ("horseRun", "runHorse")]
	[InlineData ("horseWalk", "walkHorse")]
	[InlineData ("horseJump", "jumpHorse")]
	public void GetOnHorseMirrorsTheHorsesGaitOnTheArcherUntilItStands (string gait, string riding) {
		GetOnHorse rider = Add<GetOnHorse> ();
		rider.archer = Obj ("archer");
		rider.horse = Obj ("horse");
		Animation archer = rider.archer.AddComponent<Animation> ();
		AudioSource hooves = rider.horse.AddComponent<AudioSource> ();
		hooves.enabled = false;
		rider.horse.AddComponent<Animation> ().Play (gait);
		Run (0.25f);
		Assert.True (archer.IsPlaying (riding) && hooves.enabled);
		// Switching the horse to horseIdle must switch the archer to idleHorse and turn the hooves
		// off again.
		rider.horse.animation.Play ("horseIdle");
		Run (0.25f);
		Assert.True (archer.IsPlaying ("idleHorse") && !hooves.enabled);
	}

	[Fact]
	public void HorseEnableMountsOnFirstHDismountsOnSecondAndMountsOnThird () {
		HorseEnable mount = Add<HorseEnable> ();
		GameObject horse = mount.horse = Obj ("horse");
		GameObject archer = mount.archer = Obj ("archer");
		GameObject archer1 = mount.archer1 = Obj ("archer1");
		GameObject camera1 = mount.camera1 = Obj ("camera1");
		mount.horseSpine = Obj ("horseSpine");
		horse.AddComponent<Animation> ();
		archer.AddComponent<Animation> ();
		ThirdPersonController archerControl = archer.AddComponent<ThirdPersonController> ();
		ThirdPersonController archer1Control = archer1.AddComponent<ThirdPersonController> ();
		Run (0.25f);
		Assert.False (horse.activeSelf);
		// Engine.Frame sets Input.keys for that frame only, so each of these calls is a separate
		// press.
		Engine.Frame (0.25f, KeyCode.H);
		Assert.True (horse.activeSelf && !archer1.activeSelf && !camera1.activeSelf);
		Assert.True (!archerControl.enabled && !archer1Control.enabled);
		Assert.True (horse.animation.IsPlaying ("horseGetOn") && archer.animation.IsPlaying ("archerHorseGetOn"));
		// Mounting parents the archer's transform to horseSpine.
		Assert.Same (mount.horseSpine.transform, archer.transform.parent);
		Engine.Frame (0.25f, KeyCode.H);
		Assert.True (horse.animation.IsPlaying ("horseGetOff") && archer.animation.IsPlaying ("archerHorseGetOff"));
		Assert.True (!horse.activeSelf && archer1.activeSelf && camera1.activeSelf && archer1Control.enabled);
		// A third press mounts again, so the toggle keeps cycling and never gets stuck in one
		// state.
		Engine.Frame (0.25f, KeyCode.H);
		Assert.True (horse.activeSelf && !archer1.activeSelf);
	}
}
