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
		Object.Destroy (lion);
		Run (0.5f);
		Assert.False (finish.gameFinish.activeSelf);
		Object.Destroy (wolf);
		Run (0.5f);
		Assert.True (finish.gameFinish.activeSelf);
	}
}
