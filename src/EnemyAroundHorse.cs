/*
 * Starts enemy idle with its waypoints off. An object named archer entering plays this object's
 * audio if it is silent, sets move and picks countermax.
 */
using UnityEngine;

public class EnemyAroundHorse : MonoBehaviour {
	public GameObject enemy;
	public bool move;
	float counter;
	float countermax;
	// Use this for initialization
	void Start () {
		
		enemy.transform.animation.Play ("horseIdle");
		enemy.gameObject.GetComponent<WaypointMover>().enabled = false;
	
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.name.Equals ("archer")) {

			if (!audio.isPlaying)
				audio.Play ();

			// The integer overload of Range excludes the top value, so countermax is 5 to 9.
			countermax = UnityEngine.Random.Range(5,10);
			move=true;

		}
	}

}
