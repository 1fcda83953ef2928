using UnityEngine;

/// <summary>
/// Each frame mirrors the horse's current gait onto the rider's animation and sets the hoofbeat
/// audio.
/// </summary>
public class GetOnHorse : MonoBehaviour {
	public GameObject archer;
	public GameObject horse;
	public GameObject horseSpine;
	public GameObject control;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
			// Run, walk, jump and idle are checked in that order; if more than one is playing, the
			// last matching Play call wins.
			if(horse.transform.animation.IsPlaying("horseRun"))
		{
			archer.transform.animation.Play ("runHorse");
			horse.GetComponent<AudioSource>().enabled = true;
			// Inside the run branch this also needs horseIdle playing at once, as during a
			// crossfade; then idle replaces the run pose and audio stops.
			if(horse.transform.animation.IsPlaying ("horseIdle"))
			{
				archer.transform.animation.Play ("idleHorse");
				horse.GetComponent<AudioSource>().enabled = false;
			}
		}

		if(horse.transform.animation.IsPlaying("horseWalk"))
		{
			archer.transform.animation.Play ("walkHorse");
			horse.GetComponent<AudioSource>().enabled = true;
			if(horse.transform.animation.IsPlaying ("horseIdle"))
			{
				archer.transform.animation.Play ("idleHorse");
				horse.GetComponent<AudioSource>().enabled = false;
			}
		}

		if(horse.transform.animation.IsPlaying("horseJump"))
		{
			archer.transform.animation.Play ("jumpHorse");
			horse.GetComponent<AudioSource>().enabled = true;
			if(horse.transform.animation.IsPlaying ("horseIdle"))
			{
				archer.transform.animation.Play ("idleHorse");
				horse.GetComponent<AudioSource>().enabled = false;
			}
		}

		if(horse.transform.animation.IsPlaying("horseIdle"))
		{
			archer.transform.animation.Play ("idleHorse");
			horse.GetComponent<AudioSource>().enabled = false;
		}
	}
}
