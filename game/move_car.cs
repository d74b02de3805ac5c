using UnityEngine;

/// <summary>
/// Drives a scripted car (the menu and tutorial "PickUp") along x at speed units per second until
/// stop_car's trigger sets brake. Menu_GUI.finish clears tween when a slide ends.
/// </summary>
public class move_car : MonoBehaviour {

	public float speed;
	public bool brake;
	public bool tween;
	
	public virtual void Update () {
		if(brake == false){
			transform.Translate(new Vector3(speed * Time.deltaTime, 0, 0));
		}
	}
}
