/*
 * Spins the object by speed degrees per second, from a random starting angle.
 */
using UnityEngine;

public class Rotate : MonoBehaviour {

	
	public Vector3 speed;
	
	public  void  Start (){
		transform.Rotate(speed*Random.Range(0.0f,1.0f));
	}
	
	public  void  Update (){
		// Scaling by deltaTime keeps the spin rate independent of frame rate.
		transform.Rotate(speed*Time.deltaTime);		
	}
}
