// Stand-in for the Unity engine, which is the game's host and is not on these machines. It holds
// only the members the game's scripts call, in the Unity 4 form they use, and the host's part:
// Engine.Frame runs Awake, Start, Update, the due InvokeRepeating calls and then the due Destroys,
// and GameObject.SendMessage delivers trigger messages such as OnTriggerEnter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator == (Object a, Object b) {
			return (a is null || a.destroyed) && (b is null || b.destroyed) || ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object other) { return base.Equals (other); }
		public override int GetHashCode () { return base.GetHashCode (); }

		public static void Destroy (Object obj, float t = 0f) {
			Engine.destroys.Add ((obj, Engine.now + t));
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component> ();
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Animation animation { get { return GetComponent<Animation> (); } }

		internal bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) { activeSelf = value; }

		/// <summary>
		/// Unity calls Awake on a component added to an active object inside AddComponent itself,
		/// while this stub waits for the next Engine.Frame.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component { return components.OfType<T> ().FirstOrDefault (); }
		public Component GetComponent (Type type) { return components.FirstOrDefault (type.IsInstanceOfType); }
		public Component GetComponent (string type) { return components.FirstOrDefault (c => c.GetType ().Name == type); }

		public static GameObject FindGameObjectWithTag (string tag) { return FindGameObjectsWithTag (tag).FirstOrDefault (); }
		/// <summary>
		/// A tag that is not defined gives an empty array here, while Unity throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Engine.objects.Where (o => o.tag == tag && o.activeInHierarchy).ToArray ();
		}

		/// <summary>
		/// A method name that no script defines is ignored here, while Unity's SendMessage logs an
		/// error when it finds no receiver.
		/// </summary>
		public void SendMessage (string methodName, object value) {
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour> ().ToList ())
				Engine.Call (script, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
		public Component GetComponent (Type type) { return gameObject.GetComponent (type); }
		public Component GetComponent (string type) { return gameObject.GetComponent (type); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			Engine.invokes.Add ((this, methodName, Engine.now + time, repeatRate));
		}

		public static void print (object message) { Console.WriteLine (message); }
	}

	public class Transform : Component {
		public Transform parent;
	}

	public class Collider : Component {
	}

	// Plays one clip at a time: Play stops the others, as Unity's default play mode does.
	public class Animation : Behaviour {
		string playing;
		public void Play (string clip) { playing = clip; }
		public void Stop (string clip) { if (playing == clip) playing = null; }
		public bool IsPlaying (string clip) { return playing == clip; }
	}

	public class Animator : Behaviour {
		// The triggers set so far, in order, where a test can read them.
		public readonly List<string> triggers = new List<string> ();
		public void SetTrigger (string name) { triggers.Add (name); }
	}

	public class AudioSource : Behaviour {
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true for good once Play is called, while Unity's turns false when the
		/// clip ends.
		/// </summary>
		public void Play () { isPlaying = true; }
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();
		public static int Range (int min, int max) { return random.Next (min, max); }
	}

	public enum KeyCode { H = 104 }

	public static class Input {
		internal static KeyCode[] keys = new KeyCode[0];
		public static bool GetKeyDown (KeyCode key) { return keys.Contains (key); }
	}

	// The host's part: the scene's objects, and the loop that Unity runs each frame.
	public static class Engine {
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour script, string method, double time, float rate)> invokes = new List<(MonoBehaviour, string, double, float)> ();
		internal static readonly List<(Object obj, double time)> destroys = new List<(Object, double)> ();
		internal static double now;

		// Runs one frame, deltaTime seconds after the last, with the given keys pressed in it.
		public static void Frame (float deltaTime, params KeyCode[] keys) {
			now += deltaTime;
			Time.deltaTime = deltaTime;
			Input.keys = keys;
			foreach (MonoBehaviour script in Scripts ())
				if (!script.awoken && Live (script)) {
					script.awoken = true;
					Call (script, "Awake");
				}
			foreach (MonoBehaviour script in Scripts ())
				if (!script.started && Runs (script)) {
					script.started = true;
					Call (script, "Start");
				}
			foreach (MonoBehaviour script in Scripts ())
				if (script.started && Runs (script))
					Call (script, "Update");
			for (int i = 0; i < invokes.Count; i++)
				if (invokes[i].time <= now && Live (invokes[i].script)) {
					invokes[i] = (invokes[i].script, invokes[i].method, invokes[i].time + invokes[i].rate, invokes[i].rate);
					Call (invokes[i].script, invokes[i].method);
				}
			foreach (var due in destroys.Where (d => d.time <= now).ToList ()) {
				destroys.Remove (due);
				Remove (due.obj);
			}
			invokes.RemoveAll (call => call.script.destroyed);
		}

		// Empties the scene, for the next test or example.
		public static void Clear () {
			objects.Clear ();
			invokes.Clear ();
			destroys.Clear ();
			Input.keys = new KeyCode[0];
			now = 0;
		}

		static List<MonoBehaviour> Scripts () {
			return objects.SelectMany (o => o.components).OfType<MonoBehaviour> ().ToList ();
		}

		static bool Live (MonoBehaviour script) { return !script.destroyed && script.gameObject.activeInHierarchy; }
		static bool Runs (MonoBehaviour script) { return script.enabled && Live (script); }

		/// <summary>
		/// Destroying a GameObject here marks only its own components, while Unity also destroys
		/// the objects parented under it.
		/// </summary>
		static void Remove (Object obj) {
			obj.destroyed = true;
			if (obj is GameObject gameObject) {
				objects.Remove (gameObject);
				gameObject.components.ForEach (c => c.destroyed = true);
			} else if (obj is Component component) {
				component.gameObject.components.Remove (component);
			}
		}

		internal static void Call (MonoBehaviour script, string method, params object[] args) {
			MethodInfo info = script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null)
				info.Invoke (script, BindingFlags.DoNotWrapExceptions, null, info.GetParameters ().Length == 0 ? null : args, null);
		}
	}
}

namespace UnityEngine.UI {

	public class Text : MonoBehaviour {
		public string text;
	}
}
