/*
 * At start, stores enemy's Animator and turns off its waypoint mover, so the enemy does not set
 * off along waypoints.
 */
using UnityEngine;

public class EnemyAroundtribesmen : MonoBehaviour {
	public GameObject enemy;
	public bool move;
	float counter;
	float countermax;

	Animator anim;
	
	// Use this for initialization
	void Start () {

		anim = (Animator)enemy.GetComponent ("Animator");

		enemy.gameObject.GetComponent<WaypointMover>().enabled = false;
	
	}
	
}
