/*
 * Looks up the move_car component on the PickUp object every frame; finish shows the skip button
 * when called.
 */
using UnityEngine;

public class tutorial_logo : MonoBehaviour {

	public GameObject skip_button;
	public move_car move_car;
	void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	move_car = GameObject.Find ("PickUp").GetComponent ("move_car") as move_car;		}
	public virtual void finish()
	{
		skip_button.SetActive (true);
	}
}
