// Stand-in for the Unity engine (UnityEngine), a host that is not rebuilt here: only what the
// game's scripts use, with Unity's lifecycle (Awake, OnEnable, OnDisable, Start, Update),
// coroutines and invokes, run by the stand-in-only frame loop Engine. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Only null gives false here; in Unity a destroyed object is false too.
		/// </summary>
		public static implicit operator bool(Object o) { return o is not null; }
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> s_Scene = new List<GameObject>();
		internal readonly List<Component> m_Components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			s_Scene.Add(this);
		}

		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Here the Transform is added at first use, whereas every Unity GameObject has one from
		/// creation.
		/// </summary>
		public Transform transform { get { return GetComponent<Transform>() ?? AddComponent<Transform>(); } }

		/// <summary>
		/// A name with a slash is matched whole here, as Join's names need; Unity reads such a name
		/// as a hierarchy path.
		/// </summary>
		public static GameObject Find(string name) { return s_Scene.Find(g => g.activeSelf && g.name == name); }

		public T GetComponent<T>() where T : class { return m_Components.OfType<T>().FirstOrDefault(); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			// The name is copied once here; in Unity a component's name is always its object's
			// name.
			c.name = name;
			m_Components.Add(c);
			if (activeSelf)
				c.Activate();
			return c;
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			activeSelf = value;
			if (!value)
				Engine.StopCoroutines(this);
			foreach (Component c in m_Components.ToArray())
			{
				if (value)
					c.Activate();
				else
					Engine.Send(c, "OnDisable");
			}
		}

		/// <summary>
		/// A missing receiver is skipped silently here, whereas Unity's default logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (activeSelf)
				foreach (Component c in m_Components.ToArray())
					Engine.Send(c, methodName, value);
		}
	}

	public class Component : Object
	{
		bool m_Awake;

		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

		internal void Activate()
		{
			if (!m_Awake)
			{
				m_Awake = true;
				Engine.Send(this, "Awake");
			}
			Engine.Send(this, "OnEnable");
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Here enabled is a plain flag: changing it does not call OnEnable or OnDisable, as Unity
		/// does.
		/// </summary>
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Started;

		public void StartCoroutine(IEnumerator routine) { Engine.StartRoutine(new Engine.Routine { owner = this, it = routine }); }

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.StartRoutine(new Engine.Routine { owner = this, invoke = methodName, at = Time.time + time, rate = repeatRate });
		}

		public void CancelInvoke() { Engine.Stop(r => r.owner == this && r.invoke != null); }

		public static void print(object message) { Console.WriteLine(message); }
	}

	/// <summary>Stand-in only: the frame loop, and the call that empties the scene.</summary>
	public static class Engine
	{
		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator it;
			public string invoke;
			public float at;
			public float rate;
			public bool done;
		}

		static readonly List<Routine> s_Routines = new List<Routine>();
		static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Calls a message method, public or private, if the component has one.</summary>
		internal static void Send(Component c, string methodName, object value = null)
		{
			if (!s_Methods.TryGetValue((c.GetType(), methodName), out MethodInfo m))
				s_Methods[(c.GetType(), methodName)] = m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke(c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { value }, null);
		}

		internal static void StartRoutine(Routine r)
		{
			s_Routines.Add(r);
			if (r.it != null)
				Advance(r);
		}

		static void Advance(Routine r)
		{
			if (r.it.MoveNext())
				r.at = Time.time + ((r.it.Current as WaitForSeconds)?.m_Seconds ?? 0);
			else
				r.done = true;
		}

		internal static void Stop(Predicate<Routine> match)
		{
			foreach (Routine r in s_Routines.FindAll(match))
				r.done = true;
		}

		internal static void StopCoroutines(GameObject go) { Stop(r => r.owner.gameObject == go && r.it != null); }

		/// <summary>Runs one frame: Start where due, Update, then the due invokes and coroutines.</summary>
		public static void Step(KeyCode key = KeyCode.None)
		{
			Input.s_Key = key;
			Time.time += Time.deltaTime;
			List<MonoBehaviour> live = GameObject.s_Scene.Where(g => g.activeSelf).SelectMany(g => g.m_Components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour b in live)
			{
				if (!b.m_Started && b.enabled && b.gameObject.activeSelf)
				{
					b.m_Started = true;
					Send(b, "Start");
				}
			}
			foreach (MonoBehaviour b in live)
				if (b.enabled && b.gameObject.activeSelf)
					Send(b, "Update");
			foreach (Routine r in s_Routines.ToArray())
			{
				if (r.done || r.at > Time.time || !r.owner.gameObject.activeSelf)
					continue;
				if (r.it != null)
					Advance(r);
				else
				{
					r.at += r.rate;
					Send(r.owner, r.invoke);
				}
			}
			s_Routines.RemoveAll(r => r.done);
			Input.s_Key = KeyCode.None;
		}

		/// <summary>Runs frames for the given seconds of game time.</summary>
		public static void Run(float seconds)
		{
			for (float t = 0; t < seconds; t += Time.deltaTime)
				Step();
		}

		public static void Clear()
		{
			GameObject.s_Scene.Clear();
			s_Routines.Clear();
			Time.time = 0;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localPosition;
	}

	public class RectTransform : Transform
	{
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Collider2D : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		/// <summary>
		/// Here isPlaying stays true until Stop; in Unity it turns false when the clip ends.
		/// </summary>
		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

		public AnimationState this[string name] { get { return m_States.TryGetValue(name, out AnimationState s) ? s : m_States[name] = new AnimationState(); } }

		public void Play(string animation) { }

		public void Stop(string animation) { }
	}

	public class WaitForSeconds
	{
		internal readonly float m_Seconds;

		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	/// <summary>Kept in memory for the process.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> s_Prefs = new Dictionary<string, object>();

		static T Get<T>(string key, T defaultValue) { return s_Prefs.TryGetValue(key, out object v) && v is T t ? t : defaultValue; }

		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }

		public static float GetFloat(string key, float defaultValue = 0) { return Get(key, defaultValue); }

		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }

		public static void SetInt(string key, int value) { s_Prefs[key] = value; }

		public static void SetFloat(string key, float value) { s_Prefs[key] = value; }

		public static void SetString(string key, string value) { s_Prefs[key] = value; }

		public static void DeleteAll() { s_Prefs.Clear(); }
	}

	public enum KeyCode
	{
		None,
		Space
	}

	public static class Input
	{
		internal static KeyCode s_Key;

		public static bool multiTouchEnabled { get; set; }

		public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && key == s_Key; }
	}

	public static class Time
	{
		/// <summary>
		/// Fixed here, unlike Unity's per-frame value. 1/64 is exact in binary, so "wait 2" runs
		/// exactly 128 frames.
		/// </summary>
		public static float deltaTime { get { return 1f / 64; } }

		public static float time { get; internal set; }
	}

	public static class Random
	{
		static readonly System.Random s_Random = new System.Random();

		public static int Range(int min, int max) { return s_Random.Next(min, max); }
	}

	public static class Mathf
	{
		public static int FloorToInt(float f) { return (int)Math.Floor(f); }
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static NetworkReachability internetReachability
		{
			get { return NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable; }
		}
	}

	public class TextAsset : Object
	{
		public TextAsset(string text) { this.text = text; }

		public string text { get; }
	}

	/// <summary>Loads from the Resources folder beside the program; the path has no extension.</summary>
	public static class Resources
	{
		public static T Load<T>(string path) where T : Object
		{
			string file = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), path + ".*").FirstOrDefault();
			// Only TextAsset is produced here, so any other T gives null; Unity loads other asset
			// types too.
			return file == null ? null : new TextAsset(File.ReadAllText(file)) as T;
		}
	}

	public static class JsonUtility
	{
		static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions { IncludeFields = true };

		public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, s_Options); }
	}
}
