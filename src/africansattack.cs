using UnityEngine;

/// <summary>
/// Fires the "attack" trigger on any object named "african" entering.
/// </summary>
public class africansattack : MonoBehaviour {

	 Animator anim;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider col){
		if(col.gameObject.name.Equals("african")) 
		{
			// Looked up per collision because the trigger can be entered by several different
			// objects.
			anim = (Animator)col.gameObject.GetComponent ("Animator");
			anim.SetTrigger ("attack");
		}
	}
}
