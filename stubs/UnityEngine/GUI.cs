// Stand-in of the engine's immediate-mode GUI (GUI, GUILayout, GUIUtility, GUIStyle, GUISkin, GUIContent, Event),
// written from the game's calls. Nothing is drawn: each draw call is recorded in GuiLog (a stand-in-only API).
// Rules of the stand-in:
// - GuiLog.RunFrame(onGuiCalls) is called by the host loop once per frame. It runs every OnGUI once with
//   Event.current.type == MouseDown when the left mouse button went down this frame (Input.GetMouseButtonDown(0)),
//   then once with Repaint. Draws are recorded in the Repaint pass only.
// - Before each script's OnGUI the GUI state is reset (matrix identity, colours white, enabled, skin default, groups).
// - A control's rect is mapped to screen GUI space (origin top-left, y down) through the group/scroll/window offsets
//   and GUI.matrix (x and y rows of the matrix, so scale/translate are exact; rotation gives the bounding box).
// - In the MouseDown pass, Button/RepeatButton/Toggle answer the click when the point
//   (Input.mousePosition.x, Screen.height - Input.mousePosition.y) lies in that mapped rect (and in the enclosing
//   group/scroll clip) and GUI.enabled is true; the first such control takes the click (the event becomes Used).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Used = 12, Ignore = 11 }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
	public enum TextAlignment { Left, Center, Right }

	public partial class Font : Object
	{
	}

	public partial class Event
	{
		static Event s_current = new Event();
		public EventType type;
		public static Event current { get { return s_current; } set { s_current = value ?? new Event(); } }
		public void Use() { type = EventType.Used; }
	}

	public partial class GUIContent
	{
		public string text = string.Empty;
		public Texture image;
		public string tooltip = string.Empty;
		public static readonly GUIContent none = new GUIContent();
		public GUIContent() { }
		public GUIContent(string text) { this.text = text ?? string.Empty; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, Texture image) { this.text = text ?? string.Empty; this.image = image; }
	}

	public partial class GUIStyleState
	{
		public Color textColor = new Color(1f, 1f, 1f, 1f);
		public Texture2D background;
	}

	public partial class GUIStyle
	{
		public string name = string.Empty;
		public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState();
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public bool wordWrap, richText = true;
		public float fixedWidth, fixedHeight;
		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			if (other == null) return;
			name = other.name; font = other.font; fontSize = other.fontSize; fontStyle = other.fontStyle;
			alignment = other.alignment; wordWrap = other.wordWrap; richText = other.richText;
			fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight;
			normal = new GUIStyleState { textColor = other.normal.textColor, background = other.normal.background };
			hover = new GUIStyleState { textColor = other.hover.textColor, background = other.hover.background };
			active = new GUIStyleState { textColor = other.active.textColor, background = other.active.background };
		}
		public static GUIStyle none { get { return new GUIStyle(); } }
		// As in the engine: a style named by a string is looked up in the current GUI.skin.
		public static implicit operator GUIStyle(string str) { return GUI.skin.GetStyle(str); }
		public override string ToString() { return name; }
	}

	public partial class GUISkin : Object
	{
		public Font font;
		public GUIStyle box = new GUIStyle { name = "box" }, label = new GUIStyle { name = "label" }, button = new GUIStyle { name = "button" };
		public GUIStyle toggle = new GUIStyle { name = "toggle" }, textField = new GUIStyle { name = "textfield" }, window = new GUIStyle { name = "window" };
		public GUIStyle[] customStyles = new GUIStyle[0];
		public GUIStyle FindStyle(string styleName)
		{
			foreach (GUIStyle s in new[] { box, label, button, toggle, textField, window })
				if (s != null && string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase)) return s;
			if (customStyles != null)
				foreach (GUIStyle s in customStyles)
					if (s != null && string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase)) return s;
			return null;
		}
		// Stand-in: a name the skin lacks is logged once and answered with an empty style of that name.
		public GUIStyle GetStyle(string styleName)
		{
			GUIStyle s = FindStyle(styleName);
			if (s != null) return s;
			Debug.LogWarning("Unable to find style '" + styleName + "' in skin '" + name + "'");
			s = new GUIStyle { name = styleName };
			GUIStyle[] a = customStyles ?? new GUIStyle[0];
			Array.Resize(ref a, a.Length + 1);
			a[a.Length - 1] = s;
			customStyles = a;
			return s;
		}
	}

	public sealed partial class GUILayoutOption
	{
	}

	// Stand-in only: the per-frame record of GUI draws, and the host's entry point for OnGUI.
	public static partial class GuiLog
	{
		public struct Entry
		{
			public string Kind, Text, Texture, Style;
			public Rect Rect;
			public override string ToString()
			{
				return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} ({1:0.#},{2:0.#},{3:0.#},{4:0.#}){5}{6}{7}", Kind, Rect.x, Rect.y, Rect.width, Rect.height,
					string.IsNullOrEmpty(Text) ? "" : " text=" + Text, string.IsNullOrEmpty(Texture) ? "" : " texture=" + Texture, string.IsNullOrEmpty(Style) ? "" : " style=" + Style);
			}
		}
		public static readonly List<Entry> Drawn = new List<Entry>();
		// Controls that took a click this frame (same format as Drawn).
		public static readonly List<Entry> Clicked = new List<Entry>();

		public static void RunFrame(IList<Action> onGuiCalls)
		{
			Drawn.Clear();
			Clicked.Clear();
			if (Input.GetMouseButtonDown(0)) RunPass(EventType.MouseDown, onGuiCalls);
			RunPass(EventType.Repaint, onGuiCalls);
		}

		static void RunPass(EventType type, IList<Action> onGuiCalls)
		{
			foreach (Action call in onGuiCalls) {
				GUI.ResetState();
				Event.current = new Event { type = type };
				try { call(); }
				catch (Exception e) { Debug.LogError(e.ToString()); }
			}
			Event.current = new Event { type = EventType.Repaint };
		}

		internal static void Record(string kind, Rect screenRect, GUIContent content, GUIStyle style)
		{
			if (Event.current.type != EventType.Repaint) return;
			Drawn.Add(new Entry { Kind = kind, Rect = screenRect, Text = content == null ? null : content.text,
				Texture = content == null || content.image == null ? null : content.image.name, Style = style == null ? null : style.name });
		}
	}

	public partial class GUI
	{
		public delegate void WindowFunction(int id);

		static Matrix4x4 s_matrix = Matrix4x4.identity;
		static GUISkin s_skin, s_defaultSkin;
		public static Color color = new Color(1f, 1f, 1f, 1f);
		public static Color contentColor = new Color(1f, 1f, 1f, 1f);
		public static Color backgroundColor = new Color(1f, 1f, 1f, 1f);
		public static bool enabled = true;
		public static bool changed;
		public static int depth;

		public static Matrix4x4 matrix { get { return s_matrix; } set { s_matrix = value; } }
		public static GUISkin skin
		{
			get { if (s_skin == null) { if (s_defaultSkin == null) s_defaultSkin = new GUISkin { name = "default" }; return s_defaultSkin; } return s_skin; }
			set { s_skin = value; }
		}

		// One level of BeginGroup/BeginScrollView/Window: origin offset and clip, in GUI space before the matrix.
		struct Group { public Vector2 offset; public Rect clip; }
		static readonly List<Group> s_groups = new List<Group>();

		internal static void ResetState()
		{
			s_matrix = Matrix4x4.identity;
			s_skin = null;
			color = contentColor = backgroundColor = new Color(1f, 1f, 1f, 1f);
			enabled = true;
			changed = false;
			depth = 0;
			s_groups.Clear();
			GUILayout.ResetLayout();
		}

		static Vector2 Offset { get { return s_groups.Count == 0 ? Vector2.zero : s_groups[s_groups.Count - 1].offset; } }

		static Vector2 ToScreen(float x, float y)
		{
			Matrix4x4 m = s_matrix;
			return new Vector2(m[0, 0] * x + m[0, 1] * y + m[0, 3], m[1, 0] * x + m[1, 1] * y + m[1, 3]);
		}

		// Rect in the current group's space -> screen GUI space (y down).
		internal static Rect ToScreenRect(Rect r)
		{
			Vector2 o = Offset;
			Vector2 a = ToScreen(r.x + o.x, r.y + o.y), b = ToScreen(r.x + r.width + o.x, r.y + r.height + o.y);
			Vector2 c = ToScreen(r.x + o.x, r.y + r.height + o.y), d = ToScreen(r.x + r.width + o.x, r.y + o.y);
			float minX = Math.Min(Math.Min(a.x, b.x), Math.Min(c.x, d.x)), maxX = Math.Max(Math.Max(a.x, b.x), Math.Max(c.x, d.x));
			float minY = Math.Min(Math.Min(a.y, b.y), Math.Min(c.y, d.y)), maxY = Math.Max(Math.Max(a.y, b.y), Math.Max(c.y, d.y));
			return new Rect(minX, minY, maxX - minX, maxY - minY);
		}

		static bool Inside(Rect r, Vector2 p) { return p.x >= r.x && p.x < r.x + r.width && p.y >= r.y && p.y < r.y + r.height; }

		// True when this control takes the scripted click of this frame.
		static bool TakesClick(string kind, Rect r, GUIContent content, GUIStyle style)
		{
			if (!enabled || Event.current.type != EventType.MouseDown) return false;
			Vector3 mp = Input.mousePosition;
			Vector2 p = new Vector2(mp.x, Screen.height - mp.y);
			Rect sr = ToScreenRect(r);
			if (!Inside(sr, p)) return false;
			foreach (Group g in s_groups) {
				Rect c = g.clip;
				Vector2 a = ToScreen(c.x, c.y), b = ToScreen(c.x + c.width, c.y + c.height);
				if (!Inside(new Rect(Math.Min(a.x, b.x), Math.Min(a.y, b.y), Math.Abs(b.x - a.x), Math.Abs(b.y - a.y)), p)) return false;
			}
			Event.current.Use();
			GuiLog.Clicked.Add(new GuiLog.Entry { Kind = kind, Rect = sr, Text = content == null ? null : content.text,
				Texture = content == null || content.image == null ? null : content.image.name, Style = style == null ? null : style.name });
			return true;
		}

		static GUIContent C(string text) { return new GUIContent(text); }
		static GUIContent C(Texture image) { return new GUIContent(image); }

		internal static void Draw(string kind, Rect position, GUIContent content, GUIStyle style) { GuiLog.Record(kind, ToScreenRect(position), content, style); }

		public static void Label(Rect position, string text) { Label(position, C(text), skin.label); }
		public static void Label(Rect position, Texture image) { Label(position, C(image), skin.label); }
		public static void Label(Rect position, GUIContent content) { Label(position, content, skin.label); }
		public static void Label(Rect position, string text, GUIStyle style) { Label(position, C(text), style); }
		public static void Label(Rect position, Texture image, GUIStyle style) { Label(position, C(image), style); }
		public static void Label(Rect position, GUIContent content, GUIStyle style) { Draw("Label", position, content, style); }

		public static void Box(Rect position, string text) { Box(position, C(text), skin.box); }
		public static void Box(Rect position, Texture image) { Box(position, C(image), skin.box); }
		public static void Box(Rect position, string text, GUIStyle style) { Box(position, C(text), style); }
		public static void Box(Rect position, Texture image, GUIStyle style) { Box(position, C(image), style); }
		public static void Box(Rect position, GUIContent content, GUIStyle style) { Draw("Box", position, content, style); }

		public static bool Button(Rect position, string text) { return Button(position, C(text), skin.button); }
		public static bool Button(Rect position, Texture image) { return Button(position, C(image), skin.button); }
		public static bool Button(Rect position, GUIContent content) { return Button(position, content, skin.button); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, C(text), style); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, C(image), style); }
		public static bool Button(Rect position, GUIContent content, GUIStyle style)
		{
			Draw("Button", position, content, style);
			return TakesClick("Button", position, content, style);
		}

		public static bool RepeatButton(Rect position, string text) { return RepeatButton(position, C(text), skin.button); }
		public static bool RepeatButton(Rect position, Texture image, GUIStyle style) { return RepeatButton(position, C(image), style); }
		public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style)
		{
			Draw("RepeatButton", position, content, style);
			return TakesClick("RepeatButton", position, content, style);
		}

		public static bool Toggle(Rect position, bool value, string text) { return Toggle(position, value, C(text), skin.toggle); }
		public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style)
		{
			Draw(value ? "Toggle(on)" : "Toggle(off)", position, content, style);
			if (TakesClick("Toggle", position, content, style)) { changed = true; return !value; }
			return value;
		}

		public static void DrawTexture(Rect position, Texture image) { Draw("DrawTexture", position, C(image), null); }

		public static void BeginGroup(Rect position)
		{
			Vector2 o = Offset;
			s_groups.Add(new Group { offset = new Vector2(o.x + position.x, o.y + position.y), clip = new Rect(o.x + position.x, o.y + position.y, position.width, position.height) });
		}
		public static void EndGroup() { if (s_groups.Count > 0) s_groups.RemoveAt(s_groups.Count - 1); }

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
		{
			Vector2 o = Offset;
			s_groups.Add(new Group { offset = new Vector2(o.x + position.x - scrollPosition.x - viewRect.x, o.y + position.y - scrollPosition.y - viewRect.y),
				clip = new Rect(o.x + position.x, o.y + position.y, position.width, position.height) });
			return scrollPosition;
		}
		public static void EndScrollView() { EndGroup(); }

		// The window is drawn in place (no depth ordering) and its function runs inside it as in a group.
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Draw("Window", clientRect, C(text), skin.window);
			BeginGroup(clientRect);
			try { func(id); }
			finally { EndGroup(); }
			return clientRect;
		}
	}

	// Automatic layout, kept plain: controls stack downwards from the top-left of the screen, one per row.
	public static partial class GUILayout
	{
		const float RowHeight = 40f, Width = 300f;
		static float s_y;
		internal static void ResetLayout() { s_y = 0f; }
		static Rect Next() { Rect r = new Rect(0f, s_y, Width, RowHeight); s_y += RowHeight; return r; }
		public static void Label(string text, params GUILayoutOption[] options) { GUI.Label(Next(), text); }
		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Button(Next(), text); }
	}

	public static partial class GUIUtility
	{
		// GUI.matrix = T(pivot) * S(scale) * T(-pivot) * GUI.matrix
		public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
		{
			Matrix4x4 a = Matrix4x4.identity;
			a[0, 0] = scale.x; a[1, 1] = scale.y;
			a[0, 3] = pivotPoint.x - scale.x * pivotPoint.x;
			a[1, 3] = pivotPoint.y - scale.y * pivotPoint.y;
			Matrix4x4 m = GUI.matrix, r = Matrix4x4.identity;
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++) {
					float s = 0f;
					for (int k = 0; k < 4; k++) s += a[i, k] * m[k, j];
					r[i, j] = s;
				}
			GUI.matrix = r;
		}
	}
}
