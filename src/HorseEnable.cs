/*
 * The H key toggles riding. The first press hides archer1 and its camera, shows the horse, plays
 * the mount clips and parents archer to horseSpine. The second press plays the dismount clips,
 * hides the horse and restores archer1, its camera and control.
 */
using UnityEngine;

public class HorseEnable : MonoBehaviour {
	int i;
	public GameObject horse;
	public GameObject archer1;
	public GameObject archer;
	public GameObject horseSpine;
	float count;
	public float timer;
	public GameObject camera1;
	// Use this for initialization
	void Start () {

		i = 0;
		horse.SetActive (false);
		
	}

	// Update is called once per frame
	void Update () {

		if (CFInput.GetKeyDown(KeyCode.H)) {

			// i counts presses since the last dismount and goes back to 0 after the second, so
			// presses alternate mount and dismount.
			i++;

			if(i == 1)
			{

				archer1.SetActive (false);
				horse.SetActive (true);
				camera1.SetActive(false);

				archer.GetComponent<ThirdPersonController>().enabled = false;
				horse.transform.animation.Play ("horseGetOn");
				archer.transform.animation.Play ("archerHorseGetOn");

				archer.transform.parent = horseSpine.transform;

				archer1.GetComponent<ThirdPersonController>().enabled = false;


			}

			if(i == 2)
			{
		
				horse.transform.animation.Play ("horseGetOff");
				archer.transform.animation.Play ("archerHorseGetOff");

				horse.SetActive (false);
				archer1.SetActive (true);
				camera1.SetActive(true);

				archer1.GetComponent<ThirdPersonController>().enabled = true;

				i=0;

			}

			if(i > 2)
			{
				i=0;
			}


		}



	}
}
