/*
 * Swings two objects in opposite directions about z at 40 degrees per second. bridge_1 rises until
 * its angle passes 90, then both swing back. Once bridge_1's angle wraps below 0 to above 350, a
 * timer runs, and after more than 3 seconds both snap to 0 and the cycle restarts.
 */
using UnityEngine;

[System.Serializable]
public class bridge : MonoBehaviour {
	public GameObject bridge_1;
	public int stop;
	public float time;
	public bool count = false;
	public GameObject bridge_2;
	public virtual void Start() {
		
	}
	public virtual void Update() {
		if ((count == true)) {
			time += Time.deltaTime;
		}
		if ((!(bridge_1.transform.rotation.eulerAngles.z > 90) && (stop == 0))) {
			bridge_1.transform.Rotate(0, 0, (40 * Time.deltaTime));
			bridge_2.transform.Rotate(0, 0, (-40 * Time.deltaTime));
		}
		else if (!(bridge_1.transform.rotation.eulerAngles.z <= 0)) if (!(bridge_1.transform.rotation.eulerAngles.z > 100)) {
			stop = 1;
			bridge_1.transform.Rotate(0, 0, (-40 * Time.deltaTime));
			bridge_2.transform.Rotate(0, 0, (40 * Time.deltaTime));
		}
		// eulerAngles.z is reported from 0 to 360, so a step below 0 reads near 360; above 350
		// neither rotation branch applies, holding both halves still.
		if (!(bridge_1.transform.rotation.eulerAngles.z <= 350)) {
			count = true;
			// Both halves' angles are reset to 0, so neither keeps the closing step's overshoot.
			if (!(time <= 3)) {
				stop = 0;
				var rotation_1 = bridge_1.transform.rotation;
				Vector3 angles_1 = rotation_1.eulerAngles;
				angles_1.z = 0;
				rotation_1.eulerAngles = angles_1;
				bridge_1.transform.rotation = rotation_1;
				var rotation_2 = bridge_2.transform.rotation;
				Vector3 angles_2 = rotation_2.eulerAngles;
				angles_2.z = 0;
				rotation_2.eulerAngles = angles_2;
				bridge_2.transform.rotation = rotation_2;
				time = 0;
				count = false;
			}
		}
		Debug.Log(bridge_1.transform.rotation.eulerAngles.z);
	}
	public void Main() {
	}
}
