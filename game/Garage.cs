using UnityEngine;

/// <summary>
/// Garage screen. All lasting state lives in PlayerPrefs and is re-read and re-written every frame.
/// </summary>
public class Garage : MonoBehaviour {
	
	public int car;
	public int tractor;
	public int truck;
	public int current_car;
	public int bought_car;
	public pickup_update pickup_script;
	
	public GUITexture back_button_texture;
	public GUITexture play_button_texture;
	public GUITexture reset_button_texture;
	public GUITexture back_arrow_button_texture;
	public GUITexture forward_arrow_button_texture;
	public GUITexture morecoin_button_texture;
	public GUITexture xrunning_button_texture;
	public GUITexture buy_tractor_button_texture;
	public GUITexture buy_truck_button_texture;
	
	public GUITexture lock_truck_button_texture;
	public GUITexture lock_tractor_button_texture;
	public GameObject lock_tractor_button;
	public GameObject lock_truck_button;
	public GameObject buy_tractor_button;
	public GameObject buy_truck_button;
	
	public int backInput; // back button in main menu
	public int playInput; // play button
	public int backarrowInput; // garage arrows for navigation
	public int forwardarrowInput;
	public int morecoinInput; //more coin button in the sidebar window
	public int buytractorInput;
	public int buytruckInput;
	
	public int money;
	public GUIText budget_text; //player's money
	public int pages; //random background. used when navigating with arrows
	public bool tween; //if it's true the arrow buttons dont work
	public GUITexture x_button_texture;
	public int xbutton_Input;
	
	public bool no_money; //if true 'no enough money' window appears
	public bool running_out;// if true 'running out' window appears
	public GameObject no_money_window;
	public GameObject running_out_window;
	
	//audio
	public GameObject knock;
	public GameObject background_song;
	public GameObject swipe;
	public int volume;
	public GUITexture x_button_cant_texture;
	public GameObject cantbuy;
	
	public  void  Update (){
		
		PlayerPrefs.SetInt("FirstPlay", 1);	
		//currentcar
		if(pages == 0){
			PlayerPrefs.SetInt("CurrentCar", 1);
		}else if(pages == 1){	
			// BoughtCar packs owned cars into decimal digits: hundreds 1 = pickup, tens 2 =
			// tractor, units 3 = truck. For 123, (123/10)%10 = 2 and 123%10 = 3.
			if(((PlayerPrefs.GetInt("BoughtCar") /10)%10)==2){ //if the tractor is bought on the second page
				PlayerPrefs.SetInt("CurrentCar", 2);
			}else{
				PlayerPrefs.SetInt("CurrentCar", 1);
			}
		}else if(pages == 2){//if the truck is bought on the third page		
			if((PlayerPrefs.GetInt("BoughtCar")%10)==3){
				PlayerPrefs.SetInt("CurrentCar", 3);
			}else{
				// Without the truck, this falls back to the hundreds digit, 1 when the pickup is
				// owned.
				PlayerPrefs.SetInt("CurrentCar", (PlayerPrefs.GetInt("BoughtCar") /100)%10);		
			}	
		}else if(pages == 3){ //presidential limousine
			if((PlayerPrefs.GetInt("BoughtCar")/100)%10 == 1){
				PlayerPrefs.SetInt("CurrentCar", 1);
			}else if(((PlayerPrefs.GetInt("BoughtCar") /10)%10) == 2){ 
				PlayerPrefs.SetInt("CurrentCar", 2);
			}else if((PlayerPrefs.GetInt("BoughtCar")%10) == 3){
				PlayerPrefs.SetInt("CurrentCar", 3);
			}
		}
		
		// A missing key reads 0 and is replaced by 100, so the pickup is owned from the start. On
		// that first frame the page checks above still read 0, and page 2 then stores CurrentCar
		// 0.
		if(PlayerPrefs.GetInt("BoughtCar") != 0) // between the 3 cars
		bought_car = PlayerPrefs.GetInt("BoughtCar");
		else
		PlayerPrefs.SetInt("BoughtCar", 100);
		
		// The buy buttons disappear once their digit is set, which is what keeps each purchase to
		// one touch.
		if(((PlayerPrefs.GetInt("BoughtCar") /10)%10)==2){ //hiding the lock when bought
				buy_tractor_button.SetActive(false);
		}else{
				buy_tractor_button.SetActive(true);
		}	
		
		if((PlayerPrefs.GetInt("BoughtCar")%10)==3){ //hiding the lock when bought
				buy_truck_button.SetActive(false);
		}else{
				buy_truck_button.SetActive(true);
		}	
		
		current_car = PlayerPrefs.GetInt("CurrentCar");
		
		money = PlayerPrefs.GetInt("Money"); //never get below zero !!!
		
		// Tractor lock shows below 10000, truck lock below 20000. The second check always decides
		// the truck lock.
		if(money < 10000){ //lock buttons when player's money is too low to buy the car
			lock_tractor_button.SetActive(true);
			lock_truck_button.SetActive(true);
		}else{
			lock_tractor_button.SetActive(false);
		}
		if(money < 20000){
			lock_truck_button.SetActive(true);
		}else{
			lock_truck_button.SetActive(false);
		}
		
				
		volume = PlayerPrefs.GetInt("Volume");
		if(volume == 1){//sound on
			background_song.SetActive(true);		
		}else if(volume == 0){
			background_song.SetActive(false);
		}
		
		// Missing price keys get 10000, 20000 and 30000. On the frame they are written, the fields
		// keep their old values.
		if(PlayerPrefs.GetInt("PickUp") != 0)
		car = PlayerPrefs.GetInt("PickUp");
		else
		PlayerPrefs.SetInt("PickUp", 10000);
		
		if(PlayerPrefs.GetInt("Tractor") != 0)
		tractor = PlayerPrefs.GetInt("Tractor");
		else
		PlayerPrefs.SetInt("Tractor", 20000);
		
		if(PlayerPrefs.GetInt("Truck") != 0)
		truck = PlayerPrefs.GetInt("Truck");
		else
		PlayerPrefs.SetInt("Truck", 30000);
		
			
		// The windows follow the flags every frame, so setting the flag is enough to open or close
		// one.
		if(no_money==true){
		no_money_window.SetActive(true);
		}else if(no_money==false){
		no_money_window.SetActive(false);
		}
		
		if(running_out==true){
		running_out_window.SetActive(true);
		}else if(running_out==false){
		running_out_window.SetActive(false);
		}
		
		pickup_script = (pickup_update) GameObject.Find("PickUp").GetComponent("pickup_update"); 
		
		budget_text.text = PlayerPrefs.GetInt("Money").ToString(); //getting the player's money
		//touch input
		foreach (Touch touch in Input.touches) {
				    // Each button uses a flag cleared by any Began touch and set by an Ended touch
				    // over the button. Play and back each refuse while the other is set, so one
				    // frame never loads both scenes.
				    if (touch.phase == TouchPhase.Ended && play_button_texture.HitTest (touch.position)){
						if(volume == 1){
							knock.audio.Play();
							}
						if(backInput==0){
							playInput=1;}
					
					}else
				    if (touch.phase == TouchPhase.Began && play_button_texture != null){
						playInput=0;
				    }
				if (touch.phase == TouchPhase.Ended && back_button_texture.HitTest (touch.position)){
						if(playInput==0){
							backInput=1;}
						if(volume == 1){
							knock.audio.Play();
							}						
					}else
				if (touch.phase == TouchPhase.Began && back_button_texture != null){
						backInput=0;
				}
				//buy coin button
				if (touch.phase == TouchPhase.Ended && morecoin_button_texture.HitTest (touch.position)){
						// The coin window opens only while no play request is pending.
						if(playInput==0){ //the main menu touch button must be active
							running_out = true;
						}
						if(volume == 1){
							knock.audio.Play();
							}	
					}else
				if (touch.phase == TouchPhase.Began && morecoin_button_texture != null){
						running_out = false;
				}
				if (touch.phase == TouchPhase.Ended && xrunning_button_texture.HitTest (touch.position)){
						if(playInput==0){
							running_out = false;
						}
						if(volume == 1){
							knock.audio.Play();
							}
					}else
				if (touch.phase == TouchPhase.Began && xrunning_button_texture != null){
				}
				//garage arrow buttons
				if (touch.phase == TouchPhase.Ended && back_arrow_button_texture.HitTest (touch.position)){						
						if(tween==false){
							backarrowInput=1;
							Debug.Log("van");}
						if(volume == 1 && tween == false){
						swipe.audio.Play();
						}
						
					}else
				if (touch.phase == TouchPhase.Began && back_arrow_button_texture != null){
					backarrowInput=0;			
				}
				if (touch.phase == TouchPhase.Ended && forward_arrow_button_texture.HitTest (touch.position)){						
						if(tween==false){
						forwardarrowInput=1;
						Debug.Log("van");}
						if(volume == 1 && tween == false){
						swipe.audio.Play();
						}
					}else
				if (touch.phase == TouchPhase.Began && forward_arrow_button_texture != null){
					forwardarrowInput=0;			
				}
				if (touch.phase == TouchPhase.Ended && x_button_texture.HitTest (touch.position)){
						if(tween==false){
						}
						if(volume == 1){
							knock.audio.Play();
							}
					}else
				if (touch.phase == TouchPhase.Began && x_button_texture != null){
				}
				if (touch.phase == TouchPhase.Ended && x_button_cant_texture.HitTest (touch.position)){
						if(tween==false){
						cantbuy.SetActive(false);
						}
						if(volume == 1){
							knock.audio.Play();
							}
					}else
				if (touch.phase == TouchPhase.Began && x_button_cant_texture != null){
				}
				//bying items
				if (touch.phase == TouchPhase.Ended && buy_tractor_button_texture.HitTest (touch.position)){							
						// The check uses money read earlier this frame. Adding 20 sets the tens
						// digit: 100 becomes 120, 103 becomes 123.
						if(money >= 10000){
							PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 10000); //subtracting the car's price from the player's money
							PlayerPrefs.SetInt("BoughtCar", (PlayerPrefs.GetInt("BoughtCar") + 20));
							Debug.Log("tractor bought");				
						}else{
							Debug.Log("not enough");
							no_money = true;
							no_money_window.SetActive(true);
						}
						if(volume == 1){
						knock.audio.Play();
						}
						
					}else
				if (touch.phase == TouchPhase.Began && buy_tractor_button_texture != null){
					buytractorInput=0;			
				}
				if (touch.phase == TouchPhase.Ended && buy_truck_button_texture.HitTest (touch.position)){							
						if(money >= 20000){
							PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 20000); //subtracting the car's price from the player's money
							// Adding 3 sets the units digit: 100 becomes 103, 120 becomes 123.
							PlayerPrefs.SetInt("BoughtCar", (PlayerPrefs.GetInt("BoughtCar") + 3));
							buytruckInput=1;
							Debug.Log("truck bought");
						}else{
							Debug.Log("not enough");
							no_money = true;
							no_money_window.SetActive(true);
						}
						if(volume == 1){
						knock.audio.Play();
						}
						
					}else
				if (touch.phase == TouchPhase.Began && buy_truck_button_texture != null){
					buytruckInput=0;			
				}
		}
		// Runs after all touches so flags set this frame act in the same frame.
		check_input(); //check the inputs in a different method
	}
	
	public  void  check_input (){	
		// Each flag is cleared after loading so the request fires once.
		if(playInput==1){
			Application.LoadLevel(3);
			playInput=0;
		}
		if(backInput==1){
			Application.LoadLevel(1);
			backInput=0;
		}
		
		if(forwardarrowInput==1){	
			// Nothing in this script sets tween back to false; iTween calls the method named by
			// onComplete when the move ends.
			tween = true; //arrow button doesn't work anymore
			if(pages==1){ //to make sure that each car is swiped to the front of the scene
				GameObject shown_car = GameObject.Find("Tractor"); //'easing' the trailer away and the truck to the front of the scene with a cool effect
				// "speed" makes the duration follow distance: moving 1 unit down at speed 2.
				iTween.MoveAdd(shown_car, iTween.Hash("y", -1,"speed",2, "onComplete","finish"));
				forwardarrowInput=0;
				if(PlayerPrefs.GetInt("BoughtCar") == 2){ //if the player has a tractor and swipes to the next picture,this one will be set to be current car (in case he doesn't use the back arrows to choose the tractor)
					PlayerPrefs.SetInt("CurrentCar", 3);
				}
			}
			if(pages==0){
				GameObject shown_car = GameObject.Find("PickUp"); //'easing' the trailer away and the truck to the front of the scene with a cool effect
				iTween.MoveAdd(shown_car, iTween.Hash("y", -1,"speed",2,  "onComplete","finish"));
				forwardarrowInput=0;
				PlayerPrefs.SetInt("CurrentCar", 2);
			}
			if(pages==2){
				GameObject shown_car = GameObject.Find("Truck"); //'easing' the trailer away and the truck to the front of the scene with a cool effect
				iTween.MoveAdd(shown_car, iTween.Hash("y", -1,"speed",2,  "onComplete","finish"));
				forwardarrowInput=0;
				if(PlayerPrefs.GetInt("BoughtCar") == 1){
					PlayerPrefs.SetInt("CurrentCar", 1);
				}else if(PlayerPrefs.GetInt("BoughtCar") == 2){
					PlayerPrefs.SetInt("CurrentCar", 2);
				}else if(PlayerPrefs.GetInt("BoughtCar") == 3){
					PlayerPrefs.SetInt("CurrentCar", 3);
				}
			}
			if(pages==3){
				GameObject shown_car = GameObject.Find("Exclusive"); //'easing' the trailer away and the truck to the front of the scene with a cool effect
				iTween.MoveAdd(shown_car, iTween.Hash("y", -1,"speed",2,  "onComplete","finish"));
				forwardarrowInput=0;
				PlayerPrefs.SetInt("CurrentCar", 1);
			}
		}
		
		if(backarrowInput==1){	
			tween = true; //arrow button doesn't work anymore
			if(pages==0){
				GameObject shown_car = GameObject.Find("PickUp"); //'easing' the trailer away and the truck to the front of the scene with a cool effect
				iTween.MoveAdd(shown_car, iTween.Hash("y", -1,"speed",2, "onComplete","finish_back"));
				backarrowInput=0;
			}
			if(pages==1){
				GameObject shown_car = GameObject.Find("Tractor"); //'easing' the trailer away and the truck to the front of the scene with a cool effect
				iTween.MoveAdd(shown_car, iTween.Hash("y", -1,"speed",2,  "onComplete","finish_back"));
				backarrowInput=0;
			}
			if(pages==2){
				GameObject shown_car = GameObject.Find("Truck"); //'easing' the trailer away and the truck to the front of the scene with a cool effect
				iTween.MoveAdd(shown_car, iTween.Hash("y", -1,"speed",2,  "onComplete","finish_back"));
				backarrowInput=0;
			}
			if(pages==3){
				GameObject shown_car = GameObject.Find("Exclusive"); //'easing' the trailer away and the truck to the front of the scene with a cool effect
				iTween.MoveAdd(shown_car, iTween.Hash("y", -1,"speed",2, "onComplete","finish_back"));
				backarrowInput=0;
			}
		}
	}
}
