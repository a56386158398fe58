// Stand-in for the Unity engine: just what the scripts call, so they run outside Unity.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;

        public GameObject(string name) { this.name = name; }

        public void SetActive(bool value) { Console.WriteLine(name + (value ? " shown" : " hidden")); }
    }

    public class MonoBehaviour
    {
        public static void print(object message) { Console.WriteLine(message); }

        public static void DontDestroyOnLoad(MonoBehaviour target) { }

        /// <summary>
        /// Unlike Unity, this finds only non-public methods and throws when none matches.
        /// </summary>
        public void SendMessage(string methodName) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null); }
    }

    public static class Application
    {
        public static string persistentDataPath = ".";

        public static event Action quitting;

        public static void Quit() { quitting(); }
    }
}
