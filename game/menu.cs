using UnityEngine;

/// <summary>
/// Main menu camera script. tween is true while a menu slide runs; UpdateGUI.finish, the slide's
/// onComplete, clears it.
/// </summary>
public class menu : MonoBehaviour {

	public bool tween;
}
