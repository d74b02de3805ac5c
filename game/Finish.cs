using UnityEngine;

/// <summary>
/// End-of-level screen. Scores the run, pays the score into "Money" once, unlocks the next level
/// and handles the restart, garage and next buttons.
/// </summary>
public class Finish : MonoBehaviour {
	
	public int LoadLevel; //the level that will be loaded after the player completes the level	
	public bool finish;
	public GameObject level_finish;
	
	public GUIStyle restart_button_style;
	public GUIStyle garage_button_style;
	public GUIStyle next_button_style;
	public GUITexture restart_button_texture;
	public GUITexture garage_button_texture;
	public GUITexture next_button_texture;
	
	public GameObject clock_text;
	public GameObject coin_text;
	public GameObject cargo_text;
	public GameObject final_score_text;
	public Main_Game_Script main_game_script;
	public GuiGauge health_gauge;
	
	public int score;
	public int health;
	public float timer;
	public int coins;
	public int cargo;
	public int cargo_re; // how many cargos the player left out of the map
	
	public GUITexture finish_text;//Nice job/awesome/nout bad
	public Texture nicejob;
	public Texture awesome;
	public Texture notbad;
	
	public bool once; //to save one time the player's money
	
	//audio
	public car_control pickup;
	public car_control tractor;
	public car_control truck;
	public GameObject knock;
	public int volume;
	
	/// <summary>
	/// Freezing time also makes Time.deltaTime 0, so timer stops growing in set_score_var and the
	/// time and score stay as shown here.
	/// </summary>
	public void OnTriggerEnter( Collider myTrigger  ){
		main_game_script = (Main_Game_Script) GameObject.Find("Main Camera").GetComponent("Main_Game_Script");	
		Time.timeScale = 0;
		finish = true;
		clock_text.guiText.text = Mathf.Round(timer).ToString();	// shows the time in GUI
		coin_text.guiText.text = Main_Game_Script.coins.ToString();	// shows the number of coins taken by the player
		cargo_text.guiText.text = (main_game_script.cargo_number - cargo_re).ToString(); // the player's left cargo number - how many cargo he left out of the map
		if(!main_game_script.cargo){
			cargo_text.guiText.text = "-";
		}
		//final score:
		score = (int) (500 + (coins) - Mathf.Round(timer) + health + (main_game_script.cargo_number - cargo_re * 100));
		final_score_text.guiText.text = score.ToString();	// shows the final score in GUI
	}
	
	public  void  Update (){	
		
		// Looked up every frame. Only the car matching CurrentCar is fetched, so the muting below
		// must use the same CurrentCar test.
		main_game_script = (Main_Game_Script) GameObject.Find("Main Camera").GetComponent("Main_Game_Script");
		
		volume = PlayerPrefs.GetInt("Volume");
		if(PlayerPrefs.GetInt("CurrentCar") == 1){
		pickup = (car_control) GameObject.Find("PickUp").GetComponent("car_control");
		}else if(PlayerPrefs.GetInt("CurrentCar") == 2){
		tractor = (car_control) GameObject.Find("Tractor").GetComponent("car_control");
		}else if(PlayerPrefs.GetInt("CurrentCar") == 3){
		truck = (car_control) GameObject.Find("Truck").GetComponent("car_control");
		}
		health_gauge = (GuiGauge) GameObject.Find("health").GetComponent("GuiGauge");
		
		set_score_var(); //setting the score related variable methods (every score related variable is set here)
		Debug.Log("score:");
		Debug.Log(score);
		if(finish == true){
		
		//new level
		int next_level = int.Parse(Application.loadedLevelName) + 1;
		// The next level's key is set to 0 for the level selector, e.g. finishing scene "7" writes
		// key "8".
		PlayerPrefs.SetInt(next_level.ToString(), 0); //used by level selector menu
			
		level_finish.SetActive(true);
		if(PlayerPrefs.GetInt("CurrentCar")==1){
			pickup.audio.volume = 0;
		}else if (PlayerPrefs.GetInt("CurrentCar")==2){
			tractor.audio.volume = 0;
		}else if (PlayerPrefs.GetInt("CurrentCar")==3){	
			truck.audio.volume = 0;
		}
		//save money
		if(once == false){
		PlayerPrefs.SetInt("Money",PlayerPrefs.GetInt("Money") + score); //save new money
		once = true;
		}
		//score in words
		if(score < 500){
			finish_text.texture = notbad;
		}else if(score >= 500 && score <= 1000){
			finish_text.texture = nicejob;
		}else if(score > 1000){
			finish_text.texture = awesome;
		}			
		}else if(finish == false){
			level_finish.SetActive(false);
		}
		
		touch_input(); //checks touch input for the buttons
	}
	
	public  void  touch_input (){
		//touch input	
		foreach (Touch touch in Input.touches) {
				    if (touch.phase == TouchPhase.Ended && garage_button_texture.HitTest (touch.position)){
						// Buttons act only once the finish trigger has fired.
						if(finish == true){
							if(volume == 1){
							knock.audio.Play();
							}
						// timeScale is global and survives a scene load, so it must be set back to
						// 1 before leaving.
						Time.timeScale = 1;
					Application.LoadLevel(2);
						}
					}else
				    if (touch.phase == TouchPhase.Began && garage_button_texture != null){
				    }
				if (touch.phase == TouchPhase.Ended && restart_button_texture.HitTest (touch.position)){
						if(finish == true){
									if(volume == 1){
							knock.audio.Play();
							}
						Time.timeScale = 1;
					Application.LoadLevel(Application.loadedLevelName);
						}
					}else
				if (touch.phase == TouchPhase.Began && restart_button_texture != null){
				}
				if (touch.phase == TouchPhase.Ended && next_button_texture.HitTest (touch.position)){
						if(finish == true){
							if(volume == 1){
							knock.audio.Play();
							}		
						Time.timeScale = 1;
						int level_check = int.Parse(Application.loadedLevelName);
						// Level 30 loads the same scene as the garage button instead of stepping
						// ahead.
						if(level_check==30){
						Application.LoadLevel(2);				
						}else{	
						Application.LoadLevel(int.Parse(Application.loadedLevelName) + 5);
						}
						}
					}else
				if (touch.phase == TouchPhase.Began && next_button_texture != null){
				}
			}
	}
	
	/// <summary>
	/// Runs every frame; coins and cargo mirror Main_Game_Script, and health is truncated from the
	/// gauge value.
	/// </summary>
	public  void  set_score_var (){
		timer += Time.deltaTime;
		health = (int) health_gauge.m_value;
		//cargo is a tricky one.
		coins = Main_Game_Script.coins;
		if(main_game_script.cargo == false){
			cargo = 0;
		}else if(main_game_script.cargo==true){
			cargo = main_game_script.cargo_number; //number of carrots that the player has (starts with 5 and can be increased up to 20 with coins)
		}
		
	}
	
	public  void  OnGUI (){
		
	}
}
