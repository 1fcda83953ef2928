/*
 * Shows gameFinish once no Killer-tagged object remains. Touching Daylight Water ends the run:
 * player control off, die2 played, gameOver shown and the three cro objects started on their
 * waypoints.
 */
using UnityEngine;

public class GameFinish1 : MonoBehaviour {
	public GameObject gameFinish;
	public GameObject gameOver;

	public GameObject cro1;
	public GameObject cro2;
	public GameObject cro3;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// FindGameObjectWithTag finds only active objects, so null means none tagged Killer is
		// left.
		if(GameObject.FindGameObjectWithTag("Killer") == null)
		{
			gameFinish.SetActive(true);
		}
		
	}
	
	void OnTriggerEnter (Collider col){	
		
		if (col.gameObject.name.Equals("Daylight Water")) {
			
			
			this.gameObject.GetComponent<ThirdPersonController>().enabled = false;
			this.gameObject.transform.animation.Play("die2");

			gameOver.SetActive(true);

			cro1.GetComponent<WaypointMover> ().enabled = true;
			cro2.GetComponent<WaypointMover> ().enabled = true;
			cro3.GetComponent<WaypointMover> ().enabled = true;		

			
		}

	}
}
