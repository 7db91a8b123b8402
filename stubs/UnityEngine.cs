// A plain stand-in for the Unity engine, which does not run here: only what the scripts and the
// example call. What the engine would show or play is written to standard output.
using System;
using System.Reflection;

namespace UnityEngine {

    public class GameObject {
        public string name;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value)
        {
            Console.WriteLine(name + (value ? " shown" : " hidden"));
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            component.SendMessage("Awake");
            component.SendMessage("OnEnable");
            return component;
        }
    }

    public class Component {
        public string name;
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }

        // Calls the named method, private ones too, passing value where it takes one.
        public void SendMessage(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null)
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class MonoBehaviour : Component {
        // With no frame clock, the method runs at once.
        public void Invoke(string methodName, float time)
        {
            SendMessage(methodName);
        }
    }

    public class Camera : Component {
    }

    public class AudioSource : Component {
        public void Play()
        {
            Console.WriteLine("play " + name);
        }
    }

    // Rotation is not modelled: Translate moves along the world axes, which are the object's own at
    // Euler(0, 0, 0), the only rotation the scripts set.
    public class Transform : Component {
        public Vector3 position;
        public Quaternion rotation;

        public void Translate(Vector3 translation)
        {
            position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z);
        }
    }

    public struct Vector3 {
        public float x, y, z;
        public static Vector3 forward = new Vector3(0, 0, 1);

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }
    }

    public struct Quaternion {
        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion();
        }
    }

    public static class Mathf {
        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Math.Clamp(t, 0f, 1f);
        }
    }

    public static class Time {
        public static float timeScale = 1;
        public static float deltaTime = 1f / 60;
    }

    public static class Application {
        public static string bundleIdentifier = "com.example.game";

        public static void OpenURL(string url)
        {
            Console.WriteLine("open " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
        }
    }
}

namespace UnityEngine.UI { }
