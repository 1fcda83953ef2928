/*
 * When archer1 enters, this clears disableGui on the touch zone found at start by zoneName. It
 * then plays the lion's run clip, enables its waypoints and destroys this trigger.
 */
using UnityEngine;

public class startgame : MonoBehaviour {
	public GameObject lion;
	public TouchController ctrl;
	public string zoneName = "Horse";
	TouchZone targetZone;
	// Use this for initialization
	void Start () {

		targetZone = ctrl.GetZoneOrNull(zoneName) as TouchZone;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider col){
		if(col.gameObject.name.Equals("archer1")) 
		{
			targetZone.disableGui = false;
	
				

				lion.transform.animation.Play("run");

			lion.GetComponent<WaypointMover> ().enabled = true;
				
			Destroy(this.gameObject);
		}




	}
}
