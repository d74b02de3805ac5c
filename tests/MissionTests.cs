/*
 * Builds a full mission with Mission and drives the chosen car, pressing its pedal buttons,
 * setting gauge values and wheel rpm, and sending collision and trigger messages. It then checks
 * the car's fields, the gauges, PlayerPrefs, Time.timeScale and scene requests. Mission stores
 * CurrentCar and creates the fuel tank, health and speedometer gauges and three wired vehicles,
 * and the tests find each of these again by name. Several tests watch timeScale fall to 0 and a
 * leaving button put it back to 1.
 */
using UnityEngine;
using Xunit;

/// <summary>A mission: start, driving, fuel and crash, damage, coins, cargo and the finish (jobs 4 to 10, 25).</summary>
public class MissionTests : GameTest
{
	static car_control Car(string name)
	{
		return GameObject.Find(name).GetComponent<car_control>();
	}

	static GuiGauge Gauge(string name)
	{
		return GameObject.Find(name).GetComponent<GuiGauge>();
	}

	/// <summary>
	/// A Stationary touch holds the button. Pedal tests hold twice before reading the wheel torque.
	/// </summary>
	static void Hold(GUITexture button)
	{
		Tap(button, TouchPhase.Stationary);
	}

	[Fact]
	public void The_mission_starts_the_saved_car_and_the_menu_button_leaves()
	{
		// CurrentCar 2 is expected to enable only the tractor, and Volume 1 turns the hidden song
		// back on. The menu button must restore timeScale from 0 to 1 as it requests level 2.
		PlayerPrefs.SetInt("Volume", 1);
		Main_Game_Script main = Mission(2);
		main.song.SetActive(false);
		Frame();
		Assert.False(main.pickup.activeSelf || main.truck.activeSelf);
		Assert.True(main.tractor.activeSelf);
		Assert.True(main.song.activeSelf);
		Time.timeScale = 0;
		Tap(main.menu_button);
		Assert.Equal(2, Application.requestedLevel);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void The_saved_upgrades_tune_the_car_and_the_pedals_drive_it()
	{
		// A saved PickUp of 2130 is expected to give top speed 90, torque 38 and suspension 0.5.
		// Gas puts 38 on both wheels and lights the exhaust; the brake puts -35 on both.
		PlayerPrefs.SetInt("PickUp", 2130);
		Mission(1);
		car_control car = Car("PickUp");
		Frame();
		Assert.Equal(90f, car.topSpeed);
		Assert.Equal(38f, car.maxTorque);
		Assert.Equal(0.5f, car.RightWheel.suspensionDistance);
		Hold(car.gasButton);
		Hold(car.gasButton);
		Assert.Equal(38f, car.RightWheel.motorTorque);
		Assert.Equal(38f, car.LeftWheel.motorTorque);
		Assert.True(car.explosion.emit);
		Hold(car.brakeButton);
		Hold(car.brakeButton);
		Assert.Equal(-35f, car.RightWheel.motorTorque);
		Assert.Equal(-35f, car.LeftWheel.motorTorque);
	}

	[Fact]
	public void The_tractor_gives_its_left_wheel_a_fifth_of_the_torque()
	{
		// The tractor's right wheel gets the full 35, and the left wheel 7, a fifth.
		Mission(2);
		car_control car = Car("Tractor");
		Hold(car.gasButton);
		Hold(car.gasButton);
		Assert.Equal(35f, car.RightWheel.motorTorque);
		Assert.Equal(7f, car.LeftWheel.motorTorque);
	}

	[Fact]
	public void Steering_tips_the_body_by_the_turn_buttons_or_by_tilt()
	{
		Mission(1);
		car_control car = Car("PickUp");
		Hold(car.leftTurnButton);
		Hold(car.leftTurnButton);
		// Holding left gives z torque 1000000 × 0.02 + 50 = 20050, checked to the whole unit.
		Assert.Equal(1000000 * 0.02f + 50, car.rigidbody.relativeTorque.z, 0);

		PlayerPrefs.SetInt("Accelerometer", 1);
		Input.acceleration = new Vector3(0.5f, 0, 0);
		GameObject pedal = Make("Left_Pedal");
		Make("Right_Pedal");
		// Torque is zeroed so this frame's tilt result is seen alone. Acceleration x 0.5 with
		// Accelerometer 1 gives -25000, hides tilt and moves Left_Pedal to x 20.
		car.rigidbody.relativeTorque = new Vector3(0, 0, 0);
		Frame();
		Assert.Equal(-25000f, car.rigidbody.relativeTorque.z);
		Assert.False(car.tilt.activeSelf);
		Assert.Equal(20f, pedal.transform.position.x);
	}

	[Fact]
	public void Running_out_of_fuel_freezes_the_game_and_the_crash_garage_button_leaves()
	{
		Mission(1);
		car_control car = Car("PickUp");
		Frame();
		// Before any crash the crash garage button requests nothing. A fuel gauge at 0.98 is
		// enough to run out: timeScale drops to 0, the window shows the no-fuel texture, and the
		// button then requests level 2 and restores timeScale.
		Tap(car.crash_garage_button_texture);
		Assert.Null(Application.requestedLevel);
		Gauge("fuel tank").m_value = 0.98f;
		Frame();
		Assert.True(car.outoffuel);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(car.crashedGUI.activeSelf);
		Assert.Same(car.nofuel_Texture, car.crashedGUITEXT.texture);
		Tap(car.crash_garage_button_texture);
		Assert.Equal(2, Application.requestedLevel);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void A_full_health_gauge_crashes_the_car()
	{
		Mission(1);
		car_control car = Car("PickUp");
		Frame();
		// Health 0.6 only shows the careful warning, while 0.99 crashes the car and freezes time.
		Gauge("health").m_value = 0.6f;
		Frame();
		Assert.True(car.careful.activeSelf);
		Assert.False(car.crashed);
		Gauge("health").m_value = 0.99f;
		Frame();
		Assert.True(car.crashed);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(car.crashedGUI.activeSelf);
	}

	[Fact]
	public void Hard_impacts_and_the_wrecking_ball_damage_the_car()
	{
		Mission(1);
		car_control car = Car("PickUp");
		GameObject ball = Make("wrecking ball");
		ball.AddComponent<wreakingball>();
		Frame();
		// A hit at speed 8 does no damage and one at 20 adds 0.04. The wrecking ball at 40 adds
		// 0.5, so the gauge and car.health both read 0.54.
		car.gameObject.SendMessage("OnCollisionEnter", new Collision(Make("wall"), new Vector3(8, 0, 0)));
		Assert.Equal(0f, Gauge("health").m_value);
		car.gameObject.SendMessage("OnCollisionEnter", new Collision(Make("wall"), new Vector3(0, 20, 0)));
		Assert.Equal(0.04f, Gauge("health").m_value, 4);
		ball.SendMessage("OnCollisionEnter", new Collision(car.gameObject, new Vector3(40, 0, 0)));
		Assert.Equal(0.54f, Gauge("health").m_value, 4);
		Assert.Equal(0.54f, car.health, 4);
	}

	[Fact]
	public void A_vehicle_takes_a_coin_once_and_the_coin_flies_away()
	{
		Mission(1);
		GameObject counter = Make("coin_counter");
		counter.AddComponent<GUIText>();
		GameObject coin = Make("coin");
		coin.AddComponent<AudioSource>();
		coin.AddComponent<coin>();
		GameObject part = Make("body");
		// The collider sits two levels under PickUp (wheel under body) and still counts as the
		// vehicle. The second trigger pays nothing, so coins stays 50; the coin then moves left
		// and up and is gone after 20 more frames.
		part.transform.parent = GameObject.Find("PickUp").transform;
		GameObject wheel = Make("wheel");
		wheel.transform.parent = part.transform;
		Collider collider = wheel.AddComponent<Collider>();
		Frame();
		coin.SendMessage("OnTriggerEnter", collider);
		coin.SendMessage("OnTriggerEnter", collider);
		Assert.Equal(50, Main_Game_Script.coins);
		Assert.Equal("50", counter.guiText.text);
		Frame();
		Assert.True(coin.transform.position.x < 0 && coin.transform.position.y > 0);
		Frames(0.4f);
		Assert.Null(GameObject.Find("coin"));
	}

	[Fact]
	public void Something_that_is_not_a_vehicle_leaves_the_coin()
	{
		Mission(1);
		GameObject coin = Make("coin");
		coin.AddComponent<coin>();
		GameObject rock = Make("rock");
		// A rock under slope under ground has no vehicle above it, so coins stays 0 and the coin
		// remains.
		rock.transform.parent = Make("slope").transform;
		rock.transform.parent.parent = Make("ground").transform;
		Frame();
		coin.SendMessage("OnTriggerEnter", rock.AddComponent<Collider>());
		Frames(0.2f);
		Assert.Equal(0, Main_Game_Script.coins);
		Assert.NotNull(GameObject.Find("coin"));
	}

	/// <summary>
	/// Hides level_finish so that the tests can see the finish show it.
	/// </summary>
	Finish FinishLine()
	{
		GameObject line = Make("Finish");
		line.AddComponent<Collider>();
		Finish finish = line.AddComponent<Finish>();
		finish.clock_text = Make<GUIText>("clock_text").gameObject;
		finish.coin_text = Make<GUIText>("coin_text").gameObject;
		finish.cargo_text = Make<GUIText>("cargo_text").gameObject;
		finish.final_score_text = Make<GUIText>("final_score_text").gameObject;
		Wire(finish);
		finish.level_finish.SetActive(false);
		return finish;
	}

	[Fact]
	public void Cargo_that_touches_the_ground_counts_as_lost_once()
	{
		Mission(1);
		Finish finish = FinishLine();
		GameObject cargo = Make("carrot");
		cargo.AddComponent<cargo_check>();
		Frame();
		// Only a hit with the object named ground counts, and a second hit with it adds nothing,
		// so cargo_re stays 1.
		cargo.SendMessage("OnCollisionEnter", new Collision(Make("rock"), new Vector3(5, 0, 0)));
		Assert.Equal(0, finish.cargo_re);
		cargo.SendMessage("OnCollisionEnter", new Collision(Make("ground"), new Vector3(5, 0, 0)));
		cargo.SendMessage("OnCollisionEnter", new Collision(GameObject.Find("ground"), new Vector3(5, 0, 0)));
		Assert.Equal(1, finish.cargo_re);
	}

	[Fact]
	public void The_finish_scores_pays_once_unlocks_the_next_mission_and_its_buttons_load()
	{
		Application.loadedLevelName = "7";
		PlayerPrefs.SetInt("Money", 1000);
		PlayerPrefs.SetInt("8", 1);
		Main_Game_Script main = Mission(1);
		main.cargo = true;
		main.cargo_number = 5;
		Finish finish = FinishLine();
		Frames(1);
		// After 1 second, 100 coins and 5 cargo, the finish freezes time and shows clock 1, coins
		// 100, cargo 5 and final score 604. Five frames later Money is 1000 + 604 = 1604, key "8"
		// is cleared to 0, and the window shows nicejob.
		Main_Game_Script.coins = 100;
		Frame();
		GameObject.Find("Finish").SendMessage("OnTriggerEnter", GameObject.Find("PickUp").AddComponent<Collider>());
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal("1", finish.clock_text.guiText.text);
		Assert.Equal("100", finish.coin_text.guiText.text);
		Assert.Equal("5", finish.cargo_text.guiText.text);
		Assert.Equal("604", finish.final_score_text.guiText.text);
		Frames(0.1f);
		Assert.Equal(1604, PlayerPrefs.GetInt("Money"));
		Assert.Equal(0, PlayerPrefs.GetInt("8"));
		Assert.True(finish.level_finish.activeSelf);
		Assert.Same(finish.nicejob, finish.finish_text.texture);

		Tap(finish.garage_button_texture);
		Assert.Equal(2, Application.requestedLevel);
		Assert.Equal(1f, Time.timeScale);
		// From level "7", next requests 12 and restart requests the name "7". From "30", next goes
		// to the garage (2), and Money stays 1604, so nothing is paid twice.
		Tap(finish.next_button_texture);
		Assert.Equal(12, Application.requestedLevel);
		Tap(finish.restart_button_texture);
		Assert.Equal("7", Application.requestedLevel);
		Application.loadedLevelName = "30";
		Tap(finish.next_button_texture);
		Assert.Equal(2, Application.requestedLevel);
		Assert.Equal(1604, PlayerPrefs.GetInt("Money"));
	}

	[Fact]
	public void The_finish_buttons_wait_for_the_finish()
	{
		Application.loadedLevelName = "7";
		Mission(1);
		Finish finish = FinishLine();
		Frame();
		// Before the finish, next and garage taps request nothing.
		Tap(finish.next_button_texture);
		Tap(finish.garage_button_texture);
		Assert.Null(Application.requestedLevel);
		Assert.False(finish.level_finish.activeSelf);
	}

	[Fact]
	public void The_speedometer_needle_follows_the_wheel()
	{
		Mission(1);
		car_control car = Car("PickUp");
		// rpm 300 gives speed 54, needle 0.27 (54 / 200) and pitch 54 / 70 + 1. At 600 both speed
		// and needle double.
		car.RightWheel.rpm = 300;
		Frames(0.04f);
		Assert.Equal(54f, car.currentSpeed);
		Assert.Equal(0.27f, Gauge("speedometer").m_value, 4);
		Assert.Equal(54f / 70 + 1, car.audio.pitch, 4);
		car.RightWheel.rpm = 600;
		Frames(0.04f);
		Assert.Equal(0.54f, Gauge("speedometer").m_value, 4);
		Assert.Equal(108f / 70 + 1, car.audio.pitch, 4);
	}
}
