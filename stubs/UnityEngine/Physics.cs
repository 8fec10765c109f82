// A stand-in for the Unity engine, not Unity's code: transforms, the camera, meshes and a plain physics
// step, written from what this game's scripts call. It resolves no contact and has no gravity.
using System;
using System.Collections.Generic;
using System.Linq;
using Numerics = System.Numerics;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        internal Numerics.Quaternion rotation = Numerics.Quaternion.Identity;

        public Vector3 right => Numerics.Vector3.Transform(Numerics.Vector3.UnitX, rotation);

        public Vector3 up => Numerics.Vector3.Transform(Numerics.Vector3.UnitY, rotation);

        public Vector3 forward => Numerics.Vector3.Transform(Numerics.Vector3.UnitZ, rotation);

        /// <summary>Turns about the object's own axes: z, then x, then y, by the given degrees.</summary>
        public void Rotate(Vector3 eulers)
        {
            const float radians = MathF.PI / 180;
            rotation *= Numerics.Quaternion.CreateFromYawPitchRoll(eulers.y * radians, eulers.x * radians, eulers.z * radians);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle));
        }

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(Vector3 translation)
        {
            position += (Vector3)Numerics.Vector3.Transform(translation, rotation);
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// The screen is measured in world units from the camera's centre, along its right and up
        /// axes; the ray points along its forward axis.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 pos)
        {
            return new Ray { origin = transform.position + transform.right * pos.x + transform.up * pos.y, direction = transform.forward };
        }

        /// <summary>Host-side: the inverse of ScreenPointToRay; z is the depth along forward.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Numerics.Vector3 d = position - transform.position;
            return new Vector3(Numerics.Vector3.Dot(d, transform.right), Numerics.Vector3.Dot(d, transform.up), Numerics.Vector3.Dot(d, transform.forward));
        }
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;
    }

    public struct RaycastHit
    {
        public Transform transform;
    }

    public class Mesh : Object
    {
    }

    public class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public class Collider : Component
    {
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh;
    }

    public class Collision
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Rigidbody : Component
    {
        Vector3 force;
        Vector3 velocity;

        /// <summary>Adds force x step (mass 1) to the velocity at the next physics step.</summary>
        public void AddForce(Vector3 force)
        {
            this.force += force;
        }

        internal void Step(float step)
        {
            velocity += force * step;
            force = new Vector3();
            transform.position += velocity * step;
        }
    }

    public static class Physics
    {
        internal static readonly HashSet<(GameObject, GameObject)> contacts = new HashSet<(GameObject, GameObject)>();

        /// <summary>The nearest active object with a Collider whose box the ray meets.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            float nearest = float.PositiveInfinity;
            foreach (GameObject o in Colliding())
            {
                (Numerics.Vector3 min, Numerics.Vector3 max) = Box(o);
                float enter = 0, exit = float.PositiveInfinity;
                for (int axis = 0; axis < 3; axis++)
                {
                    float origin = ((Numerics.Vector3)ray.origin)[axis], direction = ((Numerics.Vector3)ray.direction)[axis];
                    if (direction == 0)
                    {
                        exit = origin < min[axis] || origin > max[axis] ? -1 : exit;
                        continue;
                    }
                    float t1 = (min[axis] - origin) / direction, t2 = (max[axis] - origin) / direction;
                    enter = Math.Max(enter, Math.Min(t1, t2));
                    exit = Math.Min(exit, Math.Max(t1, t2));
                }
                if (enter <= exit && enter < nearest)
                {
                    nearest = enter;
                    hitInfo.transform = o.transform;
                }
            }
            return hitInfo.transform != null;
        }

        /// <summary>
        /// Moves each Rigidbody, then sends OnCollisionEnter to both sides of a pair of boxes on the
        /// first step that they overlap and OnCollisionStay on each later one.
        /// </summary>
        internal static void Step(float step)
        {
            foreach (Rigidbody body in Object.FindObjectsOfType<Rigidbody>())
            {
                body.Step(step);
            }
            List<GameObject> colliding = Colliding();
            HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();
            for (int i = 0; i < colliding.Count; i++)
            {
                for (int j = i + 1; j < colliding.Count; j++)
                {
                    (GameObject a, GameObject b) = (colliding[i], colliding[j]);
                    (Numerics.Vector3 minA, Numerics.Vector3 maxA) = Box(a);
                    (Numerics.Vector3 minB, Numerics.Vector3 maxB) = Box(b);
                    Numerics.Vector3 low = Numerics.Vector3.Max(minA, minB), high = Numerics.Vector3.Min(maxA, maxB);
                    if (low.X > high.X || low.Y > high.Y || low.Z > high.Z)
                    {
                        continue;
                    }
                    touching.Add((a, b));
                    string message = contacts.Contains((a, b)) ? "OnCollisionStay" : "OnCollisionEnter";
                    foreach (Component c in a.components)
                    {
                        Engine.Send(c, message, new Collision { gameObject = b });
                    }
                    foreach (Component c in b.components)
                    {
                        Engine.Send(c, message, new Collision { gameObject = a });
                    }
                }
            }
            contacts.Clear();
            contacts.UnionWith(touching);
        }

        static List<GameObject> Colliding()
        {
            return Engine.scene.Where(o => o.active && o.GetComponent<Collider>() != null).ToList();
        }

        /// <summary>A collider's box: its object's position ± localScale / 2, each mesh the unit cube.</summary>
        static (Numerics.Vector3, Numerics.Vector3) Box(GameObject o)
        {
            Numerics.Vector3 half = (Numerics.Vector3)o.transform.localScale / 2;
            return ((Numerics.Vector3)o.transform.position - half, (Numerics.Vector3)o.transform.position + half);
        }
    }
}
