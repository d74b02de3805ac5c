/*
 * Builds splash, menu, tutorial and layout objects one at a time and checks scene requests, the
 * GUITexture insets that are placed, and the finish callbacks that clear tween flags.
 * Application.requestedLevel stays null until a script asks for a scene, then holds the index or
 * name it asked for. Time and touches come from GameTest's Frames, Tap and Host.Touch.
 */
using UnityEngine;
using Xunit;

/// <summary>Menus, tutorial and the scripted menu car: jobs 1, 2, 3, 14, 15, 22, 23, 24.</summary>
public class MenuTests : GameTest
{
	[Fact]
	public void The_splash_fades_then_asks_for_the_main_menu()
	{
		GameObject logo = Make("logo");
		GUITexture texture = logo.AddComponent<GUITexture>();
		splash script = logo.AddComponent<splash>();
		script.production = Make("production");
		script.production.AddComponent<GUITexture>();
		// Frames(7.9f) is 395 frames: by then no scene is requested and alpha is not yet 0.5.
		// Fifteen more, about 8.2 seconds in all, give both the main menu request and alpha 0.5.
		Frames(7.9f);
		Assert.Null(Application.requestedLevel);
		Assert.NotEqual(0.5f, texture.color.a);
		Frames(0.3f);
		Assert.Equal(1, Application.requestedLevel);
		Assert.Equal(0.5f, texture.color.a, 3);
	}

	[Fact]
	public void A_scripted_car_drives_until_the_stop_trigger_brakes_it()
	{
		// At speed 5 the car is expected to cover 5 units in one second of frames. The stop
		// trigger, given the car's collider, sets brake, and a further second leaves x at 5.
		move_car car = Make<move_car>("PickUp");
		car.speed = 5;
		Collider body = car.gameObject.AddComponent<Collider>();
		stop_car stop = Make<stop_car>("stop");
		stop.pickup = car.gameObject;
		Frames(1);
		Assert.Equal(5f, car.transform.position.x, 3);
		stop.gameObject.SendMessage("OnTriggerEnter", body);
		Assert.True(car.brake);
		Frames(1);
		Assert.Equal(5f, car.transform.position.x, 3);
	}

	[Fact]
	public void The_slide_callbacks_clear_the_menu_and_car_tweens()
	{
		Make("Main_Menu");
		menu menu = Make<menu>("Main Camera");
		menu.tween = true;
		move_car car = Make<move_car>("PickUp2");
		car.tween = true;
		GameObject slider = Make("trucknroll");
		slider.AddComponent<GUITexture>();
		slider.AddComponent<UpdateGUI>();
		GameObject play = Make("play_button");
		play.AddComponent<GUITexture>();
		play.AddComponent<Menu_GUI>();
		// The slider's finish clears only menu.tween, and the play button's finish clears the
		// car's. The objects carry the names that the scripts look up.
		Frame();
		slider.SendMessage("finish");
		Assert.False(menu.tween);
		Assert.True(car.tween);
		play.SendMessage("finish");
		Assert.False(car.tween);
	}

	[Fact]
	public void The_timed_scene_change_waits_for_its_delay()
	{
		// With delay 2, 95 frames (1.9 s) request nothing, and 10 more (2.1 s in all) request
		// level 1.
		Make<next_scene>("logo").delay = 2;
		Frames(1.9f);
		Assert.Null(Application.requestedLevel);
		Frames(0.2f);
		Assert.Equal(1, Application.requestedLevel);
	}

	[Fact]
	public void The_chapter_buttons_load_their_scenes()
	{
		Make<chapters>("chapters");
		// The chapter buttons are hit by screen position alone, at y 680 (720 - 40). x 50 is
		// expected to load level 3, and x 150 level 2.
		Host.Touch(TouchPhase.Ended, 50, 720 - 40);
		Frame();
		Assert.Equal(3, Application.requestedLevel);
		Host.Touch(TouchPhase.Ended, 150, 720 - 40);
		Frame();
		Assert.Equal(2, Application.requestedLevel);
	}

	[Fact]
	public void The_tutorial_logo_shows_the_skip_button()
	{
		Make<move_car>("PickUp");
		tutorial_logo logo = Make<tutorial_logo>("tutorial_logo");
		logo.skip_button = Make("skip_button");
		logo.skip_button.SetActive(false);
		Frame();
		logo.gameObject.SendMessage("finish");
		Assert.True(logo.skip_button.activeSelf);
	}

	/// <summary>
	/// Runs one frame on a fresh GUITexture object with the given name and returns the inset the
	/// layout script set on it.
	/// </summary>
	static Rect Layout<T>(string name) where T : Component, new()
	{
		GameObject layout = Make(name);
		GUITexture texture = layout.AddComponent<GUITexture>();
		layout.AddComponent<T>();
		Frame();
		return texture.pixelInset;
	}

	/// <summary>
	/// Compares to one decimal place, since expected insets are written with rounded fractions such
	/// as 1142.857.
	/// </summary>
	static void Same(Rect expected, Rect actual)
	{
		Assert.Equal(expected.x, actual.x, 1);
		Assert.Equal(expected.y, actual.y, 1);
		Assert.Equal(expected.width, actual.width, 1);
		Assert.Equal(expected.height, actual.height, 1);
	}

	[Fact]
	public void Each_layout_script_places_its_named_object()
	{
		Make<move_car>("PickUp2");
		// Centred insets subtract half the size: x = 1142.857 - 213 / 2.
		Same(new Rect(1142.857f - 106.5f, 600 - 51, 213, 102), Layout<Menu_GUI>("play_button"));
		Same(new Rect(24.2f, 594, 182, 180), Layout<Settings_Menu_GUI>("back_settings_button"));
		Same(new Rect(1157, 5.5f, 118, 205), Layout<UpdateGUI>("Gas_Pedal"));
		// A name the script does not match keeps the empty inset.
		Same(new Rect(0, 0, 0, 0), Layout<Garage_GUI>("an object it does not know"));
		// The last two layouts are expected for a 1920 x 1080 screen.
		Screen.width = 1920;
		Screen.height = 1080;
		Same(new Rect(54, 949.3f, 240, 120), Layout<Garage_GUI>("back_button"));
		Same(new Rect(1641.03f - 91.43f, 360, 182.86f, 360), Layout<select_mission_gui>("forward_arrow_button"));
	}

	[Fact]
	public void A_rewarded_video_mutes_the_music_and_pays_once()
	{
		GameObject button = Make("watch_ad");
		button.AddComponent<GUITexture>();
		watchad ad = Wire(button.AddComponent<watchad>());
		ad.is_ad_texture = new Sprite { texture = new Texture2D() };
		ad.no_ad_texture = new Sprite { texture = new Texture2D() };
		AudioSource music = ad.background_song.GetComponent<AudioSource>();
		float volumeDuringVideo = -1;
		Frame();
		// The handler records the music volume while the video plays: 0 during the video, 1 after
		// it. The first press pays 500, and the press after cacheRewardedVideo must leave Money at
		// 500.
		ChartboostSDK.Chartboost.shouldDisplayRewardedVideo += location => { volumeDuringVideo = music.volume; return true; };
		Assert.Same(ad.is_ad_texture.texture, button.guiTexture.texture);
		button.SendMessage("OnMouseDown");
		Assert.Equal(0f, volumeDuringVideo);
		Assert.Equal(1f, music.volume);
		Assert.Equal(500, PlayerPrefs.GetInt("Money"));
		ChartboostSDK.Chartboost.cacheRewardedVideo(ChartboostSDK.CBLocation.Default);
		button.SendMessage("OnMouseDown");
		Assert.Equal(500, PlayerPrefs.GetInt("Money"));
	}
}
