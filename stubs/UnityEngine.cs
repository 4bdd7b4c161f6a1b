// Stand-in for the Unity engine, a whole engine that can't be had here: not Unity's code, only the members
// that TempGameManager.cs and the example call, doing what those callers rely on. Time.Advance is the
// stand-in's own clock, moved on by the example as Unity's frames would move it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero
        {
            get { return new Vector3(0, 0, 0); }
        }

        public static Vector3 one
        {
            get { return new Vector3(1, 1, 1); }
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Quaternion
    {
    }

    public class Object
    {
        public string name;

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = original.Copy(original.name + "(Clone)");
            // Sets localPosition, which matches Unity's world position only because the copy has
            // no parent.
            copy.transform.localPosition = position;
            copy.transform.rotation = rotation;
            return copy;
        }
    }

    public class Material : Object
    {
        public Material(string name)
        {
            this.name = name;
        }
    }

    public class GameObject : Object
    {
        public bool isStatic;
        public Transform transform;
        private bool activeSelf = true;
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Only the flag changes here; Unity would also run OnEnable or OnDisable on the object's
        /// behaviours.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Runs no Awake, unlike Unity's AddComponent for a MonoBehaviour, so the example sends
            // Awake itself.
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Includes components of inactive objects, unlike Unity's overload without
        /// includeInactive, which skips them; the tests rely on this to count colliders under
        /// inactive environments.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = components.OfType<T>().ToList();
            foreach (Transform child in transform.children)
            {
                found.AddRange(child.gameObject.GetComponentsInChildren<T>());
            }
            return found.ToArray();
        }

        internal GameObject Copy(string copyName)
        {
            GameObject copy = new GameObject(copyName) { isStatic = isStatic, activeSelf = activeSelf };
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localEulerAngles = transform.localEulerAngles;
            copy.transform.localScale = transform.localScale;
            copy.transform.rotation = transform.rotation;
            foreach (Component component in components)
            {
                copy.components.Add(component.CopyTo(copy));
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.Copy(child.gameObject.name).transform.parent = copy.transform;
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        internal Component CopyTo(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localEulerAngles;
        public Vector3 localScale = Vector3.one;
        public Quaternion rotation;
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        public Transform parent
        {
            get { return parentTransform; }
            // Leaves localPosition unchanged, unlike Unity's parent setter, which keeps the world
            // position and recomputes the local one.
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }
    }

    public class MeshCollider : Component
    {
    }

    public class MonoBehaviour : Component
    {
        // Calls this behaviour's parameterless method of that name, private or public, as Unity's messages do.
        public void SendMessage(string methodName)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            GetType().GetMethod(methodName, flags, Type.EmptyTypes).Invoke(this, null);
        }

        public void Invoke(string methodName, float time)
        {
            Time.Schedule(time, () => SendMessage(methodName));
        }
    }

    public static class Time
    {
        private static float now;
        private static readonly List<(float Due, Action Call)> pending = new List<(float, Action)>();

        internal static void Schedule(float delay, Action call)
        {
            pending.Add((now + delay, call));
        }

        public static void Advance(float seconds)
        {
            now += seconds;
            foreach (var invocation in pending.Where(invocation => invocation.Due <= now).ToList())
            {
                pending.Remove(invocation);
                invocation.Call();
            }
        }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class RenderSettings
    {
        public static Material skybox;
    }

    public static class Application
    {
        public static int targetFrameRate;
    }

    public static class AudioListener
    {
        public static float volume;
    }
}

namespace UnityEngine.Advertisements
{
    // Placeholder: TempGameManager.cs names this namespace in its usings and uses nothing from it.
    public static class Advertisement
    {
    }
}

namespace UnityEngine.SceneManagement
{
    // Placeholder: TempGameManager.cs names this namespace in its usings and uses nothing from it.
    public static class SceneManager
    {
    }
}
