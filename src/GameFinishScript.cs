using UnityEngine;

/// <summary>
/// Collects every Killer-tagged object in Awake and destroys each one second after Start.
/// </summary>
public class GameFinishScript : MonoBehaviour {
	GameObject[]Enemies;
	/// <summary>
	/// Awake runs before Start, so the list is filled before the destroy loop reads it.
	/// </summary>
	void Awake(){
		Enemies = GameObject.FindGameObjectsWithTag("Killer");
		}
	// Use this for initialization
	void Start (){
		for(int i = 0 ; i < Enemies.Length; i++)
		{
			Destroy(Enemies[i],1);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
