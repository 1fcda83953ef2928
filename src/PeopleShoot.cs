using UnityEngine;

/// <summary>
/// Caches the parent's Animator on start.
/// </summary>
public class PeopleShoot : MonoBehaviour {
	 Animator anim;
	public GameObject parent;
	// Use this for initialization
	void Start () {
		anim = (Animator)parent.GetComponent ("Animator");
	}
}
