// Stand-in for Unity's engine and its Android player (the host, which can't run here): only the members the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target) { }
        /// <summary>
        /// Unlike Unity, which destroys at the end of the frame, this only marks the object at
        /// once.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) go.destroyed = true;
        }
    }
    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }
    }
    public class GameObject : Object
    {
        internal bool destroyed;
        private List<MonoBehaviour> components = new List<MonoBehaviour>();
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            Invoke(component, "Awake", null);
            return component;
        }
        // 玩家的帧和 Java 端的消息都经这里
        public void SendMessage(string methodName, object value = null)
        {
            if (destroyed) return;
            foreach (var component in components) Invoke(component, methodName, value);
        }
        private static void Invoke(MonoBehaviour component, string methodName, object value)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
    public enum KeyCode { None, Escape = 27 }
    public static class Input
    {
        // 本帧按下的键（设备的部分）
        public static KeyCode keyDown;
        public static bool GetKeyDown(KeyCode key) => key == keyDown;
    }
    public static class Time
    {
        public static float timeScale = 1;
    }
    public class AndroidJavaObject
    {
        private string name;
        public AndroidJavaObject(string name) { this.name = name; }
        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject(name + "." + fieldName);
        /// <summary>
        /// Prints the call instead of invoking the Java method as Unity does.
        /// </summary>
        public void Call(string methodName, params object[] args) =>
            Console.WriteLine($"Java: {name}.{methodName}({string.Join(", ", args)})");
    }
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
