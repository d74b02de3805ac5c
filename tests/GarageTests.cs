/*
 * Drives the garage scene that GarageScene builds through taps and frames, then checks the saved
 * PlayerPrefs values, the windows and the button textures. Each test seeds Money, and sometimes
 * BoughtCar or a car's upgrade value, before the scene is built. It then runs a frame so the
 * scripts read those values, and only then taps. The expected numbers show the save layout the
 * tests rely on. BoughtCar starts at 100 and gains 20 for the tractor and 3 for the truck. A car's
 * value starts at 10000, 20000 or 30000, and each speed level adds 1000.
 */
using UnityEngine;
using Xunit;

/// <summary>The garage and its upgrade panels: jobs 16 to 20.</summary>
public class GarageTests : GameTest
{
	/// <summary>
	/// Money 600 covers one speed level. The tap is expected to raise PickUp from 10000 to 11000
	/// and take 500, leaving 100. The second star is checked only after a further frame.
	/// </summary>
	[Fact]
	public void An_owned_pickup_buys_a_speed_level_and_shows_its_star()
	{
		PlayerPrefs.SetInt("Money", 600);
		Garage garage = GarageScene();
		pickup_update panel = GameObject.Find("PickUp").GetComponent<pickup_update>();
		Frame();
		Assert.Same(panel.speed_star_1, panel.pickup_speed_button.texture);
		Tap(panel.pickup_speed_button);
		Assert.Equal(11000, PlayerPrefs.GetInt("PickUp"));
		Assert.Equal(100, PlayerPrefs.GetInt("Money"));
		Frame();
		Assert.Same(panel.speed_star_2, panel.pickup_speed_button.texture);
		// A purchase that the money covers must raise neither the cannot-buy window nor the
		// no_money flag.
		Assert.False(garage.cantbuy.activeSelf || garage.no_money);
	}

	[Fact]
	public void A_new_save_gets_the_defaults_and_the_locks_follow_the_money()
	{
		PlayerPrefs.SetInt("Money", 5000);
		Garage garage = GarageScene();
		// Frames(0.04f) runs round(0.04 / 0.02) = 2 frames, after which the defaults are expected
		// to have been written.
		Frames(0.04f);
		Assert.Equal(100, PlayerPrefs.GetInt("BoughtCar"));
		Assert.Equal(10000, PlayerPrefs.GetInt("PickUp"));
		Assert.Equal(20000, PlayerPrefs.GetInt("Tractor"));
		Assert.Equal(30000, PlayerPrefs.GetInt("Truck"));
		Assert.True(garage.lock_tractor_button.activeSelf && garage.lock_truck_button.activeSelf);
		Assert.Equal("5000", garage.budget_text.text);

		// Raising Money to 15000 is expected to drop the tractor lock but not the truck lock, so
		// the locks follow the money frame by frame rather than being fixed at start.
		PlayerPrefs.SetInt("Money", 15000);
		Frame();
		Assert.False(garage.lock_tractor_button.activeSelf);
		Assert.True(garage.lock_truck_button.activeSelf);

		// BoughtCar 120 marks the tractor as owned. With page 1 showing, CurrentCar is expected to
		// become 2 and the tractor's buy button to hide.
		PlayerPrefs.SetInt("BoughtCar", 120);
		garage.pages = 1;
		Frame();
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentCar"));
		Assert.False(garage.buy_tractor_button.activeSelf);
	}

	/// <summary>
	/// From 35000, the two purchases together are expected to cost 30000 and leave 5000. BoughtCar
	/// is expected to go from 100 to 100 + 20 + 3 = 123 whichever car is bought first.
	/// </summary>
	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void Buying_both_cars_in_either_order_owns_both(bool tractorFirst)
	{
		PlayerPrefs.SetInt("Money", 35000);
		Garage garage = GarageScene();
		// This frame puts the default BoughtCar of 100 in place before the taps.
		Frame();
		Tap(tractorFirst ? garage.buy_tractor_button_texture : garage.buy_truck_button_texture);
		Tap(tractorFirst ? garage.buy_truck_button_texture : garage.buy_tractor_button_texture);
		Assert.Equal(5000, PlayerPrefs.GetInt("Money"));
		Assert.Equal(123, PlayerPrefs.GetInt("BoughtCar"));
		Frame();
		Assert.False(garage.buy_tractor_button.activeSelf || garage.buy_truck_button.activeSelf);
	}

	/// <summary>
	/// 5000 is below the purchase price, so the tap must only open the no-money window and leave
	/// both Money and BoughtCar as they were.
	/// </summary>
	[Fact]
	public void Too_little_money_opens_the_no_money_window()
	{
		PlayerPrefs.SetInt("Money", 5000);
		Garage garage = GarageScene();
		Frame();
		Tap(garage.buy_tractor_button_texture);
		Assert.True(garage.no_money_window.activeSelf);
		Assert.Equal(5000, PlayerPrefs.GetInt("Money"));
		Assert.Equal(100, PlayerPrefs.GetInt("BoughtCar"));
	}

	[Fact]
	public void The_arrows_slide_the_cars_and_turn_the_pages()
	{
		Garage garage = GarageScene();
		GameObject pickup = GameObject.Find("PickUp");
		GameObject tractor = GameObject.Find("Tractor");
		// The tractor starts below the view at y -1. One forward slide is expected to send the
		// pickup down to -1 and bring the tractor up to 0; pages already reads 1 at 0.5 seconds,
		// while tween stays set until about one second.
		tractor.transform.position = new Vector3(0, -1, 0);
		Frame();
		Tap(garage.forward_arrow_button_texture);
		Assert.True(garage.tween);
		Frames(0.5f);
		Assert.Equal(-1f, pickup.transform.position.y, 3);
		Assert.Equal(1, garage.pages);
		Frames(0.5f);
		Assert.Equal(0f, tractor.transform.position.y, 3);
		Assert.False(garage.tween);

		// Frames(1.1f) is 55 frames, enough for each slide to end. Back from page 1 gives 0, back
		// again wraps to 3, and forward from 3 wraps to 0.
		Tap(garage.back_arrow_button_texture);
		Frames(1.1f);
		Assert.Equal(0, garage.pages);
		Tap(garage.back_arrow_button_texture);
		Frames(1.1f);
		Assert.Equal(3, garage.pages);
		Assert.False(garage.tween);
		Tap(garage.forward_arrow_button_texture);
		Frames(1.1f);
		Assert.Equal(0, garage.pages);
	}

	/// <summary>
	/// Play is expected to request level 3 and back level 1. The coin window opens on the morecoin
	/// tap and closes on its x button, each seen one frame after the tap.
	/// </summary>
	[Fact]
	public void Play_back_and_the_coin_windows()
	{
		Garage garage = GarageScene();
		Frame();
		Tap(garage.play_button_texture);
		Assert.Equal(3, Application.requestedLevel);
		Tap(garage.back_button_texture);
		Assert.Equal(1, Application.requestedLevel);

		Tap(garage.morecoin_button_texture);
		Frame();
		Assert.True(garage.running_out_window.activeSelf);
		Tap(garage.xrunning_button_texture);
		Frame();
		Assert.False(garage.running_out_window.activeSelf);
	}

	/// <summary>
	/// With BoughtCar at its default the tractor is not owned, so the speed tap must only open the
	/// cannot-buy window. Once BoughtCar is 120, the same tap is expected to raise Tractor from
	/// 20000 to 21000 for 500.
	/// </summary>
	[Fact]
	public void The_tractor_panel_sells_only_an_owned_tractor()
	{
		PlayerPrefs.SetInt("Money", 600);
		Garage garage = GarageScene();
		tractor_update panel = GameObject.Find("Tractor").GetComponent<tractor_update>();
		// The tests set pages directly to the car's own page: 1 for the tractor, 2 for the truck.
		garage.pages = 1;
		Frame();
		Tap(panel.tractor_speed_button);
		Assert.True(garage.cantbuy.activeSelf);
		Assert.Equal(20000, PlayerPrefs.GetInt("Tractor"));

		PlayerPrefs.SetInt("BoughtCar", 120);
		Frame();
		Tap(panel.tractor_speed_button);
		Assert.Equal(21000, PlayerPrefs.GetInt("Tractor"));
		Assert.Equal(100, PlayerPrefs.GetInt("Money"));
		Frame();
		Assert.Same(panel.speed_star_2, panel.tractor_speed_button.texture);
	}

	/// <summary>
	/// BoughtCar 103 owns the truck. Truck 33100 has 3 in the thousands, the speed digit, which the
	/// test name calls the last level. With 600, the torque tap only sets no_money, and a full
	/// speed press changes neither Money nor Truck.
	/// </summary>
	[Fact]
	public void The_truck_panel_needs_the_money_and_stops_at_level_3()
	{
		PlayerPrefs.SetInt("Money", 600);
		PlayerPrefs.SetInt("BoughtCar", 103);
		PlayerPrefs.SetInt("Truck", 33100);
		Garage garage = GarageScene();
		truck_update panel = GameObject.Find("Truck").GetComponent<truck_update>();
		garage.pages = 2;
		Frame();
		Tap(panel.truck_torque_button);
		Assert.True(garage.no_money);
		Assert.Equal(33100, PlayerPrefs.GetInt("Truck"));

		// A Began touch followed by an Ended one, as a real press gives.
		Tap(panel.truck_speed_button, TouchPhase.Began);
		Tap(panel.truck_speed_button);
		Assert.Equal(600, PlayerPrefs.GetInt("Money"));
		Assert.Equal(33100, PlayerPrefs.GetInt("Truck"));

		// The Began touch comes before Truck is lowered to 30000 and a frame is run, so the next
		// Ended tap is expected to buy level 2: 31000 for 500.
		Tap(panel.truck_speed_button, TouchPhase.Began);
		PlayerPrefs.SetInt("Truck", 30000);
		Frame();
		Tap(panel.truck_speed_button);
		Assert.Equal(31000, PlayerPrefs.GetInt("Truck"));
		Assert.Equal(100, PlayerPrefs.GetInt("Money"));
		Frame();
		Assert.Same(panel.speed_star_2, panel.truck_speed_button.texture);
	}
}
