using System;
using Boo.Lang;
using UnityEngine;

/// <summary>
/// Sizes and centres GUI textures each frame from the current screen size, choosing the layout by
/// the GameObject's name; objects with any other name are left untouched.
/// </summary>
[Serializable]
public class select_mission_gui : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (gameObject.name == "forward_arrow_button")
		{
			float width = Screen.width / 10.5f;
			// Rect is a struct, so pixelInset must be copied, edited and assigned back; editing
			// the property in place would not change the texture.
			Rect rect = gameObject.guiTexture.pixelInset;
			rect.width = width;
			gameObject.guiTexture.pixelInset = rect;
			// Screen.height is an int, so this division truncates: a 1080-pixel screen gives a
			// 360-pixel height.
			int height = (int) Screen.height / 3;
			Rect rect2 = gameObject.guiTexture.pixelInset;
			rect2.height = height;
			gameObject.guiTexture.pixelInset = rect2;
			// The arrow is centred at about 85% of the width: on a 1920-wide screen, 1920/1.17 ≈
			// 1641, minus half of the 182.9 width gives an x of about 1550.
			float num = Screen.width / 1.17f - gameObject.guiTexture.pixelInset.width / 2;
			Rect rect3 = gameObject.guiTexture.pixelInset;
			rect3.x = num;
			gameObject.guiTexture.pixelInset = rect3;
			// Uses the height just stored, so height must be set before y or the arrow is centred
			// using the old height.
			float num2 = Screen.height / 2 - gameObject.guiTexture.pixelInset.height / 2;
			Rect rect4 = gameObject.guiTexture.pixelInset;
			rect4.y = num2;
			gameObject.guiTexture.pixelInset = rect4;
		}
		if (gameObject.name == "back_arrow_button")
		{
			float width2 = Screen.width / 10.5f;
			Rect rect5 = gameObject.guiTexture.pixelInset;
			rect5.width = width2;
			gameObject.guiTexture.pixelInset = rect5;
			int height2 = (int) Screen.height / 3;
			Rect rect6 = gameObject.guiTexture.pixelInset;
			rect6.height = height2;
			gameObject.guiTexture.pixelInset = rect6;
			// Integer division: on a 1920-wide screen the centre sits at 274 and x is about 183.
			float num3 = Screen.width / 7 - gameObject.guiTexture.pixelInset.width / 2;
			Rect rect7 = gameObject.guiTexture.pixelInset;
			rect7.x = num3;
			gameObject.guiTexture.pixelInset = rect7;
			float num4 = Screen.height / 2 - gameObject.guiTexture.pixelInset.height / 2;
			Rect rect8 = gameObject.guiTexture.pixelInset;
			rect8.y = num4;
			gameObject.guiTexture.pixelInset = rect8;
		}
		if (gameObject.name == "wall")
		{
			float width3 = Screen.width / 1.8f;
			Rect rect9 = gameObject.guiTexture.pixelInset;
			rect9.width = width3;
			gameObject.guiTexture.pixelInset = rect9;
			// Dividing by 0.9 makes the wall taller than the screen, about 1200 pixels on a
			// 1080-pixel screen.
			float height3 = Screen.height / 0.9f;
			Rect rect10 = gameObject.guiTexture.pixelInset;
			rect10.height = height3;
			gameObject.guiTexture.pixelInset = rect10;
			float num5 = Screen.width / 2 - gameObject.guiTexture.pixelInset.width / 2;
			Rect rect11 = gameObject.guiTexture.pixelInset;
			rect11.x = num5;
			gameObject.guiTexture.pixelInset = rect11;
			// With a height of about 1200 and a screen of 1080, y is 270 - 600 = -330, so the wall
			// extends below the bottom edge.
			float num6 = Screen.height / 4 - gameObject.guiTexture.pixelInset.height / 2;
			Rect rect12 = gameObject.guiTexture.pixelInset;
			rect12.y = num6;
			gameObject.guiTexture.pixelInset = rect12;
		}
		if (gameObject.name == "loading")
		{
			float width4 = Screen.width / 2.5f;
			Rect rect13 = gameObject.guiTexture.pixelInset;
			rect13.width = width4;
			gameObject.guiTexture.pixelInset = rect13;
			float height4 = Screen.height / 1.1f;
			Rect rect14 = gameObject.guiTexture.pixelInset;
			rect14.height = height4;
			gameObject.guiTexture.pixelInset = rect14;
			float num7 = Screen.width / 2 - gameObject.guiTexture.pixelInset.width / 2;
			Rect rect15 = gameObject.guiTexture.pixelInset;
			rect15.x = num7;
			gameObject.guiTexture.pixelInset = rect15;
			float num8 = Screen.height / 1.3f - gameObject.guiTexture.pixelInset.height / 2;
			Rect rect16 = gameObject.guiTexture.pixelInset;
			rect16.y = num8;
			gameObject.guiTexture.pixelInset = rect16;
		}
		if (gameObject.name == "heretip")
		{
			// The int cast follows the integer division, so an odd width loses its half pixel.
			int width5 = (int) Screen.width / 2;
			Rect rect17 = gameObject.guiTexture.pixelInset;
			rect17.width = width5;
			gameObject.guiTexture.pixelInset = rect17;
			float height5 = Screen.height / 1.5f;
			Rect rect18 = gameObject.guiTexture.pixelInset;
			rect18.height = height5;
			gameObject.guiTexture.pixelInset = rect18;
			float num9 = Screen.width / 2 - gameObject.guiTexture.pixelInset.width / 2;
			Rect rect19 = gameObject.guiTexture.pixelInset;
			rect19.x = num9;
			gameObject.guiTexture.pixelInset = rect19;
			// Integer division: Screen.height / 100 is 10 for a 1080-pixel screen, so with a
			// height of 720 the tip starts at y = -350, partly off the bottom.
			float num10 = Screen.height / 100 - gameObject.guiTexture.pixelInset.height / 2;
			Rect rect20 = gameObject.guiTexture.pixelInset;
			rect20.y = num10;
			gameObject.guiTexture.pixelInset = rect20;
		}
	}
}
