// Stand-in for Unity's built-in components and assets. Nothing is drawn or heard: renderers,
// lights, audio and particles keep the state the scripts read and set, animations and particle
// systems run on the frame loop's clock. Not Unity's code.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Material : Object { }
	public class Font : Object { }
	public class Mesh : Object { }

	public class AudioClip : Object
	{
		/// <summary>
		/// This is a writable field that defaults to 1, whereas Unity's AudioClip.length is
		/// read-only and comes from the audio data.
		/// </summary>
		public float length = 1;
	}

	public class TextAsset : Object
	{
		public TextAsset(byte[] bytes) { this.bytes = bytes; }
		public byte[] bytes { get; private set; }
	}

	public class AnimationClip : Object
	{
		public float length = 1;
	}

	public enum WrapMode { Default = 0, Once = 1, Loop = 2 }

	public class AnimationState : Object
	{
		public AnimationClip clip;
		public float time;
		public bool enabled;
		public WrapMode wrapMode;
		public float length { get { return clip.length; } }
	}

	/// <summary>Named states that play for their clip's length, looped ones until stopped.</summary>
	public class Animation : Behaviour
	{
		readonly List<AnimationState> m_aoStates = new List<AnimationState>();

		public AnimationState this[string name] { get { return m_aoStates.FirstOrDefault(s => s.name == name); } }
		public bool IsPlaying(string name) { AnimationState s = this[name]; return s != null && s.enabled; }

		public void AddClip(AnimationClip clip, string newName)
		{
			m_aoStates.Add(new AnimationState { clip = clip, name = newName, wrapMode = WrapMode.Once });
		}

		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null)
				return false;
			Stop();
			state.time = 0;
			state.enabled = true;
			return true;
		}

		public void Stop() { foreach (AnimationState s in m_aoStates) s.enabled = false; }

		internal void Advance(float deltaTime)
		{
			foreach (AnimationState s in m_aoStates.Where(s => s.enabled))
			{
				s.time += deltaTime;
				if (s.time >= s.length && s.wrapMode != WrapMode.Loop)
					s.enabled = false;
			}
		}
	}

	/// <summary>Alive while it plays and emits, and for its particles' lifetime after that.</summary>
	[RequireComponent(typeof(ParticleSystemRenderer))]
	public class ParticleSystem : Component
	{
		public float duration = 5;
		public bool loop = true;
		public float startLifetime = 5;
		public bool enableEmission = true;
		public bool isPlaying { get; private set; }
		float m_fTime, m_fLastEmit = float.NegativeInfinity;

		public void Play() { isPlaying = true; m_fTime = 0; }
		public void Stop() { isPlaying = false; }

		/// <summary>
		/// Liveness here is judged by time since the last emitting frame against startLifetime, not
		/// by counting live particles as Unity does.
		/// </summary>
		public bool IsAlive(bool withChildren = true)
		{
			if ((isPlaying && enableEmission) || Time.time - m_fLastEmit < startLifetime)
				return true;
			return withChildren && GetComponentsInChildren<ParticleSystem>().Any(p => p != this && p.IsAlive(false));
		}

		internal void Advance(float deltaTime)
		{
			if (!isPlaying || !gameObject.activeInHierarchy)
				return;
			if (enableEmission)
				m_fLastEmit = Time.time;
			m_fTime += deltaTime;
			if (!loop && m_fTime >= duration)
				isPlaying = false;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public class MeshRenderer : Renderer { }
	public class ParticleSystemRenderer : Renderer { }
	public class MeshFilter : Component { }

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public bool freezeRotation;
	}

	/// <summary>The ground: a plane through the object's position, facing its up axis.</summary>
	public class Collider : Component
	{
		public bool enabled = true;

		/// <summary>
		/// This stub treats every collider as an infinite plane through its position, facing its up
		/// axis, unlike Unity, which tests the collider's real shape.
		/// </summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float fDenom = Vector3.Dot(ray.direction, transform.up);
			if (!enabled || System.Math.Abs(fDenom) < 1e-6f)
				return false;
			float fDist = Vector3.Dot(transform.position - ray.origin, transform.up) / fDenom;
			if (fDist < 0 || fDist > maxDistance)
				return false;
			hitInfo.point = ray.GetPoint(fDist);
			hitInfo.distance = fDist;
			hitInfo.collider = this;
			return true;
		}
	}

	public class BoxCollider : Collider { }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>The enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get { return FindObjectsOfType(typeof(Camera)).Cast<Camera>().FirstOrDefault(c => c.enabled && c.gameObject.tag == "MainCamera"); }
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			float fHalfH = (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float fHalfW = fHalfH * Screen.width / Screen.height;
			Vector3 v3Dir = new Vector3((position.x / Screen.width * 2 - 1) * fHalfW, (position.y / Screen.height * 2 - 1) * fHalfH, 1);
			return new Ray(transform.position, transform.rotation * v3Dir);
		}
	}

	public class TextMesh : Component
	{
		public string text = "";
		public Font font;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		/// <summary>Plays the clip from a new object at the position, removed when the clip ends.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			GameObject go = new GameObject("One shot audio");
			go.transform.position = position;
			AudioSource source = go.AddComponent<AudioSource>();
			source.clip = clip;
			Destroy(go, clip.length);
		}
	}
}
