// A plain stand-in for the Unity engine, which can't run here: only the members that src/ and the
// example call. Vectors and rotations are System.Numerics'.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Numerics;

namespace UnityEngine {
    public class GameObject {
        internal List<Component> components = new ();
        public Transform transform = new Transform ();

        public T AddComponent<T> () where T : Component, new () {
            var component = new T { gameObject = this };
            components.Add (component);
            return component;
        }

        // Calls the method, private ones too, on each component that has it.
        public void SendMessage (string methodName) {
            foreach (var component in components)
                component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke (component, null);
        }
    }

    public class Component {
        public GameObject gameObject;
        public T GetComponent<T> () where T : Component => (T) gameObject.components.Find (c => c is T);
    }

    public class MonoBehaviour : Component { }

    public class Light : Component { public float intensity; }

    public class Transform {
        public Vector3 position;
        public Quaternion rotation = Quaternion.Identity;

        // Moves along the object's own axes.
        public void Translate (float x, float y, float z) => position += Vector3.Transform (new Vector3 (x, y, z), rotation);

        // Turns by degrees about the object's own axes: z, then x, then y.
        public void Rotate (float x, float y, float z) =>
            rotation *= Quaternion.CreateFromYawPitchRoll (y * Radians, x * Radians, z * Radians);
        const float Radians = MathF.PI / 180f;
    }

    public static class Time { public static float deltaTime, time; }

    public static class Random {
        public static float Range (float min, float max) => min + System.Random.Shared.NextSingle () * (max - min);
    }

    public class RangeAttribute : Attribute { public RangeAttribute (float min, float max) { } }

    public static class Mathf {
        public static float Lerp (float a, float b, float t) => a + (b - a) * Math.Clamp (t, 0f, 1f);

        // 2D gradient noise in 0..1: smooth between lattice points, whose gradients come from a hash.
        public static float PerlinNoise (float x, float y) {
            int ix = (int) MathF.Floor (x), iy = (int) MathF.Floor (y);
            float fx = x - ix, fy = y - iy, u = Fade (fx);
            float bottom = Lerp (Gradient (ix, iy, fx, fy), Gradient (ix + 1, iy, fx - 1, fy), u);
            float top = Lerp (Gradient (ix, iy + 1, fx, fy - 1), Gradient (ix + 1, iy + 1, fx - 1, fy - 1), u);
            return 0.5f + MathF.Sqrt (0.5f) * Lerp (bottom, top, Fade (fy));
        }

        static float Fade (float t) => t * t * t * (t * (t * 6 - 15) + 10);

        static float Gradient (int ix, int iy, float dx, float dy) {
            uint h = (uint) ix * 0x9E3779B1u ^ (uint) iy * 0x85EBCA77u;
            h = (h ^ h >> 15) * 0x2C1B3C6Du;
            h = (h ^ h >> 12) * 0x297A2D39u;
            float angle = (h ^ h >> 15) * (MathF.Tau / 4294967296f);
            return dx * MathF.Cos (angle) + dy * MathF.Sin (angle);
        }
    }
}
