/*
 * Pressing H turns off the horse's control and plays swordStrike1. Because count starts at 1 and
 * timer is 2, control returns after about one second.
 */
using UnityEngine;

public class swordattack : MonoBehaviour {
	public GameObject horse;

	float count;
	float timer;

	bool striking;
	// Use this for initialization
	void Start () {
		striking = false;
		count = 1;
		timer = 2;
	}
	
	// Update is called once per frame
	void Update () {

		if (striking == true) {
			
			count = count + 1 * Time.deltaTime;
			
		}
		
		if (count > timer) 
		{        
			striking = false;
			// Resetting to 1 rather than 0 keeps the next strike's lockout at one second.
			count = 1;
			horse.GetComponent<ThirdPersonController>().enabled = true;
		}

		if (CFInput.GetKeyDown (KeyCode.H)) 
		{
			
			
			horse.GetComponent<ThirdPersonController>().enabled =false;
			horse.transform.animation.Play ("swordStrike1");

			striking = true;


		}


	}
}
