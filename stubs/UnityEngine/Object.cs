// Stand-in for UnityEngine's object graph: Object, GameObject, Component, Behaviour, MonoBehaviour
// and the attributes the scripts carry. It keeps the objects, their active flags and components,
// sends Unity's messages by name (private methods too) and runs coroutines; nothing is drawn.
// Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal static readonly List<Object> s_aoLoaded = new List<Object>();
		internal bool m_bDestroyed;
		string m_sName = "";
		public virtual string name { get { return m_sName; } set { m_sName = value; } }

		public Object() { s_aoLoaded.Add(this); }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_bDestroyed; }
		public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		/// <summary>Marks the object for destruction at the end of the frame, or after t seconds.</summary>
		public static void Destroy(Object obj, float t = 0) { if (obj) EngineLoop.s_aoPendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }

		/// <summary>
		/// No OnDestroy message is sent here, while Unity sends OnDestroy to each awake behaviour
		/// it destroys; only OnDisable reaches them, through Sleep.
		/// </summary>
		public static void DestroyImmediate(Object obj)
		{
			if (!obj)
				return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform t in go.transform.m_aoChildren.ToArray())
					DestroyImmediate(t.gameObject);
				go.SetActive(false);
				go.transform.parent = null;
				foreach (Component c in go.m_aoComponents.ToArray())
					c.Remove();
			}
			else if (obj is Component)
			{
				Behaviour b = obj as Behaviour;
				if (b != null)
					b.Sleep(true);
				((Component)obj).Remove();
			}
			obj.m_bDestroyed = true;
			s_aoLoaded.Remove(obj);
		}

		/// <summary>
		/// Returns the cloned GameObject even when a Component is passed, where Unity returns the
		/// clone's matching component; an original that is neither throws on the cast.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original is Component ? ((Component)original).gameObject : (GameObject)original;
			GameObject copy = go.Clone(null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.Activate(copy.activeInHierarchy);
			return copy;
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			return s_aoLoaded.Where(o => type.IsInstanceOfType(o) && o.InScene()).ToArray();
		}

		public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }

		internal virtual bool InScene() { return false; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> m_aoComponents = new List<Component>();
		internal bool m_bAsset;
		bool m_bActiveSelf = true;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) { this.name = name; AddComponent<Transform>(); }
		internal GameObject(string name, bool bAsset) : this(name) { m_bAsset = bAsset; }

		public Transform transform { get { return (Transform)m_aoComponents[0]; } }
		public bool activeSelf { get { return m_bActiveSelf; } }
		public bool activeInHierarchy { get { return m_bActiveSelf && !m_bDestroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		internal override bool InScene() { return !m_bAsset && activeInHierarchy; }

		public void SetActive(bool value)
		{
			bool bWas = activeInHierarchy;
			m_bActiveSelf = value;
			if (bWas != activeInHierarchy)
				Activate(activeInHierarchy);
		}

		public void SetActiveRecursively(bool state)
		{
			SetFlagRecursively(state);
			Activate(activeInHierarchy);
		}

		void SetFlagRecursively(bool state)
		{
			m_bActiveSelf = state;
			foreach (Transform t in transform.m_aoChildren)
				t.gameObject.SetFlagRecursively(state);
		}

		// Sends Awake/OnEnable or OnDisable through the hierarchy below this object.
		internal void Activate(bool bActive)
		{
			if (m_bAsset)
				return;
			foreach (Component c in m_aoComponents.ToArray())
			{
				Behaviour b = c as Behaviour;
				if (b == null)
					continue;
				if (bActive && activeInHierarchy)
					b.Wake();
				else if (!bActive)
					b.Sleep(true);
			}
			foreach (Transform t in transform.m_aoChildren.ToArray())
				t.gameObject.Activate(bActive);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.m_Type) == null)
					AddComponent(r.m_Type);
			Component c = (Component)Activator.CreateInstance(type);
			c.Attach(this);
			Behaviour b = c as Behaviour;
			if (b != null && !m_bAsset && activeInHierarchy)
				b.Wake();
			return c;
		}

		public Component GetComponent(Type type) { return m_aoComponents.FirstOrDefault(c => type.IsInstanceOfType(c)); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> list = new List<T>();
			if (activeInHierarchy)
			{
				list.AddRange(m_aoComponents.OfType<T>());
				foreach (Transform t in transform.m_aoChildren)
					list.AddRange(t.gameObject.GetComponentsInChildren<T>());
			}
			return list.ToArray();
		}

		/// <summary>
		/// A name that no component answers is ignored silently, unlike Unity, whose default for
		/// SendMessage logs an error when there is no receiver.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in m_aoComponents.ToArray())
				EngineLoop.Send(c, methodName, value);
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
			copy.m_bActiveSelf = m_bActiveSelf;
			copy.tag = tag;
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in m_aoComponents.Skip(1))
				c.CloneTo(copy);
			foreach (Transform t in transform.m_aoChildren)
				t.gameObject.Clone(copy.transform);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; private set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		internal override bool InScene() { return gameObject.InScene(); }

		internal void Attach(GameObject go) { gameObject = go; go.m_aoComponents.Add(this); }
		internal void Remove() { gameObject.m_aoComponents.Remove(this); m_bDestroyed = true; s_aoLoaded.Remove(this); }

		internal virtual void CloneTo(GameObject go)
		{
			// MemberwiseClone keeps each field as it was, so a reference to the original's own
			// components or children still points at the original; Unity's Instantiate points such
			// references at the matching parts of the copy.
			Component c = (Component)MemberwiseClone();
			s_aoLoaded.Add(c);
			c.Attach(go);
		}

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return gameObject.GetComponentsInChildren<T>(); }
		public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }
		public Animation animation { get { return gameObject.animation; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
	}

	public class Behaviour : Component
	{
		bool m_bEnabled = true;
		internal bool m_bAwake, m_bStarted, m_bEnabledSent;

		public bool enabled
		{
			get { return m_bEnabled; }
			set
			{
				if (m_bEnabled == value)
					return;
				m_bEnabled = value;
				if (value && gameObject.activeInHierarchy)
					Wake();
				else if (!value)
					Sleep(false);
			}
		}

		internal override void CloneTo(GameObject go)
		{
			base.CloneTo(go);
			Behaviour b = (Behaviour)go.m_aoComponents[go.m_aoComponents.Count - 1];
			b.m_bAwake = b.m_bStarted = b.m_bEnabledSent = false;
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb != null)
				mb.m_aoCoroutines = new List<Coroutine>();
		}

		/// <summary>Sends OnDisable if OnEnable was sent; deactivation and destruction also stop the coroutines.</summary>
		internal void Sleep(bool bStopCoroutines)
		{
			if (m_bEnabledSent)
			{
				m_bEnabledSent = false;
				EngineLoop.Send(this, "OnDisable");
			}
			MonoBehaviour mb = this as MonoBehaviour;
			if (bStopCoroutines && mb != null)
				mb.StopAllCoroutines();
		}

		internal void Wake()
		{
			if (!m_bAwake)
			{
				m_bAwake = true;
				EngineLoop.Send(this, "Awake");
			}
			if (m_bEnabled && !m_bEnabledSent && !m_bDestroyed && gameObject.activeInHierarchy)
			{
				m_bEnabledSent = true;
				EngineLoop.Send(this, "OnEnable");
			}
		}
	}

	public sealed class Coroutine
	{
		internal IEnumerator m_oRoutine;
		internal object m_oWait;
		internal float m_fResumeTime;
		internal int m_iYieldFrame;
		internal bool m_bDone;
	}

	public class MonoBehaviour : Behaviour
	{
		internal List<Coroutine> m_aoCoroutines = new List<Coroutine>();

		/// <summary>
		/// The routine is started and stepped even on an inactive object, where Unity logs an error
		/// and does not start it.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine();
			co.m_oRoutine = routine;
			m_aoCoroutines.Add(co);
			Step(co);
			return co;
		}

		/// <summary>Starts the coroutine method of this name, with its one argument if it takes one.</summary>
		public Coroutine StartCoroutine(string methodName, object value = null)
		{
			MethodInfo m = EngineLoop.FindMethod(GetType(), methodName);
			return StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new object[] { value }));
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in m_aoCoroutines)
				co.m_bDone = true;
			m_aoCoroutines.Clear();
		}

		// Runs the coroutine up to its next yield, once what it waits for is over.
		internal void Step(Coroutine co)
		{
			if (co.m_bDone)
				return;
			if (co.m_oWait is WaitForSeconds && Time.time < co.m_fResumeTime)
				return;
			if (co.m_oRoutine.MoveNext())
			{
				// Any yielded value other than WaitForSeconds, a Coroutine included, resumes on
				// the next frame; Unity waits for a yielded coroutine to finish.
				co.m_oWait = co.m_oRoutine.Current;
				co.m_iYieldFrame = Time.frameCount;
				if (co.m_oWait is WaitForSeconds)
					co.m_fResumeTime = Time.time + ((WaitForSeconds)co.m_oWait).m_fSeconds;
				return;
			}
			co.m_bDone = true;
			m_aoCoroutines.Remove(co);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float m_fSeconds;
		public WaitForSeconds(float seconds) { m_fSeconds = seconds; }
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject, new() { return new T(); }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type m_Type;
		public RequireComponent(Type type) { m_Type = type; }
	}

	public class HideInInspector : Attribute { }
	public class SerializeField : Attribute { }
	public class ExecuteInEditMode : Attribute { }
}
