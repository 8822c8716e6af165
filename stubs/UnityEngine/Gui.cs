// Stand-in for the Unity engine: the immediate-mode GUI, recording each drawn widget for the host (see Engine).
using System;

namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}

	public enum EventType
	{
		MouseDown,
		MouseUp,
		MouseDrag,
		Repaint,
		Layout
	}

	public class Event
	{
		public EventType type = EventType.Repaint;
		public Vector2 mousePosition;
		public Vector2 delta;

		private static readonly Event instance = new Event();

		/// <summary>
		/// Always returns the same shared object, whose type starts as Repaint, whereas Unity's
		/// Event.current is the event being handled at that moment.
		/// </summary>
		public static Event current
		{
			get { return instance; }
		}
	}

	public class RectOffset
	{
		public int left;
		public int right;
		public int top;
		public int bottom;
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor = Color.black;
	}

	public class GUIContent
	{
		public string text;

		public GUIContent(string text)
		{
			this.text = text;
		}
	}

	public class GUIStyle
	{
		public int fontSize;
		public RectOffset padding = new RectOffset();
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public TextAnchor alignment;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			fontSize = other.fontSize;
			padding = new RectOffset { left = other.padding.left, right = other.padding.right, top = other.padding.top, bottom = other.padding.bottom };
			normal = new GUIStyleState { background = other.normal.background, textColor = other.normal.textColor };
			hover = new GUIStyleState { background = other.hover.background, textColor = other.hover.textColor };
			alignment = other.alignment;
		}

		public static GUIStyle none
		{
			get { return new GUIStyle(); }
		}

		// Estimated wrapped height: each character is half the font size wide, a line is 1.3 font sizes high.
		public float CalcHeight(GUIContent content, float width)
		{
			float size = fontSize == 0 ? 13f : fontSize;
			int perLine = Math.Max(1, (int)((width - padding.left - padding.right) / (size * 0.5f)));
			int lines = 0;
			foreach (string line in (content.text ?? "").Split('\n'))
			{
				lines += Math.Max(1, (line.Length + perLine - 1) / perLine);
			}
			return lines * size * 1.3f + padding.top + padding.bottom;
		}
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle();
		public GUIStyle textField = new GUIStyle();
		public GUIStyle box = new GUIStyle();
	}

	public static class GUI
	{
		private static readonly GUISkin defaultSkin = new GUISkin();
		private static int depth;

		public static Color color = Color.white;

		/// <summary>
		/// This is read-only and always the same default skin, while Unity's GUI.skin can also be
		/// assigned.
		/// </summary>
		public static GUISkin skin
		{
			get { return defaultSkin; }
		}

		internal static void BeginPass()
		{
			color = Color.white;
			depth = 0;
		}

		// Records the widget and returns its index in this pass.
		private static int Record(string kind, string text, GUIStyle style)
		{
			Texture2D bg = style == null ? null : style.normal.background;
			Widget w = new Widget();
			w.kind = kind;
			w.text = text ?? "";
			w.background = bg == null ? "" : bg.name ?? "";
			Engine.drawn.Add(w);
			return Engine.drawn.Count - 1;
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Record("Label", text, style);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Record("Button", text, style) == Engine.clickIndex;
		}

		public static string TextField(Rect position, string text, GUIStyle style)
		{
			int index = Record("TextField", text, style);
			string typed;
			if (Engine.typed.TryGetValue(index, out typed))
			{
				Engine.typed.Remove(index);
				return typed;
			}
			return text;
		}

		/// <summary>
		/// Returns scrollPosition unchanged and ignores the rectangles and scrollbar styles,
		/// whereas Unity returns the position after any scrolling by the user.
		/// </summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			depth++;
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			End();
		}

		public static void BeginGroup(Rect position)
		{
			depth++;
		}

		public static void EndGroup()
		{
			End();
		}

		private static void End()
		{
			if (depth == 0)
			{
				Debug.Log("GUI: more groups or scroll views closed than opened");
				return;
			}
			depth--;
		}
	}
}
