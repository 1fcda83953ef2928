using UnityEngine;

/// <summary>
/// Shows gameFinish when the horse saddle reaches this trigger.
/// </summary>
public class game : MonoBehaviour {
	public GameObject gameFinish;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider col){
		if(col.gameObject.name.Equals("horseSaddle")) 
		{
			gameFinish.SetActive (true);
		}
	}
}
