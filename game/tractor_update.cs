/*
 * Runs the tractor upgrade shop in the garage. The Tractor preference packs four upgrade levels,
 * each 0 to 3, as decimal digits: thousands for speed, hundreds for torque, tens for suspension
 * and ones for fuel. Each frame Update reads that value and Volume again. check_touch then turns a
 * released tap on an upgrade button into a pending flag, check_input charges Money and raises the
 * digit, and set_stars shows each level as a star texture. The Garage on the Main Camera supplies
 * the purchase gate, the page number and the error flags.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class tractor_update : MonoBehaviour
{
	/// <summary>
	/// Packed upgrade levels read from PlayerPrefs; for example, 1203 means speed 1, torque 2,
	/// suspension 0 and fuel 3.
	/// </summary>
	public int tractor;

	public Garage garage_script;

	public GUITexture tractor_speed_button;

	public GUITexture tractor_torque_button;

	public GUITexture tractor_suspension_button;

	public GUITexture tractor_fuel_button;

	/// <summary>
	/// Pending purchase flags: 1 while an upgrade waits for check_input to charge for it, 0
	/// otherwise.
	/// </summary>
	public int tractor_speed_input;

	public int tractor_torque_input;

	public int tractor_suspension_input;

	public int tractor_fuel_input;

	public Texture speed_star_1;

	public Texture speed_star_2;

	public Texture speed_star_3;

	public Texture speed_star_4;

	public Texture torque_star_1;

	public Texture torque_star_2;

	public Texture torque_star_3;

	public Texture torque_star_4;

	public Texture suspension_star_1;

	public Texture suspension_star_2;

	public Texture suspension_star_3;

	public Texture suspension_star_4;

	public Texture fuel_star_1;

	public Texture fuel_star_2;

	public Texture fuel_star_3;

	public Texture fuel_star_4;

	public GUITexture x_button_texture;

	public int volume;

	public GameObject knock;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		volume = PlayerPrefs.GetInt("Volume");
		garage_script = (Garage) GameObject.Find("Main Camera").GetComponent("Garage");
		tractor = PlayerPrefs.GetInt("Tractor");
		// Order matters: check_touch sets a flag that check_input spends in the same frame, using
		// the tractor value read just above.
		check_touch();
		check_input();
		set_stars();
	}

	public virtual void check_touch()
	{
		Touch[] touches = Input.touches;
		for (int i = 0; i < touches.Length; i++)
		{
			// A touch that ends on the speed button does nothing if another flag is pending.
			// Otherwise it sets the flag when the tens digit of bought_car is 2 (123 passes) and
			// shows cantbuy when it is not. The knock sound plays on any such tap when volume is
			// 1, even if the purchase is refused.
			if (touches[i].phase == TouchPhase.Ended && tractor_speed_button.HitTest(touches[i].position))
			{
				if (tractor_torque_input == 0 && tractor_suspension_input == 0 && tractor_fuel_input == 0)
				{
					if (garage_script.bought_car / 10 % 10 == 2)
					{
						tractor_speed_input = 1;
					}
					else
					{
						Debug.Log("nem");
						garage_script.cantbuy.SetActive(true);
					}
				}
				if (volume == 1)
				{
					knock.audio.Play();
				}
			}
			else if (touches[i].phase == TouchPhase.Began && tractor_speed_button != null)
			{
				// Any new touch that did not end on this button clears its pending flag, so a
				// purchase refused for lack of money stays pending only until the next tap.
				tractor_speed_input = 0;
			}
			if (touches[i].phase == TouchPhase.Ended && tractor_torque_button.HitTest(touches[i].position))
			{
				if (tractor_speed_input == 0 && tractor_suspension_input == 0 && tractor_fuel_input == 0)
				{
					if (garage_script.bought_car / 10 % 10 == 2)
					{
						tractor_torque_input = 1;
					}
					else
					{
						garage_script.cantbuy.SetActive(true);
					}
				}
				if (volume == 1)
				{
					knock.audio.Play();
				}
			}
			else if (touches[i].phase == TouchPhase.Began && tractor_torque_button != null)
			{
				tractor_torque_input = 0;
			}
			if (touches[i].phase == TouchPhase.Ended && tractor_suspension_button.HitTest(touches[i].position))
			{
				if (tractor_speed_input == 0 && tractor_torque_input == 0 && tractor_fuel_input == 0)
				{
					if (garage_script.bought_car / 10 % 10 == 2)
					{
						tractor_suspension_input = 1;
					}
					else
					{
						garage_script.cantbuy.SetActive(true);
					}
				}
				if (volume == 1)
				{
					knock.audio.Play();
				}
			}
			else if (touches[i].phase == TouchPhase.Began && tractor_suspension_button != null)
			{
				tractor_suspension_input = 0;
			}
			if (touches[i].phase == TouchPhase.Ended && tractor_fuel_button.HitTest(touches[i].position))
			{
				if (tractor_speed_input == 0 && tractor_torque_input == 0 && tractor_suspension_input == 0)
				{
					if (garage_script.bought_car / 10 % 10 == 2)
					{
						tractor_fuel_input = 1;
					}
					else
					{
						garage_script.cantbuy.SetActive(true);
					}
				}
				if (volume == 1)
				{
					knock.audio.Play();
				}
			}
			else if (touches[i].phase == TouchPhase.Began && tractor_fuel_button != null)
			{
				tractor_fuel_input = 0;
			}
			// The close button hides the no-money message only when the speed, torque and
			// suspension flags are clear.
			if (touches[i].phase == TouchPhase.Ended && x_button_texture.HitTest(touches[i].position))
			{
				if (tractor_speed_input == 0 && tractor_torque_input == 0 && tractor_suspension_input == 0)
				{
					garage_script.no_money = false;
				}
				if (volume == 1)
				{
					knock.audio.Play();
				}
			}
		}
	}

	public virtual void check_input()
	{
		// The cost depends on the current digit: 500 from level 0, 1000 from level 1 and 5000 from
		// level 2. At level 3 this block is skipped and the flag is left set.
		if (tractor_speed_input == 1 && tractor / 1000 % 10 < 3)
		{
			if (tractor / 1000 % 10 == 0 && PlayerPrefs.GetInt("Money") >= 500)
			{
				// Adding 1000 changes only the thousands digit, because that digit is below 3 and
				// cannot carry into the next place.
				PlayerPrefs.SetInt("Tractor", tractor + 1000);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 500);
				tractor_speed_input = 0;
			}
			else if (tractor / 1000 % 10 == 1 && PlayerPrefs.GetInt("Money") >= 1000)
			{
				// Example: 1203 with 1200 Money becomes 2203, and 200 Money is left.
				PlayerPrefs.SetInt("Tractor", tractor + 1000);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 1000);
				tractor_speed_input = 0;
			}
			else if (tractor / 1000 % 10 == 2 && PlayerPrefs.GetInt("Money") >= 5000)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 1000);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 5000);
				tractor_speed_input = 0;
			}
			else
			{
				// When Money is short, no_money is set and the flag stays 1, so this branch runs
				// again every frame until a new touch clears it.
				garage_script.no_money = true;
			}
		}
		if (tractor_torque_input == 1 && tractor / 100 % 10 < 3)
		{
			if (tractor / 100 % 10 == 0 && PlayerPrefs.GetInt("Money") >= 500)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 100);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 500);
				tractor_torque_input = 0;
			}
			else if (tractor / 100 % 10 == 1 && PlayerPrefs.GetInt("Money") >= 1000)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 100);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 1000);
				tractor_torque_input = 0;
			}
			else if (tractor / 100 % 10 == 2 && PlayerPrefs.GetInt("Money") >= 5000)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 100);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 5000);
				tractor_torque_input = 0;
			}
			else
			{
				garage_script.no_money = true;
			}
		}
		if (tractor_suspension_input == 1 && tractor / 10 % 10 < 3)
		{
			if (tractor / 10 % 10 == 0 && PlayerPrefs.GetInt("Money") >= 500)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 10);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 500);
				tractor_suspension_input = 0;
			}
			else if (tractor / 10 % 10 == 1 && PlayerPrefs.GetInt("Money") >= 1000)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 10);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 1000);
				tractor_suspension_input = 0;
			}
			else if (tractor / 10 % 10 == 2 && PlayerPrefs.GetInt("Money") >= 5000)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 10);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 5000);
				tractor_suspension_input = 0;
			}
			else
			{
				garage_script.no_money = true;
			}
		}
		if (tractor_fuel_input == 1 && tractor % 10 < 3)
		{
			// Fuel uses the ones digit, so no division is needed; 1203 has fuel 3, so this block
			// is skipped.
			if (tractor % 10 == 0 && PlayerPrefs.GetInt("Money") >= 500)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 1);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 500);
				tractor_fuel_input = 0;
			}
			else if (tractor % 10 == 1 && PlayerPrefs.GetInt("Money") >= 1000)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 1);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 1000);
				tractor_fuel_input = 0;
			}
			else if (tractor % 10 == 2 && PlayerPrefs.GetInt("Money") >= 5000)
			{
				PlayerPrefs.SetInt("Tractor", tractor + 1);
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 5000);
				tractor_fuel_input = 0;
			}
			else
			{
				garage_script.no_money = true;
			}
		}
	}

	public virtual void set_stars()
	{
		// Stars are refreshed only while the Garage shows page 1; a digit outside 0 to 3 leaves
		// the texture unchanged.
		if (garage_script.pages == 1)
		{
			// Digit n shows star texture n+1; for 1203, fuel gets fuel_star_4 and suspension gets
			// suspension_star_1.
			if (tractor % 10 == 0)
			{
				tractor_fuel_button.guiTexture.texture = fuel_star_1;
			}
			else if (tractor % 10 == 1)
			{
				tractor_fuel_button.guiTexture.texture = fuel_star_2;
			}
			else if (tractor % 10 == 2)
			{
				tractor_fuel_button.guiTexture.texture = fuel_star_3;
			}
			else if (tractor % 10 == 3)
			{
				tractor_fuel_button.guiTexture.texture = fuel_star_4;
			}
			if (tractor / 10 % 10 == 0)
			{
				tractor_suspension_button.guiTexture.texture = suspension_star_1;
			}
			else if (tractor / 10 % 10 == 1)
			{
				tractor_suspension_button.guiTexture.texture = suspension_star_2;
			}
			else if (tractor / 10 % 10 == 2)
			{
				tractor_suspension_button.guiTexture.texture = suspension_star_3;
			}
			else if (tractor / 10 % 10 == 3)
			{
				tractor_suspension_button.guiTexture.texture = suspension_star_4;
			}
			if (tractor / 100 % 10 == 0)
			{
				tractor_torque_button.guiTexture.texture = torque_star_1;
			}
			else if (tractor / 100 % 10 == 1)
			{
				tractor_torque_button.guiTexture.texture = torque_star_2;
			}
			else if (tractor / 100 % 10 == 2)
			{
				tractor_torque_button.guiTexture.texture = torque_star_3;
			}
			else if (tractor / 100 % 10 == 3)
			{
				tractor_torque_button.guiTexture.texture = torque_star_4;
			}
			if (tractor / 1000 % 10 == 0)
			{
				tractor_speed_button.guiTexture.texture = speed_star_1;
			}
			else if (tractor / 1000 % 10 == 1)
			{
				tractor_speed_button.guiTexture.texture = speed_star_2;
			}
			else if (tractor / 1000 % 10 == 2)
			{
				tractor_speed_button.guiTexture.texture = speed_star_3;
			}
			else if (tractor / 1000 % 10 == 3)
			{
				tractor_speed_button.guiTexture.texture = speed_star_4;
			}
		}
	}
}
