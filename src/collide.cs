using UnityEngine;

/// <summary>
/// Activates gameOver when the object named horseSaddle enters this trigger.
/// </summary>
public class collide : MonoBehaviour {
	public GameObject gameOver;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter (Collider col){
		if(col.gameObject.name.Equals ("horseSaddle")) 
		{
			gameOver.SetActive (true);
		}
	}
}
