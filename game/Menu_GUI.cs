/*
 * Sizes and places the GUITexture of whichever object carries this script, choosing the layout by
 * that object's name. Every frame each matching block sets the width and height as fractions of
 * the current screen, then sets x and y to a centre point minus half the size, so that point
 * becomes the middle of the texture and the layout follows any change in resolution. Update also
 * looks up the move_car component on the object named PickUp2 and stores it, and finish clears
 * that component's tween flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Menu_GUI : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// This runs every frame before any name check, and finish depends on it having run at
		// least once.
		this.move_car_script = (move_car)GameObject.Find("PickUp2").GetComponent("move_car");
		if (base.gameObject.name == "play_button")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			// Screen.width / 6 is integer division, so the width is a whole number; on a 1280 by
			// 720 screen this button is 213 by 102 pixels.
			inset.width = Screen.width / 6;
			inset.height = Screen.height / 7;
			// On a 1280 wide screen the centre is 1280 / 1.12, about 1142.9, and subtracting half
			// of 213 gives x of about 1036.4.
			inset.x = Screen.width / 1.12f - inset.width / 2f;
			// With height 720 this is 600 minus 51, so y is 549; settings, about, exit and
			// final_slice use the same x and larger divisors, which give smaller y values down the
			// same column.
			inset.y = Screen.height / 1.2f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "settings_button")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 6;
			inset.height = Screen.height / 7;
			inset.x = Screen.width / 1.12f - inset.width / 2f;
			inset.y = Screen.height / 1.5f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "about_button")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 6;
			inset.height = Screen.height / 7;
			inset.x = Screen.width / 1.12f - inset.width / 2f;
			inset.y = Screen.height / 2.01f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "exit_button")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 6;
			inset.height = Screen.height / 7;
			inset.x = Screen.width / 1.12f - inset.width / 2f;
			inset.y = Screen.height / 3.01f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "final_slice")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 6;
			inset.height = Screen.height / 12;
			inset.x = Screen.width / 1.12f - inset.width / 2f;
			inset.y = Screen.height / 5.01f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "main_menu_back")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 2.5f;
			inset.height = Screen.height / 1.2f;
			// A divisor below 1 puts the centre past the right edge: on a 1280 wide screen it is
			// about 1312.8, so the 512 wide panel reaches past x 1280.
			inset.x = Screen.width / 0.975f - inset.width / 2f;
			inset.y = Screen.height / 1.8f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "exit_check")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 3;
			inset.height = Screen.height / 3.5f;
			// Screen.width / 2 is integer division, so an odd width loses half a pixel.
			inset.x = Screen.width / 2 - inset.width / 2f;
			inset.y = Screen.height / 2 - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "wood_no_button")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 10;
			inset.height = Screen.height / 12;
			inset.x = Screen.width / 1.67f - inset.width / 2f;
			inset.y = Screen.height / 2.4f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "wood_yes_button")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 10;
			inset.height = Screen.height / 12;
			inset.x = Screen.width / 2.5f - inset.width / 2f;
			inset.y = Screen.height / 2.4f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "trucknroll")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 2.3f;
			inset.height = Screen.height / 1.6f;
			inset.x = Screen.width / 2 - inset.width / 2f;
			// Height / 0.9 is larger than the screen height, so this image's centre lies above the
			// visible area and only its lower part can show.
			inset.y = Screen.height / 0.9f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "Facebook-Icon")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 16;
			inset.height = Screen.height / 10;
			// The two icons share size and row and differ only in x, width / 26 here and width /
			// 10 for Twitter.
			inset.x = Screen.width / 26 - inset.width / 2f;
			inset.y = Screen.height / 18 - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "Twitter-Icon")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 16;
			inset.height = Screen.height / 10;
			inset.x = Screen.width / 10 - inset.width / 2f;
			inset.y = Screen.height / 18 - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "tutorial_message")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 24;
			inset.height = Screen.height / 22;
			inset.x = Screen.width / 2 - inset.width / 2f;
			// Divisors of 0.52 here and 0.5 for skip_button put the centre near twice the screen
			// height, outside the visible area.
			inset.y = Screen.height / 0.52f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "skip_button")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 7;
			inset.height = Screen.height / 4;
			inset.x = Screen.width / 1.1f - inset.width / 2f;
			inset.y = Screen.height / 0.5f - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
		if (base.gameObject.name == "like_us")
		{
			Rect inset = base.gameObject.guiTexture.pixelInset;
			inset.width = Screen.width / 8;
			inset.height = Screen.height / 10;
			inset.x = Screen.width / 10 - inset.width / 2f;
			inset.y = Screen.height / 7 - inset.height / 2f;
			base.gameObject.guiTexture.pixelInset = inset;
		}
	}

	public virtual void finish()
	{
		// move_car_script is only set by Update, so this needs at least one Update to have run
		// first.
		this.move_car_script.tween = false;
	}

	public virtual void Main()
	{
	}

	/// <summary>
	/// Any value assigned in the Inspector is replaced on every Update by the PickUp2 lookup.
	/// </summary>
	public move_car move_car_script;
}
