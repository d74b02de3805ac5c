/// <summary>
/// Runs a level-selection screen with thirty level buttons and four page objects. Each frame it
/// reads saved per-level values from PlayerPrefs, handles touches and may start a scene load.
/// Update first gives every level whose saved key is 1 the locket texture. It then calls
/// check_input, which acts on flags set by touches in earlier frames, and only after that walks the
/// current touches to set new flags. A tap on an available level slides the back button, menu and
/// loading objects, shows the loading bar and sets that level's int field to 1. check_input then
/// loads scene N+4 once gata is true and the bar is full, while the arrow flags and pages pick
/// which page object slides, and tween blocks further arrow taps once a slide has started.
/// </summary>
[System.Serializable]
public class select_mission : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// check_input sets this to true when an arrow press starts a page slide. While it is true,
	/// arrow taps set no flag and play no swipe sound.
	/// </summary>
	public bool tween;

	/// <summary>
	/// check_input slides these four page objects. page_N is the one moved when pages equals N-1,
	/// so pages 2 moves page_3.
	/// </summary>
	public UnityEngine.GameObject page_1;

	public UnityEngine.GameObject page_2;

	public UnityEngine.GameObject page_3;

	public UnityEngine.GameObject page_4;

	/// <summary>
	/// Touch hit areas. A touch ending inside back_button_texture loads scene 2, and touches ending
	/// inside the arrow textures set backarrowInput or forwardarrowInput.
	/// </summary>
	public UnityEngine.GUITexture back_button_texture;

	public UnityEngine.GUITexture back_arrow_texture;

	public UnityEngine.GUITexture forward_arrow_texture;

	/// <summary>
	/// One button per level. Button N shows the locket texture when PlayerPrefs key "N" is 1, and
	/// it reacts to taps only when that key is 0.
	/// </summary>
	public UnityEngine.GUITexture level_1_button;

	public UnityEngine.GUITexture level_2_button;

	public UnityEngine.GUITexture level_3_button;

	public UnityEngine.GUITexture level_4_button;

	public UnityEngine.GUITexture level_5_button;

	public UnityEngine.GUITexture level_6_button;

	public UnityEngine.GUITexture level_7_button;

	public UnityEngine.GUITexture level_8_button;

	public UnityEngine.GUITexture level_9_button;

	public UnityEngine.GUITexture level_10_button;

	public UnityEngine.GUITexture level_11_button;

	public UnityEngine.GUITexture level_12_button;

	public UnityEngine.GUITexture level_13_button;

	public UnityEngine.GUITexture level_14_button;

	public UnityEngine.GUITexture level_15_button;

	public UnityEngine.GUITexture level_16_button;

	public UnityEngine.GUITexture level_17_button;

	public UnityEngine.GUITexture level_18_button;

	public UnityEngine.GUITexture level_19_button;

	public UnityEngine.GUITexture level_20_button;

	public UnityEngine.GUITexture level_21_button;

	public UnityEngine.GUITexture level_22_button;

	public UnityEngine.GUITexture level_23_button;

	public UnityEngine.GUITexture level_24_button;

	public UnityEngine.GUITexture level_25_button;

	public UnityEngine.GUITexture level_26_button;

	public UnityEngine.GUITexture level_27_button;

	public UnityEngine.GUITexture level_28_button;

	public UnityEngine.GUITexture level_29_button;

	public UnityEngine.GUITexture level_30_button;

	/// <summary>
	/// A level tap sets its field to 1. check_input then loads scene N+4 for level N once gata is
	/// true and the loading bar is full, so level_1 leads to scene 5 and level_30 to scene 34.
	/// </summary>
	public int level_1;

	public int level_2;

	public int level_3;

	public int level_4;

	public int level_5;

	public int level_6;

	public int level_7;

	public int level_8;

	public int level_9;

	public int level_10;

	public int level_11;

	public int level_12;

	public int level_13;

	public int level_14;

	public int level_15;

	public int level_16;

	public int level_17;

	public int level_18;

	public int level_19;

	public int level_20;

	public int level_21;

	public int level_22;

	public int level_23;

	public int level_24;

	public int level_25;

	public int level_26;

	public int level_27;

	public int level_28;

	public int level_29;

	public int level_30;

	/// <summary>
	/// A value of 1 means a back-arrow tap is waiting for check_input, which resets it to 0 once it
	/// starts a slide for a page index from 0 to 3. A touch that begins while it is still pending
	/// also resets it to 0.
	/// </summary>
	public int backarrowInput;

	/// <summary>
	/// Follows the same rules as backarrowInput, for the forward arrow. If pages is outside 0 to 3,
	/// check_input leaves this at 1 and tries again every frame.
	/// </summary>
	public int forwardarrowInput;

	/// <summary>
	/// Index of the current page, read by check_input to choose which page object to move. Only
	/// values 0 to 3 match a branch, and check_input reads it without changing it.
	/// </summary>
	public int pages;

	/// <summary>
	/// Its AudioSource plays the swipe sound on accepted arrow taps when volume is 1.
	/// </summary>
	public UnityEngine.GameObject swipe;

	/// <summary>
	/// back_button, menu and loading are the three objects a level tap slides. back_button moves up
	/// one unit, and menu and loading move down one unit.
	/// </summary>
	public UnityEngine.GameObject back_button;

	public UnityEngine.GameObject menu;

	public UnityEngine.GameObject loading;

	/// <summary>
	/// Copied from the "Volume" PlayerPrefs key every frame, and a missing key reads as 0. A value
	/// of 1 turns the background song and swipe sound on, and 0 turns the song off. Any other value
	/// leaves the song as it was and plays no swipe sound.
	/// </summary>
	public int volume;

	/// <summary>
	/// Tested together with every level flag in check_input. While it is false, a chosen level
	/// waits and no scene loads.
	/// </summary>
	public bool gata;

	/// <summary>
	/// Grows by the frame time in check_input for each chosen level that passes the gata test, so
	/// two set level flags add it twice per frame.
	/// </summary>
	public float timer;

	/// <summary>
	/// Update looks this up again every frame. A level tap sets its show flag, and check_input
	/// reads its barDisplay to decide when to load.
	/// </summary>
	public loadingbar loading_bar;

	/// <summary>
	/// Update switches this on or off every frame according to volume.
	/// </summary>
	public UnityEngine.GameObject background_song;

	/// <summary>
	/// Texture put on a level button whose saved key is exactly 1.
	/// </summary>
	public UnityEngine.Texture2D locket;

	/// <summary>
	/// Empty, so all setup, including the loading_bar lookup, happens each frame in Update.
	/// </summary>
	public virtual void Start()
	{
	}

	/// <summary>
	/// Runs once per frame in a fixed order: apply locked textures, refresh loading_bar and volume,
	/// call check_input, set the song state, then read touches. Because check_input runs before the
	/// touch loop, a flag set by a tap in one frame is acted on in the next frame.
	/// </summary>
	public virtual void Update()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a level with no saved value keeps its
		// own texture and stays tappable. Only an exact 1 swaps in locket. The same test repeats
		// for keys "2" to "30", each with its matching button. The texture is assigned again every
		// frame while the key stays 1.
		if (UnityEngine.PlayerPrefs.GetInt("1") == 1)
		{
		    level_1_button.guiTexture.texture = locket;
		}

        if (UnityEngine.PlayerPrefs.GetInt("2") == 1)
        {
            level_2_button.guiTexture.texture = locket;
        }

        if (UnityEngine.PlayerPrefs.GetInt("3") == 1)
        {
            level_3_button.guiTexture.texture = locket;
        }

        if (UnityEngine.PlayerPrefs.GetInt("4") == 1)
        {
            level_4_button.guiTexture.texture = locket;
        }

        if (UnityEngine.PlayerPrefs.GetInt("5") == 1)
        {
            level_5_button.guiTexture.texture = locket;
        }

        if (UnityEngine.PlayerPrefs.GetInt("6") == 1)
        {
            level_6_button.guiTexture.texture = locket;
        }

        if (UnityEngine.PlayerPrefs.GetInt("7") == 1)
        {
            level_7_button.guiTexture.texture = locket;
        }

        if (UnityEngine.PlayerPrefs.GetInt("8") == 1)
        {
            level_8_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("9") == 1)
        {
            level_9_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("10") == 1)
        {
            level_10_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("11") == 1)
        {
            level_11_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("12") == 1)
        {
            level_12_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("13") == 1)
        {
            level_13_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("14") == 1)
        {
            level_14_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("15") == 1)
        {
            level_15_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("16") == 1)
        {
            level_16_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("17") == 1)
        {
            level_17_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("18") == 1)
        {
            level_18_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("19") == 1)
        {
            level_19_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("20") == 1)
        {
            level_20_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("21") == 1)
        {
            level_21_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("22") == 1)
        {
            level_22_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("23") == 1)
        {
            level_23_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("24") == 1)
        {
            level_24_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("25") == 1)
        {
            level_25_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("26") == 1)
        {
            level_26_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("27") == 1)
        {
            level_27_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("28") == 1)
        {
            level_28_button.guiTexture.texture = locket;
        }

        if (UnityEngine.PlayerPrefs.GetInt("29") == 1)
        {
            level_29_button.guiTexture.texture = locket;
        }
        
        if (UnityEngine.PlayerPrefs.GetInt("30") == 1)
        {
            level_30_button.guiTexture.texture = locket;
        }
        
        // GameObject.Find runs every frame and finds only active objects. If no active object is
        // named Main Camera, Find returns null, and GetComponent throws, which ends this Update
        // before volume, check_input or any touch handling runs.
        loading_bar = (loadingbar) UnityEngine.GameObject.Find("Main Camera").GetComponent("loadingbar");
		volume = UnityEngine.PlayerPrefs.GetInt("Volume");
		// check_input sees the flags left by the previous frame's touches, before this frame's
		// touch loop can set or clear them.
		check_input();
		// Only 0 and 1 change the song; any other value leaves its active state untouched.
		if (volume == 1)
			background_song.SetActive(true);
		else if (volume == 0)
			background_song.SetActive(false);
		// Each touch is tested against every control in turn, so one touch can trigger several
		// controls if their hit areas overlap.
		foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
		{
			// A tap counts when the finger lifts inside the texture (phase Ended), not when it
			// lands.
			if (touch.phase == UnityEngine.TouchPhase.Ended && back_arrow_texture.HitTest(touch.position))
			{
				// While a page slide is under way, the tap is dropped rather than queued.
				if (!tween)
				{
					backarrowInput = 1;
				}

				if (volume == 1 && !tween)
				{
						this.swipe.audio.Play();
				}
			}
			else if (touch.phase == UnityEngine.TouchPhase.Began && back_arrow_texture != null)
			{
				// Any touch that begins, wherever it lands, clears a pending back-arrow flag. With
				// two fingers, a Began later in the loop undoes an Ended handled earlier in the
				// same frame.
				backarrowInput = 0;
			}
			// The forward arrow follows the same rules as the back arrow: accepted only when tween
			// is false, with the swipe sound only when volume is 1.
			if (touch.phase == UnityEngine.TouchPhase.Ended && forward_arrow_texture.HitTest(touch.position))
			{
				if (!tween)
				{
					forwardarrowInput = 1;
				}

				if (volume == 1 && !tween)
				{
					swipe.audio.Play();
				}
			}
			else if (touch.phase == UnityEngine.TouchPhase.Began && forward_arrow_texture != null)
			{
				// Same clearing rule for the forward flag, so a new touch discards a forward press
				// that check_input has not yet used.
				forwardarrowInput = 0;
			}
			// The back button loads scene index 2 at once, whatever tween or a level load in
			// progress may be doing.
			if (touch.phase == UnityEngine.TouchPhase.Ended && back_button_texture.HitTest(touch.position))
			{
				UnityEngine.Application.LoadLevel(2);
			}
			else if (touch.phase == UnityEngine.TouchPhase.Began && back_button_texture != null)
			{
			}
			// Level taps count only while the saved key is 0. A value of 1, or any other value,
			// makes taps on that button do nothing. The blocks for levels 2 to 30 repeat this with
			// their own key, button and field.
			if (UnityEngine.PlayerPrefs.GetInt("1") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_1_button.HitTest(touch.position))
				{
					// MoveAdd adds to the current position, so a second tap on an available level
					// adds another unit on top of the first slide.
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					// The loading object's slide uses iTween's default time and names "finish" as
					// its completion callback.
					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					// Makes the loading bar visible; check_input waits for its barDisplay to reach
					// 1 before loading.
					this.loading_bar.show = true;
					// Marks level 1 as chosen; the scene load itself happens later in check_input.
					level_1 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_1_button != null)
				{
				}
			if (UnityEngine.PlayerPrefs.GetInt("2") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_2_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_2 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_2_button != null)
				{
				}
			if (UnityEngine.PlayerPrefs.GetInt("3") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_3_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_3 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_3_button != null)
				{
				}
			if (UnityEngine.PlayerPrefs.GetInt("4") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_4_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_4 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_4_button != null)
				{
				}
			if (UnityEngine.PlayerPrefs.GetInt("5") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_5_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					// check_input maps level 5 to scene 9.
					level_5 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_5_button != null)
				{
				}
			if (UnityEngine.PlayerPrefs.GetInt("6") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_6_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_6 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_6_button != null)
				{
				}
			if (UnityEngine.PlayerPrefs.GetInt("7") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_7_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_7 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_7_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("8") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_8_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_8 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_8_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("9") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_9_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_9 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_9_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("10") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_10_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_10 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_10_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("11") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_11_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_11 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_11_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("12") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_12_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_12 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_12_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("13") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_13_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_13 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_13_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("14") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_14_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_14 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_14_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("15") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_15_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});


					// check_input loads scene 19 for level 15.
					this.loading_bar.show = true;
					level_15 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_15_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("16") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_16_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_16 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_16_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("17") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_17_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_17 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_17_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("18") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_18_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_18 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_18_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("19") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_19_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_19 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_19_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("20") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_20_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_20 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_20_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("21") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_21_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_21 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_21_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("22") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_22_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_22 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_22_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("23") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_23_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_23 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_23_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("24") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_24_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_24 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_24_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("25") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_25_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_25 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_25_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("26") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_26_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_26 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_26_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("27") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_27_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_27 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_27_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("28") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_28_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_28 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_28_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("29") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_29_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					level_29 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_29_button != null)
				{
				}

			if (UnityEngine.PlayerPrefs.GetInt("30") == 0)
				if (touch.phase == UnityEngine.TouchPhase.Ended && level_30_button.HitTest(touch.position))
				{
					iTween.MoveAdd(back_button, new UnityEngine.Vector3(0, 1, 0), 1);

					iTween.MoveAdd(this.menu, new UnityEngine.Vector3(0, -1, 0), 1);

					iTween.MoveAdd(this.loading, new Boo.Lang.Hash(){{"y", (-1)}, {"onComplete", "finish"}});

					this.loading_bar.show = true;
					// Level 30 is the last button; check_input loads scene 34 for it.
					level_30 = 1;
				}
				else if (touch.phase == UnityEngine.TouchPhase.Began && level_30_button != null)
				{
				}
		}
	}

	/// <summary>
	/// Turns pending flags into actions, in order: level loads, then the forward slide, then the
	/// back slide. It reads loading_bar, so Update must have found it earlier in the same frame.
	/// </summary>
	public virtual void check_input()
	{
		// The scene index is the level number plus four. For level 1, once gata is true and
		// barDisplay reaches 1, scene 5 loads.
		if (level_1 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			// !(x < 1) holds for any value of 1 or more. It also holds when barDisplay is NaN,
			// since every comparison with NaN is false.
			if (!(this.loading_bar.barDisplay < 1)) {
				// The method keeps running after this call, so the later level and arrow checks
				// still run in this frame.
				UnityEngine.Application.LoadLevel(5);
			}
		}

		if (level_2 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(6);
			}
		}

		if (level_3 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(7);
			}
		}

		if (level_4 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(8);
			}
		}

		if (level_5 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(9);
			}
		}

		if (level_6 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(10);
			}
		}

		if (level_7 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(11);
			}
		}

		if (level_8 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(12);
			}
		}

		// Level 9 maps to scene 13 by the same plus-four rule.
		if (level_9 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(13);
			}
		}

		if (level_10 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(14);
			}
		}

		if (level_11 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(15);
			}
		}

		if (level_12 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(16);
			}
		}

		if (level_13 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(17);
			}
		}

		if (level_14 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(18);
			}
		}

		if (level_15 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(19);
			}
		}

		if (level_16 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(20);
			}
		}

		if (level_17 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(21);
			}
		}

		if (level_18 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(22);
			}
		}

		if (level_19 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(23);
			}
		}

		// Level 20 maps to scene 24.
		if (level_20 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(24);
			}
		}

		if (level_21 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(25);
			}
		}

		if (level_22 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(26);
			}
		}

		if (level_23 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(27);
			}
		}

		if (level_24 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(28);
			}
		}

		if (level_25 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(29);
			}
		}

		if (level_26 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(30);
			}
		}

		if (level_27 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(31);
			}
		}

		if (level_28 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(32);
			}
		}

		if (level_29 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(33);
			}
		}

		// Level 30 maps to scene 34, so scenes 5 to 34 cover the thirty levels in order.
		if (level_30 == 1 && gata)
		{
			timer += UnityEngine.Time.deltaTime;
			if (!(this.loading_bar.barDisplay < 1)) {
				UnityEngine.Application.LoadLevel(34);
			}
		}

		// tween is set before the page test. Even when pages is out of range and nothing moves,
		// arrow taps stay blocked.
		if (forwardarrowInput == 1)
		{
			tween = true;
			// The branches test pages in the order 1, 0, 2, 3. pages does not change inside this
			// method, so at most one branch runs.
			if (pages == 1)
			{
				// Slides page_2 down one unit at speed 2, which iTween reads as units per second,
				// so the move takes about half a second. "finish" is sent to the moved object when
				// the slide ends.
				iTween.MoveAdd(this.page_2, new Boo.Lang.Hash() {
					{
						"y", (-1)
					}
					,
					{
						"speed", 2
					}
					,
					{
						"onComplete", "finish"
					}
				});

				// Clearing the flag here keeps the slide from being started again on the next
				// frame.
				this.forwardarrowInput = 0;
			}

			if (pages == 0)
			{
				// With pages at 0, page_1 is the object moved.
				iTween.MoveAdd(this.page_1, new Boo.Lang.Hash(){{"y", (-1)}, {"speed", 2}, {"onComplete", "finish"}});

				this.forwardarrowInput = 0;
			}

			if (pages == 2)
			{
				// With pages at 2, page_3 moves, with the same offset, speed and callback.
				iTween.MoveAdd(this.page_3, new Boo.Lang.Hash() {
					{
						"y", (-1)
					}
					,
					{
						"speed", 2
					}
					,
					{
						"onComplete", "finish"
					}
				});

				this.forwardarrowInput = 0;
			}

			if (pages == 3)
			{
				// With pages at 3, page_4 moves; no branch exists for an index past 3.
				iTween.MoveAdd(this.page_4, new Boo.Lang.Hash() {
					{
						"y", (-1)
					}
					,
					{
						"speed", 2
					}
					,
					{
						"onComplete", "finish"
					}
				});

				this.forwardarrowInput = 0;
			}
		}

		// This runs after the forward block. If both flags are 1 in one frame, the same page gets
		// two MoveAdd calls and moves down two units in total.
		if (backarrowInput == 1)
		{
			tween = true;
			if (pages == 0)
			{
				// Moves the current page exactly as the forward slide does, down one unit at speed
				// 2. Only the callback name, "finish_back", differs.
				iTween.MoveAdd(this.page_1, new Boo.Lang.Hash() {
					{
						"y", (-1)
					}
					,
					{
						"speed", 2
					}
					,
					{
						"onComplete", "finish_back"
					}
				});

				// Clearing the flag keeps the back slide from starting again on the next frame.
				this.backarrowInput = 0;
			}

			if (pages == 1)
			{
				iTween.MoveAdd(this.page_2, new Boo.Lang.Hash() {
					{
						"y", (-1)
					}
					,
					{
						"speed", 2
					}
					,
					{
						"onComplete", "finish_back"
					}
				});

				this.backarrowInput = 0;
			}

			if (pages == 2)
			{
				iTween.MoveAdd(this.page_3, new Boo.Lang.Hash() {
					{
						"y", (-1)
					}
					,
					{
						"speed", 2
					}
					,
					{
						"onComplete", "finish_back"
					}
				});

				this.backarrowInput = 0;
			}

			if (pages == 3)
			{
				// With pages at 3, page_4 moves down with the "finish_back" callback.
				iTween.MoveAdd(this.page_4, new Boo.Lang.Hash() {
					{
						"y", (-1)
					}
					,
					{
						"speed", 2
					}
					,
					{
						"onComplete", "finish_back"
					}
				});

				this.backarrowInput = 0;
			}
		}
	}

	/// <summary>
	/// Empty; calling it has no effect.
	/// </summary>
	public virtual void Main()
	{
	}
}
