// Stand-in for the Unity engine: Transform (hierarchy, local/world position, rotation, scale).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World = 0, Self = 1 }

	public partial class Transform : Component, IEnumerable
	{
		[NonSerialized] internal Transform m_Parent;
		[NonSerialized] internal List<Transform> m_Children = new List<Transform>();
		Vector3 m_LocalPosition = Vector3.zero;
		Quaternion m_LocalRotation = Quaternion.identity;
		Vector3 m_LocalScale = Vector3.one;

		protected Transform() { }
		internal static Transform Create() { return new Transform(); }

		public bool hasChanged { get; set; }

		// --- hierarchy ---
		public Transform parent { get { return m_Parent; } set { SetParent(value, true); } }
		public void SetParent(Transform p) { SetParent(p, true); }
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if ((object)p != null && p.m_Destroyed) p = null;
			if (ReferenceEquals(p, m_Parent)) return;
			for (Transform t = p; (object)t != null; t = t.m_Parent)
				if (ReferenceEquals(t, this)) { Debug.LogError("Can't set a Transform's parent to itself or a child."); return; }
			Vector3 pos = position; Quaternion rot = rotation; Vector3 scale = lossyScale;
			GameObject go = m_GameObject;
			bool before = go.activeInHierarchy;
			Transform old = m_Parent;
			if ((object)old != null)
			{
				old.m_Children.Remove(this);
				if ((object)p == null) go.m_Kept = old.root.m_GameObject.m_Kept;
			}
			m_Parent = p;
			if ((object)p != null) p.m_Children.Add(this);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				Vector3 ps = (object)p != null ? p.lossyScale : Vector3.one;
				m_LocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
			hasChanged = true;
			if (before != go.activeInHierarchy) Engine.ActivationChanged(go, !before);
		}
		static float Div(float a, float b) { return b == 0f ? a : a / b; }
		internal void RemoveFromParentSilently()
		{
			if ((object)m_Parent != null) m_Parent.m_Children.Remove(this);
			m_Parent = null;
		}

		internal void ReplaceWith(Transform nt)
		{
			GameObject go = m_GameObject;
			nt.m_GameObject = go;
			nt.m_LocalPosition = m_LocalPosition;
			nt.m_LocalRotation = m_LocalRotation;
			nt.m_LocalScale = m_LocalScale;
			nt.m_Parent = m_Parent;
			if ((object)m_Parent != null) m_Parent.m_Children[m_Parent.m_Children.IndexOf(this)] = nt;
			nt.m_Children = m_Children;
			foreach (Transform c in m_Children) c.m_Parent = nt;
			m_Children = new List<Transform>();
			m_Parent = null;
			go.m_Components[go.m_Components.IndexOf(this)] = nt;
			go.m_Transform = nt;
			m_Destroyed = true;
		}

		public Transform root { get { Transform t = this; while ((object)t.m_Parent != null) t = t.m_Parent; return t; } }
		public int childCount { get { return m_Children.Count; } }
		public Transform GetChild(int index)
		{
			if (index < 0 || index >= m_Children.Count) throw new UnityException("Transform child out of bounds");
			return m_Children[index];
		}
		public Transform Find(string n)
		{
			if (n == null) return null;
			Transform cur = this;
			foreach (string part in n.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform next = null;
				foreach (Transform c in cur.m_Children)
					if (c.m_GameObject.name == part) { next = c; break; }
				if ((object)next == null) return null;
				cur = next;
			}
			return cur;
		}
		public void SetSiblingIndex(int index)
		{
			// A root transform keeps its place here, unlike Unity, which reorders root objects
			// within their scene.
			if ((object)m_Parent == null) return;
			List<Transform> l = m_Parent.m_Children;
			l.Remove(this);
			l.Insert(Mathf.Clamp(index, 0, l.Count), this);
		}
		public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }
		/// <summary>
		/// The loop runs over a copy of the child list, so children reparented during it are each
		/// still visited once, unlike Unity, whose enumerator reads children by live index and can
		/// skip some.
		/// </summary>
		public IEnumerator GetEnumerator() { return m_Children.ToArray().GetEnumerator(); }

		// --- local values ---
		public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; hasChanged = true; } }
		public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; hasChanged = true; } }
		public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; hasChanged = true; } }
		public Vector3 localEulerAngles { get { return m_LocalRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

		// --- world values ---
		public Vector3 position
		{
			get { return (object)m_Parent != null ? m_Parent.TransformPoint(m_LocalPosition) : m_LocalPosition; }
			set { localPosition = (object)m_Parent != null ? m_Parent.InverseTransformPoint(value) : value; }
		}
		public Quaternion rotation
		{
			get { return (object)m_Parent != null ? m_Parent.rotation * m_LocalRotation : m_LocalRotation; }
			set { localRotation = (object)m_Parent != null ? Quaternion.Inverse(m_Parent.rotation) * value : value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 lossyScale
		{
			get { return (object)m_Parent != null ? Vector3.Scale(m_Parent.lossyScale, m_LocalScale) : m_LocalScale; }
		}
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
		public Vector3 right { get { return rotation * Vector3.right; } set { rotation = Quaternion.FromToRotation(Vector3.right, value); } }
		public Vector3 up { get { return rotation * Vector3.up; } set { rotation = Quaternion.FromToRotation(Vector3.up, value); } }
		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 m = Matrix4x4.TRS(m_LocalPosition, m_LocalRotation, m_LocalScale);
				return (object)m_Parent != null ? m_Parent.localToWorldMatrix * m : m;
			}
		}
		public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 v = m_LocalRotation * Vector3.Scale(m_LocalScale, p) + m_LocalPosition;
			return (object)m_Parent != null ? m_Parent.TransformPoint(v) : v;
		}
		public Vector3 TransformPoint(float x, float y, float z) { return TransformPoint(new Vector3(x, y, z)); }
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = (object)m_Parent != null ? m_Parent.InverseTransformPoint(p) : p;
			v = Quaternion.Inverse(m_LocalRotation) * (v - m_LocalPosition);
			return new Vector3(Div(v.x, m_LocalScale.x), Div(v.y, m_LocalScale.y), Div(v.z, m_LocalScale.z));
		}
		public Vector3 InverseTransformPoint(float x, float y, float z) { return InverseTransformPoint(new Vector3(x, y, z)); }

		// --- movement ---
		public void Rotate(Vector3 eulers) { Rotate(eulers, Space.Self); }
		public void Rotate(Vector3 eulers, Space relativeTo)
		{
			Quaternion q = Quaternion.Euler(eulers.x, eulers.y, eulers.z);
			if (relativeTo == Space.Self) localRotation = m_LocalRotation * q;
			else rotation = q * rotation;
		}
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z), Space.Self); }
		public void Rotate(float x, float y, float z, Space relativeTo) { Rotate(new Vector3(x, y, z), relativeTo); }
		public void Rotate(Vector3 axis, float angle) { Rotate(axis, angle, Space.Self); }
		public void Rotate(Vector3 axis, float angle, Space relativeTo)
		{
			if (relativeTo == Space.Self) localRotation = m_LocalRotation * Quaternion.AngleAxis(angle, axis);
			else rotation = Quaternion.AngleAxis(angle, axis) * rotation;
		}
		public void LookAt(Transform target) { if ((object)target != null) LookAt(target.position, Vector3.up); }
		public void LookAt(Transform target, Vector3 worldUp) { if ((object)target != null) LookAt(target.position, worldUp); }
		public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			Vector3 d = worldPosition - position;
			if (d.sqrMagnitude > 1E-10f) rotation = Quaternion.LookRotation(d, worldUp);
		}
	}
}
