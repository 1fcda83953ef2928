/*
 * When horseSaddle enters, this plays the dismount clips on archer and horse, turns off the
 * horse's control and starts counting. Once count passes timer, Game is hidden and Game1 shown.
 */
using UnityEngine;

public class getdownHorse : MonoBehaviour {

	public GameObject Game;
	public GameObject Game1;
	public GameObject horse;
	public GameObject archer;
public float timer;
	float count;
	bool move ;
	// Use this for initialization
	void Start () {
		// count starts at 1, not 0. With timer 3, the switch comes about 2 seconds after the
		// saddle enters. With timer below 1, it comes on the first frame.
		count = 1;
		move = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (move == true) {
			
			count = count + 1 * Time.deltaTime;
			
		} 

		if (count > timer)  {
		
			Game.SetActive(false);
			Game1.SetActive(true);


		}

	}

	void OnTriggerEnter(Collider other){
		if (other.gameObject.name.Equals ("horseSaddle")) {

			
			move = true;

			archer.transform.animation.Play ("archerHorseGetOff");
			horse.transform.animation.Play ("horseGetOff");

			horse.GetComponent<ThirdPersonController>().enabled = false;
		

		}
	}

	

}
