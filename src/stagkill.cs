using UnityEngine;

/// <summary>
/// Stag cycle: graze at a waypoint, walk again after timer; an arrow plays death and destroys it
/// after timer1.
/// </summary>
public class stagkill : MonoBehaviour {
	public GameObject game;
	public GameObject cut;
	public float timer;
	public float timer1;
	float count;
	bool grazing;

	float deathCount;
	bool dying;
	// Use this for initialization
	void Start () {
		grazing = false;
		// Both counters start at 1, so each delay is the timer minus one second; timer 3 means
		// about 2 seconds of grazing.
		count = 1;
		dying = false;
		deathCount = 1;
	}

	// Update is called once per frame
	void Update () {


		if (grazing == true) {
			
			count = count + 1 * Time.deltaTime;
			
		}

			// Count goes back to 1 and grazing is cleared, so the graze timer waits for the next
			// waypoint; with timer below 1 the stag would still resume walking every frame.
			if (count > timer) 
			{        
				count =1;
				grazing = false;

			this.gameObject.transform.animation.Stop ("idleEat");
		
			this.gameObject.GetComponent<WaypointMover> ().enabled = true;
			this.gameObject.transform.animation.Play("walk");
			}

			if (dying == true) {
			
			deathCount = deathCount + 1 * Time.deltaTime;
			
		}

			// deathCount keeps its start value of 1 until an arrow sets dying, so a timer1 below 1
			// destroys the stag before it is ever hit.
			if (deathCount > timer1) 
			{      
			Destroy(this.gameObject);
			
			}
		}

	void OnTriggerEnter(Collider col){
			if(col.gameObject.tag.Equals ("Arrow")) 
			{
				this.gameObject.transform.animation.Stop ("walk");
				this.gameObject.transform.animation.Play ("death");
		
			this.gameObject.GetComponent<WaypointMover> ().enabled = false;
				dying = true;
				// Clearing grazing stops the graze timer so a dead stag does not stand up and walk.
				grazing = false;

			}
		if(col.gameObject.name.Equals ("waypoint"))
		{
			this.gameObject.transform.animation.Stop ("walk");
		
			this.gameObject.GetComponent<WaypointMover> ().enabled = false;
			this.gameObject.transform.animation.Play ("idleEat");
			grazing = true;
		}
	}

}
