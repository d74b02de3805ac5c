/*
 * Adds collision damage to both the health gauge and the active vehicle's car_control. Each frame,
 * Update picks PickUp, Tractor or Truck from the saved CurrentCar value of 1, 2 or 3.
 */
using UnityEngine;

public class wreakingball : MonoBehaviour {

	public GuiGauge script;
	public car_control car_control;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		script = GameObject.Find ("health").GetComponent ("GuiGauge") as GuiGauge;
		if (PlayerPrefs.GetInt ("CurrentCar") == 1) {
			car_control = GameObject.Find ("PickUp").GetComponent ("car_control") as car_control;
				} else if (PlayerPrefs.GetInt ("CurrentCar") == 2) {
			car_control = GameObject.Find ("Tractor").GetComponent ("car_control") as car_control;
				} else if (PlayerPrefs.GetInt ("CurrentCar") == 3) {
			car_control = GameObject.Find ("Truck").GetComponent ("car_control") as car_control;
				}
		
				}
	void OnCollisionEnter (Collision collision) {

			// Damage is the relative speed divided by 80, so a hit at relative speed 40 adds 0.5
			// to both the gauge and health.
			script.m_value= script.m_value + (collision.relativeVelocity.magnitude/80);
		car_control.health= car_control.health+(collision.relativeVelocity.magnitude/80);
	print(collision.relativeVelocity.magnitude);}
}
