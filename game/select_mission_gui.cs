/*
 * Every frame this script resizes and moves the GUITexture on its own GameObject, using fixed
 * screen fractions chosen by the object's name, so the arrows, wall, loading image and tip follow
 * the screen size. Each name block sets the width, then the height, then x and y from the size it
 * just wrote, so each element is centered on a point given as a fraction of the screen.
 */
using System;
using Boo.Lang;
using UnityEngine;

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
			// pixelInset returns a copy of a Rect struct, so each field is changed on a local copy
			// and then written back; changing the property's field directly would not compile.
			Rect inset = gameObject.guiTexture.pixelInset;
			inset.width = width;
			gameObject.guiTexture.pixelInset = inset;
			int height = Screen.height / 3;
			inset = gameObject.guiTexture.pixelInset;
			inset.height = height;
			gameObject.guiTexture.pixelInset = inset;
			// With a 1050 pixel wide screen the width is 100 and x is 1050/1.17 − 50, about 847,
			// which centers the arrow near the right side.
			float x = Screen.width / 1.17f - gameObject.guiTexture.pixelInset.width / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.x = x;
			gameObject.guiTexture.pixelInset = inset;
			// Screen.height / 2 is integer division, so an odd height rounds down; at 720 high, y
			// is 360 − 120 = 240.
			float y = Screen.height / 2 - gameObject.guiTexture.pixelInset.height / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.y = y;
			gameObject.guiTexture.pixelInset = inset;
		}
		if (gameObject.name == "back_arrow_button")
		{
			float width = Screen.width / 10.5f;
			Rect inset = gameObject.guiTexture.pixelInset;
			inset.width = width;
			gameObject.guiTexture.pixelInset = inset;
			int height = Screen.height / 3;
			inset = gameObject.guiTexture.pixelInset;
			inset.height = height;
			gameObject.guiTexture.pixelInset = inset;
			// This mirrors the forward arrow: at 1050 wide, Screen.width / 7 is 150, so x is 100.
			float x = Screen.width / 7 - gameObject.guiTexture.pixelInset.width / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.x = x;
			gameObject.guiTexture.pixelInset = inset;
			float y = Screen.height / 2 - gameObject.guiTexture.pixelInset.height / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.y = y;
			gameObject.guiTexture.pixelInset = inset;
		}
		if (gameObject.name == "wall")
		{
			float width = Screen.width / 1.8f;
			Rect inset = gameObject.guiTexture.pixelInset;
			inset.width = width;
			gameObject.guiTexture.pixelInset = inset;
			// Dividing by 0.9 makes the wall taller than the screen: at 720 high it is 800, and y
			// = 180 − 400 = −220 puts its center at a quarter of the height.
			float height = Screen.height / 0.9f;
			inset = gameObject.guiTexture.pixelInset;
			inset.height = height;
			gameObject.guiTexture.pixelInset = inset;
			float x = Screen.width / 2 - gameObject.guiTexture.pixelInset.width / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.x = x;
			gameObject.guiTexture.pixelInset = inset;
			float y = Screen.height / 4 - gameObject.guiTexture.pixelInset.height / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.y = y;
			gameObject.guiTexture.pixelInset = inset;
		}
		if (gameObject.name == "loading")
		{
			float width = Screen.width / 2.5f;
			Rect inset = gameObject.guiTexture.pixelInset;
			inset.width = width;
			gameObject.guiTexture.pixelInset = inset;
			float height = Screen.height / 1.1f;
			inset = gameObject.guiTexture.pixelInset;
			inset.height = height;
			gameObject.guiTexture.pixelInset = inset;
			float x = Screen.width / 2 - gameObject.guiTexture.pixelInset.width / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.x = x;
			gameObject.guiTexture.pixelInset = inset;
			float y = Screen.height / 1.3f - gameObject.guiTexture.pixelInset.height / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.y = y;
			gameObject.guiTexture.pixelInset = inset;
		}
		if (gameObject.name == "heretip")
		{
			// Integer division, so an odd width loses its half pixel.
			int width = Screen.width / 2;
			Rect inset = gameObject.guiTexture.pixelInset;
			inset.width = width;
			gameObject.guiTexture.pixelInset = inset;
			float height = Screen.height / 1.5f;
			inset = gameObject.guiTexture.pixelInset;
			inset.height = height;
			gameObject.guiTexture.pixelInset = inset;
			float x = Screen.width / 2 - gameObject.guiTexture.pixelInset.width / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.x = x;
			gameObject.guiTexture.pixelInset = inset;
			// Screen.height / 100 is integer division; at 720 high the height is 480 and y is 7 −
			// 240 = −233, so the tip's center sits 7 pixels above y zero.
			float y = Screen.height / 100 - gameObject.guiTexture.pixelInset.height / 2;
			inset = gameObject.guiTexture.pixelInset;
			inset.y = y;
			gameObject.guiTexture.pixelInset = inset;
		}
	}
}
