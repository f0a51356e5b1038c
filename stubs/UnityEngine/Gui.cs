// Stand-in for the Unity engine's immediate-mode GUI and its text components. Nothing is
// rendered: each GUI call records what it would draw (kind, screen rect, text, texture, style)
// for host/'s `screen`, and a click makes the first Button under it return true, the scripts
// taken in the order of the GUI.depth they set last (lower is on top).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// GUI calls add items to a list for the current script while Pass runs. Pass then orders those
    /// lists by each script's depth, highest first, so items later in Drawn sit on top. Window and
    /// BeginScrollView push frames that hold an offset and a clip rect. Pointer maps the mouse back
    /// through the inverted GUI.matrix and rejects it when it falls outside any frame's clip.
    /// Outside a window, it also rejects the mouse over any window rect from the previous pass.
    /// Click and HorizontalSlider call Use, so later controls in the same pass no longer see
    /// MouseDown.
    /// </summary>
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum EventType { MouseDown = 0, MouseUp = 1, MouseDrag = 3, Repaint = 7, Layout = 8, Used = 12 }

    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public string name = string.Empty;
        public GUIStyleState normal = new GUIStyleState();
        public RectOffset padding = new RectOffset();
        public float fixedWidth, fixedHeight;
        public Font font;
        public FontStyle fontStyle;
        public TextAnchor alignment;

        public GUIStyle() { }
        public GUIStyle(GUIStyle other)
        {
            name = other.name;
            normal = new GUIStyleState { background = other.normal.background, textColor = other.normal.textColor };
            padding = new RectOffset(other.padding.left, other.padding.right, other.padding.top, other.padding.bottom);
            fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight;
            font = other.font; fontStyle = other.fontStyle; alignment = other.alignment;
        }
        public static GUIStyle none { get { return new GUIStyle { name = "none" }; } }
    }

    public class GUISkin
    {
        public GUIStyle box = new GUIStyle { name = "box" };
        public GUIStyle button = new GUIStyle { name = "button" };
        public GUIStyle label = new GUIStyle { name = "label" };
        public GUIStyle window = new GUIStyle { name = "window" };
        public GUIStyle horizontalSlider = new GUIStyle { name = "horizontalslider" };
        public GUIStyle horizontalSliderThumb = new GUIStyle { name = "horizontalsliderthumb" };
        public Font font;
    }

    public class GUIContent
    {
        public string text = string.Empty;
        public Texture image;
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(Texture image) { this.image = image; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
    }

    public class Event
    {
        public static Event current { get; internal set; }
        public EventType type;
        public Vector2 mousePosition;
        public int button;
        public bool isMouse { get { return type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseDrag; } }
        public void Use() { type = EventType.Used; }
    }

    /// <summary>One item that a GUI call drew in the last frame.</summary>
    public class DrawnItem
    {
        public string Kind, Text, Texture, Style;
        public Rect Rect;
        public float Alpha = 1f;
        public override string ToString()
        {
            string s = Kind + " " + Rect;
            if (!string.IsNullOrEmpty(Text)) s += " \"" + Text + "\"";
            if (Texture != null) s += " tex=" + Texture;
            if (!string.IsNullOrEmpty(Style)) s += " style=" + Style;
            if (Alpha < 1f) s += " alpha=" + Alpha.ToString("0.00", CultureInfo.InvariantCulture);
            return s;
        }
    }

    public static class GUIUtility
    {
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
        {
            GUI.matrix = Matrix4x4.Translate(pivotPoint) * Matrix4x4.Rotate(angle) * Matrix4x4.Translate(-pivotPoint) * GUI.matrix;
        }
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static int depth;
        public static bool enabled = true;
        public static Color color = Color.white;
        public static Matrix4x4 matrix = Matrix4x4.identity;
        public static GUISkin skin = new GUISkin();

        /// <summary>What the last frame drew, back to front.</summary>
        public static List<DrawnItem> Drawn { get; private set; } = new List<DrawnItem>();

        struct Frame { public Vector2 offset; public Rect clip; public bool window; }
        static readonly Stack<Frame> frames = new Stack<Frame>();
        static List<DrawnItem> items = new List<DrawnItem>();
        static List<Rect> windows = new List<Rect>(), newWindows = new List<Rect>();

        internal static void Reset()
        {
            Drawn = new List<DrawnItem>(); windows.Clear(); newWindows.Clear(); frames.Clear();
            skin = new GUISkin(); Event.current = null;
            ResetState();
        }

        static void ResetState() { depth = 0; enabled = true; color = Color.white; matrix = Matrix4x4.identity; frames.Clear(); }

        /// <summary>Runs every OnGUI of the frame, in the order of the depth each script set last.</summary>
        internal static void Pass(List<MonoBehaviour> scripts)
        {
            TouchPhase? phase = Input.phase;
            Event.current = new Event
            {
                type = phase == TouchPhase.Began ? EventType.MouseDown : phase == TouchPhase.Moved ? EventType.MouseDrag
                     : phase == TouchPhase.Ended ? EventType.MouseUp : EventType.Repaint,
                mousePosition = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)
            };
            newWindows = new List<Rect>();
            var drawnBy = new List<KeyValuePair<MonoBehaviour, List<DrawnItem>>>();
            foreach (MonoBehaviour script in scripts.Where(s => Engine.FindMethod(s.GetType(), "OnGUI") != null).OrderBy(s => s.guiDepth).ToList())
            {
                ResetState();
                items = new List<DrawnItem>();
                Engine.Send(script, "OnGUI");
                script.guiDepth = depth;
                drawnBy.Add(new KeyValuePair<MonoBehaviour, List<DrawnItem>>(script, items));
            }
            ResetState();
            windows = newWindows;
            Drawn = drawnBy.OrderByDescending(p => p.Key.guiDepth).SelectMany(p => p.Value).ToList();
        }

        static Vector2 Offset { get { return frames.Count == 0 ? Vector2.zero : frames.Peek().offset; } }
        static bool InWindow { get { return frames.Any(f => f.window); } }

        static Rect ToScreen(Rect r)
        {
            Vector3 p = matrix.MultiplyPoint3x4(new Vector2(r.x, r.y) + Offset);
            return new Rect(p.x, p.y, r.width, r.height);
        }

        static void Record(string kind, Rect rect, string text, Texture texture, GUIStyle style)
        {
            items.Add(new DrawnItem
            {
                Kind = kind, Rect = ToScreen(rect), Text = text, Style = style != null ? style.name : null, Alpha = color.a,
                Texture = texture != null ? texture.name : style != null && style.normal.background != null ? style.normal.background.name : null
            });
        }

        /// <summary>The mouse in this call's own coordinates, or null when it is not over the rect.</summary>
        static Vector2? Pointer(Rect rect)
        {
            Event e = Event.current;
            if (e == null || !e.isMouse) return null;
            Vector2 screen = e.mousePosition;
            if (!InWindow && windows.Any(w => w.Contains(screen))) return null;
            Vector2 p = matrix.inverse.MultiplyPoint3x4(screen);
            if (frames.Any(f => !f.clip.Contains(p))) return null;
            Vector2 local = p - Offset;
            return rect.Contains(local) ? local : (Vector2?)null;
        }

        static bool Click(Rect rect)
        {
            if (!enabled || Event.current == null || Event.current.type != EventType.MouseDown || Pointer(rect) == null) return false;
            Event.current.Use();
            return true;
        }

        static string Text(GUIContent c) { return c.text; }

        public static void Label(Rect r, string text) { Record("Label", r, text, null, skin.label); }
        public static void Label(Rect r, string text, GUIStyle style) { Record("Label", r, text, null, style); }
        public static void Label(Rect r, Texture image) { Record("Label", r, null, image, skin.label); }
        public static void Label(Rect r, Texture image, GUIStyle style) { Record("Label", r, null, image, style); }
        public static void Label(Rect r, GUIContent content, GUIStyle style) { Record("Label", r, content.text, content.image, style); }

        public static void Box(Rect r, string text, GUIStyle style) { Record("Box", r, text, null, style); }
        public static void Box(Rect r, Texture image, GUIStyle style) { Record("Box", r, null, image, style); }
        public static void Box(Rect r, GUIContent content, GUIStyle style) { Record("Box", r, content.text, content.image, style); }

        public static bool Button(Rect r, string text, GUIStyle style) { return Button(r, new GUIContent(text), style); }
        public static bool Button(Rect r, Texture image, GUIStyle style) { return Button(r, new GUIContent(image), style); }
        public static bool Button(Rect r, GUIContent content, GUIStyle style)
        {
            Record(enabled ? "Button" : "Button(disabled)", r, content.text, content.image, style);
            return Click(r);
        }

        public static void DrawTexture(Rect r, Texture image) { Record("Texture", r, null, image, null); }

        /// <summary>
        /// This always returns clientRect as it was given, and id is only handed to func. The
        /// engine's GUI.Window can instead return a rect that GUI.DragWindow has moved.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
        {
            Record("Window", clientRect, text, null, style);
            newWindows.Add(ToScreen(clientRect));
            Vector2 p = new Vector2(clientRect.x, clientRect.y) + Offset;
            frames.Push(new Frame { offset = p, clip = new Rect(p.x, p.y, clientRect.width, clientRect.height), window = true });
            try { func(id); }
            finally { frames.Pop(); }
            return clientRect;
        }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0, Math.Max(0, viewRect.width - position.width));
            scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0, Math.Max(0, viewRect.height - position.height));
            Record("ScrollView", position, "scroll " + scrollPosition, null, null);
            Vector2 origin = new Vector2(position.x, position.y) + Offset;
            frames.Push(new Frame { offset = origin - scrollPosition + new Vector2(viewRect.x, viewRect.y), clip = new Rect(origin.x, origin.y, position.width, position.height), window = InWindow });
            return scrollPosition;
        }
        /// <summary>
        /// alwaysShowHorizontal and alwaysShowVertical are ignored here, while the engine shows
        /// those scrollbars even when the content fits.
        /// </summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
        {
            return BeginScrollView(position, scrollPosition, viewRect);
        }
        public static void EndScrollView() { if (frames.Count > 0) frames.Pop(); }

        public static float HorizontalSlider(Rect r, float value, float leftValue, float rightValue)
        {
            return HorizontalSlider(r, value, leftValue, rightValue, skin.horizontalSlider, skin.horizontalSliderThumb);
        }
        /// <summary>
        /// The thumb style is ignored here and no thumb is recorded, while the engine draws the
        /// slider's thumb with it.
        /// </summary>
        public static float HorizontalSlider(Rect r, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb)
        {
            Record("Slider", r, value.ToString("0.00", CultureInfo.InvariantCulture), null, slider);
            Event e = Event.current;
            Vector2? local = Pointer(r);
            if (!enabled || local == null || (e.type != EventType.MouseDown && e.type != EventType.MouseDrag)) return value;
            e.Use();
            return leftValue + (rightValue - leftValue) * Mathf.Clamp01((local.Value.x - r.x) / r.width);
        }
    }

    public class GUIText : Behaviour
    {
        public string text = string.Empty;
        public Material material = new Material();
        public Vector2 pixelOffset;
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Color color = Color.white;
        public Rect pixelInset;
    }

    public class TextMesh : Component
    {
        public string text = string.Empty;
        public Font font;
    }
}
