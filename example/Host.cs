// Example host: plays the Unity engine's part for the game's scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
    const BindingFlags members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    static string scene;
    static List<MonoBehaviour> scripts;
    static Player player;
    static Camera camera;
    static GameObject[] hearts;
    static GameObject gewonnen;

    public static void Main()
    {
        bool stopped = false;
        // Application.Quit only sets this flag, so the current command still prints its state and
        // the loop ends before reading the next line.
        Application.quit = () => stopped = true;
        SceneManager.load = Load;
        Load("Menu");
        string line;
        while (!stopped && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ');
            // Words after the first are the keys held for this command; an unknown key name makes
            // Enum.Parse throw.
            Input.held = words.Skip(1).Select(Enum.Parse<KeyCode>).ToArray();
            // Named events match first and keep the last deltaTime; other words go to TryParse,
            // which sets deltaTime to 0 on failure, before being sent to Utilities as a method
            // name. "1.5 W" runs Update on every script with 1.5 seconds and W held.
            var (type, method) = words[0] switch
            {
                "hit" => (typeof(Player), "OnCollisionEnter2D"),
                "heal" => (typeof(healing), "OnTriggerEnter2D"),
                "goal" => (typeof(Eind), "OnTriggerEnter2D"),
                _ when float.TryParse(words[0], out Time.deltaTime) => (typeof(MonoBehaviour), "Update"),
                _ => (typeof(Utilities), words[0])
            };
            Send(type, method);
            Console.WriteLine(State());
        }
    }

    static void Load(string name)
    {
        scene = name;
        scripts = new List<MonoBehaviour>();
        Add<Utilities>();
        if (name == "Game")
        {
            player = Add<Player>();
            CameraMovement follow = Add<CameraMovement>(("m_PlayerTransform", player.transform), ("m_Offsset", -10f));
            camera = follow.gameObject.AddComponent<Camera>();
            hearts = new[] { new GameObject(), new GameObject(), new GameObject() };
            gewonnen = new GameObject();
            Add<hartjes>(("plaatjes", hearts), ("player", player));
            Add<healing>(("player", player));
            Add<Eind>(("camerascript", follow), ("gewonnen", new List<GameObject> { gewonnen }));
        }
        // Start is sent only after every script is added and wired, so each Start already sees its
        // references.
        Send(typeof(MonoBehaviour), "Start");
    }

    static T Add<T>(params (string name, object value)[] fields) where T : MonoBehaviour, new()
    {
        T script = new GameObject().AddComponent<T>();
        foreach (var field in fields)
        {
            // An unknown field name gives null from GetField and makes SetValue throw.
            typeof(T).GetField(field.name, members).SetValue(script, field.value);
        }
        scripts.Add(script);
        return script;
    }

    static void Send(Type type, string method)
    {
        foreach (MonoBehaviour script in scripts.Where(type.IsInstanceOfType))
        {
            MethodInfo call = script.GetType().GetMethod(method, members);
            // A method the runtime type lacks is skipped; every parameter, such as the Collision2D
            // of OnCollisionEnter2D, gets null.
            call?.Invoke(script, new object[call.GetParameters().Length]);
        }
    }

    static string State()
    {
        if (scene != "Game")
        {
            return scene;
        }
        Vector3 at = player.transform.position, view = camera.transform.position;
        var turn = player.transform.rotation.value;
        // With rotation about z only, Z and W are the sine and cosine of half the angle, so Atan2
        // times 360/π gives the angle in degrees; adding 360 and taking % 360 maps -15 to 345.0.
        double degrees = (Math.Atan2(turn.Z, turn.W) * 360 / Math.PI + 360) % 360;
        return $"Game player {at.x:F2} {at.y:F2} turn {degrees:F1} lives {player.lives} camera {view.x:F2} {view.y:F2} {view.z:F2} size {camera.orthographicSize} hearts {hearts.Count(heart => heart.activeSelf)} gewonnen {gewonnen.activeSelf}";
    }
}
