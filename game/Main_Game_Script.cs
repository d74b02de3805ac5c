/*
 * Picks which of three vehicle objects is active from the saved CurrentCar preference and resets
 * the shared coin count when the scene starts. Each frame it mirrors the saved Volume setting onto
 * the music object and watches touches on the menu button, which load scene 2 and restore normal
 * time speed.
 */
using System;
using UnityEngine;

[Serializable]
public class Main_Game_Script : MonoBehaviour
{
	public Main_Game_Script()
	{
	}

	public virtual void Start()
	{
		// A stored value of 0, or anything other than 1, 2 or 3, leaves all three vehicles as the
		// scene set them.
		if (PlayerPrefs.GetInt("CurrentCar") != 0)
		{
			if (PlayerPrefs.GetInt("CurrentCar") == 1)
			{
				this.pickup.SetActive(true);
				this.tractor.SetActive(false);
				this.truck.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CurrentCar") == 2)
			{
				this.pickup.SetActive(false);
				this.tractor.SetActive(true);
				this.truck.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CurrentCar") == 3)
			{
				this.pickup.SetActive(false);
				this.tractor.SetActive(false);
				this.truck.SetActive(true);
			}
		}
		// coins is static, so every instance shares it across scene loads; it is zeroed here on
		// each start.
		Main_Game_Script.coins = 0;
	}

	public virtual void Update()
	{
		this.volume = PlayerPrefs.GetInt("Volume");
		if (PlayerPrefs.GetInt("Volume") == 1)
		{
			this.song.SetActive(true);
		}
		else
		{
			this.song.SetActive(false);
		}
		Debug.Log("Current car" + PlayerPrefs.GetInt("CurrentCar"));
		int index = 0;
		while(index < Input.touches.Length){
			Touch touch = Input.touches[index];
			// Only a touch that ends inside the button leaves the scene, and the knock sound plays
			// only when Volume is 1.
			if (touch.phase == TouchPhase.Ended && this.menu_button.HitTest(touch.position))
			{
				if (this.volume == 1)
				{
					this.knock.audio.Play();
				}
				Application.LoadLevel(2);
				Time.timeScale = 1f;
			}
			else if (touch.phase == TouchPhase.Began && this.menu_button != null)
			{
				this.menubuttonInput = false;
			}
			index++;
		}
	}

	public virtual void Main()
	{
	}

	public bool cargo;

	[NonSerialized]
	public static int coins;

	public int cargo_number;

	public GameObject knock;

	public GUITexture menu_button;

	public bool menubuttonInput;

	public int volume;

	public GameObject pickup;

	public GameObject tractor;

	public GameObject truck;

	public GameObject song;
}
