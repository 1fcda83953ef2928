/*
 * When horseSaddle, archer1, headless_character or any Killer-tagged object enters this trigger,
 * it hides game, shows cut and sets the three wolves walking along their waypoints with the walk
 * clip. The trigger then removes itself.
 */
using UnityEngine;

public class CutPlay1 : MonoBehaviour {
	public GameObject game;
	public GameObject cut;
	public GameObject wolf1;
	public GameObject wolf2;
	public GameObject wolf3;
	bool bool1;
	void Update () {
	}

	void OnTriggerEnter(Collider col){
		if(col.gameObject.name.Equals("horseSaddle") || col.gameObject.name.Equals("archer1") || col.gameObject.tag.Equals("Killer") || col.gameObject.name.Equals("headless_character")) 
		{ 
			cut.SetActive(true);
			game.SetActive (false);
			// Destroy takes effect at the end of the frame, so the wolf lines below still run.
			Destroy (gameObject);
			wolf1.GetComponent<WaypointMover>().enabled = true;
			wolf2.GetComponent<WaypointMover>().enabled = true;
			wolf3.GetComponent<WaypointMover>().enabled = true;
			wolf1.transform.animation.Play ("walk");
			 wolf2.transform.animation.Play ("walk");
			wolf3.transform.animation.Play ("walk");


		}

	}
}
