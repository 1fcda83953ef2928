using UnityEngine;

/// <summary>
/// Arrow hit plays the parent's sound, then removes this object.
/// </summary>
public class killmonster : MonoBehaviour {
	public GameObject parent;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnTriggerEnter(Collider col){

		if(col.gameObject.tag.Equals ("Arrow")) 
		{
			// The sound is on the parent, so it keeps playing after this object is destroyed.
			parent.audio.Play ();
			Destroy (this.gameObject);
		}

	}

}
