// Stand-in for the EasySave plugin (static class EasySave): each save is one file named as given,
// under UnityEngine.Application.persistentDataPath. Format (our own, plain text): one item a line,
// each line ended by '\n', with '\', newline and carriage return written as \\, \n and \r.
// Numbers are written in the invariant culture. A single string is a file of one item.
// encryptionOn is kept as a setting only; files are not encrypted.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

public static class EasySave
{
	public static bool encryptionOn = true;

	static string PathOf(string filename)
	{
		return Path.Combine(Application.persistentDataPath, filename);
	}

	public static bool fileExists(string filename)
	{
		return File.Exists(PathOf(filename));
	}

	public static void deleteFile(string filename)
	{
		File.Delete(PathOf(filename));
	}

	public static void save(string data, string filename) { WriteItems(new[] { data }, filename); }

	public static void save(string[] data, string filename) { WriteItems(data, filename); }

	public static void save(int[] data, string filename)
	{
		var items = new string[data.Length];
		for (int i = 0; i < data.Length; i++) items[i] = data[i].ToString(CultureInfo.InvariantCulture);
		WriteItems(items, filename);
	}

	public static void save(float[] data, string filename)
	{
		var items = new string[data.Length];
		for (int i = 0; i < data.Length; i++) items[i] = data[i].ToString("R", CultureInfo.InvariantCulture);
		WriteItems(items, filename);
	}

	public static string loadString(string filename) { return ReadItems(filename)[0]; }

	public static string[] loadStringArray(string filename) { return ReadItems(filename); }

	public static int[] loadIntArray(string filename)
	{
		string[] items = ReadItems(filename);
		var data = new int[items.Length];
		for (int i = 0; i < items.Length; i++) data[i] = int.Parse(items[i], CultureInfo.InvariantCulture);
		return data;
	}

	public static float[] loadFloatArray(string filename)
	{
		string[] items = ReadItems(filename);
		var data = new float[items.Length];
		for (int i = 0; i < items.Length; i++) data[i] = float.Parse(items[i], CultureInfo.InvariantCulture);
		return data;
	}

	// An image file (png/jpg) as a texture.
	public static Texture2D loadTexture2D(string filename)
	{
		var texture = new Texture2D(2, 2);
		texture.LoadImage(File.ReadAllBytes(PathOf(filename)));
		return texture;
	}

	static void WriteItems(string[] items, string filename)
	{
		var sb = new StringBuilder();
		foreach (string item in items)
			sb.Append((item ?? "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r")).Append('\n');
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(PathOf(filename), sb.ToString());
	}

	static string[] ReadItems(string filename)
	{
		var items = new List<string>();
		var sb = new StringBuilder();
		string text = File.ReadAllText(PathOf(filename));
		for (int i = 0; i < text.Length; i++)
		{
			char c = text[i];
			if (c == '\n') { items.Add(sb.ToString()); sb.Clear(); }
			else if (c == '\\' && i + 1 < text.Length)
			{
				char e = text[++i];
				sb.Append(e == 'n' ? '\n' : e == 'r' ? '\r' : e);
			}
			else sb.Append(c);
		}
		return items.ToArray();
	}
}
