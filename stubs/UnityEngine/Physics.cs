// Stand-in for the Unity engine's physics, plainly: rigidbodies moved by gravity and forces,
// box colliders that report overlaps as triggers, and rays cast from a camera's straight-on view.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
    public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f;
        /// <summary>Linear drag: each step takes drag * deltaTime of the velocity away.</summary>
        public float drag;
        public bool useGravity = true;
        public bool isKinematic;
        public RigidbodyInterpolation interpolation;

        public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z), ForceMode.Force); }
        public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            switch (mode)
            {
                case ForceMode.Force: velocity += force / mass * Time.deltaTime; break;
                case ForceMode.Acceleration: velocity += force * Time.deltaTime; break;
                case ForceMode.Impulse: velocity += force / mass; break;
                case ForceMode.VelocityChange: velocity += force; break;
            }
        }

        internal void Step()
        {
            if (isKinematic) return;
            if (useGravity) velocity += Physics.gravity * Time.deltaTime;
            velocity *= Math.Max(0f, 1f - drag * Time.deltaTime);
            transform.position += velocity * Time.deltaTime;
            Collider own = GetComponent<Collider>();
            if (own != null && !own.isTrigger) Physics.Block(this, own);
        }
    }

    /// <summary>A box of <see cref="size"/> around its transform's position plus <see cref="center"/>.</summary>
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger = true;
        public Vector3 center;
        public Vector3 size = Vector3.one;

        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    Rigidbody body = t.GetComponent<Rigidbody>();
                    if (body != null) return body;
                }
                return null;
            }
        }

        internal Vector3 Min { get { return transform.position + center - size / 2; } }
        internal Vector3 Max { get { return transform.position + center + size / 2; } }

        internal bool Overlaps(Collider o)
        {
            Vector3 a0 = Min, a1 = Max, b0 = o.Min, b1 = o.Max;
            return a0.x <= b1.x && b0.x <= a1.x && a0.y <= b1.y && b0.y <= a1.y && a0.z <= b1.z && b0.z <= a1.z;
        }

        /// <summary>The distance along the ray to the box, or null when it misses.</summary>
        internal float? Hit(Ray ray)
        {
            float near = 0, far = float.MaxValue;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            Vector3 mn = Min, mx = Max;
            float[] lo = { mn.x, mn.y, mn.z }, hi = { mx.x, mx.y, mx.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-6f) { if (o[i] < lo[i] || o[i] > hi[i]) return null; continue; }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            return near <= far ? near : (float?)null;
        }
    }

    public class BoxCollider : Collider { }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public float distance { get; internal set; }
        public Vector3 point { get; internal set; }
        public Transform transform { get { return collider.transform; } }
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        internal static void Step()
        {
            foreach (GameObject go in Engine.SceneObjects().Where(g => g.activeInHierarchy).ToList())
            {
                Rigidbody body = go.GetComponent<Rigidbody>();
                if (body != null) body.Step();
            }
            Engine.StepTriggers();
        }

        /// <summary>
        /// A body's solid collider is pushed out of the static solid ones (no rigidbody) the shorter
        /// way, up/down or sideways, and its speed into them stops.
        /// </summary>
        internal static void Block(Rigidbody body, Collider own)
        {
            foreach (Collider wall in ActiveColliders())
            {
                if (wall == own || wall.isTrigger || wall.attachedRigidbody != null || !own.Overlaps(wall)) continue;
                float up = wall.Max.y - own.Min.y, down = own.Max.y - wall.Min.y, right = wall.Max.x - own.Min.x, left = own.Max.x - wall.Min.x;
                Vector3 push = Math.Min(up, down) <= Math.Min(right, left)
                    ? new Vector3(0, up < down ? up : -down, 0) : new Vector3(right < left ? right : -left, 0, 0);
                body.transform.position += push;
                if (push.y * body.velocity.y < 0) body.velocity.y = 0;
                if (push.x * body.velocity.x < 0) body.velocity.x = 0;
            }
        }

        /// <summary>The enabled colliders of the scene's active objects.</summary>
        internal static List<Collider> ActiveColliders()
        {
            return Engine.SceneObjects().Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed).ToList();
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = new RaycastHit();
            float best = distance;
            foreach (Collider c in ActiveColliders())
            {
                float? d = c.Hit(ray);
                if (d.HasValue && d.Value <= best)
                {
                    best = d.Value;
                    hitInfo = new RaycastHit { collider = c, distance = d.Value, point = ray.origin + ray.direction * d.Value };
                }
            }
            return hitInfo.collider != null;
        }
    }

    /// <summary>
    /// A camera seen straight on, looking along +z: a screen pixel is <see cref="WorldUnitsPerPixel"/>
    /// world units from the screen centre, which sits on the camera's x and y.
    /// </summary>
    public class Camera : Behaviour
    {
        public const float WorldUnitsPerPixel = 0.1f;

        /// <summary>The camera of the object named "Main Camera".</summary>
        public static Camera main
        {
            get
            {
                GameObject go = GameObject.Find("Main Camera");
                return go != null ? go.GetComponent<Camera>() : null;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 p = transform.position;
            Vector3 origin = new Vector3(p.x + (position.x - Screen.width / 2f) * WorldUnitsPerPixel, p.y + (position.y - Screen.height / 2f) * WorldUnitsPerPixel, p.z);
            return new Ray(origin, Vector3.forward);
        }

        /// <summary>Where a world point shows on the screen, in pixels from the top left (for host/ and tests).</summary>
        public Vector2 WorldToGuiPoint(Vector3 world)
        {
            Vector3 p = transform.position;
            return new Vector2(Screen.width / 2f + (world.x - p.x) / WorldUnitsPerPixel, Screen.height / 2f - (world.y - p.y) / WorldUnitsPerPixel);
        }
    }
}
