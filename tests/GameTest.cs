using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The host's scene, input and PlayerPrefs are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds the objects a scene would hold, named as the scripts look them up, wires public fields
/// as the scene's inspector would, and runs frames with the host's frame driver.
/// </summary>
public abstract class GameTest
{
	int buttons;

	protected GameTest()
	{
		Host.Reset();
	}

	protected static GameObject Make(string name)
	{
		return new GameObject(name);
	}

	protected static T Make<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>A GUITexture button in its own 40 x 40 cell of the screen, so no two overlap.</summary>
	protected GUITexture Button(string name)
	{
		GUITexture button = Make<GUITexture>(name);
		button.pixelInset = new Rect(buttons % 25 * 50, buttons / 25 * 50, 40, 40);
		buttons++;
		return button;
	}

	/// <summary>Fills every public field still empty, as the inspector would: buttons, texts, textures, sounds.</summary>
	protected T Wire<T>(T component) where T : Component
	{
		foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.GetValue(component) != null) continue;
			Type type = field.FieldType;
			if (type == typeof(GUITexture)) field.SetValue(component, Button(field.Name));
			else if (type == typeof(GUIText)) field.SetValue(component, Make<GUIText>(field.Name));
			else if (type == typeof(AudioSource)) field.SetValue(component, Make<AudioSource>(field.Name));
			else if (type == typeof(GameObject)) field.SetValue(component, Make<AudioSource>(field.Name).gameObject);
			else if (typeof(Texture).IsAssignableFrom(type)) field.SetValue(component, Activator.CreateInstance(type));
		}
		return component;
	}

	protected static void Frame(float frame = 0.02f)
	{
		Host.Step(frame);
	}

	protected static void Frames(float seconds, float frame = 0.02f)
	{
		for (int i = 0; i < Math.Round(seconds / frame); i++) Host.Step(frame);
	}

	/// <summary>A touch in this phase at the button's centre, then one frame.</summary>
	protected static void Tap(GUITexture button, TouchPhase phase = TouchPhase.Ended)
	{
		Rect inset = button.pixelInset;
		Host.Touch(phase, inset.x + inset.width / 2, inset.y + inset.height / 2);
		Frame();
	}

	protected static GuiGauge Gauge(string name)
	{
		GameObject gauge = Make(name);
		gauge.AddComponent<GUITexture>();
		return gauge.AddComponent<GuiGauge>();
	}

	/// <summary>A vehicle with its wheels, body, sound and the driving HUD.</summary>
	protected car_control Vehicle(string name)
	{
		GameObject car = Make(name);
		car.AddComponent<Rigidbody>();
		car.AddComponent<AudioSource>();
		car_control control = car.AddComponent<car_control>();
		control.RightWheel = Make<WheelCollider>("right wheel");
		control.LeftWheel = Make<WheelCollider>("left wheel");
		control.wheelRight = Make("right wheel mesh").transform;
		control.wheelLeft = Make("left wheel mesh").transform;
		control.explosion = Make<ParticleEmitter>("exhaust");
		control.backLightObject = Make<Renderer>("back light").gameObject;
		control.gearRatio = new[] { 20, 40, 60, 80, 100 };
		Wire(control).crashedGUI.SetActive(false);
		return control;
	}

	/// <summary>A mission scene: gauges, cameras, Main_Game_Script and the three vehicles.</summary>
	protected Main_Game_Script Mission(int currentCar)
	{
		PlayerPrefs.SetInt("CurrentCar", currentCar);
		Gauge("fuel tank");
		Gauge("health");
		Gauge("speedometer");
		Make<Camera>("Camera").transform.position = new Vector3(0, 0, -10);
		Main_Game_Script main = Make<Main_Game_Script>("Main Camera");
		main.pickup = Vehicle("PickUp").gameObject;
		main.tractor = Vehicle("Tractor").gameObject;
		main.truck = Vehicle("Truck").gameObject;
		return Wire(main);
	}

	/// <summary>The garage: Garage on "Main Camera" and the four cars with their panels and slides.</summary>
	protected Garage GarageScene()
	{
		Garage garage = Make<Garage>("Main Camera");
		garage.buy_tractor_button_texture = Button("buy_tractor");
		garage.buy_tractor_button = garage.buy_tractor_button_texture.gameObject;
		garage.buy_truck_button_texture = Button("buy_truck");
		garage.buy_truck_button = garage.buy_truck_button_texture.gameObject;
		Wire(garage).cantbuy.SetActive(false);
		GameObject pickup = Make("PickUp");
		Wire(pickup.AddComponent<pickup_update>());
		GameObject tractor = Make("Tractor");
		Wire(tractor.AddComponent<tractor_update>());
		GameObject truck = Make("Truck");
		Wire(truck.AddComponent<truck_update>());
		GameObject exclusive = Make("Exclusive");
		foreach (GameObject car in new[] { pickup, tractor, truck, exclusive }) car.AddComponent<garage_controls>();
		return garage;
	}
}
