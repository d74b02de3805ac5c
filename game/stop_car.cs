/*
 * When anything enters this trigger, it sets brake on the move_car component that Update fetches
 * from pickup each frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class stop_car : MonoBehaviour
{
	public move_car move_car;

	public GameObject pickup;

	public virtual void OnTriggerEnter(Collider myTrigger)
	{
		move_car.brake = true;
		Debug.Log("meen");
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		move_car = (move_car) pickup.GetComponent("move_car");
	}
}
