// Stand-in for the Unity engine's built-in components and assets. Sound, animation, rendering and
// physics forces only keep the state that scripts read back; Physics.Raycast hits the box colliders
// that the host placed on the ray.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = clip != null; }
		public void Stop() { isPlaying = false; }
	}

	public class AnimationState
	{
		public float speed = 1f;
	}

	// Plays the named clip, or the default one (named "") when no name is given.
	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public string playing;
		/// <summary>
		/// An unknown name gets a new AnimationState in this stub, unlike Unity, which returns null
		/// for a clip the Animation does not have.
		/// </summary>
		public AnimationState this[string name] { get { return states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState(); } }
		public bool Play() { return Play(""); }
		public bool Play(string name) { playing = name; return true; }
		public void CrossFade(string name, float fadeLength) { playing = name; }
		public bool IsPlaying(string name) { return playing == name; }
		internal override Component CloneComponent() { var a = (Animation)base.CloneComponent(); a.states = new Dictionary<string, AnimationState>(); return a; }
	}

	public class Texture : Object { }
	public class Texture2D : Texture
	{
		public int width, height;
		public byte[] data;
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public bool LoadImage(byte[] bytes) { data = bytes; return bytes != null && bytes.Length > 0; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public void SetColor(string property, Color color) { colors[property] = color; }
		public Color GetColor(string property) { return colors.TryGetValue(property, out var c) ? c : default(Color); }
	}

	public class Renderer : Component
	{
		Material _material;
		public bool enabled = true;
		public Material material { get { return _material ?? (_material = new Material()); } set { _material = value; } }
		internal override Component CloneComponent() { var r = (Renderer)base.CloneComponent(); r._material = null; return r; }
	}

	// An axis-aligned box around the object's position, for Physics.Raycast.
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 size = new Vector3(1f, 1f, 1f);
	}

	public class CharacterController : Collider { }

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public void AddForce(Vector3 force) { velocity += force; }
		public void AddTorque(float x, float y, float z) { angularVelocity += new Vector3(x, y, z); }
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 1f;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();

		// The nearest enabled collider of an active object that the ray enters.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default(RaycastHit);
			float best = float.MaxValue;
			Vector3 d = direction.normalized;
			foreach (var go in Engine.AllObjects())
			{
				var c = go.collider;
				if (c == null || !c.enabled || !go.activeInHierarchy) continue;
				Vector3 min = go.transform.position - c.size / 2f, max = go.transform.position + c.size / 2f;
				// A ray that starts inside a box gets a hit at distance 0 here, because tmin
				// starts at 0, whereas Unity's Physics.Raycast does not report colliders that the
				// ray starts inside.
				float tmin = 0f, tmax = float.MaxValue;
				bool miss = false;
				for (int i = 0; i < 3 && !miss; i++)
				{
					float o = i == 0 ? origin.x : i == 1 ? origin.y : origin.z, v = i == 0 ? d.x : i == 1 ? d.y : d.z;
					float lo = i == 0 ? min.x : i == 1 ? min.y : min.z, hi = i == 0 ? max.x : i == 1 ? max.y : max.z;
					if (Math.Abs(v) < 1e-9f) { miss = o < lo || o > hi; continue; }
					float t1 = (lo - o) / v, t2 = (hi - o) / v;
					tmin = Math.Max(tmin, Math.Min(t1, t2)); tmax = Math.Min(tmax, Math.Max(t1, t2));
					miss = tmin > tmax;
				}
				if (!miss && tmin < best)
				{
					best = tmin;
					hitInfo = new RaycastHit { collider = c, distance = tmin, point = origin + d * tmin };
				}
			}
			return hitInfo.collider != null;
		}

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
		{
			// Pairs are stored in the order given, so (1, 2) and (2, 1) are separate entries,
			// unlike Unity, where the setting is symmetric.
			if (ignore) ignored.Add((layer1, layer2)); else ignored.Remove((layer1, layer2));
		}
	}
}
