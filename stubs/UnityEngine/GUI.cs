// Stand-in for Unity's immediate-mode GUI and gizmos, driven by the host: GUI.Click(text) makes the
// button with that text return true once, at the next OnGUI; the labels and gizmos drawn in a frame
// are kept so they can be read. Nothing is drawn. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public float fixedWidth, fixedHeight;
		public int fontSize;
		public GUIStyle() { }
		public GUIStyle(GUIStyle other) { fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight; fontSize = other.fontSize; }
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI
	{
		static readonly GUISkin s_oDefaultSkin = new GUISkin();
		static GUISkin s_oSkin;
		static readonly HashSet<string> s_oClicks = new HashSet<string>();
		static readonly List<string> s_asDrawing = new List<string>();

		/// <summary>The labels drawn by the last frame's OnGUI calls, in order.</summary>
		public static List<string> labels = new List<string>();

		public static GUISkin skin { get { return s_oSkin ?? s_oDefaultSkin; } set { s_oSkin = value; } }

		/// <summary>The button with this text returns true once, at the next OnGUI.</summary>
		public static void Click(string text) { s_oClicks.Add(text); }

		public static void Label(Rect position, string text) { s_asDrawing.Add(text); }
		public static bool Button(Rect position, string text) { return s_oClicks.Remove(text); }

		internal static void BeginFrame() { s_asDrawing.Clear(); }
		internal static void EndFrame() { labels = new List<string>(s_asDrawing); s_oClicks.Clear(); s_oSkin = null; }
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }
		public static bool Button(string text, GUIStyle style) { return GUI.Button(new Rect(), text); }
		public static void Label(string text) { GUI.Label(new Rect(), text); }
	}

	public static class Gizmos
	{
		/// <summary>What OnDrawGizmos drew in the last frame, one line a shape.</summary>
		public static readonly List<string> s_asDrawn = new List<string>();
		public static Color color = Color.white;

		public static void DrawLine(Vector3 from, Vector3 to) { s_asDrawn.Add("Line " + from + " " + to + " " + color); }
		public static void DrawWireSphere(Vector3 center, float radius) { s_asDrawn.Add("WireSphere " + center + " " + radius + " " + color); }
	}
}
