// Stands in for Unity's engine type UnityEngine.Transform: position, rotation and scale in a parent/child hierarchy.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		Vector3 m_localPosition;
		Quaternion m_localRotation = Quaternion.identity;
		Vector3 m_localScale = Vector3.one;
		Transform m_parent;
		internal List<Transform> m_lstChildren = new List<Transform>();

		public Vector3 localPosition { get { return m_localPosition; } set { m_localPosition = value; } }
		public Quaternion localRotation { get { return m_localRotation; } set { m_localRotation = value.normalized; } }
		public Vector3 localScale { get { return m_localScale; } set { m_localScale = value; } }

		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(m_localPosition, m_localRotation, m_localScale);
				return m_parent == null ? local : m_parent.localToWorldMatrix * local;
			}
		}

		public Matrix4x4 worldToLocalMatrix => localToWorldMatrix.inverse;

		public Vector3 position
		{
			get { return m_parent == null ? m_localPosition : m_parent.localToWorldMatrix.MultiplyPoint3x4(m_localPosition); }
			set { m_localPosition = m_parent == null ? value : m_parent.worldToLocalMatrix.MultiplyPoint3x4(value); }
		}

		public Quaternion rotation
		{
			get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
			set { localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return m_localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
		/// <summary>
		/// Multiplies scales axis by axis and ignores rotations; Unity derives lossyScale from the
		/// world matrix, so a rotated child of a non-uniformly scaled parent gets other values
		/// there.
		/// </summary>
		public Vector3 lossyScale => m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale);

		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
		public Vector3 right => rotation * Vector3.right;
		public Vector3 up => rotation * Vector3.up;

		public Transform parent { get { return m_parent; } set { SetParent(value); } }
		public Transform root => m_parent == null ? this : m_parent.root;
		public int childCount => m_lstChildren.Count;
		/// <summary>
		/// An index out of range throws ArgumentOutOfRangeException here; Unity throws
		/// UnityException.
		/// </summary>
		public Transform GetChild(int index) => m_lstChildren[index];
		/// <summary>
		/// Walks a snapshot of the children, so parenting changes during a loop go unseen; Unity's
		/// enumerator reads the live child list by index.
		/// </summary>
		public IEnumerator GetEnumerator() => m_lstChildren.ToArray().GetEnumerator();

		// A child by name, or by a path of names separated by '/'; inactive children are found too.
		public Transform Find(string n)
		{
			Transform found = this;
			foreach (string part in n.Split('/'))
			{
				found = found.m_lstChildren.Find(child => child.name == part);
				if (found == null)
					return null;
			}
			return found;
		}

		public void SetParent(Transform p) => SetParent(p, true);

		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 worldPosition = position, worldScale = lossyScale;
			Quaternion worldRotation = rotation;
			Attach(p);
			if (worldPositionStays)
			{
				position = worldPosition;
				rotation = worldRotation;
				Vector3 parentScale = p == null ? Vector3.one : p.lossyScale;
				m_localScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
			}
			gameObject.RefreshHierarchy();
		}

		static float Divide(float a, float b) => b == 0f ? 0f : a / b;

		// Links this transform under p, keeping its local values, without life cycle.
		internal void Attach(Transform p)
		{
			m_parent?.m_lstChildren.Remove(this);
			m_parent = p;
			p?.m_lstChildren.Add(this);
		}

		internal void CopyLocal(Transform source)
		{
			m_localPosition = source.m_localPosition;
			m_localRotation = source.m_localRotation;
			m_localScale = source.m_localScale;
		}

		// Puts another transform (a RectTransform) in this one's place, as Unity does when a UI component is added.
		internal Transform ReplaceWith(Transform other)
		{
			other.CopyLocal(this);
			other.m_parent = m_parent;
			if (m_parent != null)
				m_parent.m_lstChildren[m_parent.m_lstChildren.IndexOf(this)] = other;
			other.m_lstChildren = m_lstChildren;
			foreach (Transform child in m_lstChildren)
				child.m_parent = other;
			m_lstChildren = new List<Transform>();
			m_parent = null;
			other.m_gameObject = m_gameObject;
			m_gameObject.m_lstComponents[0] = other;
			m_bDestroyed = true;
			return other;
		}

		public void Translate(Vector3 translation) => position += TransformDirection(translation);
		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
		public void Rotate(Vector3 eulers) => localRotation = m_localRotation * Quaternion.Euler(eulers);
		public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(new Vector3(xAngle, yAngle, zAngle));
		public void LookAt(Transform target) => LookAt(target.position, Vector3.up);
		public void LookAt(Vector3 worldPosition) => LookAt(worldPosition, Vector3.up);

		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			Vector3 direction = worldPosition - position;
			if (direction != Vector3.zero)
				rotation = Quaternion.LookRotation(direction, worldUp);
		}

		public Vector3 TransformPoint(Vector3 point) => localToWorldMatrix.MultiplyPoint3x4(point);
		public Vector3 InverseTransformPoint(Vector3 point) => worldToLocalMatrix.MultiplyPoint3x4(point);
		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
		public Vector3 InverseTransformDirection(Vector3 direction) => Quaternion.Inverse(rotation) * direction;
	}
}
