/*
 * Swaps the active game object for the cut object when an object with a listed name or the Killer
 * tag enters, then destroys itself so the swap happens once.
 */
using UnityEngine;

[System.Serializable]
public class CutPlay : MonoBehaviour
{
	public GameObject game;
	public GameObject cut;

	public void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.name.Equals ("horseSaddle") || col.gameObject.name.Equals ("archer1") || col.gameObject.tag.Equals("Killer") || col.gameObject.name.Equals("headless_character")) {
			game.SetActive(false);
			cut.SetActive(true);
			Destroy(this.gameObject);
		}
	}
}
