/*
 * Turns on the matching held item when this object touches a pickup named bow, quiver or
 * shortSword, playing its own audio and destroying the pickup; each frame it also checks whether
 * the archer remains.
 */
using UnityEngine;

[System.Serializable]
public class CollectItems : MonoBehaviour
{
	public GameObject ArcherBow;
	public GameObject ArcherQuiver;
	public GameObject shortSword;

	public GameObject GameOver;

	public void Update () {
		// The check runs every frame, so once no ArcherObject-tagged object exists, GameOver is
		// set active again on each frame.
		if (GameObject.FindGameObjectWithTag ("ArcherObject") == null)
			GameOver.SetActive (true);
	}

	public void OnTriggerEnter (Collider col)
	{

		// bow pick up
		if (col.gameObject.name.Equals ("bow")) {
			this.audio.Play();
			Destroy(col.gameObject);
			ArcherBow.SetActive(true);

		// quiver pick up
		} else if (col.gameObject.name.Equals ("quiver")) {
			this.audio.Play();
			Destroy(col.gameObject);
			ArcherQuiver.SetActive(true);

		} else if (col.gameObject.name.Equals ("shortSword")) {
			this.audio.Play();
			Destroy(col.gameObject);
			shortSword.SetActive(true);
		}
	}
}
