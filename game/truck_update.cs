/*
 * Runs the truck upgrade panel of the garage. Each frame, Update reloads the volume setting, the
 * Garage component on the Main Camera and the saved Truck value, then calls check_touch,
 * check_input and set_stars in that order. check_touch turns a finished tap on one of four upgrade
 * buttons into a pending request flag. check_input then spends Money from PlayerPrefs to raise
 * that stat one level, and set_stars shows each stat's level as a star texture. The four flags are
 * the state shared between the first two calls, while PlayerPrefs holds the lasting levels and
 * money.
 */
using UnityEngine;

public class truck_update : MonoBehaviour {
	/// <summary>
	/// Copy of the saved Truck value, which packs four levels as decimal digits: thousands for
	/// speed, hundreds for torque, tens for suspension and ones for fuel, each 0 to 3. For example,
	/// 1203 means speed 1, torque 2, suspension 0 and fuel 3.
	/// </summary>
	public int truck;
	public Garage garage_script;
	public GUITexture truck_speed_button;
	public GUITexture truck_torque_button;
	public GUITexture truck_suspension_button;
	public GUITexture truck_fuel_button;
	/// <summary>
	/// Each input field is 1 while a purchase of that stat is pending and 0 otherwise; check_touch
	/// sets them and check_input clears them after a successful purchase.
	/// </summary>
	public int truck_speed_input=0;
	public int truck_torque_input =0;
	public int truck_suspension_input=0;
	public int truck_fuel_input=0;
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

	/// <summary>
	/// Button taps play a sound only when this equals 1.
	/// </summary>
	public int volume;
	public GameObject knock;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	// These are re-read every frame, so changes made elsewhere, and purchases made here in the
	// previous frame, are picked up before input is handled.
	volume=PlayerPrefs.GetInt("Volume");
	garage_script = GameObject.Find ("Main Camera").GetComponent ("Garage") as Garage;
	truck=PlayerPrefs.GetInt("Truck");
	check_touch();
	check_input();
	set_stars();
		}

	public virtual void check_touch ()
	{
		int i = 0;
		Touch[] touches = Input.touches;
		while (i < touches.Length)
		{
			Touch touch = touches[i];
			if (((touch.phase == TouchPhase.Ended) && truck_speed_button.HitTest(touch.position )))
			{
				// A new request is accepted only while the other three stats have none pending, so
				// only one stat is queued for purchase at a time.
				if (((truck_torque_input == 0) && (truck_suspension_input == 0)) && (truck_fuel_input == 0))
				{
					// The purchase is allowed only when the ones digit of the saved BoughtCar
					// value is 3; otherwise the Garage's cantbuy object is shown instead.
					if ((PlayerPrefs.GetInt("BoughtCar") % 10) == 3){
						truck_speed_input = 1;
					}
					else{
						garage_script.cantbuy.SetActive(true);
					}
				}
				// The knock sound plays on any finished tap on the button, whether or not a
				// request was made.
				if (volume==1){knock.audio.Play();}
			}
			else
			{
				// Any touch that begins, on this button or anywhere else, clears a speed request
				// that check_input has not completed, such as one waiting for more money.
				if (((touch.phase == TouchPhase.Began) &&  (truck_speed_button != null)))
				{
					truck_speed_input = 0;
				}
			}
			if (((touch.phase == TouchPhase.Ended) && truck_torque_button.HitTest(touch.position )))
			{
				if (((truck_speed_input == 0) && (truck_suspension_input == 0)) && (truck_fuel_input == 0))
				{
					if ((PlayerPrefs.GetInt("BoughtCar") % 10) == 3){
						truck_torque_input = 1;
					}
					else{
						garage_script.cantbuy.SetActive(true);
					}
				}
				if (volume==1){knock.audio.Play();}
			}
			else
			{
				if (((touch.phase == TouchPhase.Began) &&  (truck_torque_button != null)))
				{
					truck_torque_input = 0;
				}
			}
			if (((touch.phase == TouchPhase.Ended) && truck_suspension_button.HitTest(touch.position )))
			{
				if (((truck_speed_input == 0) && (truck_torque_input == 0)) && (truck_fuel_input == 0))
				{
					if ((PlayerPrefs.GetInt("BoughtCar") % 10) == 3){
						truck_suspension_input = 1;
					}
					else{
						garage_script.cantbuy.SetActive(true);
					}
				}
				if (volume==1){knock.audio.Play();}
			}
			else
			{
				if (((touch.phase == TouchPhase.Began) &&  (truck_suspension_button != null)))
				{
					truck_suspension_input = 0;
				}
			}
			if (((touch.phase == TouchPhase.Ended) &&  truck_fuel_button.HitTest(touch.position )))
			{
				if (((truck_speed_input == 0) && (truck_torque_input == 0)) && (truck_suspension_input == 0)){
					if ((PlayerPrefs.GetInt("BoughtCar") % 10) == 3){
						truck_fuel_input = 1;
					}
					else{
						garage_script.cantbuy.SetActive(true);
					}
				}
				if (volume==1){knock.audio.Play();}
			}
			else
			{
				if (((touch.phase == TouchPhase.Began) &&  (truck_fuel_button != null)))
				{
					truck_fuel_input = 0;
				}
			}
			// A finished tap on the close button clears the Garage's no_money flag, but only while
			// no speed, torque or suspension request is pending.
			if (((touch.phase == TouchPhase.Ended) &&  x_button_texture.HitTest(touch.position )))
			{
				if ((truck_speed_input == 0) && ((truck_torque_input == 0) && (truck_suspension_input == 0)))
				{
					garage_script.no_money = false;
				}
				if (volume==1){knock.audio.Play();}
			}
			i++;
		}
	}

	/// <summary>
	/// Each pending stat whose digit is below 3 goes up by one. The matching place value (1000,
	/// 100, 10 or 1) is added to Truck, and the cost is taken from Money: 500 for level 0 to 1,
	/// 1000 for 1 to 2 and 5000 for 2 to 3. For example, with Truck 1203 and Money 1200, a torque
	/// request at level 2 needs 5000, so no_money is set instead and the flag stays 1.
	/// </summary>
	public virtual void check_input ()
	{
		// The test uses the truck value read at the start of this frame, so set_stars shows the
		// new level only on the next frame, after Update reads Truck again.
		if ((((truck_speed_input == 1) &&  ((truck/1000)%10) < 3))){
			if ((((((truck/1000)%10) == 0) &&  (PlayerPrefs.GetInt("Money") >= 500)))){
				
				PlayerPrefs.SetInt("Truck",(truck + 1000));
				PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 500));
				truck_speed_input = 0;
			}
			else{
				if ((((((truck/1000)%10) == 1) &&  PlayerPrefs.GetInt("Money") >= 1000)))
				{
					PlayerPrefs.SetInt("Truck",(truck + 1000));
					PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 1000));
					truck_speed_input = 0;
				}
				else{
					
					if ((((((truck/1000)%10) == 2) &&  PlayerPrefs.GetInt("Money") >= 5000)))
					{
						PlayerPrefs.SetInt("Truck",(truck + 1000));
						PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 5000));
						truck_speed_input = 0;
					}
					else{
						// When money is short the flag stays at 1, so this branch runs again every
						// frame until a new touch begins and clears the flag.
						garage_script.no_money = true;
					}}}}
		if ((((truck_torque_input == 1) &&  ((truck/100)%10) < 3))){
			if ((((((truck/100)%10) == 0) &&  (PlayerPrefs.GetInt("Money") >= 500)))){
				
				PlayerPrefs.SetInt("Truck",(truck + 100));
				PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 500));
				truck_torque_input = 0;
			}
			else{
				if ((((((truck/100)%10) == 1) &&  PlayerPrefs.GetInt("Money") >= 1000)))
				{
					PlayerPrefs.SetInt("Truck",(truck + 100));
					PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 1000));
					truck_torque_input = 0;
				}
				else{
					
					if ((((((truck/100)%10) == 2) &&  PlayerPrefs.GetInt("Money") >= 5000)))
					{
						PlayerPrefs.SetInt("Truck",(truck + 100));
						PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 5000));
						truck_torque_input = 0;
					}
					else{
						garage_script.no_money = true;
					}}}}if ((((truck_suspension_input == 1) &&  ((truck/10)%10) < 3))){
			if ((((((truck/10)%10) == 0) &&  (PlayerPrefs.GetInt("Money") >= 500)))){
				
				PlayerPrefs.SetInt("Truck",(truck + 10));
				PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 500));
				truck_suspension_input = 0;
			}
			else{
				if ((((((truck/10)%10) == 1) &&  PlayerPrefs.GetInt("Money") >= 1000)))
				{
					PlayerPrefs.SetInt("Truck",(truck + 10));
					PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 1000));
					truck_suspension_input = 0;
				}
				else{
					
					if ((((((truck/10)%10) == 2) &&  PlayerPrefs.GetInt("Money") >= 5000)))
					{
						PlayerPrefs.SetInt("Truck",(truck + 10));
						PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 5000));
						truck_suspension_input = 0;
					}
					else{
						garage_script.no_money = true;
					}}}}if ((((truck_fuel_input == 1) &&  (truck%10) < 3))){
			// Fuel uses the ones digit, so each of its steps adds 1 to Truck.
			if ((((((truck%10) == 0) &&  (PlayerPrefs.GetInt("Money") >= 500)))))
			{
				
				PlayerPrefs.SetInt("Truck",(truck + 1));
				PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 500));
				truck_fuel_input = 0;
			}
			else
			{
				if ((((((truck%10) == 1) &&  PlayerPrefs.GetInt("Money") >= 1000)))){
					PlayerPrefs.SetInt("Truck",(truck + 1));
					PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 1000));
					truck_fuel_input = 0;
				}
				else{
					
					if ((((((truck%10) == 2) &&  PlayerPrefs.GetInt("Money") >= 5000)))){
						PlayerPrefs.SetInt("Truck",(truck + 1));
						PlayerPrefs.SetInt("Money",(PlayerPrefs.GetInt("Money") - 5000));
						truck_fuel_input = 0;
					}
					else{
						garage_script.no_money = true;
					}}}}}

	/// <summary>
	/// Picks one of four star textures per stat from that stat's digit in truck: digit 0 gives
	/// star_1 and digit 3 gives star_4. Any other digit leaves the button's texture as it was.
	/// </summary>
	public virtual void set_stars ()
	{
		// Textures change only while the Garage is on page 2.
		if ((garage_script.pages == 2)){
			if ((truck % 10) == 0){
				truck_fuel_button.guiTexture.texture = fuel_star_1;
			}
			else if ((truck % 10) == 1){
				truck_fuel_button.guiTexture.texture = fuel_star_2;
			}
			else if ((truck % 10) == 2){
				truck_fuel_button.guiTexture.texture = fuel_star_3;
			}
			else if ((truck % 10) == 3){
				truck_fuel_button.guiTexture.texture = fuel_star_4;
			}
			if ((((truck/10)%10) == 0)){
				truck_suspension_button.guiTexture.texture = suspension_star_1;
			}
			else if ((((truck/10)%10) == 1)){
				truck_suspension_button.guiTexture.texture = suspension_star_2;
			}
			else if ((((truck/10)%10) == 2)){
				truck_suspension_button.guiTexture.texture = suspension_star_3;
			}
			else if ((((truck/10)%10) == 3)){
				truck_suspension_button.guiTexture.texture = suspension_star_4;
			}
			if ((((truck/100)%10) == 0)){
				truck_torque_button.guiTexture.texture = torque_star_1;
			}
			else if ((((truck/100)%10) == 1)){
				truck_torque_button.guiTexture.texture = torque_star_2;
			}
			else if ((((truck/100)%10) == 2)){
				truck_torque_button.guiTexture.texture = torque_star_3;
			}
			else if ((((truck/100)%10) == 3)){
				truck_torque_button.guiTexture.texture = torque_star_4;
			}
			if ((((truck/1000)%10) == 0)){
				truck_speed_button.guiTexture.texture = speed_star_1;
			}
			else if ((((truck/1000)%10) == 1)){
				truck_speed_button.guiTexture.texture = speed_star_2;
			}
			else if ((((truck/1000)%10) == 2)){
				truck_speed_button.guiTexture.texture = speed_star_3;
			}
			else if ((((truck/1000)%10) == 3)){
				truck_speed_button.guiTexture.texture = speed_star_4;
			}
		}
	}
}
