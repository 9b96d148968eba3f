// Stands in for the Unity engine, which does not run here: it holds state only (no physics, no rendering).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public enum KeyCode
    {
        UpArrow, DownArrow, RightArrow, LeftArrow
    }

    public static class Time
    {
        public static float time, deltaTime;
    }

    public static class Input
    {
        public static Dictionary<string, float> axes = new();
        public static HashSet<KeyCode> keys = new();

        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);

        public static bool GetKey(KeyCode key) => keys.Contains(key);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class Color
    {
        public static readonly Color red = new();
    }

    public class Material
    {
        public Color color;
    }

    public class GameObject
    {
        public string tag = "Untagged";
        public Transform transform = new();
        private List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            this.components.Add(component);
            return component;
        }

        public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in this.components)
            {
                // Private ones too, as the engine does.
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // A name that no component defines is skipped silently, unlike Unity, which by
                // default logs an error when the message has no receiver.
                method?.Invoke(component, value == null ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public Transform transform => this.gameObject.transform;

        public string tag
        {
            get => this.gameObject.tag;
            set => this.gameObject.tag = value;
        }

        public T GetComponent<T>() => this.gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform
    {
        /// <summary>
        /// forward and right stay the world axes, and Translate ignores rotation, unlike Unity,
        /// where both follow the object's rotation.
        /// </summary>
        public Vector3 position, eulerAngles, forward = Vector3.UnitZ, right = Vector3.UnitX;

        public void Translate(Vector3 translation) => this.position += translation;

        public void Translate(float x, float y, float z) => this.position += new Vector3(x, y, z);

        public void Rotate(float x, float y, float z) => this.eulerAngles += new Vector3(x, y, z);
    }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
    }

    public class MeshRenderer : Component
    {
        public bool enabled = true;
        public Material material = new();
    }

    public class Collision
    {
        public GameObject gameObject;
    }
}
