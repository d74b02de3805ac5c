using UnityEngine;

/// <summary>
/// Pause script on the mission's "Camera". UpdateGUI looks it up there and calls nothing on it.
/// </summary>
public class pause : MonoBehaviour {
}
