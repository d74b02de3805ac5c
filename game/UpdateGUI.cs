/*
 * Sizes and places screen-space GUI elements every frame so they follow the current resolution.
 * One instance sits on each GUI object, and Update compares gameObject.name against a fixed set of
 * names; for each match it computes width, height and position from Screen.width and Screen.height
 * and writes them into the object's GUITexture.pixelInset, GUIText.pixelOffset or transform
 * position. Before the layout blocks, Update looks up the menu and pause components by object
 * name, and on the three gauge objects it also rescales the GuiGauge needle. The blocks are
 * independent ifs run top to bottom with no early exit, so an object whose name appears in more
 * than one block gets every one of them, and a later write replaces an earlier one. finish()
 * reaches the menu component found by Update and clears its tween flag.
 */
using UnityEngine;



[System.Serializable]
public class UpdateGUI : MonoBehaviour {

	/// <summary>
	/// GuiGauge of the gauge object handled in the current Update. It is reassigned each frame on
	/// the fuel tank, health and speedometer objects; on any other object it keeps whatever value
	/// it was given in the Inspector.
	/// </summary>
	public GuiGauge script;
	public bool		tween;
	/// <summary>
	/// Refreshed by Update on frames when an object named Main_Menu exists; finish() writes through
	/// this reference, so it must be set either here or in the Inspector before finish is called.
	/// </summary>
	public menu 	menu_script;
	/// <summary>
	/// Refreshed by Update on frames when an object named Camera exists, from the component named
	/// pause on that same object.
	/// </summary>
	public pause 	pause_script;

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// GameObject.Find returns null when no active object has that name, and a
		// UnityEngine.Object tests false when null, so this lookup runs only while Main_Menu is
		// active. The component itself is read from a different object, Main Camera, not from
		// Main_Menu.
		if(GameObject.Find("Main_Menu")){
			// GetComponent with a string name returns a plain Component, hence the cast to menu.
			// This search repeats every frame while Main_Menu is found, so a replaced camera is
			// picked up on the next frame.
			menu_script = (menu)GameObject.Find("Main Camera").GetComponent("menu");
			
		}	
		// Same pattern as the menu lookup, but here the existence test and the component read both
		// target the object named Camera.
		if(GameObject.Find("Camera")){
			pause_script = (pause)GameObject.Find("Camera").GetComponent("pause");
		}
		// The gauge blocks only touch the GuiGauge needle settings; the gauge face itself is sized
		// by the separate fuel tank, health and speedometer blocks further down, and both blocks
		// run for the same object in the same frame.
		if (gameObject.name == "fuel tank") {
			// Looks the gauge up by name through GameObject.Find rather than on this object, so if
			// several active objects share the name the component may come from a different one.
			script = (GuiGauge)GameObject.Find("fuel tank").GetComponent("GuiGauge");
			// Integer division truncates: on a 1920 by 1080 screen the needle is 1920/250 = 7 px
			// wide and 1080/19 = 56 px tall, and any screen under 250 px wide gives a needle width
			// of 0.
			script.needleSize.x = Screen.width / 250;
			script.needleSize.y = Screen.height / 19;
			// Margin is forced to zero every frame, so any value set on the GuiGauge in the
			// Inspector is replaced here.
			script.m_needleMargin = 0;
			
			// Offset on 1920 by 1080 is 1920/18 = 106 px across and 1080/140 = 7 px up, again
			// truncated to whole pixels before being stored.
			script.m_needleOffset.x = Screen.width / 18;
			script.m_needleOffset.y = Screen.height / 140;
		}	
		
		// Identical needle sizing to the fuel tank gauge; both dials share the same needle
		// dimensions and offsets at any resolution.
		if (gameObject.name == "health") {
			script = (GuiGauge)GameObject.Find("health").GetComponent("GuiGauge");
			script.needleSize.x = Screen.width / 250;
			script.needleSize.y = Screen.height / 19;
			script.m_needleMargin = 0;
			
			script.m_needleOffset.x = Screen.width / 18;
			script.m_needleOffset.y = Screen.height / 140;
		}	
		
		// The speedometer uses a larger needle and offset than the two smaller gauges: on 1920 by
		// 1080 it gets 7 by 90 px and an offset of 192 by 10 px.
		if (gameObject.name == "speedometer") {
			script = (GuiGauge)GameObject.Find("speedometer").GetComponent("GuiGauge");
			script.needleSize.x = Screen.width / 250;
			script.needleSize.y = Screen.height / 12;
			script.m_needleMargin = 0;	
			
			script.m_needleOffset.x = Screen.width / 10;
			script.m_needleOffset.y = Screen.height / 100;			
		}
		
		//INPUT UI
			//Gas Pedal Overlay
		if (gameObject.name == "Gas_Pedal") {
			// Integer division again: on 1920 by 1080 the pedal becomes 1920/10 - 10 = 182 px wide
			// and 1080/4 + 25 = 295 px tall.
			int width = Screen.width / 10 - 10;
			// Rect is a struct and pixelInset hands back a copy, so each field is changed on a
			// local copy that is then assigned back; editing the property's field in place would
			// not reach the GUITexture.
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 4 + 25;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			// This reads pixelInset.width after the new width was stored above, so the size must
			// be written before the position; swapping the order would centre on last frame's
			// size. Here x = 1824 - 91 = 1733 and y = 162 - 147.5 = 14.5, centring the pedal on
			// the point 95% across and 15% up.
			float x = Screen.width * 0.95f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.15f - gameObject.guiTexture.pixelInset.height/2;  
	
			// pixelInset is measured in pixels relative to the object's transform position, so
			// these x and y values place the element relative to that position, which this block
			// does not change.
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
			
		}
		
			// Brake Pedal Overlay
		if (gameObject.name == "Brake_Pedal") {
			// On 1920 by 1080 the brake pedal is 213 by 216 px, centred at 84% across and 11% up:
			// x = 1612.8 - 106.5 = 1506.3, y = 118.8 - 108 = 10.8.
			int width = Screen.width / 9;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 5;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.84f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.11f - gameObject.guiTexture.pixelInset.height/2;  
	
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
			
		}
		
			// Left Pedal Overlay
		if (gameObject.name == "Left_Pedal") {
			// Same 213 by 216 px size as the brake pedal, centred at 5.9% across: x = 113.28 -
			// 106.5 = 6.78, leaving it almost flush with the left edge.
			int width = Screen.width / 9;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 5;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.059f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.11f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
			
		}		
		
		// Same size again, centred at 17.7% across: on 1920 wide x = 339.84 - 106.5 = 233.34, so
		// about 13 px separates it from the left pedal's right edge at 219.28.
		if (gameObject.name == "Right_Pedal") {
			int width = Screen.width / 9;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 5;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.177f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.11f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
			
		}

		//Button overlays		
		if (gameObject.name == "reset_button") {
			// On 1920 by 1080 this gives 174 by 77 px, centred near the top right at x = 1824 - 87
			// = 1737 and y = 1026 - 38.5 = 987.5.
			int width = Screen.width / 11;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 14;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.95f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.95f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
			
		}

		// 1920/17 = 112 px wide and 108 px tall, centred at 96% across and 93% up: x = 1843.2 - 56
		// = 1787.2, y = 1004.4 - 54 = 950.4.
		if (gameObject.name == "menu_button") {
			int width = Screen.width / 17;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.96f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.93f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
			
		}
		// Same size and height as menu_button but centred at 90% across, x = 1728 - 56 = 1672, so
		// it sits 115.2 px to the left of that button's centre on a 1920 wide screen.
		if (gameObject.name == "resetbutton") {
			int width = Screen.width / 17;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.9f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.93f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
			
		}
		
		//Corner Overlays

		if (gameObject.name == "fuel tank") {
			// Gauge face is 213 by 120 px on 1920 by 1080, centred at 35% across: x = 672 - 106.5
			// = 565.5, y = 62.64 - 60 = 2.64, just above the bottom of the inset origin.
			int width = Screen.width / 9;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 9;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.35f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.058f - gameObject.guiTexture.pixelInset.height/2;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;			
		}	
		
		// Mirrors the fuel tank face about the screen centre: 65% instead of 35% across, giving x
		// = 1248 - 106.5 = 1141.5 with the same size and height.
		if (gameObject.name == "health") {
			int width = Screen.width / 9;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 9;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.65f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.058f - gameObject.guiTexture.pixelInset.height/2;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;			
		}

		// Centred horizontally at 384 by 216 px: x = 960 - 192 = 768. y = 104.76 - 108 = -3.24
		// here, so the face starts slightly below its transform position.
		if (gameObject.name == "speedometer") {
			int width = Screen.width / 5;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 5;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.5f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.097f - gameObject.guiTexture.pixelInset.height/2;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;		
		}	
		
		//Garage logo
		if (gameObject.name == "trucknroll") {
			// Height uses float division by 1.5f, so no truncation: 1080 gives 720.0, while the
			// width 1920/2 is an int 960.
			int width = Screen.width / 2;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 1.5f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.5f - gameObject.guiTexture.pixelInset.width/2; 		
			// Centre is placed on the full screen height, so y = 1080 - 360 = 720 and the upper
			// half of the 720 px tall logo extends past the top edge.
			float y = Screen.height * 1f - gameObject.guiTexture.pixelInset.height/2;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;		
		}			
		
		
		//MAIN MENU OVERLAYS
		
		if (gameObject.name == "main_menu_back") {
			// Width and height are float multiples, so 768 by 756 px on 1920 by 1080 with no
			// truncation.
			float width = Screen.width * 0.4f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.7f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			// Centre sits at 102% of width: x = 1958.4 - 384 = 1574.4, so the 768 px panel spans
			// 1574.4 to 2342.4 and only its left part lies within a 1920 px screen.
			float x = Screen.width * 1.02f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.6f - gameObject.guiTexture.pixelInset.height/2;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;		
		}	
		// Four main menu buttons share the 349.44 by 129.6 px size and the 88% column, x = 1689.6
		// - 174.72 = 1514.88, stepping down by 15% of height (162 px on 1080).
		if (gameObject.name == "play_button") {
		float width = Screen.width * 0.182f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.12f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.88f - gameObject.guiTexture.pixelInset.width/2; 		
			// Play is the top button: y = 896.4 - 64.8 = 831.6 on a 1080 tall screen.
			float y = Screen.height * 0.83f - gameObject.guiTexture.pixelInset.height/2;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;	
		}
		
		if (gameObject.name == "settings_button") {
		float width = Screen.width * 0.182f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.12f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.88f - gameObject.guiTexture.pixelInset.width/2; 		
			// Settings comes next: y = 734.4 - 64.8 = 669.6.
			float y = Screen.height * 0.68f - gameObject.guiTexture.pixelInset.height/2;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;	
		}
		
		if (gameObject.name == "about_button") {
		float width = Screen.width * 0.182f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.12f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.88f - gameObject.guiTexture.pixelInset.width/2; 		
			// About follows: y = 572.4 - 64.8 = 507.6.
			float y = Screen.height * 0.53f - gameObject.guiTexture.pixelInset.height/2;  


			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;	
		}
		
		if (gameObject.name == "exit_button") {
		float width = Screen.width * 0.182f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.12f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.88f - gameObject.guiTexture.pixelInset.width/2; 		
			// Exit is the lowest: y = 410.4 - 64.8 = 345.6, leaving 32.4 px between each pair of
			// stacked buttons.
			float y = Screen.height * 0.38f - gameObject.guiTexture.pixelInset.height/2;  


			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;	
		}
		// Back buttons are 274 by 108 px on 1920 by 1080, centred at 9% across and 90% up: x =
		// 172.8 - 137 = 35.8, y = 972 - 54 = 918.
		if (gameObject.name == "back_settings_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.09f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.9f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		
		// Same size and position as back_settings_button, so both back buttons land on the same
		// spot.
		if (gameObject.name == "back_about_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.09f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.9f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		
		// Float divisions give a 1745.45 by 771.43 px panel on 1920 by 1080.
		if (gameObject.name == "settings_wall") {
		float width = Screen.width / 1.1f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 1.4f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			// Centre at 180% of width: x = 3456 - 872.73 = 2583.27, so the panel spans 2583.27 to
			// 4328.72, entirely right of a 1920 px screen in pixel terms; y = 540 - 385.71 =
			// 154.29 centres it vertically.
			float x = Screen.width * 1.8f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.5f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;	
		}
		
		// Centre at 145% of width: x = 2784 - 137 = 2647 and y = 723.6 - 54 = 669.6 on 1920 by
		// 1080, which keeps the button inside the settings_wall span of 2583.27 to 4328.72 across
		// and 154.29 to 925.72 up.
		if (gameObject.name == "accelerometer_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 1.45f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.67f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}	
		
		// Same row as accelerometer_button at 156% of width: x = 2995.2 - 137 = 2858.2, leaving
		// 211.2 - 137 = 74.2 px between the two buttons.
		if (gameObject.name == "screen_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 1.56f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.67f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}	
			
		// Uses exactly the same size and centre as settings_wall, so the two panels overlap fully.
		if (gameObject.name == "about_wall") {
		float width = Screen.width / 1.1f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 1.4f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 1.8f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.5f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;	
		}
		
		// Shares the 274 by 108 px size and the 9%, 90% centre with the other back buttons.
		if (gameObject.name == "back_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.09f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.9f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		//GARAGE OVERLAYS
		
		if (gameObject.name == "play_button_garage") {
			// Garage play button: 274 by 108 px centred at 91% across and 90% up, x = 1747.2 - 137
			// = 1610.2, y = 918.
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.91f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.9f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		// Width is a float division, 1280.0 px, while height 1080/2 is int 540; centring gives x =
		// 960 - 640 = 320 and y = 540 - 270 = 270.
		if (gameObject.name == "garage_car_pickup") {
			float width = Screen.width / 1.5f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 2;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.5f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.5f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		// Logo is 640 by 432 px on 1920 by 1080; its centre sits at 105.5% of height, y = 1139.4 -
		// 216 = 923.4, so the top edge at 1355.4 is above the screen.
		if (gameObject.name == "garagelogo") {
			int width = Screen.width / 3;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 2.5f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.5f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 1.055f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		// Four stat bars share a 230.4 by 54 px size and 20% height row, with centres 20% of width
		// apart; max_speed sits first at x = 384 - 115.2 = 268.8, y = 216 - 27 = 189.
		if (gameObject.name == "max_speed") {
			float width = Screen.width * 0.12f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.05f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.2f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.2f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}			
		
		// Second column at 40% across: x = 768 - 115.2 = 652.8.
		if (gameObject.name == "max_torque") {
			float width = Screen.width * 0.12f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.05f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.4f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.2f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		// Third column at 60% across: x = 1152 - 115.2 = 1036.8.
		if (gameObject.name == "max_suspension") {
			float width = Screen.width * 0.12f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.05f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.6f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.2f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}		

		// Fourth column at 80% across: x = 1536 - 115.2 = 1420.8.
		if (gameObject.name == "max_fuel") {
			float width = Screen.width * 0.12f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height * 0.05f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.8f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.2f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		// Upgrade buttons reuse the same four column centres as the max_ bars but a lower row at
		// 10% height: here x = 384 - 137 = 247 and y = 108 - 54 = 54 on 1920 by 1080.
		if (gameObject.name == "speed_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.2f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.1f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		// Under the max_torque column: x = 768 - 137 = 631.
		if (gameObject.name == "torque_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.4f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.1f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}		
		
		// Under the max_suspension column: x = 1152 - 137 = 1015.
		if (gameObject.name == "suspension_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.6f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.1f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}	
		
		// Under the max_fuel column: x = 1536 - 137 = 1399.
		if (gameObject.name == "fuel_button") {
			int width = Screen.width / 7;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 10;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 0.8f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.1f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}	

		//PAUSE
		
		if (gameObject.name == "reset_button") {
			// This block also matches reset_button and runs after the earlier one in the same
			// frame: 213 by 83 px, with x = 2784 - 106.5 = 2677.5 and y = 540 - 41.5 = 498.5 on
			// 1920 by 1080.
			int width = Screen.width / 9;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 13;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width * 1.45f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height * 0.5f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}	
		
		// Width is int 640 px and height is a float 830.77 px on 1920 by 1080.
		if (gameObject.name == "pause_wall") {
			int width = Screen.width / 3;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 1.3f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			// Screen.width / 2 is integer division, so an odd width such as 1921 still centres on
			// 960.
			float x = Screen.width / 2 - gameObject.guiTexture.pixelInset.width/2; 		
			// Dividing by 0.5f doubles the height: y = 2160 - 415.38 = 1744.62 on a 1080 tall
			// screen, placing the whole panel above the top edge in pixel terms.
			float y = Screen.height / 0.5f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}		

		//LEVEL COMPLETION
		if (gameObject.name == "level_finish") {
			// Half-screen panel, 960 by 540 px on 1920 by 1080, centred exactly: x = 960 - 480 =
			// 480, y = 540 - 270 = 270.
			int width = Screen.width / 2;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 2;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 2 - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height / 2 - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}			
		
		// Small icon of 1920/29 = 66 by 1080/17 = 63 px, centred at x = 1109.83 - 33 = 1076.83 and
		// y = 635.29 - 31.5 = 603.79.
		if (gameObject.name == "finish_coin") {
			int width = Screen.width / 29;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 17;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.73f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height / 1.7f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}

		// GUIText has no size here, only an offset: x = 1920/1.66 = 1156.63 px and y = 1080/1.7 =
		// 635.29 px, the same height as the finish_coin centre.
		if (gameObject.name == "coin_text") {
			float x = Screen.width  / 1.66f;
			float y = Screen.height / 1.7f;

			// pixelOffset is a Vector2, another struct, so it follows the same copy, edit and
			// assign-back pattern as pixelInset; this needs a GUIText on the object rather than a
			// GUITexture.
			Vector2 temp2 = gameObject.guiText.pixelOffset;
			temp2.x = x;
			gameObject.guiText.pixelOffset = temp2;
			Vector2 temp3 = gameObject.guiText.pixelOffset;
			temp3.y = y;
			gameObject.guiText.pixelOffset = temp3;		
		}
		
		// 320 by 120 px, centred at x = 964.82 - 160 = 804.82 and y = 635.29 - 60 = 575.29, on the
		// same 1080/1.7 line as the coin and clock items.
		if (gameObject.name == "finish_text") {
			
			int width = Screen.width / 6;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 9;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.99f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height / 1.7f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		
		// Same 66 by 63 px size as finish_coin, centred further left at x = 936.59 - 33 = 903.59
		// on that same height line.
		if (gameObject.name == "clock_icon") {

			int width = Screen.width / 29;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 17;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 2.05f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height / 1.7f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;		
		}
			
			
		// 96 by 77 px on 1920 by 1080; x = 685.71 - 48 = 637.71. Screen.height / 2 is an int, 540,
		// before the float half-height is subtracted: y = 540 - 38.5 = 501.5.
		if (gameObject.name == "cargo_intem") {
			int width = Screen.width / 20;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 14;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 2.8f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height / 2 - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;		
		}	
		
		// Text offset at x = 1920/2.4 = 800 and y = 635.29, to the right of cargo_intem.
		if (gameObject.name == "cargo_text") {
			float x = Screen.width / 2.4f;
			float y = Screen.height / 1.7f;

			Vector2 temp2 = gameObject.guiText.pixelOffset;
			temp2.x = x;
			gameObject.guiText.pixelOffset = temp2;
			Vector2 temp3 = gameObject.guiText.pixelOffset;
			temp3.y = y;
			gameObject.guiText.pixelOffset = temp3;		
		}		
		
		// Text offset at x = 1920/1.95 = 984.62, right of clock_icon's centre at 936.59, on the
		// shared 635.29 line.
		if (gameObject.name == "clock_text") {
			float x = Screen.width / 1.95f;
			float y = Screen.height / 1.7f;

			Vector2 temp2 = gameObject.guiText.pixelOffset;
			temp2.x = x;
			gameObject.guiText.pixelOffset = temp2;
			Vector2 temp3 = gameObject.guiText.pixelOffset;
			temp3.y = y;
			gameObject.guiText.pixelOffset = temp3;
		}			
		
		// 1080/80 truncates 13.5 to 13 px tall; the 640 px bar is centred at x = 960 - 320 = 640
		// and y = 568.42 - 6.5 = 561.92.
		if (gameObject.name == "finish_bar") {
			int width = Screen.width / 3;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 80;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 2 - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height / 1.9f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;		
		}	
		
		//FINISH_SCREEN
		
		if (gameObject.name == "final_finish_coin") {
			// 96 by 98 px (1080/11 truncated), centred at the same 1109.83 horizontal point as
			// finish_coin but lower: y = 490.91 - 49 = 441.91.
			int width = Screen.width / 20;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 11;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.73f - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height / 2.2f - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}
		
	
			
		
		// Width here is just an int offset, 960 on a 1920 wide screen, and height is the float
		// 490.91, matching the final_finish_coin centre line.
		if (gameObject.name == "final_coin_text") {
			int width = Screen.width / 2;
			Vector2 temp = gameObject.guiText.pixelOffset;
			temp.x = width;
			gameObject.guiText.pixelOffset = temp;
			
			float height  = Screen.height / 2.2f;
			Vector2 temp1 = gameObject.guiText.pixelOffset;
			temp1.y = height;
			gameObject.guiText.pixelOffset = temp1;
		}		
		
		
		
		
		// Float sizes of 600 by 337.5 px on 1920 by 1080, centred at x = 960 - 300 = 660 and y =
		// 540 - 168.75 = 371.25.
		if (gameObject.name == "crash_finish") {
			float width = Screen.width / 3.2f;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 3.2f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 2 - gameObject.guiTexture.pixelInset.width/2; 		
			float y = Screen.height / 2 - gameObject.guiTexture.pixelInset.height/2;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		

		
		//CRASH_FINISH
		
		if (gameObject.name == "crash_text") {
			// 480 by 154 px on 1920 by 1080.
			int width = Screen.width / 4;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 7;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			// No half-size is subtracted, so x = 724.53 and y = 526.83 are the lower-left corner
			// of the inset rather than its centre.
			float x = Screen.width / 2.65f; 		
			float y = Screen.height / 2.05f;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}	
		
		// 120 by 120 px, with its lower-left corner set directly at x = 817.02 and y = 440.82.
		if (gameObject.name == "crash_garage_button") {
			int width = Screen.width / 16;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 9;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 2.35f; 		
			float y = Screen.height / 2.45f;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}	

		// Same size and height as crash_garage_button; x = 1010.53 puts its left edge 193.51 px to
		// the right, a 73.51 px gap between them.
		if (gameObject.name == "crash_restart_button") {
			int width = Screen.width / 16;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 9;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.9f; 		
			float y = Screen.height / 2.45f;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}	
		
		//INGAME
		
		if (gameObject.name == "game_coin") {
			// Subtracting the full size rather than half puts the right and top edges on the
			// computed point: 68 by 63 px, x = 91 - 68 = 23, y = 1043.48 - 63 = 980.48.
			int width = Screen.width / 28;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 17;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 21 - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 1.035f - gameObject.guiTexture.pixelInset.height;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}
		
		// 320 by 90 px with right and top edges on the point; x = 240 - 320 = -80, so the panel
		// extends 80 px left of its transform position, and y = 1058.82 - 90 = 968.82.
		if (gameObject.name == "coin_background") {
			int width = Screen.width / 6;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 12;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 8 - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 1.02f - gameObject.guiTexture.pixelInset.height;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}
		// Moves the transform instead of an inset; both divisions are integer, so 1920/182 gives
		// 10 and 1080/82 gives 13, and z is left unchanged.
		if (gameObject.name == "coin_counter") {
			
			float x = Screen.width / 182;
			float y = Screen.height / 82;
	
			Vector3 temp2 = gameObject.transform.position;
			temp2.x = x;
			gameObject.transform.position = temp2;
			Vector3 temp3 = gameObject.transform.position;
			temp3.y = y;
			gameObject.transform.position = temp3;
		
		}
		
		
		//TUTORIAL 2
		if (gameObject.name == "tilt") {
			// Tutorial prompts are 320 by 180 px with right and top edges on the point: x = 518.92
			// - 320 = 198.92, y = 385.71 - 180 = 205.71.
			int width = Screen.width / 6;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 6;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 3.7f - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 2.8f - gameObject.guiTexture.pixelInset.height;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}
		
		// x = 1280 - 320 = 960 and y = 291.89 - 180 = 111.89.
		if (gameObject.name == "careful") {
			int width = Screen.width / 6;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 6;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.5f - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 3.7f - gameObject.guiTexture.pixelInset.height;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}
		
		// String == is case-sensitive, so this lowercase gas_pedal block and the Gas_Pedal block
		// above match different objects. Here x = 1828.57 - 320 = 1508.57 and y = 432 - 180 = 252.
		if (gameObject.name == "gas_pedal") {
			int width = Screen.width / 6;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 6;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.05f - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 2.5f - gameObject.guiTexture.pixelInset.height;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}
		
		// Also distinct from Brake_Pedal by case: x = 1600 - 320 = 1280 and y = 372.41 - 180 =
		// 192.41.
		if (gameObject.name == "brake_pedal") {
			int width = Screen.width / 6;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 6;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.2f - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 2.9f - gameObject.guiTexture.pixelInset.height;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}		

		// Near the top right: x = 1745.45 - 320 = 1425.45 and y = 931.03 - 180 = 751.03.
		if (gameObject.name == "restart_level_tutorial") {
			int width = Screen.width / 6;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			int height = Screen.height / 6;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.1f - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 1.16f - gameObject.guiTexture.pixelInset.height;  
			
			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		
		}
		
		//FIXING FINISH BUTTONS
		
		if (gameObject.name == "finish_garage_button") {
			// Finish buttons are 137 by 113.68 px (1920/14 truncated, 1080/9.5 float) with right
			// and top edges on the point: x = 893.02 - 137 = 756.02, y = 480 - 113.68 = 366.32.
			int width = Screen.width / 14;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 9.5f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 2.15f - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 2.25f - gameObject.guiTexture.pixelInset.height;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
		
		// x = 1029.49 - 137 = 892.49, about one button width (136.47 px) to the right of the
		// garage button's left edge.
		if (gameObject.name == "finish_restart_button") {
			int width = Screen.width / 14;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 9.5f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.865f - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 2.25f - gameObject.guiTexture.pixelInset.height;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}		
		
		// x = 1167.17 - 137 = 1030.17, another step of 137.68 px, so the three finish buttons sit
		// nearly edge to edge on one row.
		if (gameObject.name == "finish_next_button") {
			int width = Screen.width / 14;
			Rect temp = gameObject.guiTexture.pixelInset;
			temp.width = width;
			gameObject.guiTexture.pixelInset = temp;
			
			float height = Screen.height / 9.5f;
			Rect temp1 = gameObject.guiTexture.pixelInset;
			temp1.height = height;
			gameObject.guiTexture.pixelInset = temp1;
			
			
			float x = Screen.width / 1.645f - gameObject.guiTexture.pixelInset.width; 		
			float y = Screen.height / 2.25f - gameObject.guiTexture.pixelInset.height;  

			Rect temp2 = gameObject.guiTexture.pixelInset;
			temp2.x = x;
			gameObject.guiTexture.pixelInset = temp2;
			Rect temp3 = gameObject.guiTexture.pixelInset;
			temp3.y = y;
			gameObject.guiTexture.pixelInset = temp3;
		}
	}

	/// <summary>
	/// Clears the tween flag on the menu component that Update found on Main Camera; it relies on
	/// menu_script having been set either by an Update frame that found Main_Menu or in the
	/// Inspector.
	/// </summary>
	public virtual void finish ()
	{
		menu_script.tween = false;
	}
	
	public virtual void Main ()
	{
	}
}
