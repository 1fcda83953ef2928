/*
 * Start looks up the touch zone and sets the lion Animator's idle trigger. When archer1 enters, it
 * clears the zone's disableGui, sets the run trigger and enables the lion's waypoints.
 */
using UnityEngine;

public class startgame1 : MonoBehaviour {
	public GameObject lion;
	public TouchController ctrl;
	public string zoneName = "Horse";
	TouchZone targetZone;
	Animator anim;

	// Use this for initialization
	void Start () {
		
		targetZone = ctrl.GetZoneOrNull(zoneName) as TouchZone;
		anim = (Animator)lion.gameObject.GetComponent(typeof(Animator));
		anim.SetTrigger ("idle");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider col){
		if(col.gameObject.name.Equals("archer1")) 
		{
			targetZone.disableGui = false;
			
			
			
			anim.SetTrigger("run");
			
			lion.GetComponent<WaypointMover> ().enabled = true;
			
			// Destroying this object keeps later entries from setting run again.
			Destroy(this.gameObject);
		}
		
		
		
		
	}
}
