using UnityEngine;

/// <summary>
/// After an arrow hits, waits timer seconds, then starts the parent's waypoints and "run" trigger.
/// </summary>
public class Shootmonster1 : MonoBehaviour {
	public GameObject parent;
	public float timer;
	float count;
	bool hit;
	Animator anim;
	void Start () {
		// The as-cast leaves anim null if parent has no Animator.
		anim = parent.gameObject.GetComponent(typeof(Animator))as Animator;
	}

	void Update () {

		if (hit == true) {
			count = count + 1 * Time.deltaTime;
			if (count > timer)  {
				
				hit = false;
				parent.GetComponent<WaypointMover>().enabled = true;
				anim.SetTrigger("run");
				
			}
		} else {
			count = 0;
		}

	}

	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag.Equals ("Arrow")) 
		{
			hit = true;
		}
	}
}
