// Stand-ins for the third-party scripts the game used beside Unity: the waypoint mover, the
// third-person controller and the touch-input kit (CFInput, TouchController, TouchZone). They hold
// only the members the game's scripts call.
using System;
using UnityEngine;

public class WaypointMover : MonoBehaviour {
}

public class ThirdPersonController : MonoBehaviour {
}

public static class CFInput {
	public static bool GetKeyDown (KeyCode key) { return Input.GetKeyDown (key); }
}

public class TouchController : MonoBehaviour {
	// The controller's zones, wired as the inspector would.
	public TouchZone[] touchZones = new TouchZone[0];

	public TouchZone GetZoneOrNull (string name) {
		return Array.Find (touchZones, zone => zone.gameObject.name == name);
	}
}

public class TouchZone : MonoBehaviour {
	public bool disableGui;
}
