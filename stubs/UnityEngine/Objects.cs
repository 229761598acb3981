// Stand-in for UnityEngine, the host engine of these scripts (not rebuilt): the object model.
// Object, GameObject, Component, Behaviour, MonoBehaviour and Transform, with only the members the
// scripts call, plus AddComponent and SendMessage for the host (the tests and the example).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        /// <summary>Removes the object at the end of the frame; a null or destroyed one is ignored.</summary>
        public static void Destroy(Object obj)
        {
            if (obj) Host.doomed.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go) go.keptOnLoad = true;
        }

        // Unity's rule: a destroyed object compares equal to null and tests false.
        public static implicit operator bool(Object obj) => !ReferenceEquals(obj, null) && !obj.destroyed;

        public static bool operator ==(Object a, Object b) => a ? ReferenceEquals(a, b) : !b;

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && !this;

        public override int GetHashCode() => base.GetHashCode();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;

        public bool active { get; set; } = true;
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public void SetActive(bool value) => active = value;

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        /// <summary>Finds a component by its class name; null when there is none.</summary>
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        /// <summary>Adds T, and first each component its RequireComponent attributes name that is missing.</summary>
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(required.type) == null) AddComponent(required.type);
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>Calls the named method on every component of this active object that has it.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (!active) return;
            foreach (var component in components.ToList())
                Host.Call(component, methodName, value);
        }

        /// <summary>The first active object with this name, or null.</summary>
        public static GameObject Find(string name) => Host.objects.FirstOrDefault(o => o.active && o.name == name);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Host.objects.Where(o => o.active && o.tag == tag).ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public Component GetComponent(string type) => gameObject.GetComponent(type);
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    /// <summary>
    /// The base of the scripts. It declares no message methods (Update, Start, OnGUI, ...): the host
    /// finds those on each script by name, whatever their access.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool awake, started;

        public bool useGUILayout { get; set; } = true;

        /// <summary>Calls the named method after this many seconds of scaled time.</summary>
        public void Invoke(string methodName, float time) => Host.invokes.Add(new Host.Pending(this, methodName, Host.time + time));

        /// <summary>Runs the routine up to its first yield now, then each frame it is due.</summary>
        public void StartCoroutine(IEnumerator routine) => Host.StartRoutine(this, routine);

        public static void print(object message) => Console.WriteLine(message);
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        Vector3 angles;

        /// <summary>Read back in [0, 360), as the engine keeps a rotation and not the angles set.</summary>
        public Vector3 eulerAngles
        {
            get => angles;
            set => angles = new Vector3(Mathf.Repeat(value.x, 360), Mathf.Repeat(value.y, 360), Mathf.Repeat(value.z, 360));
        }
        public Quaternion rotation => Quaternion.FromEuler(eulerAngles);
    }
}
