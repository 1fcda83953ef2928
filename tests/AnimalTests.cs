/*
 * Checks the animal and people scripts by wiring their fields, sending OnTriggerEnter through
 * Scene.Enter and stepping time in 0.25 s frames with Scene.Run. Each test runs one frame before
 * any message so that Awake and Start have run. Wrong senders, such as an untagged rock, come
 * first to show they change nothing. Each delayed effect is checked on both sides of its frame:
 * still pending in the last frame before it, and done one frame later.
 */
using UnityEngine;
using Xunit;

// Animals and people.
public class AnimalTests : Scene {
	[Fact]
	public void PeopleShoot1SendsParent1RunningTimerSecondsAfterAnArrow () {
		PeopleShoot1 shot = Add<PeopleShoot1> ();
		shot.timer = 2;
		shot.parent = Obj ("people");
		shot.parent1 = Obj ("rider");
		WaypointMover mover = shot.parent1.AddComponent<WaypointMover> ();
		AudioSource sound = shot.parent1.AddComponent<AudioSource> ();
		// Both start disabled, so the final assertion can pass only if the script turns them on.
		mover.enabled = sound.enabled = false;
		shot.parent1.AddComponent<Animation> ();
		Run (0.25f);
		Enter (shot, "rock");
		Run (3);
		Assert.False (mover.enabled);
		Enter (shot, "arrow", "Arrow");
		// With timer 2, eight frames after the arrow nothing has changed yet; the ninth sets the
		// rider running.
		Run (2);
		Assert.False (mover.enabled);
		Run (0.25f);
		Assert.True (mover.enabled && sound.enabled && shot.parent1.animation.IsPlaying ("horseRun"));
	}

	[Fact]
	public void Shootmonster1SendsParentRunningTimerSecondsAfterAnArrow () {
		Shootmonster1 shot = Add<Shootmonster1> ();
		shot.timer = 2;
		shot.parent = Obj ("monster");
		WaypointMover mover = shot.parent.AddComponent<WaypointMover> ();
		mover.enabled = false;
		Animator animator = shot.parent.AddComponent<Animator> ();
		Run (0.25f);
		Enter (shot, "rock");
		Run (3);
		Enter (shot, "arrow", "Arrow");
		Run (2);
		Assert.False (mover.enabled);
		// The run trigger also waits for the delay, and the Equal at the end allows it to be set
		// only once.
		Assert.Empty (animator.triggers);
		Run (0.25f);
		Assert.True (mover.enabled);
		Assert.Equal (new[] { "run" }, animator.triggers);
	}

	[Fact]
	public void StagGrazesTheFullTimeAtEachWaypoint () {
		stagkill stag = Add<stagkill> ("stag");
		stag.timer = 3;
		stag.timer1 = 10;
		WaypointMover mover = stag.gameObject.AddComponent<WaypointMover> ();
		Animation clips = stag.gameObject.AddComponent<Animation> ();
		Run (0.25f);
		// The second waypoint gets the same eight-frame pause as the first, so the pause starts
		// over at each waypoint rather than running only once.
		for (int waypoint = 1; waypoint <= 2; waypoint++) {
			Enter (stag, "waypoint");
			Run (2);
			Assert.True (clips.IsPlaying ("idleEat") && !mover.enabled);
			Run (0.25f);
			Assert.True (clips.IsPlaying ("walk") && mover.enabled);
			Run (1.5f);
		}
	}

	[Fact]
	public void StagHitByAnArrowDiesAndGoesTimer1LessOneSecondLater () {
		stagkill stag = Add<stagkill> ("stag");
		stag.timer = 3;
		stag.timer1 = 3;
		WaypointMover mover = stag.gameObject.AddComponent<WaypointMover> ();
		stag.gameObject.AddComponent<Animation> ().Play ("walk");
		Run (0.25f);
		Enter (stag, "arrow", "Arrow");
		Run (2);
		Assert.True (stag.animation.IsPlaying ("death") && !mover.enabled);
		// stag == null goes through the stub's operator, which counts a destroyed component as
		// null; destroying its GameObject marks the component too.
		Assert.False (stag == null);
		Run (0.25f);
		Assert.True (stag == null);
	}

	[Fact]
	public void EnemyAroundHorseIdlesThenSoundsForTheArcher () {
		EnemyAroundHorse guard = Add<EnemyAroundHorse> ();
		guard.gameObject.AddComponent<AudioSource> ();
		guard.enemy = Obj ("rider");
		WaypointMover mover = guard.enemy.AddComponent<WaypointMover> ();
		guard.enemy.AddComponent<Animation> ();
		Run (0.25f);
		Assert.True (guard.enemy.animation.IsPlaying ("horseIdle") && !mover.enabled);
		Enter (guard, "archer1");
		// No frame is run here, because the response to a sender's name happens inside
		// OnTriggerEnter itself.
		Assert.False (guard.move || guard.audio.isPlaying);
		Enter (guard, "archer");
		Assert.True (guard.move && guard.audio.isPlaying);
	}

	[Fact]
	public void EnemyAroundTribesmenHoldsTheEnemyStill () {
		EnemyAroundtribesmen guard = Add<EnemyAroundtribesmen> ();
		guard.enemy = Obj ("tribesman");
		WaypointMover mover = guard.enemy.AddComponent<WaypointMover> ();
		// A WaypointMover starts enabled, so false here means the script switched it off.
		Run (0.25f);
		Assert.False (mover.enabled);
	}

	[Fact]
	public void AfricansAttackTriggersTheAttackOfAnAfrican () {
		africansattack zone = Add<africansattack> ();
		Enter (zone, "archer");
		GameObject african = Obj ("african");
		Animator animator = african.AddComponent<Animator> ();
		// The Animator sits on the entering african, not on the zone, so the attack trigger goes
		// to the other object.
		zone.gameObject.SendMessage ("OnTriggerEnter", african.AddComponent<Collider> ());
		Assert.Equal (new[] { "attack" }, animator.triggers);
	}

	[Fact]
	public void KillMonsterSoundsTheParentAndGoesOnAnArrow () {
		killmonster body = Add<killmonster> ();
		body.parent = Obj ("monster");
		body.parent.AddComponent<AudioSource> ();
		Enter (body, "rock");
		Run (0.25f);
		Assert.True (body != null && !body.parent.audio.isPlaying);
		Enter (body, "arrow", "Arrow");
		Run (0.25f);
		// body.parent can still be read after body compares equal to null, because the stub only
		// flags the C# object as destroyed.
		Assert.True (body == null && body.parent.audio.isPlaying);
	}

	[Fact]
	public void StartGameShowsTheHorseZoneAndSetsTheLionRunning () {
		startgame trigger = Add<startgame> ();
		// Horse puts a Fire zone first, so the script has to find the Horse zone by its name.
		TouchZone zone = Horse (trigger.ctrl = Add<TouchController> ());
		trigger.lion = Obj ("lion");
		WaypointMover mover = trigger.lion.AddComponent<WaypointMover> ();
		mover.enabled = false;
		trigger.lion.AddComponent<Animation> ();
		Run (0.25f);
		Enter (trigger, "archer");
		Assert.True (zone.disableGui && !mover.enabled);
		Enter (trigger, "archer1");
		Run (0.25f);
		// trigger == null after the frame: the trigger is gone once it has acted.
		Assert.True (!zone.disableGui && trigger.lion.animation.IsPlaying ("run") && mover.enabled && trigger == null);
	}

	[Fact]
	public void StartGame1IdlesTheLionThenShowsTheHorseZoneAndSetsItRunning () {
		startgame1 trigger = Add<startgame1> ();
		TouchZone zone = Horse (trigger.ctrl = Add<TouchController> ());
		trigger.lion = Obj ("lion");
		WaypointMover mover = trigger.lion.AddComponent<WaypointMover> ();
		mover.enabled = false;
		Animator animator = trigger.lion.AddComponent<Animator> ();
		Run (0.25f);
		Enter (trigger, "archer");
		Assert.True (zone.disableGui && !mover.enabled);
		Assert.Equal (new[] { "idle" }, animator.triggers);
		Enter (trigger, "archer1");
		Run (0.25f);
		Assert.True (!zone.disableGui && mover.enabled && trigger == null);
		Assert.Equal (new[] { "idle", "run" }, animator.triggers);
	}

	static TouchZone Horse (TouchController ctrl) {
		TouchZone zone = Add<TouchZone> ("Horse");
		zone.disableGui = true;
		ctrl.touchZones = new[] { Add<TouchZone> ("Fire"), zone };
		return zone;
	}
}
