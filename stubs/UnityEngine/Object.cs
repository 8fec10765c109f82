// A stand-in for the Unity engine, not Unity's code: objects, components and the scene they stand in,
// written from what this game's scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Puts a copy into the current scene, with a copy of each component and of its serialized
        /// fields: the public ones of a script, every one of the engine's own components.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
            foreach (Component c in original.components)
            {
                Component clone = c is Transform ? copy.transform : copy.Attach((Component)Activator.CreateInstance(c.GetType()));
                for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsPublic || t.Assembly == typeof(Object).Assembly)
                        {
                            f.SetValue(clone, f.GetValue(c));
                        }
                    }
                }
            }
            copy.transform.position = position;
            copy.transform.rotation = new System.Numerics.Quaternion(rotation.x, rotation.y, rotation.z, rotation.w);
            return copy;
        }

        /// <summary>The object leaves the scene at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                Engine.destroyed.Add(obj);
            }
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
        }

        /// <summary>Host-side: the components of type T on the active objects of the scene.</summary>
        public static T[] FindObjectsOfType<T>()
        {
            return Engine.scene.Where(o => o.active).SelectMany(o => o.components.OfType<T>()).ToArray();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool kept;
        public string tag = "Untagged";

        public GameObject(string name) : this(name, true)
        {
        }

        GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = Attach(new Transform());
            if (inScene)
            {
                Engine.scene.Add(this);
            }
        }

        /// <summary>Host-side: an asset, such as a prefab, that stands in no scene.</summary>
        public static GameObject Asset(string name)
        {
            return new GameObject(name, false);
        }

        public Transform transform { get; }

        public GameObject gameObject => this;

        public static GameObject Find(string name)
        {
            return Engine.scene.FirstOrDefault(o => o.active && o.name == name);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return Attach(new T());
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        internal T Attach<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time)
        {
            InvokeRepeating(methodName, time, 0);
        }

        /// <summary>A repeatRate of 0 calls the method once.</summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, due = Engine.scaledTime + time, repeat = repeatRate });
        }

        public void CancelInvoke()
        {
            Engine.invokes.RemoveAll(i => i.owner == this);
        }

        /// <summary>Runs the routine to its first yield now, then a step a frame from the next one.</summary>
        public void StartCoroutine(string methodName)
        {
            System.Collections.IEnumerator routine = (System.Collections.IEnumerator)Engine.Call(this, methodName);
            if (routine.MoveNext())
            {
                Engine.coroutines.Add(new Engine.Coroutine { owner = this, routine = routine, frame = Engine.frame });
            }
        }
    }

    public class WaitForEndOfFrame
    {
    }
}
