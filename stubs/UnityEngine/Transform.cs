// Stand-in for the Unity engine's Transform: parent and children, positions, rotation, scale,
// Find by path. World positions follow the parents' positions (rotation and scale of parents are not applied).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform _parent;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public Transform parent
		{
			get { return _parent; }
			set { SetParentInternal(value); }
		}
		internal void SetParentInternal(Transform p)
		{
			if (_parent != null) _parent.children.Remove(this);
			else Engine.roots.Remove(gameObject);
			_parent = p;
			if (p != null) p.children.Add(this);
			else if (!gameObject.isAsset) Engine.roots.Add(gameObject);
		}

		public Transform root { get { return _parent == null ? this : _parent.root; } }
		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

		public Vector3 position
		{
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}
		public Quaternion rotation
		{
			get { return _parent == null ? localRotation : _parent.rotation * localRotation; }
			set { localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value; }
		}
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			if (d.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(d);
		}

		// A name or a path of names ("a/b") among the children, inactive ones included.
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				t = t.children.Find(c => c.name == part);
				if (t == null) return null;
			}
			return t;
		}
	}
}
