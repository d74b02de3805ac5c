// Stand-in for the game engine (namespace UnityEngine): the scene, its objects and components, and
// the host's frame driver. Not the engine: no renderer, no physics solver, no scene files. Written
// from what the game's scripts call; Host is the stand-in's own part, used by the start example and
// the tests to do what the engine would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	/// <summary>The engine's part: a frame driver, the scene registry and the input of a frame.</summary>
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Touch> touches = new List<Touch>();
		internal static readonly HashSet<string> buttons = new HashSet<string>();
		internal static int frame;
		static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();

		/// <summary>Empties the scene, PlayerPrefs, input, time scale, screen and the level request.</summary>
		public static void Reset()
		{
			objects.Clear();
			components.Clear();
			coroutines.Clear();
			touches.Clear();
			buttons.Clear();
			frame = 0;
			PlayerPrefs.DeleteAll();
			Input.acceleration = new Vector3(0, 0, 0);
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Screen.width = 1280;
			Screen.height = 720;
			Application.requestedLevel = null;
			Application.loadedLevelName = "";
			ChartboostSDK.Chartboost.Reset();
		}

		/// <summary>A touch for the next frame, at screen pixels (y counts up from the bottom).</summary>
		public static void Touch(TouchPhase phase, float x, float y)
		{
			touches.Add(new Touch(phase, new Vector2(x, y)));
		}

		/// <summary>Holds a virtual button (e.g. "Jump") down or lets it go.</summary>
		public static void Button(string name, bool down)
		{
			if (down) buttons.Add(name); else buttons.Remove(name);
		}

		/// <summary>One frame: Start, FixedUpdate (not while time is frozen), Update, coroutines, OnGUI, in creation order.</summary>
		public static void Step(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			foreach (Component c in components.ToArray())
			{
				if (c.started || !Live(c)) continue;
				c.started = true;
				IEnumerator routine = Call(c, "Start", null, false) as IEnumerator;
				if (routine != null) ((MonoBehaviour)c).StartCoroutine(routine);
			}
			// FixedUpdate runs exactly once per Step and sees the frame's deltaTime, unlike Unity,
			// which runs it zero or more times per frame on a fixed timestep.
			if (Time.timeScale != 0) Run("FixedUpdate");
			Run("Update");
			foreach (Coroutine routine in coroutines.ToArray())
			{
				if (routine.startFrame != frame && Live(routine.owner)) routine.Tick(Time.deltaTime);
			}
			coroutines.RemoveAll(r => r.done);
			Run("OnGUI");
			touches.Clear();
		}

		static void Run(string method)
		{
			foreach (Component c in components.ToArray())
			{
				if (c.started && Live(c)) Call(c, method, null, false);
			}
		}

		static bool Live(Component c)
		{
			Behaviour behaviour = c as Behaviour;
			return !c.destroyed && c.gameObject.activeInHierarchy && (behaviour == null || behaviour.enabled);
		}

		/// <summary>Calls a script's method by name whatever its access, as the engine does; no-op if absent.</summary>
		internal static object Call(Component c, string name, object arg, bool withArg)
		{
			if (!(c is MonoBehaviour)) return null;
			MethodInfo method = Find(c.GetType(), name, withArg) ?? Find(c.GetType(), name, !withArg);
			if (method == null) return null;
			try
			{
				return method.Invoke(c, method.GetParameters().Length == 1 ? new[] { arg } : null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		static MethodInfo Find(Type type, string name, bool withArg)
		{
			(Type, string, bool) key = (type, name, withArg);
			if (methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == name && m.GetParameters().Length == (withArg ? 1 : 0)) found = m;
				}
			}
			methods[key] = found;
			return found;
		}
	}

	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>A destroyed GameObject leaves the scene; a destroyed component leaves its object.</summary>
		public static void Destroy(Object obj)
		{
			// The object is marked destroyed, and a GameObject leaves Find's registry at once;
			// Unity delays actual destruction until after the current Update loop.
			if (obj) obj.Unregister();
		}

		internal virtual void Unregister()
		{
			destroyed = true;
		}

		public static implicit operator bool(Object obj)
		{
			return !ReferenceEquals(obj, null) && !obj.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (!a || !b) return !a && !b;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return this == other as Object;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Host.objects.Add(this);
			AddComponent<Transform>();
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }

		internal bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Host.components.Add(component);
			return component;
		}

		public Component GetComponent(string type)
		{
			return components.Find(c => c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		/// <summary>Calls the method on every component that has it; none is sent to an inactive object.</summary>
		public void SendMessage(string method, object value = null)
		{
			// A method that no component has is silently skipped here, unlike Unity, which by
			// default logs an error when a message has no receiver.
			if (!activeInHierarchy) return;
			foreach (Component c in components.ToArray())
			{
				if (!c.destroyed) Host.Call(c, method, value, value != null);
			}
		}

		public static GameObject Find(string name)
		{
			return Host.objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		internal override void Unregister()
		{
			base.Unregister();
			Host.objects.Remove(this);
			foreach (Component c in components) c.destroyed = true;
		}

		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
	}

	public class Component : Object
	{
		internal bool started;

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal override void Unregister()
		{
			base.Unregister();
			gameObject.components.Remove(this);
		}

		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(this, routine);
			Host.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	/// <summary>A running coroutine: resumes next frame, after scaled seconds, or when an inner one ends.</summary>
	public sealed class Coroutine
	{
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		internal readonly int startFrame = Host.frame;
		internal bool done;
		Coroutine inner;
		Coroutine outer;
		float wait;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal void Tick(float deltaTime)
		{
			if (done || inner != null) return;
			wait -= deltaTime;
			if (wait <= 0) Step();
		}

		internal void Step()
		{
			inner = null;
			wait = 0;
			if (!routine.MoveNext())
			{
				done = true;
				if (outer != null && outer.inner == this) outer.Step();
				return;
			}
			WaitForSeconds seconds = routine.Current as WaitForSeconds;
			if (seconds != null) wait = seconds.seconds;
			Coroutine nested = routine.Current as Coroutine;
			if (nested != null && !nested.done)
			{
				inner = nested;
				nested.outer = this;
			}
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		public Transform parent;

		/// <summary>The local up axis in world space (rotation applied as z, then x, then y).</summary>
		public Vector3 up
		{
			get
			{
				Vector3 angles = rotation.eulerAngles * (float)(Math.PI / 180);
				double x = -Math.Sin(angles.z), y = Math.Cos(angles.z), z = 0;
				double y2 = y * Math.Cos(angles.x) - z * Math.Sin(angles.x);
				double z2 = y * Math.Sin(angles.x) + z * Math.Cos(angles.x);
				double x3 = x * Math.Cos(angles.y) + z2 * Math.Sin(angles.y);
				double z3 = -x * Math.Sin(angles.y) + z2 * Math.Cos(angles.y);
				return new Vector3((float)x3, (float)y2, (float)z3);
			}
		}

		public void Rotate(float x, float y, float z)
		{
			// Adds the angles to the Euler angles, unlike Unity, whose Rotate by default turns the
			// object about its own local axes.
			rotation.eulerAngles = rotation.eulerAngles + new Vector3(x, y, z);
		}

		public void Rotate(Vector3 angles)
		{
			Rotate(angles.x, angles.y, angles.z);
		}

		public void Translate(Vector3 translation)
		{
			// Adds the vector in world space and ignores the rotation, unlike Unity, whose
			// Translate by default moves along the object's own axes.
			position = position + translation;
		}
	}
}
