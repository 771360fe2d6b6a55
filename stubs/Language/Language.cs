// Stand-in for the localization plugin's static class Language: reads a plain strings file per
// language, Resources/Languages/<CODE>.txt, one KEY=text a line (the text is everything after the
// first '='). The folder is the one named by the environment variable LANGUAGE_DIR, else the
// Resources/Languages found by walking up from AppContext.BaseDirectory. The language starts as EN.
// Get returns the text of a key, or the key itself when the current file lacks it.
using System;
using System.Collections.Generic;
using System.IO;

public static class Language
{
	static LanguageCode current = LanguageCode.EN;

	static Dictionary<string, string> strings;

	static string Folder()
	{
		string dir = Environment.GetEnvironmentVariable("LANGUAGE_DIR");
		if (!string.IsNullOrEmpty(dir)) return dir;
		for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
		{
			string candidate = Path.Combine(d.FullName, "Resources", "Languages");
			if (Directory.Exists(candidate)) return candidate;
		}
		return null;
	}

	static void Load()
	{
		strings = new Dictionary<string, string>();
		string folder = Folder();
		if (folder == null) return;
		string file = Path.Combine(folder, current + ".txt");
		if (!File.Exists(file)) return;
		foreach (string line in File.ReadAllLines(file))
		{
			int eq = line.IndexOf('=');
			if (eq > 0) strings[line.Substring(0, eq)] = line.Substring(eq + 1);
		}
	}

	public static string Get(string key)
	{
		if (strings == null) Load();
		string text;
		return strings.TryGetValue(key, out text) ? text : key;
	}

	public static string[] GetLanguages()
	{
		string folder = Folder();
		if (folder == null) return new string[0];
		string[] files = Directory.GetFiles(folder, "*.txt");
		var codes = new string[files.Length];
		for (int i = 0; i < files.Length; i++) codes[i] = Path.GetFileNameWithoutExtension(files[i]);
		Array.Sort(codes, StringComparer.Ordinal);
		return codes;
	}

	public static void SwitchLanguage(string langCode)
	{
		current = (LanguageCode)Enum.Parse(typeof(LanguageCode), langCode, true);
		Load();
	}

	public static LanguageCode CurrentLanguage()
	{
		return current;
	}
}
