// Stand-in for UnityEngine.Transform: parent and children, local and world position, rotation and
// scale with real vector and quaternion maths. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component
	{
		internal readonly List<Transform> m_aoChildren = new List<Transform>();
		Transform m_oParent;
		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		/// <summary>Setting the parent keeps the world position and rotation, as in Unity.</summary>
		public Transform parent
		{
			get { return m_oParent; }
			set
			{
				Vector3 v3Pos = position;
				Quaternion qRot = rotation;
				if (m_oParent != null)
					m_oParent.m_aoChildren.Remove(this);
				m_oParent = value;
				if (value != null)
					value.m_aoChildren.Add(this);
				// Unlike Unity, whose parent setter also changes localScale so that the world
				// scale stays the same, this stub restores only position and rotation and leaves
				// localScale as it was, so reparenting under a scaled parent changes the object's
				// world size.
				position = v3Pos;
				rotation = qRot;
			}
		}

		public int childCount { get { return m_aoChildren.Count; } }
		public Transform GetChild(int index) { return m_aoChildren[index]; }

		Vector3 lossyScale { get { return m_oParent == null ? localScale : Vector3.Scale(m_oParent.lossyScale, localScale); } }

		public Vector3 position
		{
			get { return m_oParent == null ? localPosition : m_oParent.position + m_oParent.rotation * Vector3.Scale(m_oParent.lossyScale, localPosition); }
			set
			{
				if (m_oParent == null)
				{
					localPosition = value;
					return;
				}
				Vector3 s = m_oParent.lossyScale;
				Vector3 v = Quaternion.Inverse(m_oParent.rotation) * (value - m_oParent.position);
				localPosition = new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
			}
		}

		public Quaternion rotation
		{
			get { return m_oParent == null ? localRotation : m_oParent.rotation * localRotation; }
			set { localRotation = m_oParent == null ? value : Quaternion.Inverse(m_oParent.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Translate(Vector3 translation, Space relativeTo = Space.Self)
		{
			position += relativeTo == Space.Self ? rotation * translation : translation;
		}

		public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
		{
			if (relativeTo == Space.Self)
				localRotation = localRotation * Quaternion.Euler(eulers);
			else
				rotation = Quaternion.Euler(eulers) * rotation;
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}

		internal override void CloneTo(GameObject go) { }
	}
}
