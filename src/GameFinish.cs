using UnityEngine;

/// <summary>
/// Shows the finish screen once no object tagged Killer is left in the scene.
/// </summary>
public class GameFinish : MonoBehaviour {
	public GameObject gameFinish;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Checked every frame, so SetActive(true) repeats after the last enemy is gone.
		if(GameObject.FindGameObjectWithTag("Killer") == null)
		{
			gameFinish.SetActive(true);
		}
		
	}
}
