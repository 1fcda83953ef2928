using UnityEngine;

/// <summary>
/// Once bool1 is set, counts timer seconds and then sends parent1 running with sound.
/// </summary>
public class PeopleShoot1 : MonoBehaviour {
	Animator anim;
	public GameObject parent;
	public GameObject parent1;
	public float timer;
	float count;
	bool bool1;
	// Use this for initialization
	void Start () {
		anim = (Animator)parent.GetComponent ("Animator");
	}
	
	void Update () {

		if (bool1 == true) {
			count = count + 1 * Time.deltaTime;
			if (count > timer)  {
				
				bool1 = false;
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
			bool1 = true;
		}
	}
}
