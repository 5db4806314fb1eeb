// The example host: plays the Unity player's part. Each argument names a script of Assembly-CSharp,
// which gets an object of that name; standard input then runs frames, one command a line (README).
using System.Reflection;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// GetType with true throws when a name has no type; objects are made in argument order, which
    /// is the order every message reaches them.
    /// </summary>
    public static List<MonoBehaviour> Make(params string[] scriptNames)
    {
        var scripts = Assembly.Load("Assembly-CSharp");
        return scriptNames.Select(name => new GameObject(name).AddComponent(scripts.GetType(name, true))).ToList();
    }

    public static void Begin(List<MonoBehaviour> made)
    {
        // Every script gets Awake before any gets Start.
        Send(made, "Awake");
        Send(made, "Start");
    }

    public static void Run(List<MonoBehaviour> made, TextReader input)
    {
        // Cleared so a quit from an earlier run cannot end this one before it reads input.
        Application.quitting = false;
        string line;
        while (!Application.quitting && (line = input.ReadLine()) != null)
        {
            // Only the first space splits, so "type" keeps the spaces in its text.
            var words = line.Split(' ', 2);
            var rest = words.Length > 1 ? words[1] : string.Empty;
            if (words[0] == "frame")
            {
                // A bare "frame" runs one frame, and "frame 3" runs three; a quit stops the count.
                for (int i = rest == string.Empty ? 1 : int.Parse(rest); i > 0 && !Application.quitting; i--)
                {
                    Send(made, "Update");
                    Send(made, "OnGUI");
                    // Keys, presses and typed text last only the frame that follows them.
                    Input.held = null;
                    GUI.pressed = GUI.typed = null;
                }
            }
            else if (words[0] == "send") made.Find(s => s.gameObject.name == rest.Split(' ')[0]).gameObject.SendMessage(rest.Split(' ')[1]);
            else if (words[0] == "key") Input.held = Enum.Parse<KeyCode>(rest);
            else if (words[0] == "press") GUI.pressed = rest;
            else if (words[0] == "type") GUI.typed = rest;
        }
    }

    static void Send(List<MonoBehaviour> made, string message)
    {
        foreach (var script in made) script.gameObject.SendMessage(message);
    }

    public static void Main(string[] args)
    {
        var made = Make(args);
        Begin(made);
        Run(made, Console.In);
    }
}
