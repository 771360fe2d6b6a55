// Stand-in for the Unity engine's runtime services: Time, Debug, Application (scenes, data folder,
// screenshots), PlayerPrefs kept in a file, Resources placed by the host, Input, Screen, SystemInfo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, deltaTime, timeScale = 1f;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static string loadedLevelName = "";
		// This machine has no network for the game: the host may say otherwise.
		public static NetworkReachability internetReachability = NetworkReachability.NotReachable;

		// The folder of the game's saved data; the setting UNITY_PERSISTENT_DATA_PATH points it elsewhere.
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path)) path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "game_data");
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static void LoadLevel(string name) { Engine.LoadLevel(name); }

		// Nothing is rendered here: the screenshot is a blank 1x1 PNG written where the engine writes it.
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllBytes(Path.Combine(persistentDataPath, filename), Convert.FromBase64String(
				"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg=="));
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string file;

		static Dictionary<string, string> Values
		{
			get
			{
				string path = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
				if (values == null || file != path)
				{
					file = path;
					values = File.Exists(path) ? File.ReadAllLines(path).Where(l => l.Contains('=')).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1)) : new Dictionary<string, string>();
				}
				return values;
			}
		}
		static void Set(string key, string value) { Values[key] = value; File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value)); }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out var v) && int.TryParse(v, out int i) ? i : defaultValue; }
		public static void SetInt(string key, int value) { Set(key, value.ToString()); }
		public static void DeleteAll() { Values.Clear(); File.Delete(file); }
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		// The host's part: places an asset under a path, as the engine's Resources folder holds it.
		// A GameObject placed here is a prefab: out of the scene, no Awake, copied by Instantiate.
		public static T Add<T>(string path, T asset) where T : Object
		{
			if (asset is GameObject go)
			{
				go.isAsset = true;
				Engine.roots.Remove(go);
			}
			assets[path] = asset;
			return asset;
		}

		public static Object Load(string path) { return assets.TryGetValue(path, out var o) ? o : null; }
	}

	public enum KeyCode { Escape = 27 }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		// The host's part: the key goes down in the next frame.
		public static void PressKey(KeyCode key) { keysDown.Add(key); }
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
	}

	public static class Screen
	{
		public static int width = 960, height = 640;
	}

	public static class SystemInfo
	{
		// A stable id of this machine, as the engine gives one per device.
		public static string deviceUniqueIdentifier
		{
			get
			{
				using (var md5 = System.Security.Cryptography.MD5.Create())
					return BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + Environment.UserName))).Replace("-", "").ToLowerInvariant();
			}
		}
	}
}
