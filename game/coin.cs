using UnityEngine;
using System;

[System.Serializable]
public class coin : MonoBehaviour 
{

	 public bool move;
   public AudioClip sound ;
	 public bool added;
	 public int volume;
	 /// <summary>
	 /// The collider's grandparent must be one of the vehicles; a collider with fewer than two
	 /// parent levels is not a vehicle's.
	 /// </summary>
	 public void OnTriggerEnter(Collider myTrigger)
        {
            //If a player vehicle touches the coin run this piece of code
           if(myTrigger.transform.parent != null && myTrigger.transform.parent.parent != null)
           if(myTrigger.transform.parent.gameObject.transform.parent.name=="PickUp" || myTrigger.transform.parent.gameObject.transform.parent.name=="Tractor" || myTrigger.transform.parent.gameObject.transform.parent.name=="Truck")
		  {

		  volume=	PlayerPrefs.GetInt("Volume");
	       if(volume==1)
		   {
		   gameObject.audio.Play();
		   }

				// The added flag counts this coin's 50 only once, even if it is touched again.
				if(!added)
				{
                Main_Game_Script.coins+=50;
				added=true;
				}
				GameObject.Find("coin_counter").guiText.text=System.String.Empty+Main_Game_Script.coins;
                move=true;
			}
		}
	public void Update()
	{
     transform.Rotate(60*Time.deltaTime, 0, 0);
	 if(move)
     {
	 Vector3 targetDir=Camera.main.ScreenToWorldPoint(new Vector3(0,Camera.main.pixelHeight,Camera.main.nearClipPlane));
	 Vector3 p=transform.position;
	 // The coin moves one unit per frame toward the screen's top-left corner and is destroyed
	 // within 3 units of it.
	 if(Vector3.Distance(targetDir,p)<3)
	 {
			   Destroy(gameObject);
			   added=false;
	 }
	 else
	 {
    	Vector3 direction=targetDir-p;
    	direction.Normalize();
		transform.position=transform.position+direction;
	 }
	 }
	}

}
