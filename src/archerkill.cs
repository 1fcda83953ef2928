/*
 * At start, looks up and stores enemy's Animator. archer, gameOver and controlFreak are inspector
 * references.
 */
using UnityEngine;

public class archerkill : MonoBehaviour {
	public GameObject archer;
	public GameObject enemy;
	public GameObject gameOver;
	public GameObject controlFreak;

	Animator anim;
	// Use this for initialization
	void Start () {
		anim = (Animator)enemy.gameObject.GetComponent("Animator");
	}
	
}
