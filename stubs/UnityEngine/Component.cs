// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour: the parts of an object,
// Invoke/InvokeRepeating and coroutines run by the frame loop (see Engine.cs).
using System;
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponentInChildren(Type type) { return gameObject.GetComponentInChildren(type); }

		public void SendMessage(string method) { gameObject.SendMessage(method); }
		public void SendMessage(string method, object value) { gameObject.SendMessage(method, value); }
		public void SendMessage(string method, object value, SendMessageOptions options) { gameObject.SendMessage(method, value, options); }
		public void SendMessageUpwards(string method, object value) { gameObject.SendMessageUpwards(method, value); }
		public void SendMessageUpwards(string method, object value, SendMessageOptions options) { gameObject.SendMessageUpwards(method, value, options); }
		public void BroadcastMessage(string method) { gameObject.BroadcastMessage(method); }
		public void BroadcastMessage(string method, object value) { gameObject.BroadcastMessage(method, value); }
		public void BroadcastMessage(string method, object value, SendMessageOptions options) { gameObject.BroadcastMessage(method, value, options); }

		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Animation animation { get { return gameObject.animation; } }
		public Collider collider { get { return gameObject.collider; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Camera camera { get { return gameObject.camera; } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		internal virtual Component CloneComponent() { return (Component)MemberwiseClone(); }
		internal override void DestroyNow() { destroyed = true; gameObject.components.Remove(this); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field in this stub, so setting it runs no OnEnable or OnDisable, which Unity
		/// calls when a MonoBehaviour's enabled property changes.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string method, float time) { Engine.AddInvoke(this, method, time, -1f); }
		public void InvokeRepeating(string method, float time, float repeatRate) { Engine.AddInvoke(this, method, time, repeatRate); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

		internal override Component CloneComponent() { var c = (MonoBehaviour)base.CloneComponent(); c.awoken = c.started = false; return c; }
	}

	public class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal object waiting;
		internal float waitUntil;
		internal bool done;
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
