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
	bool bool1;

	float count1;
	bool bool2;
	// Use this for initialization
	void Start () {
		bool1 = false;
		// Both counters start at 1, so each delay is the timer minus one second; timer 3 means
		// about 2 seconds of grazing.
		count = 1;
		bool2 = false;
		count1 = 1;
	}

	// Update is called once per frame
	void Update () {


		if (bool1 == true) {
			
			count = count + 1 * Time.deltaTime;
			
		}

			// Count goes back to 1 and bool1 is cleared, so the graze timer waits for the next
			// waypoint; with timer below 1 the stag would still resume walking every frame.
			if (count > timer) 
			{        
				count =1;
				bool1 = false;

			this.gameObject.transform.animation.Stop ("idleEat");
		
			this.gameObject.GetComponent<WaypointMover> ().enabled = true;
			this.gameObject.transform.animation.Play("walk");
			}

			if (bool2 == true) {
			
			count1 = count1 + 1 * Time.deltaTime;
			
		}

			// count1 keeps its start value of 1 until an arrow sets bool2, so a timer1 below 1
			// destroys the stag before it is ever hit.
			if (count1 > timer1) 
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
				bool2 = true;
				// Clearing bool1 stops the graze timer so a dead stag does not stand up and walk.
				bool1 = false;

			}
		if(col.gameObject.name.Equals ("waypoint"))
		{
			this.gameObject.transform.animation.Stop ("walk");
		
			this.gameObject.GetComponent<WaypointMover> ().enabled = false;
			this.gameObject.transform.animation.Play ("idleEat");
			bool1 = true;
		}
	}

}
