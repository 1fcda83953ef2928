/*
 * Hides cutScene when an object named african or headless_character enters this trigger.
 */
using UnityEngine;

public class levelfailed : MonoBehaviour {
	public GameObject cutScene;
	void OnTriggerEnter (Collider col) {
	
		if (col.gameObject.name.Equals ("african")||col.gameObject.name.Equals ("headless_character")) {

			cutScene.SetActive(false);

		}
	}
}
