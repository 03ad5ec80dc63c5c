// Stand-in for the Unity engine and its Java bridge to the Android device, with only what the
// scripts in src/ and the host in example/ use. No engine or device is reached.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The engine clock in seconds, which the host moves on.
    /// </summary>
    public static class Time
    {
        public static float time;
    }

    public class MonoBehaviour
    {
        List<IEnumerator> mCoroutines = new List<IEnumerator>();

        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        /// <summary>
        /// Calls this script's method by name, as the engine does, then resumes the coroutines
        /// whose wait has passed.
        /// </summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
            mCoroutines.RemoveAll(routine => !Resume(routine));
        }

        public void StartCoroutine(IEnumerator routine)
        {
            if (Resume(routine))
                mCoroutines.Add(routine);
        }

        // Runs the routine on to its next yield unless it still waits; false once it has ended.
        static bool Resume(IEnumerator routine)
        {
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            if (wait != null && Time.time < wait.until)
                return true;
            return routine.MoveNext();
        }
    }

    public class WaitForSeconds
    {
        public float until;

        public WaitForSeconds(float seconds)
        {
            until = Time.time + seconds;
        }
    }

    public static class Application
    {
        public static string loadedLevelName;

        // Scenes are not part of this stand-in: the scene's name is printed and kept.
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("LoadLevel " + name);
        }
    }

    /// <summary>
    /// The Android device: the host sets the display's rotation (Android's Surface constants, 0 to 3)
    /// and the configuration's orientation (0 undefined, 1 portrait, 2 landscape). "getRotation" and
    /// the "orientation" field report them; every other call gives a stand-in object on the way.
    /// </summary>
    public class AndroidJavaObject : IDisposable
    {
        public static int rotation;
        public static int orientation;

        public T Call<T>(string methodName, params object[] args)
        {
            if (methodName == "getRotation")
                return (T)(object)rotation;
            return (T)(object)new AndroidJavaObject();
        }

        public T Get<T>(string fieldName)
        {
            return (T)(object)orientation;
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject();
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
        }
    }
}
