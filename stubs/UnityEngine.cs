// Stand-in for the Unity engine: only what the scripts and the example host call.
using System;
using System.Collections.Generic;
using System.Linq;
using Rotation = System.Numerics.Quaternion;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public class Collider2D { }
    public class Collision2D { }
    public enum KeyCode { W, A, S, D, UpArrow, LeftArrow, DownArrow, RightArrow }

    public static class Input
    {
        public static KeyCode[] held = { };
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public struct Quaternion
    {
        const float degree = MathF.PI / 180;
        public Rotation value;
        public static Quaternion Euler(float x, float y, float z) => new Quaternion { value = Rotation.CreateFromYawPitchRoll(y * degree, x * degree, z * degree) };
        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion { value = a.value * b.value };
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.Euler(0, 0, 0);
    }

    public class Camera : Component
    {
        public float orthographicSize;
    }

    public class GameObject
    {
        List<Component> components = new List<Component>();
        public Transform transform;
        public bool activeSelf = true;
        public GameObject() => transform = AddComponent<Transform>();
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        /// <summary>
        /// Only sets the flag, unlike Unity, where a deactivated object also stops its scripts'
        /// Update calls.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static Action quit;
        /// <summary>
        /// Throws if quit is unset, unlike Unity, where Quit ends the running player.
        /// </summary>
        public static void Quit() => quit();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Action<string> load;
        public static void LoadScene(string name) => load(name);
    }
}

namespace UnityEngine.UI { }
