// A plain stand-in for the Unity engine: it writes to the console what the engine would show.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        private List<MonoBehaviour> components = new List<MonoBehaviour>();

        public void SetActive(bool value)
        {
            activeSelf = value;
            Console.WriteLine(name + " active: " + value);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// A method name that no component has is silently skipped, unlike Unity, which by default
        /// logs an error when nothing receives the message.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, null);
            }
        }
    }

    public static class Application
    {
        public static string dataPath = Path.GetFullPath("Assets");

        public static void Quit()
        {
            Environment.Exit(0);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    public static class Screen
    {
        public static bool fullScreen;
        public static Resolution currentResolution = new Resolution { width = 1920, height = 1080 };

        /// <summary>
        /// This only prints, unlike Unity, where the call changes the resolution and fullscreen
        /// state; fullScreen and currentResolution stay unchanged here.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Console.WriteLine("Screen: " + width + "x" + height + (fullscreen ? " fullscreen" : " windowed"));
        }
    }

    public enum KeyCode
    {
        None,
        Escape
    }

    public static class Input
    {
        public static KeyCode pressedKey;

        public static bool GetKeyDown(KeyCode key)
        {
            return key == pressedKey;
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class UnityEvent
    {
        private Action calls;

        public void AddListener(Action call)
        {
            calls += call;
        }

        public void Invoke()
        {
            calls?.Invoke();
        }
    }
}
