// Stand-in for the game engine (namespace UnityEngine): time, input, saved prefs, scene loading,
// screen, GUI elements, audio, physics parts and the camera, with only the members that the game's
// scripts call. No renderer and no physics solver: drawing does nothing, a raycast hits nothing,
// wheel rpm and contacts come from the host. Written from those callers, not from the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The frame's seconds times timeScale, so 0 while time is frozen.</summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;

		internal Touch(TouchPhase phase, Vector2 position)
		{
			this.phase = phase;
			this.position = position;
		}
	}

	public static class Input
	{
		public static Touch[] touches { get { return Host.touches.ToArray(); } }
		public static Vector3 acceleration { get; set; }

		public static bool GetButton(string name)
		{
			return Host.buttons.Contains(name);
		}
	}

	/// <summary>Saved ints, kept in memory.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	/// <summary>No scenes are written, so a load only records what was asked for.</summary>
	public static class Application
	{
		/// <summary>The scene's name, set by the host (mission N is named "N").</summary>
		public static string loadedLevelName { get; set; } = "";
		/// <summary>The last level asked for: an int build index or a string name; null for none.</summary>
		public static object requestedLevel { get; internal set; }

		public static void LoadLevel(int index)
		{
			requestedLevel = index;
		}

		public static void LoadLevel(string name)
		{
			requestedLevel = name;
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class GUIElement : Behaviour
	{
		/// <summary>True when the object is active and the point lies in the texture's screen rectangle.</summary>
		public bool HitTest(Vector3 screenPosition)
		{
			GUITexture texture = this as GUITexture;
			if (texture == null || !gameObject.activeInHierarchy) return false;
			Rect inset = texture.pixelInset;
			inset.x += transform.position.x * Screen.width;
			inset.y += transform.position.y * Screen.height;
			return inset.Contains(new Vector2(screenPosition.x, screenPosition.y));
		}
	}

	public class GUITexture : GUIElement
	{
		public Rect pixelInset;
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class GUIText : GUIElement
	{
		public string text = "";
		public Vector2 pixelOffset;
	}

	public static class GUI
	{
		/// <summary>True when a touch that ended this frame lies in the rect (y counted from the top).</summary>
		public static bool Button(Rect position, string text)
		{
			return Host.touches.Exists(t => t.phase == TouchPhase.Ended && position.Contains(new Vector2(t.position.x, Screen.height - t.position.y)));
		}

		public static void DrawTexture(Rect position, Texture image)
		{
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
		}
	}

	public class GUIStyle
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Sprite : Object
	{
		public Texture2D texture;
	}

	public class Material : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public float pitch = 1;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class Collider : Component
	{
	}

	public struct WheelFrictionCurve
	{
		public float stiffness;
	}

	/// <summary>No physics solver: rpm is what the host sets.</summary>
	public class WheelCollider : Collider
	{
		public float suspensionDistance;
		public WheelFrictionCurve forwardFriction = new WheelFrictionCurve { stiffness = 1 };
		public float rpm;
		public float radius = 0.5f;
		public float motorTorque;
		public float brakeTorque;
	}

	public class Rigidbody : Component
	{
		public Vector3 centerOfMass;
		public Vector3 velocity;
		/// <summary>The sum of the torques added so far.</summary>
		public Vector3 relativeTorque;

		public void AddRelativeTorque(float x, float y, float z)
		{
			relativeTorque = relativeTorque + new Vector3(x, y, z);
		}
	}

	/// <summary>A contact as the host reports it: the other object and the relative speed.</summary>
	public class Collision
	{
		public GameObject gameObject { get; }
		public Vector3 relativeVelocity { get; }

		public Collision(GameObject other, Vector3 relativeVelocity)
		{
			gameObject = other;
			this.relativeVelocity = relativeVelocity;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public static class Physics
	{
		/// <summary>No colliders to hit here.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}

	/// <summary>An orthographic camera at its transform.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
		public float nearClipPlane = 0.3f;

		public static Camera main
		{
			get { return (Camera)Host.components.Find(c => c is Camera camera && camera.enabled && !c.destroyed && c.gameObject.activeInHierarchy); }
		}

		public int pixelHeight { get { return Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 screen)
		{
			Vector3 at = transform.position;
			float aspect = (float)Screen.width / Screen.height;
			return new Vector3(at.x + (screen.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect,
				at.y + (screen.y / Screen.height - 0.5f) * 2 * orthographicSize, at.z + screen.z);
		}
	}
}
