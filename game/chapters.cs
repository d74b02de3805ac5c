/*
 * Draws three chapter buttons each OnGUI pass; Urban loads build index 3, while Sand and Tropycal
 * both load index 2.
 */
using UnityEngine;
using System;

[System.Serializable]
public class chapters : MonoBehaviour {

	 public void OnGUI () 
			{
			if(GUI.Button(new Rect(25, 25, 100, 30), "Urban")) 
				{
				Application.LoadLevel (3);
				}	
	        if(GUI.Button(new Rect(105, 25, 100, 30), "Sand")) 
				{
				Application.LoadLevel (2);
				}	
	        if(GUI.Button(new Rect(205,25, 100, 30), "Tropycal")) 
				{
				Application.LoadLevel (2);
				}	
				
			}

}
