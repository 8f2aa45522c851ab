// Stands in for UnityEngine.Transform: the parent/child tree with plain position values; missing children are made.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component
    {
        Transform mParent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;
        /// <summary>World position: the parents' positions plus this local position (rotation and scale play no part).</summary>
        public Vector3 position
        {
            get { return mParent == null ? localPosition : mParent.position + localPosition; }
            set { localPosition = mParent == null ? value : value - mParent.position; }
        }

        public Transform parent { get { return mParent; } set { SetParent(value, true); } }
        public Transform root { get { return mParent == null ? this : mParent.root; } }
        public int childCount { get { return children.Count; } }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, mParent)) return;
            Vector3 world = position;
            Attach(p);
            if (worldPositionStays) position = world;
            EngineHost.Refresh(gameObject);
        }

        internal void Attach(Transform p)
        {
            if (mParent != null) mParent.children.Remove(this);
            mParent = p;
            if (p != null) p.children.Add(this);
            gameObject.isPrefab &= p == null;
        }

        /// <summary>Stands in for the scene: children up to index are made when missing (named by index).</summary>
        public Transform GetChild(int index)
        {
            while (children.Count <= index) NewChild(children.Count.ToString());
            return children[index];
        }

        /// <summary>Stands in for the scene: each missing part of the path "a/b" is made as an active child.</summary>
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
                if (part.Length > 0) t = t.children.Find(c => c.name == part) ?? t.NewChild(part);
            return t;
        }

        internal Transform NewChild(string name)
        {
            var go = new GameObject(name);
            go.transform.Attach(this);
            EngineHost.Refresh(go);
            return go.transform;
        }
    }
}
