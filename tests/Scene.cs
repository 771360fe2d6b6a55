// The tests' engine host: a fresh scene, data folder and Stuff for each test, and helpers to build
// the objects that a script looks up by path.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene : IDisposable
{
	protected readonly string dataPath = Path.Combine(Path.GetTempPath(), "game_tests_" + Guid.NewGuid().ToString("N"));

	// The game's global state (Stuff, the remote factors, the analytics fields) as a new player starts,
	// taken before any test changes it.
	static readonly (FieldInfo field, object value)[] newPlayer = new[] { typeof(Stuff), typeof(TagMan), typeof(Track) }
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public)).Select(f => (f, Copy(f.GetValue(null)))).ToArray();
	static object Copy(object v) { return v is Array a ? a.Clone() : v; }

	protected Scene()
	{
		Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dataPath);
		Engine.Reset();
		ResetGlobals();
	}

	protected static void ResetGlobals()
	{
		foreach (var (field, value) in newPlayer) field.SetValue(null, Copy(value));
	}

	public void Dispose()
	{
		Engine.Reset();
		if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
	}

	// The object at a path such as "UI_Root/Camera/Label", made with its parents where missing.
	protected static GameObject Make(string path)
	{
		GameObject go = GameObject.Find(path);
		if (go != null) return go;
		int cut = path.LastIndexOf('/');
		go = new GameObject(path.Substring(cut + 1));
		if (cut > 0) go.transform.parent = Make(path.Substring(0, cut)).transform;
		return go;
	}

	protected static T Add<T>(string path) where T : Component { return Make(path).AddComponent<T>(); }
}
