// Stand-in for the Unity engine, not the engine itself: only the members that the scripts call, and
// what lets a test or the example play the engine's part (AddComponent, SendMessage, a settable
// Transform.parent and Time.unscaledDeltaTime).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Set once a frame by whatever plays the engine's part.
        /// </summary>
        public static float unscaledDeltaTime;
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class GameObject
    {
        public int layer;
        public readonly Transform transform;
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject()
        {
            transform = new Transform(this);
        }

        /// <summary>
        /// Calls the new component's Awake at once, as Unity does.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        /// <summary>
        /// Calls the named method, public or not, on each component that has it.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components.ToArray())
                Call(component, methodName);
        }

        private static void Call(MonoBehaviour component, string methodName)
        {
            MethodInfo method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
                method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class Transform : IEnumerable
    {
        public readonly GameObject gameObject;
        public Vector3 position;
        public Vector3 localScale = new Vector3(1.0f, 1.0f, 1.0f);
        private Vector3 angles;
        private Transform parentTransform;
        private readonly List<Transform> children = new List<Transform>();

        internal Transform(GameObject owner)
        {
            gameObject = owner;
        }

        /// <summary>
        /// Read back in 0..360, as Unity gives them.
        /// </summary>
        public Vector3 eulerAngles
        {
            get { return angles; }
            set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
            }
        }

        /// <summary>
        /// Turns to face the target: x is the pitch (positive looking down), y the yaw.
        /// </summary>
        public void LookAt(Transform target)
        {
            float dx = target.position.x - position.x;
            float dy = target.position.y - position.y;
            float dz = target.position.z - position.z;
            float toDegrees = 180.0f / MathF.PI;
            eulerAngles = new Vector3(-MathF.Atan2(dy, MathF.Sqrt(dx * dx + dz * dz)) * toDegrees,
                MathF.Atan2(dx, dz) * toDegrees, 0.0f);
        }

        public IEnumerator GetEnumerator()
        {
            return children.GetEnumerator();
        }

        private static float Wrap(float angle)
        {
            return (angle % 360.0f + 360.0f) % 360.0f;
        }
    }
}
