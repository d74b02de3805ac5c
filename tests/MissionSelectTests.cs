/*
 * Builds the mission select camera with a loading bar and four pages, where only Page_1 sits at y
 * 0. It then checks that an open mission loads through the bar, that a locked one ignores taps,
 * and that the arrows and back button work. Times are counted in 0.02-second frames.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 21: the mission select screen.</summary>
public class MissionSelectTests : GameTest
{
	select_mission SelectScreen()
	{
		GameObject camera = Make("Main Camera");
		select_mission select = camera.AddComponent<select_mission>();
		camera.AddComponent<loadingbar>();
		select.gata = true;
		select.page_1 = Make("Page_1");
		select.page_2 = Make("Page_2");
		select.page_3 = Make("Page_3");
		select.page_4 = Make("Page_4");
		foreach (GameObject page in new[] { select.page_1, select.page_2, select.page_3, select.page_4 })
		{
			page.AddComponent<selectmissions_controls>();
			// Pages 2 to 4 start at y -1, so one forward slide is expected to bring Page_2 to 0.
			if (page != select.page_1) page.transform.position = new Vector3(0, -1, 0);
		}
		return Wire(select);
	}

	[Fact]
	public void A_tap_on_an_open_mission_fills_the_loading_bar_then_loads_it()
	{
		select_mission select = SelectScreen();
		Frame();
		Tap(select.level_1_button);
		loadingbar bar = GameObject.Find("Main Camera").GetComponent<loadingbar>();
		Assert.True(bar.show);
		// 25 frames after the tap nothing is requested. After 30 more (1.1 s in all) the bar reads
		// 1 and level 5 is requested.
		Frames(0.5f);
		Assert.Null(Application.requestedLevel);
		Frames(0.6f);
		Assert.Equal(1f, bar.barDisplay);
		Assert.Equal(5, Application.requestedLevel);
	}

	[Fact]
	public void A_locked_mission_shows_the_lock_and_ignores_taps()
	{
		// PlayerPrefs key "2" set to 1 locks mission 2. It shows the lock texture, and 60 frames
		// after a tap the bar is hidden, level_2 is 0 and no scene is requested.
		PlayerPrefs.SetInt("2", 1);
		select_mission select = SelectScreen();
		Frame();
		Assert.Same(select.locket, select.level_2_button.texture);
		Tap(select.level_2_button);
		Frames(1.2f);
		Assert.False(GameObject.Find("Main Camera").GetComponent<loadingbar>().show);
		Assert.Equal(0, select.level_2);
		Assert.Null(Application.requestedLevel);
	}

	[Fact]
	public void The_arrows_turn_the_pages_and_back_leaves_for_the_garage()
	{
		select_mission select = SelectScreen();
		Frame();
		Tap(select.forward_arrow_texture);
		Frame();
		Assert.True(select.tween);
		Frames(0.5f);
		Assert.Equal(1, select.pages);
		Frames(0.6f);
		Assert.False(select.tween);
		Assert.Equal(0f, select.page_2.transform.position.y, 3);

		// Back from page 0 wraps to 3, and the back button then asks for level 2.
		Tap(select.back_arrow_texture);
		Frames(1.2f);
		Assert.Equal(0, select.pages);
		Tap(select.back_arrow_texture);
		Frames(1.2f);
		Assert.Equal(3, select.pages);

		Tap(select.back_button_texture);
		Assert.Equal(2, Application.requestedLevel);
	}
}
