// A stand-in for the Unity engine, not Unity's code: vectors, rotations, random numbers, time and the
// log, written from what this game's scripts call.
using System;
using System.Collections.Generic;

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

        public static Vector3 right => new Vector3(1, 0, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static implicit operator System.Numerics.Vector3(Vector3 v) => new System.Numerics.Vector3(v.x, v.y, v.z);

        public static implicit operator Vector3(System.Numerics.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public static Quaternion identity => new Quaternion { w = 1 };
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>min included, max left out.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Time
    {
        /// <summary>The frame's length times timeScale.</summary>
        public static float deltaTime { get; internal set; }

        public static float timeScale { get; set; } = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public enum KeyCode
    {
        Mouse0 = 323,
    }

    public static class Input
    {
        // Host-side setters: the host plays the device, measuring the pointer in world units from
        // the camera's centre.
        public static Vector3 mousePosition { get; set; }

        public static Vector3 acceleration { get; set; }

        public static int touchCount { get; set; }

        static HashSet<KeyCode> pressed = new HashSet<KeyCode>(), released = new HashSet<KeyCode>();
        static HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

        /// <summary>Host-side: GetKeyDown is true in the one frame that follows.</summary>
        public static void Press(KeyCode key) => pressed.Add(key);

        /// <summary>Host-side: GetKeyUp is true in the one frame that follows.</summary>
        public static void Release(KeyCode key) => released.Add(key);

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        public static bool GetKeyUp(KeyCode key) => up.Contains(key);

        public static bool GetMouseButtonDown(int button) => button == 0 && GetKeyDown(KeyCode.Mouse0);

        internal static void BeginFrame()
        {
            (down, up, pressed, released) = (pressed, released, new HashSet<KeyCode>(), new HashSet<KeyCode>());
        }

        internal static void Clear()
        {
            pressed.Clear();
            released.Clear();
            down.Clear();
            up.Clear();
            mousePosition = acceleration = new Vector3();
            touchCount = 0;
        }
    }
}
