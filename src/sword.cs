using UnityEngine;

/// <summary>
/// Picking up the short sword swaps the visible models and ends the level.
/// </summary>
public class sword : MonoBehaviour {

	public GameObject Sword;
	public GameObject Sword1;

	public GameObject GameOver;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){

		if (other.gameObject.name.Equals ("shortSword")) {

			Sword.SetActive(false);
			Sword1.SetActive(true);

			GameOver.SetActive(true);

		}

	}

}
