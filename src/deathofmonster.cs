using UnityEngine;

/// <summary>
/// Once no "head"-tagged object is left, stops moving, plays "kill" and destroys itself after timer
/// seconds.
/// </summary>
public class deathofmonster : MonoBehaviour {
Animator anim;
	float count;
	bool dying;
	public float timer;
	// Use this for initialization
	void Start () {
		anim = (Animator)this.GetComponent("Animator");
		count = 0;
		dying = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (dying == true) {
			
			count = count + 1 * Time.deltaTime;
			
		}

			// Count only grows after dying is set, so with timer at 0 or more this cannot fire on
			// the first frame.
			if (count > timer) 
			{
			
			Destroy (this.gameObject);
			
			}

			// Runs again each frame after the head is gone, so "kill" is retriggered until the
			// object is destroyed.
			if (GameObject.FindGameObjectWithTag ("head") == null) {
			this.gameObject.GetComponent<WaypointMover>().enabled = false;
			anim.SetTrigger ("kill");
			dying = true;


		}

	}
}
