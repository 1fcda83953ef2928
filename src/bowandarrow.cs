/*
 * Picking up an object named bow or quiver hides one model, shows the other and raises i by one,
 * up to 2. From then on, Update activates GameOver every frame.
 */
using UnityEngine;

public class bowandarrow : MonoBehaviour {
	public GameObject bow;
	public GameObject bow1;
	public GameObject quiver;
	public GameObject quiver1;
	public GameObject GameOver;
	int i;

	// Use this for initialization
	void Start () {
	
		i = 0;

	}
	
	// Update is called once per frame
	void Update () {
		if (i == 2) {
			GameOver.SetActive (true);
		}
	}

	void OnTriggerEnter(Collider other){

		if(other.gameObject.name.Equals("bow"))
		{
			bow.SetActive(false);
			bow1.SetActive(true);

			// i only moves 0 to 1 to 2, and any further pickup leaves it at 2.
			if(i == 0)
			{
				i = 1;
			}

			else if(i == 1)
			{
				i = 2;
			}

		}

		if(other.gameObject.name.Equals("quiver"))
		{
			quiver.SetActive(false);
			quiver1.SetActive(true);
			if(i == 0)
			{
					i = 1 ;
			}
			else if (i == 1)
			{
				i = 2;
			}
		}

	}

}
