// Stand-in for the Unity engine's static services (no engine here): frame time, screen, device,
// keys and levels. A level load, a URL opened and a quit are written to standard output.
namespace UnityEngine
{
    // Nothing is laid out here, so a rectangle keeps no place.
    public struct Rect
    {
        public Rect(float x, float y, float width, float height) { }
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) { return (int)Math.Round(f); }
    }

    public static class Time
    {
        public static float deltaTime = 0.02f;
    }

    public static class Screen
    {
        public static int width = 1024, height = 768;
    }

    public static class SystemInfo
    {
        public static string deviceName = Environment.MachineName;
    }

    // Nothing stores preferences here, so every key is unset and reads as Unity's default, 0.
    public static class PlayerPrefs
    {
        public static float GetFloat(string key) { return 0; }
    }

    public enum KeyCode { Escape, Home }

    public static class Input
    {
        // The key the host holds during this frame.
        public static KeyCode? held;
        public static bool GetKey(KeyCode key) { return held == key; }
        public static bool GetKeyDown(KeyCode key) { return held == key; }
    }

    public static class Application
    {
        public static bool quitting;
        public static void LoadLevel(string name) { Console.WriteLine("load: " + name); }
        public static void LoadLevel(int index) { Console.WriteLine("load: " + index); }
        public static void OpenURL(string url) { Console.WriteLine("open: " + url); }
        public static void Quit() { quitting = true; Console.WriteLine("quit"); }
    }

    public class AudioClip { }

    public class GUIText { }
}
