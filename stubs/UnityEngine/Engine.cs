// The engine's part that the host (the example, a test) drives: the scene's objects, the frame loop
// (Awake, Start, Update, Invoke/InvokeRepeating, coroutines, Destroy at the end of a frame) and
// messages found by name. Unity itself has no such class; this stands in for its player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(MonoBehaviour owner, string method, float time, float repeat)> invokes = new List<(MonoBehaviour, string, float, float)>();
		static readonly List<(Object obj, float time)> destroys = new List<(Object, float)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static int frameCount;

		// Clears the scene, timers and host-placed resources: a fresh start for a test.
		public static void Reset()
		{
			roots.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear();
			frameCount = 0;
			Time.time = 0f; Time.deltaTime = 0f; Time.timeScale = 1f;
			Resources.assets.Clear();
			Input.keysDown.Clear();
			Application.loadedLevelName = "";
			Application.internetReachability = NetworkReachability.NotReachable;
		}

		internal static IEnumerable<GameObject> AllObjects()
		{
			var all = new List<GameObject>();
			void Walk(GameObject g) { all.Add(g); foreach (Transform c in g.transform) Walk(c.gameObject); }
			foreach (var r in roots.ToArray()) Walk(r);
			return all;
		}

		// Runs one frame of dt seconds (scaled by Time.timeScale, as the engine does).
		public static void Frame(float dt = 1f / 30f)
		{
			frameCount++;
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			var behaviours = AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (var b in behaviours)
				if (!b.started && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy)
				{
					b.started = true;
					Send(b, "Start", null);
				}
			foreach (var b in behaviours)
				if (b.started && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Send(b, "Update", null);
			foreach (var inv in invokes.ToArray())
			{
				if (!invokes.Contains(inv) || inv.time > Time.time) continue;
				invokes.Remove(inv);
				if (inv.owner.destroyed) continue;
				if (inv.repeat >= 0f) invokes.Add((inv.owner, inv.method, inv.time + Math.Max(inv.repeat, 0.0001f), inv.repeat));
				Send(inv.owner, inv.method, null);
			}
			foreach (var co in coroutines.ToArray())
			{
				if (co.done) continue;
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
				if ((co.waiting is Coroutine w && !w.done) || Time.time < co.waitUntil || co.waiting is int f && f >= frameCount) continue;
				Step(co);
			}
			coroutines.RemoveAll(c => c.done);
			foreach (var d in destroys.ToArray())
				if (d.time <= Time.time) { destroys.Remove(d); d.obj.DestroyNow(); }
			Input.keysDown.Clear();
		}

		// Runs frames until the given seconds of game time have passed.
		public static void Run(float seconds, float dt = 1f / 30f)
		{
			float end = Time.time + seconds;
			while (Time.time < end - 1e-4f) Frame(dt);
		}

		internal static void Awake(Component c)
		{
			if (c is MonoBehaviour b && !b.awoken)
			{
				b.awoken = true;
				Send(b, "Awake", null);
			}
		}

		static MethodInfo Method(Type t, string name)
		{
			if (methods.TryGetValue((t, name), out var m)) return m;
			for (Type s = t; s != null && m == null; s = s.BaseType)
				m = s.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderByDescending(x => x.GetParameters().Length).FirstOrDefault();
			return methods[(t, name)] = m;
		}

		// Calls a method by name, public or not, with the value when it takes one; returns what it returned.
		internal static object Invoke(Component c, string name, object value)
		{
			var m = Method(c.GetType(), name);
			if (m == null) return null;
			try { return m.Invoke(c, m.GetParameters().Length == 1 ? new[] { value } : null); }
			catch (TargetInvocationException e) { Debug.LogError(c.GetType().Name + "." + name + ": " + e.InnerException); return null; }
		}

		// A message: the method is called, and a coroutine is started when it is one. False when there is no receiver.
		internal static bool Send(Component c, string name, object value)
		{
			if (c.destroyed || Method(c.GetType(), name) == null) return false;
			if (Invoke(c, name, value) is IEnumerator e && c is MonoBehaviour b) StartCoroutine(b, e);
			return true;
		}
		internal static bool Call(Component c, string name, object value) { return c is MonoBehaviour && Send(c, name, value); }

		internal static void AddInvoke(MonoBehaviour b, string method, float time, float repeat) { invokes.Add((b, method, Time.time + time, repeat)); }

		internal static Coroutine StartCoroutine(MonoBehaviour b, IEnumerator routine)
		{
			var co = new Coroutine { routine = routine, owner = b };
			if (routine == null) { co.done = true; return co; }
			coroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			co.waiting = null; co.waitUntil = 0f;
			try { if (!co.routine.MoveNext()) { co.done = true; return; } }
			catch (Exception e) { Debug.LogError(co.owner.GetType().Name + " coroutine: " + e); co.done = true; return; }
			object y = co.routine.Current;
			if (y is WaitForSeconds w) co.waitUntil = Time.time + w.seconds;
			else if (y is IEnumerator nested) co.waiting = StartCoroutine(co.owner, nested);
			else if (y is Coroutine other) co.waiting = other;
			else co.waiting = frameCount;
		}

		internal static void ScheduleDestroy(Object obj, float time) { destroys.Add((obj, time)); }

		internal static void LoadLevel(string name)
		{
			foreach (var r in roots.ToArray()) if (!r.keptOnLoad) r.DestroyNow();
			Application.loadedLevelName = name;
		}
	}
}
