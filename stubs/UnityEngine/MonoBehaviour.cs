// Stand-in for the Unity engine's scripting API (no engine here): scripts, the objects that hold
// them, and the renderer, which writes its texture offset to standard output.
using System.Collections;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public bool enabled = true;
        public GameObject gameObject;
        public Renderer renderer { get { return gameObject.renderer; } }

        // A coroutine runs to its end at once: nothing here waits.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }

        public void StartCoroutine(string methodName)
        {
            StartCoroutine((IEnumerator)Call(methodName));
        }

        internal object Call(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method == null ? null : method.Invoke(this, null);
        }
    }

    public class GameObject
    {
        public string name;
        public Renderer renderer = new Renderer();
        List<MonoBehaviour> scripts = new List<MonoBehaviour>();

        public GameObject(string name) { this.name = name; }

        public MonoBehaviour AddComponent(Type type)
        {
            var script = (MonoBehaviour)Activator.CreateInstance(type);
            script.gameObject = this;
            scripts.Add(script);
            return script;
        }

        // Nothing is drawn here, so there is nothing to show or hide.
        public void SetActive(bool value) { }

        // Calls the named method, public or private, on each of the object's scripts that has it.
        public void SendMessage(string methodName)
        {
            foreach (var script in scripts) script.Call(methodName);
        }
    }

    public class Renderer
    {
        public Material material = new Material();
    }

    public class Material
    {
        public Vector2 mainTextureOffset
        {
            set { Console.WriteLine("offset: " + value); }
        }
    }

    public struct Vector2
    {
        public static Vector2 zero = new Vector2(0, 0);
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y);
        }
    }
}
