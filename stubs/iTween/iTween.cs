// Stand-in for the iTween tweening library (class iTween): Hash, Init, PutOnPath, and MoveTo along a
// path. A path here is followed point to point, by length (straight segments, no spline).
// MoveTo adds an iTween component to the object; each Update it advances by Time.deltaTime (after
// "delay"), over "time" seconds, with "easetype", turning toward the point "lookahead" further on
// when "orienttopath" is set; at the end it removes itself and sends "oncomplete" to its object.
// An object with a Rigidbody is moved through the body, so its velocity follows the move (zero at the end).
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInOutSine
	}

	Vector3[] path;

	float time = 1f;

	float delay;

	float lookAhead = 0.05f;

	bool orientToPath;

	EaseType easeType;

	string onComplete;

	float elapsed;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	// iTween warms itself up on the object here; there is nothing to prepare in the stand-in.
	public static void Init(GameObject target)
	{
	}

	public static void PutOnPath(GameObject target, Vector3[] path, float percent)
	{
		target.transform.position = PointOnPath(path, percent);
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		// A new MoveTo replaces the one still running on the object.
		Component running = target.GetComponent(typeof(iTween));
		if (running != null) Destroy(running);
		var tween = (iTween)target.AddComponent(typeof(iTween));
		tween.path = (Vector3[])args["path"];
		if (args.Contains("time")) tween.time = Convert.ToSingle(args["time"]);
		if (args.Contains("delay")) tween.delay = Convert.ToSingle(args["delay"]);
		if (args.Contains("lookahead")) tween.lookAhead = Convert.ToSingle(args["lookahead"]);
		if (args.Contains("orienttopath")) tween.orientToPath = (bool)args["orienttopath"];
		if (args.Contains("easetype")) tween.easeType = (EaseType)args["easetype"];
		tween.onComplete = (string)args["oncomplete"];
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay) return;
		float t = time > 0 ? Mathf.Clamp01((elapsed - delay) / time) : 1f;
		float eased = easeType == EaseType.easeInOutSine ? -0.5f * ((float)Math.Cos(Math.PI * t) - 1f) : t;
		Vector3 from = transform.position;
		transform.position = PointOnPath(path, eased);
		Rigidbody body = rigidbody;
		if (body != null) body.velocity = t >= 1f || Time.deltaTime <= 0f ? Vector3.zero : (transform.position - from) / Time.deltaTime;
		if (orientToPath)
		{
			Vector3 ahead = PointOnPath(path, Mathf.Min(1f, eased + lookAhead));
			if (ahead != transform.position) transform.LookAt(ahead);
		}
		if (t >= 1f)
		{
			Destroy(this);
			if (onComplete != null) gameObject.SendMessage(onComplete, null, SendMessageOptions.DontRequireReceiver);
		}
	}

	static Vector3 PointOnPath(Vector3[] path, float percent)
	{
		float total = 0f;
		for (int i = 1; i < path.Length; i++) total += Vector3.Distance(path[i - 1], path[i]);
		float left = Mathf.Clamp01(percent) * total;
		for (int i = 1; i < path.Length; i++)
		{
			float segment = Vector3.Distance(path[i - 1], path[i]);
			if (segment > 0f && left <= segment) return Vector3.Lerp(path[i - 1], path[i], left / segment);
			left -= segment;
		}
		return path[path.Length - 1];
	}
}
