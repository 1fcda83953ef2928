using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test builds its few objects in an empty scene and wires them as the inspector would.
public abstract class Scene {
	protected Scene () { Engine.Clear (); }

	protected static GameObject Obj (string name, string tag = "Untagged") {
		return new GameObject (name) { tag = tag };
	}

	protected static GameObject Hidden (string name) {
		GameObject obj = Obj (name);
		obj.SetActive (false);
		return obj;
	}

	protected static T Add<T> (string name = "script") where T : Component, new() {
		return Obj (name).AddComponent<T> ();
	}

	// Sends OnTriggerEnter to target's scripts, from a new object with this name and tag.
	protected static GameObject Enter (Component target, string name, string tag = "Untagged") {
		GameObject other = Obj (name, tag);
		target.gameObject.SendMessage ("OnTriggerEnter", other.AddComponent<Collider> ());
		return other;
	}

	protected static void Run (float seconds) {
		for (float t = 0; t < seconds; t += 0.25f)
			Engine.Frame (0.25f);
	}
}
