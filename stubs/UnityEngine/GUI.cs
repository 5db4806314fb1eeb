// Stand-in for Unity's immediate-mode GUI (no renderer here): each non-empty label, box or text
// field is written to standard output, and buttons and text fields take what the host pressed or typed.
namespace UnityEngine
{
    public static class GUI
    {
        // The button (by text, or by style name where it has none) pressed and the text typed this frame.
        public static string pressed, typed;

        static GUISkin current = new GUISkin();
        public static GUISkin skin
        {
            get { return current; }
            set { current = value ?? new GUISkin(); }
        }

        public static void Box(Rect position, string text, GUIStyle style) { Show("box", text); }

        public static void Label(Rect position, string text) { Show("label", text); }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            return pressed == (text == string.Empty ? style.name : text);
        }

        public static string TextField(Rect position, string text, int maxLength)
        {
            if (typed != null) text = typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
            Show("field", text);
            return text;
        }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }

        public static void EndScrollView() { }

        static void Show(string kind, string text)
        {
            if (text != string.Empty) Console.WriteLine(kind + ": " + text);
        }
    }

    public class GUISkin
    {
        public GUIStyle GetStyle(string styleName) { return new GUIStyle { name = styleName }; }
    }

    public class GUIStyle
    {
        public string name;
    }

    public class GUILayoutOption { }

    public static class GUILayout
    {
        public static void Label(string text) { GUI.Label(new Rect(), text); }

        public static bool Button(string text, params GUILayoutOption[] options) { return GUI.pressed == text; }

        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
    }
}
