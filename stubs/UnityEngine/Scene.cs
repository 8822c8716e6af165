// Stand-in for the Unity engine: scene objects, components, coroutines and the player loop (Engine).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		private bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public Transform transform { get; private set; }

		public bool activeSelf
		{
			get { return active; }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T found)
				{
					return found;
				}
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component
		{
			T component = (T)Activator.CreateInstance(typeof(T), true);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			Engine.components.Add(component);
			Engine.Invoke(component, "Awake");
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine(this, routine);
			if (co.Advance())
			{
				Engine.coroutines.Add(co);
			}
			return co;
		}

		public void StopCoroutine(IEnumerator routine)
		{
			Engine.coroutines.RemoveAll(c => c.routine == routine);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public static Camera main
		{
			get
			{
				foreach (Component c in Engine.components)
				{
					if (c is Camera cam)
					{
						return cam;
					}
				}
				return null;
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float w = Screen.width;
			float h = Screen.height;
			Vector3 cam = transform.position;
			float x = (p.x / w - 0.5f) * 2f * orthographicSize * w / h + cam.x;
			float y = (p.y / h - 0.5f) * 2f * orthographicSize + cam.y;
			return new Vector3(x, y, p.z + cam.z);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Coroutine
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		private int yieldFrame;
		private double resumeTime;
		private WWW waitFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		// Runs the routine up to its next yield; false when it has finished.
		internal bool Advance()
		{
			if (!routine.MoveNext())
			{
				return false;
			}
			yieldFrame = Engine.frameCount;
			resumeTime = 0;
			waitFor = null;
			object current = routine.Current;
			if (current is WaitForSeconds wait)
			{
				resumeTime = Engine.timeExact + wait.seconds;
			}
			else if (current is WWW www)
			{
				waitFor = www;
			}
			return true;
		}

		// Nothing resumes in the frame it yielded; the small margin absorbs float rounding of the step.
		internal bool IsDue()
		{
			if (Engine.frameCount <= yieldFrame)
			{
				return false;
			}
			if (waitFor != null && !waitFor.isDone)
			{
				return false;
			}
			return Engine.timeExact >= resumeTime - 0.0001;
		}
	}

	public class Widget
	{
		public string kind;
		public string text;
		public string background;
	}

	// Host-facing player loop; not part of Unity's API.
	public static class Engine
	{
		public static float step = 0.05f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frameCount;
		internal static double timeExact;
		internal static bool mouseDown;
		internal static bool backDown;
		internal static int clickIndex = -1;
		internal static Dictionary<int, string> typed = new Dictionary<int, string>();
		internal static List<Widget> drawn = new List<Widget>();
		private static int pendingClick = -1;
		private static Dictionary<int, string> pendingTyped = new Dictionary<int, string>();
		private static bool pendingBack;
		private static List<Widget> last = new List<Widget>();
		private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public static List<Widget> widgets
		{
			get { return new List<Widget>(last); }
		}

		public static void Reset()
		{
			objects.Clear();
			components.Clear();
			coroutines.Clear();
			frameCount = 0;
			timeExact = 0;
			Time.time = 0f;
			Time.deltaTime = 0f;
			mouseDown = false;
			backDown = false;
			clickIndex = -1;
			typed = new Dictionary<int, string>();
			drawn = new List<Widget>();
			pendingClick = -1;
			pendingTyped = new Dictionary<int, string>();
			pendingBack = false;
			last = new List<Widget>();
			GUI.color = Color.white;
		}

		public static bool Click(int index)
		{
			if (index < 0 || index >= last.Count || last[index].kind != "Button")
			{
				return false;
			}
			pendingClick = index;
			return true;
		}

		public static bool Type(int index, string text)
		{
			if (index < 0 || index >= last.Count || last[index].kind != "TextField")
			{
				return false;
			}
			pendingTyped[index] = text;
			return true;
		}

		public static void Back()
		{
			pendingBack = true;
		}

		public static void Frame()
		{
			frameCount++;
			timeExact += step;
			Time.deltaTime = step;
			Time.time = (float)timeExact;
			clickIndex = pendingClick;
			mouseDown = pendingClick >= 0;
			backDown = pendingBack;
			typed = pendingTyped;
			pendingClick = -1;
			pendingBack = false;
			pendingTyped = new Dictionary<int, string>();
			try
			{
				RunStarts();
				foreach (Component c in components.ToArray())
				{
					if (IsLive(c))
					{
						Invoke(c, "Update");
					}
				}
				foreach (Coroutine co in coroutines.ToArray())
				{
					if (coroutines.Contains(co) && co.IsDue())
					{
						bool running;
						try
						{
							running = co.Advance();
						}
						catch
						{
							coroutines.Remove(co);
							throw;
						}
						if (!running)
						{
							coroutines.Remove(co);
						}
					}
				}
				drawn = new List<Widget>();
				GUI.BeginPass();
				foreach (Component c in components.ToArray())
				{
					if (IsLive(c))
					{
						Invoke(c, "OnGUI");
					}
				}
			}
			finally
			{
				last = drawn;
				drawn = new List<Widget>();
				clickIndex = -1;
				mouseDown = false;
				backDown = false;
				typed = new Dictionary<int, string>();
			}
		}

		// Starts run until none is left, so components added by a Start are started before any Update.
		private static void RunStarts()
		{
			bool again = true;
			while (again)
			{
				again = false;
				foreach (Component c in components.ToArray())
				{
					if (!c.started && c.gameObject.activeSelf && (!(c is Behaviour b) || b.enabled))
					{
						c.started = true;
						again = true;
						Invoke(c, "Start");
					}
				}
			}
		}

		private static bool IsLive(Component c)
		{
			return c is MonoBehaviour mb && mb.started && mb.enabled && mb.gameObject.activeSelf;
		}

		// Calls a parameterless instance method of that name (any visibility, declared anywhere in the
		// class chain) if the component has one.
		internal static void Invoke(Component c, string method)
		{
			Type type = c.GetType();
			string key = type.FullName + "." + method;
			MethodInfo info;
			if (!methods.TryGetValue(key, out info))
			{
				for (Type t = type; t != null && info == null; t = t.BaseType)
				{
					info = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
				}
				methods[key] = info;
			}
			if (info == null)
			{
				return;
			}
			try
			{
				info.Invoke(c, null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
