// Stand-in for the Unity host: the frame loop (EngineLoop.Frame runs one frame with a given delta
// time), message sending, Time, Random, Input, Screen, Application, QualitySettings, Debug,
// PlayerPrefs and Resources (read from the Resources folder beside the program). Not Unity's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal static readonly List<KeyValuePair<Object, float>> s_aoPendingDestroy = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> s_oMethods = new Dictionary<string, MethodInfo>();

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (!s_oMethods.TryGetValue(key, out m))
			{
				for (Type t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length <= 1);
				s_oMethods[key] = m;
			}
			return m;
		}

		/// <summary>Calls the method of that name on the component, as Unity sends a message.</summary>
		internal static void Send(Component c, string name, object value = null)
		{
			MethodInfo m = FindMethod(c.GetType(), name);
			if (m == null)
				return;
			try
			{
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		static Behaviour[] LiveBehaviours()
		{
			return Object.s_aoLoaded.OfType<Behaviour>().Where(b => b.InScene() && b.enabled).ToArray();
		}

		/// <summary>Runs one frame: Start, Update, coroutines, LateUpdate, animations, particles, OnGUI,
		/// OnDrawGizmos, then the destructions that are due.</summary>
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Time.frameCount++;
			foreach (Behaviour b in LiveBehaviours())
				if (!b.m_bStarted && !b.m_bDestroyed)
				{
					b.m_bStarted = true;
					Send(b, "Start");
				}
			Call("Update");
			foreach (MonoBehaviour mb in Object.s_aoLoaded.OfType<MonoBehaviour>().Where(b => b.InScene()).ToArray())
				foreach (Coroutine co in mb.m_aoCoroutines.ToArray())
					if (co.m_iYieldFrame < Time.frameCount)
						mb.Step(co);
			Call("LateUpdate");
			foreach (Animation a in Object.s_aoLoaded.OfType<Animation>().ToArray())
				a.Advance(deltaTime);
			foreach (ParticleSystem p in Object.s_aoLoaded.OfType<ParticleSystem>().ToArray())
				p.Advance(deltaTime);
			GUI.BeginFrame();
			Call("OnGUI");
			GUI.EndFrame();
			Gizmos.s_asDrawn.Clear();
			Call("OnDrawGizmos");
			foreach (KeyValuePair<Object, float> d in s_aoPendingDestroy.ToArray())
				if (d.Value <= Time.time)
				{
					s_aoPendingDestroy.Remove(d);
					Object.DestroyImmediate(d.Key);
				}
			Input.EndFrame();
		}

		static void Call(string message)
		{
			foreach (Behaviour b in LiveBehaviours())
				if (b.InScene() && b.enabled && !b.m_bDestroyed)
					Send(b, message);
		}

		/// <summary>Unloads every object and starts the clock again, as a new scene would.</summary>
		public static void Reset()
		{
			foreach (Object o in Object.s_aoLoaded.ToArray())
				o.m_bDestroyed = true;
			Object.s_aoLoaded.Clear();
			s_aoPendingDestroy.Clear();
			Time.time = 0;
			Time.deltaTime = 0;
			Time.frameCount = 0;
			Input.EndFrame();
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public static class Random
	{
		static readonly System.Random s_oRandom = new System.Random();
		/// <summary>A float between min and max, both included.</summary>
		public static float Range(float min, float max) { return min + (float)s_oRandom.NextDouble() * (max - min); }
		/// <summary>An int from min, included, to max, excluded.</summary>
		public static int Range(int min, int max) { return max <= min ? min : s_oRandom.Next(min, max); }
	}

	public enum KeyCode { None, Delete, LeftArrow, RightArrow }

	/// <summary>The host presses keys and the mouse for the next frame with Press and Click.</summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> s_oKeysDown = new HashSet<KeyCode>();
		static readonly HashSet<int> s_oButtonsDown = new HashSet<int>();
		public static Vector3 mousePosition;

		public static bool GetKeyDown(KeyCode key) { return s_oKeysDown.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return s_oButtonsDown.Contains(button); }

		public static void Press(KeyCode key) { s_oKeysDown.Add(key); }
		public static void Click(int button, Vector3 position) { s_oButtonsDown.Add(button); mousePosition = position; }

		internal static void EndFrame() { s_oKeysDown.Clear(); s_oButtonsDown.Clear(); }
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static bool fullScreen;

		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate = 0)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public enum SystemLanguage { English, Japanese, Portuguese, Romanian, Spanish, Unknown }

	public static class Application
	{
		public static int targetFrameRate = -1;
		/// <summary>The machine's UI language, as Unity gives it; the host may set another for a run.</summary>
		public static SystemLanguage systemLanguage = FromCulture(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
		static SystemLanguage FromCulture(string sIso)
		{
			int i = Array.IndexOf(new[] { "en", "ja", "pt", "ro", "es" }, sIso);
			return i < 0 ? SystemLanguage.Unknown : (SystemLanguage)i;
		}
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public static event LogCallback logMessageReceived;
		internal static void Log(string s, LogType type) { if (logMessageReceived != null) logMessageReceived(s, "", type); }
	}

	public static class QualitySettings
	{
		public static int vSyncCount = 1;
	}

	public enum LogType { Error, Assert, Warning, Log, Exception }

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); Application.Log(message + "", LogType.Log); }
		public static void LogWarning(object message) { Console.WriteLine(message); Application.Log(message + "", LogType.Warning); }
	}

	/// <summary>Kept in memory for the run of the program.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> s_oPrefs = new Dictionary<string, object>();
		public static bool HasKey(string key) { return s_oPrefs.ContainsKey(key); }
		public static int GetInt(string key, int defaultValue = 0) { object o; return s_oPrefs.TryGetValue(key, out o) && o is int ? (int)o : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { object o; return s_oPrefs.TryGetValue(key, out o) && o is string ? (string)o : defaultValue; }
		public static void SetInt(string key, int value) { s_oPrefs[key] = value; }
		public static void SetString(string key, string value) { s_oPrefs[key] = value; }
		public static void DeleteAll() { s_oPrefs.Clear(); }
	}

	/// <summary>Loads assets from the Resources folder beside the program. A file's kind comes from its
	/// extension: text (.txt .bytes .json), audio (.wav .ogg .mp3), .mat, fonts (.ttf .otf), .prefab,
	/// and .asset, whose JSON fills a ScriptableObject's public fields.</summary>
	public static class Resources
	{
		static readonly string s_sRoot = Path.Combine(AppContext.BaseDirectory, "Resources");

		static Object LoadFile(string file, Type type)
		{
			string name = Path.GetFileNameWithoutExtension(file);
			Object o;
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".txt": case ".bytes": case ".json":
					o = new TextAsset(File.ReadAllBytes(file)); break;
				case ".wav": case ".ogg": case ".mp3":
					o = new AudioClip(); break;
				case ".mat":
					o = new Material(); break;
				case ".ttf": case ".otf":
					o = new Font(); break;
				case ".prefab":
					o = new GameObject(name, true); break;
				case ".asset":
					o = (Object)JsonSerializer.Deserialize(File.ReadAllText(file), type, new JsonSerializerOptions { IncludeFields = true }); break;
				default:
					return null;
			}
			o.name = name;
			return type.IsInstanceOfType(o) ? o : null;
		}

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static Object Load(string path, Type type)
		{
			string dir = Path.Combine(s_sRoot, Path.GetDirectoryName(path));
			if (!Directory.Exists(dir))
				return null;
			return Directory.GetFiles(dir, Path.GetFileName(path) + ".*").OrderBy(f => f)
				.Select(f => LoadFile(f, type)).FirstOrDefault(o => o != null);
		}

		public static T[] LoadAll<T>(string path) where T : Object
		{
			string dir = Path.Combine(s_sRoot, path);
			if (!Directory.Exists(dir))
				return new T[0];
			return Directory.GetFiles(dir).OrderBy(f => f).Select(f => LoadFile(f, typeof(T))).OfType<T>().ToArray();
		}

		/// <summary>Every object that is loaded, in the scene or not.</summary>
		public static Object[] FindObjectsOfTypeAll(Type type) { return Object.s_aoLoaded.Where(type.IsInstanceOfType).ToArray(); }
	}
}
