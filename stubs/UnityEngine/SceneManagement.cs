// A stand-in for the Unity engine, not Unity's code: scene loads, each scene made by a builder that
// the host registers; written from what this game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();

        /// <summary>Host-side: the scene loaded last.</summary>
        public static string current { get; internal set; }

        /// <summary>Host-side: what makes the scene of that name.</summary>
        public static void Register(string sceneName, Action build)
        {
            builders[sceneName] = build;
        }

        /// <summary>At the end of the frame, every object not kept leaves and the builder makes the scene.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.pendingScene = Registered(sceneName);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation load = new AsyncOperation { sceneName = Registered(sceneName) };
            Engine.loads.Add(load);
            return load;
        }

        static string Registered(string sceneName)
        {
            if (!builders.ContainsKey(sceneName))
            {
                throw new ArgumentException("Scene '" + sceneName + "' is not registered.");
            }
            return sceneName;
        }
    }
}

namespace UnityEngine
{
    /// <summary>progress is 0, and 0.9 from the end of the frame that asked for the load.</summary>
    public class AsyncOperation
    {
        internal string sceneName;

        public float progress { get; internal set; }

        public bool allowSceneActivation { get; set; } = true;
    }
}
