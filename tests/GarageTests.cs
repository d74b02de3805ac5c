using UnityEngine;
using Xunit;

/// <summary>The garage and its upgrade panels: jobs 16 to 20.</summary>
public class GarageTests : GameTest
{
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
		Assert.False(garage.cantbuy.activeSelf || garage.no_money);
	}
}
