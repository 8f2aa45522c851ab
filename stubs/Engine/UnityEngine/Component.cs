// Stands in for UnityEngine.Component, Behaviour, MonoBehaviour and SerializeField.
using System;
using System.Collections;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public abstract class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go.transform; } }
        public override string name { get { return go.name; } set { go.name = value; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public bool CompareTag(string tag) { return go.tag == tag; }

        /// <summary>
        /// Forwards to the GameObject stub, which adds a missing concrete component and returns it.
        /// Unity returns null for a component the object lacks.
        /// </summary>
        public Component GetComponent(Type type) { return go.GetComponent(type); }
        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public T[] GetComponents<T>() { return go.GetComponents<T>(); }
        public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return go.GetComponentsInChildren<T>(includeInactive); }

        public void SendMessage(string methodName) { go.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { go.SendMessage(methodName, value); }
        public void SendMessage(string methodName, SendMessageOptions options) { go.SendMessage(methodName, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { go.SendMessage(methodName, value, options); }
    }

    public abstract class Behaviour : Component
    {
        bool mEnabled = true;

        /// <summary>OnEnable/OnDisable run on a change while the object is active; coroutines keep running.</summary>
        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                if (this is MonoBehaviour mb)
                {
                    if (value) EngineHost.Activate(mb);
                    else EngineHost.Deactivate(mb);
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, onEnabled;

        public Coroutine StartCoroutine(IEnumerator routine) { return EngineHost.StartRoutine(this, routine); }
        public void StopCoroutine(IEnumerator routine) { EngineHost.StopRoutines(c => c.owner == this && c.routine == routine); }
        public void StopCoroutine(Coroutine routine) { EngineHost.StopRoutines(c => c == routine); }
        public void StopAllCoroutines() { EngineHost.StopRoutines(c => c.owner == this); }

    }
}
