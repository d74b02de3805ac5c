/*
 * Waits delay seconds and then loads the scene at build index 1. Update starts a new waiting
 * coroutine every frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class next_scene : MonoBehaviour {

	public float delay;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	StartCoroutine(loadlevel(delay));
	}
	public IEnumerator loadlevel(float delay)
	{
		yield return new WaitForSeconds(delay);
		Application.LoadLevel(1);
	}
}
