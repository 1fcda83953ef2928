using UnityEngine;

/// <summary>
/// Once an arrow hits, counts timer seconds and then sends parent1 running with sound.
/// </summary>
public class PeopleShoot1 : MonoBehaviour {
	Animator anim;
	public GameObject parent;
	public GameObject parent1;
	public float timer;
	float count;
	bool hit;
	// Use this for initialization
	void Start () {
		anim = (Animator)parent.GetComponent ("Animator");
	}
	
	void Update () {

		if (hit == true) {
			count = count + 1 * Time.deltaTime;
			if (count > timer)  {
				
				hit = false;
				parent1.GetComponent<WaypointMover>().enabled = true;
				parent1.GetComponent<AudioSource>().enabled = true;
				parent1.gameObject.animation.Play ("horseRun");
				
			}
		} else {
			// Clearing the count whenever inactive makes every arming wait the full timer.
			count = 0;
		}

	}

	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag.Equals ("Arrow")) 
		{
			hit = true;
		}
	}
}
