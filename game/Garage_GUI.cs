/*
 * Every frame, this component resizes and repositions the GUITexture on its own game object so the
 * element scales with the current screen resolution. It picks the layout by comparing the object's
 * name against a fixed set of strings. Each matching branch reads the current pixelInset,
 * overwrites its width, height, x and y as fractions of Screen.width and Screen.height, and then
 * writes it back. Objects whose name matches none of the strings are left untouched. Start, Main
 * and the constructor do nothing, so all of the work happens in Update.
 */
using System;

[Serializable]
public class Garage_GUI : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}

	/// <summary>
	/// Recomputing every frame means a change of resolution is applied on the next frame. The if
	/// statements are not chained with else, so every comparison runs each frame, but at most one
	/// can match because the literals are all different. A matching object must have a guiTexture
	/// component.
	/// </summary>
	public virtual void Update()
	{
		if ((this.gameObject).name == "top_banner")
		{
			// Rect is a struct, so the inset is copied into a local, edited and assigned back.
			// Writing to a field of the property's return value directly would not compile.
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			// Screen.width / 1 is integer division and leaves the full width. Each x and y below
			// subtracts half the element's size, so the first term is where the element's centre
			// lands. Traced at 1920x1080: height ≈ 251.2, x = 960 − 960 = 0, and y ≈ 1028.6 −
			// 125.6 ≈ 902.9.
			inset.width = UnityEngine.Screen.width / 1;
			inset.height = UnityEngine.Screen.height / 4.3f;
			inset.x = UnityEngine.Screen.width / 2 - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 1.05f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "bottom_banner")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 1;
			inset.height = UnityEngine.Screen.height / 4.5f;
			inset.x = UnityEngine.Screen.width / 2 - inset.width / 2;
			// At a height of 1080: height = 240, and y ≈ 113.7 − 120 ≈ −6.3, so the banner's lower
			// edge sits slightly below the inset origin.
			inset.y = UnityEngine.Screen.height / 9.5f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "back_button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			// Screen.width / 8 and the other all-integer divisions truncate. At 1920x1080: width =
			// 240, height = 120, x = 174 − 120 = 54, and y ≈ 1009.3 − 60 ≈ 949.3.
			inset.width = UnityEngine.Screen.width / 8;
			inset.height = UnityEngine.Screen.height / 9;
			inset.x = UnityEngine.Screen.width / 11 - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 1.07f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "play_button_garage")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 8;
			inset.height = UnityEngine.Screen.height / 9;
			// This button shares its size and y with the back button, but its centre is at width /
			// 1.1, which is about 1745.5 at a width of 1920.
			inset.x = UnityEngine.Screen.width / 1.1f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 1.07f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "garage_coin_background")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 7;
			inset.height = UnityEngine.Screen.height / 9;
			inset.x = UnityEngine.Screen.width / 1.3f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 1.07f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "garage_more_coin_background")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 7;
			inset.height = UnityEngine.Screen.height / 9;
			inset.x = UnityEngine.Screen.width / 4.35f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 1.07f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "garagelogo")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 3;
			inset.height = UnityEngine.Screen.height / 3.5f;
			inset.x = UnityEngine.Screen.width / 2 - inset.width / 2;
			// Unlike the other branches, y subtracts height / 1.95 rather than half the height. At
			// a height of 1080: height ≈ 308.6, and y ≈ 1107.7 − 158.2 ≈ 949.5.
			inset.y = UnityEngine.Screen.height / 0.975f - inset.height / 1.95f;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "garage_car_pickup")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 1.8f;
			// Dividing by 0.9 makes the height larger than the screen. At a height of 1080: height
			// = 1200, and y = 270 − 600 = −330.
			inset.height = UnityEngine.Screen.height / 0.9f;
			inset.x = UnityEngine.Screen.width / 2 - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 4 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "pickup_garage")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 2.5f;
			inset.height = UnityEngine.Screen.height / 3;
			inset.x = UnityEngine.Screen.width / 2 - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 2 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "speed_button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			// The four upgrade buttons (speed, torque, suspension, fuel) share the same size and y
			// and differ only in their x centre. At a width of 1920, the centres are about 540.8,
			// 800, 1116.3 and 1381.3.
			inset.width = UnityEngine.Screen.width / 8.5f;
			inset.height = UnityEngine.Screen.height / 5.5f;
			inset.x = UnityEngine.Screen.width / 3.55f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 11 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "torque_button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 8.5f;
			inset.height = UnityEngine.Screen.height / 5.5f;
			inset.x = UnityEngine.Screen.width / 2.4f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 11 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "suspension_button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 8.5f;
			inset.height = UnityEngine.Screen.height / 5.5f;
			inset.x = UnityEngine.Screen.width / 1.72f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 11 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "fuel_button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 8.5f;
			inset.height = UnityEngine.Screen.height / 5.5f;
			inset.x = UnityEngine.Screen.width / 1.39f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 11 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "back_arrow_button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 10.5f;
			inset.height = UnityEngine.Screen.height / 3;
			inset.x = UnityEngine.Screen.width / 7 - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 2 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		// The comparison is exact and case-sensitive, so the scene object must carry this spelling
		// for the branch to apply.
		if ((this.gameObject).name == "forrward_arrow_button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 10.5f;
			inset.height = UnityEngine.Screen.height / 3;
			// This mirrors the back arrow's centre at width / 7. At a width of 1920: width ≈
			// 182.9, and x ≈ 1641 − 91.4 ≈ 1549.6.
			inset.x = UnityEngine.Screen.width / 1.17f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 2 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "running_out")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 2;
			inset.height = UnityEngine.Screen.height / 2;
			inset.x = UnityEngine.Screen.width / 2 - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 2 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "x-button-running")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			// At 1920x1080 this gives a 76 x 72 element centred near (1371.4, 744.8).
			inset.width = UnityEngine.Screen.width / 25;
			inset.height = UnityEngine.Screen.height / 15;
			inset.x = UnityEngine.Screen.width / 1.4f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 1.45f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "lock")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 15;
			inset.height = UnityEngine.Screen.height / 12;
			// The lock and the buy button are centred at the same point (width / 3.45, height /
			// 1.4), so they overlap. The buy button is wider: width / 11 against width / 15.
			inset.x = UnityEngine.Screen.width / 3.45f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 1.4f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "buy_garage_button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 11;
			inset.height = UnityEngine.Screen.height / 12;
			inset.x = UnityEngine.Screen.width / 3.45f - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 1.4f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "level_finish")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 2;
			inset.height = UnityEngine.Screen.height / 3;
			inset.x = UnityEngine.Screen.width / 2 - inset.width / 2;
			inset.y = UnityEngine.Screen.height / 2 - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "x-button")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 25;
			inset.height = UnityEngine.Screen.height / 15;
			inset.x = UnityEngine.Screen.width / 1.4f - inset.width / 2;
			// This branch uses the same size and x as the running-out close button but sits lower,
			// at height / 1.65 instead of height / 1.45.
			inset.y = UnityEngine.Screen.height / 1.65f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
		if ((this.gameObject).name == "out_of_coins")
		{
			UnityEngine.Rect inset = this.gameObject.guiTexture.pixelInset;
			inset.width = UnityEngine.Screen.width / 4;
			inset.height = UnityEngine.Screen.height / 7.5f;
			inset.x = UnityEngine.Screen.width / 2 - inset.width / 2;
			// At 1920x1080: width = 480, height = 144, x = 960 − 240 = 720, and y ≈ 635.3 − 72 ≈
			// 563.3.
			inset.y = UnityEngine.Screen.height / 1.7f - inset.height / 2;
			this.gameObject.guiTexture.pixelInset = inset;
		}
	}

	public virtual void Main()
	{
	}

	public Garage_GUI()
	{
	}
}
