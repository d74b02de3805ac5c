/*
 * The first time this object touches the object named ground, it moves to z = 5 and adds one to
 * Finish's cargo_re; gata keeps it from counting twice.
 */
using UnityEngine;
using System;

[System.Serializable]
public class cargo_check : MonoBehaviour 
{

	public Finish finish_script;
	public int gata;
	public void OnCollisionEnter (Collision collision)
	{
		if((this.gata==0)&&(collision.gameObject.name=="ground"))
         {
         Vector3 position=this.gameObject.transform.position;
         position.z=5;
         this.gameObject.transform.position=position;
		 finish_script.cargo_re=finish_script.cargo_re+1;
		 this.gata=1;
         }
	}

	public void Update()
	{
	 finish_script = GameObject.Find("Finish").GetComponent("Finish") as Finish;
	}

}
