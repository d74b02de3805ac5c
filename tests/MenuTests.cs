using UnityEngine;
using Xunit;

/// <summary>Menus, tutorial and the scripted menu car: jobs 1, 2, 3, 14, 15, 22, 23.</summary>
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
		Frame();
		slider.SendMessage("finish");
		Assert.False(menu.tween);
		Assert.True(car.tween);
		play.SendMessage("finish");
		Assert.False(car.tween);
	}
}
