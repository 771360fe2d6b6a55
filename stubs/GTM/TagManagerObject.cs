// Stand-in for the Google Tag Manager plugin's TagManagerObject (remote config values).
// Values come from a local file, tagmanager_values.txt under UnityEngine.Application.persistentDataPath,
// one KEY=value a line (numbers in the invariant culture, e.g. sniper_health_factor=1.5). The file
// is read on each call. A key that is absent (or no file) reads as 0, as the service does for a key
// it lacks.
using System.Globalization;
using System.IO;
using UnityEngine;

public class TagManagerObject
{
	static string Value(string key)
	{
		string file = Path.Combine(Application.persistentDataPath, "tagmanager_values.txt");
		if (!File.Exists(file)) return null;
		foreach (string line in File.ReadAllLines(file))
		{
			int eq = line.IndexOf('=');
			if (eq > 0 && line.Substring(0, eq) == key) return line.Substring(eq + 1);
		}
		return null;
	}

	public double GetDouble(string key)
	{
		double value;
		return double.TryParse(Value(key), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
	}

	public long GetLong(string key)
	{
		long value;
		return long.TryParse(Value(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
	}
}
