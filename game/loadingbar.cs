using UnityEngine;

/// <summary>
/// Loading bar of the mission select screen, on "Main Camera". select_mission sets show when a
/// mission is chosen and loads it once barDisplay reaches 1.
/// </summary>
public class loadingbar : MonoBehaviour {

	public bool show;
	public float barDisplay; // 0 empty, 1 full
	
	public virtual void Update () {
		// Fills in one second of scaled time and stops at full.
		if(show == true){
			barDisplay += Time.deltaTime;
			if(barDisplay > 1){
				barDisplay = 1;
			}
		}
	}
}
