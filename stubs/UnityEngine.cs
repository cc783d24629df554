// A stand-in for the Unity engine: what src/ uses, and Engine.Frame to play a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static List<MonoBehaviour> scene = new();

        public static void Frame(float deltaTime, KeyCode? key = null)
        {
            Time.deltaTime = deltaTime;
            Input.keyDown = key;
            Time.time += deltaTime;
            foreach (MonoBehaviour behaviour in scene)
            {
                foreach (var coroutine in behaviour.coroutines.ToArray())
                {
                    if (coroutine.time <= Time.time)
                    {
                        behaviour.coroutines.Remove(coroutine);
                        behaviour.StartCoroutine(coroutine.routine);
                    }
                }
                // Only a non-public Update is looked up, so a behaviour whose Update is public or
                // absent throws here; Unity calls either and skips behaviours without one.
                behaviour.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
            }
        }
    }

    public class MonoBehaviour
    {
        internal List<(float time, IEnumerator routine)> coroutines = new();

        public MonoBehaviour() => Engine.scene.Add(this);

        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                // Yielding anything but WaitForSeconds fails this cast; Unity also accepts null
                // and other yield instructions.
                coroutines.Add((Time.time + ((WaitForSeconds)routine.Current).seconds, routine));
            }
        }
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class WaitForSeconds(float seconds)
    {
        public float seconds = seconds;
    }

    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public enum KeyCode
    {
        F9
    }

    public static class Input
    {
        internal static KeyCode? keyDown;

        public static bool GetKeyDown(KeyCode key) => keyDown == key;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.Diagnostics
{
    public enum ForcedCrashCategory
    {
        Abort
    }

    public static class Utils
    {
        public static void ForceCrash(ForcedCrashCategory crashCategory) => Environment.FailFast(crashCategory.ToString());
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.scene = new();
            Console.WriteLine("Loaded scene " + sceneName);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public bool interactable = true;
    }

    public class Text
    {
        public string text;
    }
}
