// Stand-in for EncryptedPlayerPrefs (a public Unity script): each value is kept in PlayerPrefs with a keyed hash, so an entry edited by hand reads as the default.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static class EncryptedPlayerPrefs {
	static readonly byte[] privateKey = Encoding.UTF8.GetBytes("9ETrEsWaFRach3gexaDr");

	static string Hash(string type, string key, string value) {
		return Convert.ToHexString(HMACSHA256.HashData(privateKey, Encoding.UTF8.GetBytes(type + "\n" + key + "\n" + value)));
	}

	static void Save(string type, string key, string value) {
		PlayerPrefs.SetString(key, value + "|" + Hash(type, key, value));
	}

	// The value, or null when the entry is missing or its hash does not match.
	static string Load(string type, string key) {
		string s = PlayerPrefs.GetString(key);
		int i = s.LastIndexOf('|');
		return i >= 0 && s.Substring(i + 1) == Hash(type, key, s.Substring(0, i)) ? s.Substring(0, i) : null;
	}

	public static void SetInt(string key, int value) { Save("int", key, value.ToString(CultureInfo.InvariantCulture)); }
	public static void SetFloat(string key, float value) { Save("float", key, value.ToString("R", CultureInfo.InvariantCulture)); }
	public static void SetString(string key, string value) { Save("string", key, value); }

	public static int GetInt(string key) { string v = Load("int", key); return v == null ? 0 : int.Parse(v, CultureInfo.InvariantCulture); }
	public static float GetFloat(string key) { string v = Load("float", key); return v == null ? 0f : float.Parse(v, CultureInfo.InvariantCulture); }
	public static string GetString(string key) { return Load("string", key) ?? ""; }
}
