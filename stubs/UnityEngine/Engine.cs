// A stand-in for the Unity engine, not Unity's code: the player loop that Unity's player runs and a
// host (the example, the tests) drives here, one frame at a time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>Host-side: runs frames and resets the engine.</summary>
    public static class Engine
    {
        internal class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
            public float repeat;
        }

        internal class Coroutine
        {
            public MonoBehaviour owner;
            public System.Collections.IEnumerator routine;
            public int frame;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        internal static string pendingScene;
        internal static int frame;
        internal static double scaledTime;
        internal static double realTime;

        /// <summary>
        /// One frame of the given length: Start, FixedUpdate and the physics step while time runs,
        /// Update, invokes, coroutines, then the objects given to Destroy leave and a scene load
        /// that was asked for happens.
        /// </summary>
        public static void Frame(float seconds)
        {
            frame++;
            realTime += seconds;
            Time.deltaTime = seconds * Time.timeScale;
            scaledTime += Time.deltaTime;
            Input.BeginFrame();

            List<Component> live = scene.Where(o => o.active).SelectMany(o => o.components).ToList();
            foreach (Component c in live)
            {
                if (!c.started && c.gameObject.active)
                {
                    c.started = true;
                    Send(c, "Start");
                }
            }
            if (Time.timeScale > 0)
            {
                Send(live, "FixedUpdate");
                Physics.Step(Time.deltaTime);
            }
            Send(live, "Update");

            foreach (Invocation i in invokes.Where(i => i.due <= scaledTime).OrderBy(i => i.due).ToList())
            {
                if (i.repeat > 0)
                {
                    i.due += i.repeat;
                }
                else
                {
                    invokes.Remove(i);
                }
                Call(i.owner, i.method);
            }
            foreach (Coroutine c in coroutines.Where(c => c.frame < frame).ToList())
            {
                if (!c.routine.MoveNext())
                {
                    coroutines.Remove(c);
                }
            }

            foreach (Object o in destroyed)
            {
                if (o is GameObject g)
                {
                    scene.Remove(g);
                }
                else
                {
                    ((Component)o).gameObject.components.Remove((Component)o);
                }
            }
            destroyed.Clear();
            foreach (AsyncOperation load in loads)
            {
                load.progress = 0.9f;
            }
            AsyncOperation ready = loads.FirstOrDefault(l => l.allowSceneActivation);
            if (pendingScene != null || ready != null)
            {
                scene.RemoveAll(o => !o.kept);
                SceneManager.current = pendingScene ?? ready.sceneName;
                pendingScene = null;
                loads.Clear();
                SceneManager.builders[SceneManager.current]();
            }
            invokes.RemoveAll(i => !scene.Contains(i.owner.gameObject));
            coroutines.RemoveAll(c => !scene.Contains(c.owner.gameObject));
        }

        /// <summary>Empties the scene and the scene builders, clears input and sets time running.</summary>
        public static void Reset()
        {
            scene.Clear();
            destroyed.Clear();
            invokes.Clear();
            coroutines.Clear();
            loads.Clear();
            Physics.contacts.Clear();
            SceneManager.builders.Clear();
            SceneManager.current = null;
            pendingScene = null;
            frame = 0;
            scaledTime = realTime = 0;
            Time.timeScale = 1;
            Input.Clear();
        }

        static void Send(List<Component> live, string message)
        {
            foreach (Component c in live)
            {
                if (c.gameObject.active)
                {
                    Send(c, message);
                }
            }
        }

        /// <summary>Calls a message by name, private ones too, on a script that has it.</summary>
        internal static void Send(Component c, string message, params object[] args)
        {
            if (c is MonoBehaviour)
            {
                Find(c, message)?.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
        }

        /// <summary>An exception that the script throws reaches the caller as itself.</summary>
        internal static object Call(Component c, string method, params object[] args)
        {
            return Find(c, method).Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        static MethodInfo Find(Component c, string method)
        {
            return c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }
    }
}
