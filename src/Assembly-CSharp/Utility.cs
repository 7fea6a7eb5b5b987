/*
 * Static helpers: a character cipher that turns each input char into two letters or digits using a
 * 256-entry table, scene-tree searches by name, Base64 and TripleDES-backed PlayerPrefs storage,
 * number and text formatting, regex checks and small UI toggles. The cipher has shared state.
 * MakeBaseKeyData or MakeKeyData fills HashTable, and EncodeData and DecodeData both read it, so
 * text decodes correctly only with the table that encoded it. The other helpers keep no state.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Utility
{
	/// <summary>
	/// Per-position offsets, each 0 to 255 once filled; character i of the text uses slot i % 256.
	/// </summary>
	private static int[] HashTable;

	private static int[] BaseKeyTable;

	static Utility()
	{
		Utility.HashTable = new int[256];
		Utility.BaseKeyTable = new int[10];
	}

	public static void MakeBaseKeyData()
	{
		// Placeholder key values; replace with the real ones.
		Utility.BaseKeyTable[0] = 11;
		Utility.BaseKeyTable[1] = 22;
		Utility.BaseKeyTable[2] = 33;
		Utility.BaseKeyTable[3] = 44;
		Utility.BaseKeyTable[4] = 55;
		Utility.BaseKeyTable[5] = 66;
		Utility.BaseKeyTable[6] = 77;
		Utility.BaseKeyTable[7] = 88;
		Utility.BaseKeyTable[8] = 99;
		Utility.BaseKeyTable[9] = 111;
		// Each slot gets its index plus a repeating key entry, reduced mod 256 so it stays in byte
		// range.
		for (int i = 0; i < 256; i++)
		{
			Utility.HashTable[i] = (i + Utility.BaseKeyTable[i % 10]) % 256;
		}
	}

	/// <summary>
	/// Builds HashTable from the first ten characters of loginKey, so the same key always gives the
	/// same table; loginKey needs at least ten characters or the indexing throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static void MakeKeyData(string loginKey)
	{
		for (int i = 0; i < 256; i++)
		{
			Utility.HashTable[i] = (i + (int)loginKey[i % 10]) % 256;
		}
		// Since 3 and 256 share no factor, j * 3 % 256 visits every slot exactly once, giving each
		// slot one more addition, again reduced mod 256.
		for (int j = 0; j < 256; j++)
		{
			Utility.HashTable[j * 3 % 256] += j + (int)loginKey[j % 10];
			Utility.HashTable[j * 3 % 256] %= 256;
		}
	}

	/// <summary>
	/// Emits two characters per input character, so output is twice the input length and empty
	/// input gives an empty string. Example with HashTable[i] = 100: 'A' (65) becomes 165; 165 % 62
	/// = 41 and 165 - 41 = 124, so the pair is 'F' for 41 and 'c' for 2, giving "Fc".
	/// </summary>
	public static string EncodeData(string SourceStr)
	{
		string text = string.Empty;
		for (int i = 0; i < SourceStr.Length; i++)
		{
			int num = (int)SourceStr[i];
			num += Utility.HashTable[i % 256];
			num %= 256;
			// num is split as num3 * 62 + num2, with num3 chosen by which multiple of 62 was
			// removed.
			int num2 = num % 62;
			int num3;
			if (num - num2 == 0)
			{
				num3 = 0;
			}
			else if (num - num2 == 62)
			{
				num3 = 1;
			}
			else if (num - num2 == 124)
			{
				num3 = 2;
			}
			else if (num - num2 == 186)
			{
				num3 = 3;
			}
			else if (num - num2 == 248)
			{
				num3 = 4;
			}
			else
			{
				num3 = 5;
			}
			// 0-25 map to 'a'-'z', 26-35 to '0'-'9' and 36-61 to 'A'-'Z'; the same mapping is
			// applied to num3 below.
			char c;
			if (num2 < 26)
			{
				c = (char)(num2 + 97);
			}
			else if (num2 < 36)
			{
				c = (char)(num2 + 48 - 26);
			}
			else
			{
				c = (char)(num2 + 65 - 36);
			}
			text += c;
			if (num3 < 26)
			{
				c = (char)(num3 + 97);
			}
			else if (num3 < 36)
			{
				c = (char)(num3 + 48 - 26);
			}
			else
			{
				c = (char)(num3 + 65 - 36);
			}
			text += c;
		}
		return text;
	}

	/// <summary>
	/// Reverses EncodeData pair by pair and needs the same HashTable; a trailing odd character is
	/// ignored. Continuing the example, "Fc" gives 41 and 2, 2 becomes 124, and (41 + 124 + 256 -
	/// 100) % 256 = 65, which is 'A'.
	/// </summary>
	public static string DecodeData(string SourceStr)
	{
		string text = string.Empty;
		for (int i = 0; i < SourceStr.Length / 2; i++)
		{
			int num = (int)SourceStr[i * 2];
			int num2 = (int)SourceStr[i * 2 + 1];
			// Any character that is neither a lowercase letter nor a digit is treated as
			// uppercase.
			if (num >= 97 && num <= 122)
			{
				num -= 97;
			}
			else if (num >= 48 && num <= 57)
			{
				num = num - 48 + 26;
			}
			else
			{
				num = num - 65 + 36;
			}
			if (num2 >= 97 && num2 <= 122)
			{
				num2 -= 97;
			}
			else if (num2 >= 48 && num2 <= 57)
			{
				num2 = num2 - 48 + 26;
			}
			else
			{
				num2 = num2 - 65 + 36;
			}
			num2 = num2 % 5 * 62;
			// Adding 256 before the modulo keeps the sum positive when the table offset is larger
			// than num + num2.
			int num3 = (num + num2 + 256 - Utility.HashTable[i % 256]) % 256;
			text += Convert.ToChar(num3);
		}
		return text;
	}

	/// <summary>
	/// Depth-first, pre-order walk over every descendant of go (not go itself) that appends each
	/// match; the array grows by one per match, which is why it is passed by ref.
	/// </summary>
	private static void Find(ref GameObject[] list, GameObject go, string name)
	{
		foreach (Transform transform in go.transform)
		{
			if (transform.name == name)
			{
				Array.Resize<GameObject>(ref list, list.Length + 1);
				list[list.Length - 1] = transform.gameObject;
			}
			Utility.Find(ref list, transform.gameObject, name);
		}
	}

	public static GameObject[] FindGameObjects(GameObject go, string name)
	{
		GameObject[] array = new GameObject[0];
		Utility.Find(ref array, go, name);
		return array;
	}

	/// <summary>
	/// Descends into each child before checking the next sibling and returns the first descendant
	/// named name, or null.
	/// </summary>
	public static GameObject FindGameObject(GameObject go, string name)
	{
		foreach (Transform transform in go.transform)
		{
			if (transform.name == name)
			{
				return transform.gameObject;
			}
			GameObject gameObject = Utility.FindGameObject(transform.gameObject, name);
			if (gameObject != null)
			{
				return gameObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Uses ASCII, so non-ASCII characters become '?' before encoding.
	/// </summary>
	public static string EncodeTo64(string toEncode)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(toEncode);
		string result = Convert.ToBase64String(bytes);
		return result;
	}

	/// <summary>
	/// A null encoding means UTF-8 here and in Base64Decoding, so calls that both pass null
	/// round-trip.
	/// </summary>
	public static string Base64Encoding(string EncodingText, Encoding oEncoding)
	{
		if (oEncoding == null)
		{
			oEncoding = Encoding.UTF8;
		}
		byte[] bytes = oEncoding.GetBytes(EncodingText);
		return Convert.ToBase64String(bytes);
	}

	public static string Base64Decoding(string DecodingText, Encoding oEncoding)
	{
		if (oEncoding == null)
		{
			oEncoding = Encoding.UTF8;
		}
		byte[] bytes = Convert.FromBase64String(DecodingText);
		return oEncoding.GetString(bytes);
	}

	/// <summary>
	/// Stores _value under a key derived from an MD5 hash of _key, encrypted with TripleDES in ECB
	/// mode and Base64-encoded. GetMDString repeats the key step and reverses the rest, so both
	/// need the same _secret, which must be a valid TripleDES key (16 or 24 bytes).
	/// </summary>
	public static void SetMDString(string _key, string _value, byte[] _secret)
	{
		MD5 mD = MD5.Create();
		byte[] array = mD.ComputeHash(Encoding.UTF8.GetBytes(_key));
		// The raw hash bytes are read as UTF-8 text to form the PlayerPrefs key, the same way
		// GetMDString does.
		string arg = Encoding.UTF8.GetString(array);
		byte[] bytes = Encoding.UTF8.GetBytes(_value);
		TripleDES tripleDES = new TripleDESCryptoServiceProvider();
		tripleDES.Key = _secret;
		tripleDES.Mode = CipherMode.ECB;
		ICryptoTransform cryptoTransform = tripleDES.CreateEncryptor();
		byte[] inputBuffer = cryptoTransform.TransformFinalBlock(bytes, 0, bytes.Length);
		string text = Convert.ToBase64String(inputBuffer);
		PlayerPrefs.SetString(arg, text);
		Debug.Log("SetString hashKey: " + arg + " Encrypted Data: " + text);
	}

	public static string GetMDString(string _key, byte[] _secret)
	{
		MD5 mD = MD5.Create();
		byte[] array = mD.ComputeHash(Encoding.UTF8.GetBytes(_key));
		string arg = Encoding.UTF8.GetString(array);
		string @string = PlayerPrefs.GetString(arg);
		byte[] array2 = Convert.FromBase64String(@string);
		TripleDES tripleDES = new TripleDESCryptoServiceProvider();
		tripleDES.Key = _secret;
		tripleDES.Mode = CipherMode.ECB;
		ICryptoTransform cryptoTransform = tripleDES.CreateDecryptor();
		byte[] bytes = cryptoTransform.TransformFinalBlock(array2, 0, array2.Length);
		string text = Encoding.UTF8.GetString(bytes);
		Debug.Log("GetString hashKey: " + arg + " GetData: " + @string);
		return text;
	}

	/// <summary>
	/// Appends "..." only when the text is longer than num: ("abcdef", 3) gives "abc...".
	/// </summary>
	public static string StringCut(string _String, int num)
	{
		string text = string.Empty;
		if (_String.Length > num)
		{
			text = _String.Substring(0, num);
			text += "...";
		}
		else
		{
			text = _String;
		}
		return text;
	}

	/// <summary>
	/// "n0" groups thousands with the current culture's separator and no decimals, e.g. 1234567 as
	/// "1,234,567" in an English culture.
	/// </summary>
	public static string SetComma(int num)
	{
		int num2 = num;
		string result = string.Format("{0}", num2.ToString("n0"));
		return result;
	}

	public static string SetComma(long num)
	{
		long num2 = num;
		string result = string.Format("{0}", num2.ToString("n0"));
		return result;
	}

	public static string SetComma(string num)
	{
		long num2 = long.Parse(num);
		string result = string.Format("{0}", num2.ToString("n0"));
		return result;
	}

	/// <summary>
	/// Truncates by Encoding.Default byte count rather than by characters, adding each character's
	/// bytes and stopping before the total would exceed iLength; "..." is added only when the whole
	/// string is over the limit.
	/// </summary>
	public static string CheckByte(string str, int iLength)
	{
		string text = string.Empty;
		int num = 0;
		if (iLength < Encoding.Default.GetBytes(str).Length)
		{
			for (int i = 0; i < iLength; i++)
			{
				string text2 = str.Substring(i, 1);
				num += Encoding.Default.GetBytes(text2).Length;
				if (num > iLength)
				{
					break;
				}
				text += text2;
			}
			text += "...";
		}
		else
		{
			text = str;
		}
		return text;
	}

	/// <summary>
	/// type 1 digits, 2 Latin letters, 3 Hangul syllables, 4 letters and digits, 5 also Hangul, 6
	/// also '@' and '.', 7 email-like address, 8 digits and hyphens, 9 letters, digits and listed
	/// symbols; any other type returns false.
	/// </summary>
	public static bool IsRegexMatch(int type, string plainText)
	{
		Regex regex;
		switch (type)
		{
		case 1:
			regex = new Regex("^[0-9]*$");
			break;
		case 2:
			regex = new Regex("^[a-zA-Z]*$");
			break;
		case 3:
			regex = new Regex("^[가-힣]*$");
			break;
		case 4:
			regex = new Regex("^[a-zA-Z0-9]*$");
			break;
		case 5:
			regex = new Regex("^[a-zA-Z0-9ㄱ-힣]*$");
			break;
		case 6:
			regex = new Regex("^[a-zA-Z0-9ㄱ-힣@.]*$");
			break;
		case 7:
			regex = new Regex("^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,4}$");
			break;
		case 8:
			regex = new Regex("^[0-9-]*$");
			break;
		case 9:
			regex = new Regex("^[a-zA-Z0-9\\{\\}\\[\\]\\/?.,;:|\\)*~`!^\\-_+<>@\\#$%^\\\\\\=\\(\\)]*$");
			break;
		default:
			return false;
		}
		// Null or empty text returns false even though most patterns accept an empty string.
		return !string.IsNullOrEmpty(plainText) && regex.IsMatch(plainText);
	}

	/// <summary>
	/// Searches only under the parent's transform, not the whole subtree like FindGameObject;
	/// returns null when not found.
	/// </summary>
	public static GameObject GetChildObj(GameObject _ParentObj, string _ChildName)
	{
		if (_ParentObj.transform.FindChild(_ChildName) == null)
		{
			return null;
		}
		GameObject gameObject = _ParentObj.transform.FindChild(_ChildName).gameObject;
		return gameObject;
	}

	public static void ButtonDisable(GameObject ToButton)
	{
		// Turning UIButton off and on runs its OnDisable and OnEnable callbacks after the collider
		// change.
		if (ToButton.transform.GetComponent<Collider>().enabled)
		{
			ToButton.transform.GetComponent<Collider>().enabled = false;
			ToButton.GetComponent<UIButton>().enabled = false;
			ToButton.GetComponent<UIButton>().enabled = true;
		}
	}

	public static void ButtonEnable(GameObject ToButton)
	{
		if (!ToButton.transform.GetComponent<Collider>().enabled)
		{
			ToButton.transform.GetComponent<Collider>().enabled = true;
			ToButton.GetComponent<UIButton>().enabled = false;
			ToButton.GetComponent<UIButton>().enabled = true;
		}
	}

	public static void NullChkObjectActive(GameObject obj, bool active)
	{
		if (active)
		{
			if (obj != null && !obj.activeSelf)
			{
				obj.SetActive(true);
			}
		}
		else if (obj != null && obj.activeSelf)
		{
			obj.SetActive(false);
		}
	}

	/// <summary>
	/// Integer Random.Range excludes the maximum, so the roll is 1 to 100: Prob 30 is true about
	/// 30% of the time, 0 or less never, 100 or more always.
	/// </summary>
	public static bool bProbability(int Prob)
	{
		int num = UnityEngine.Random.Range(1, 101);
		return num <= Prob;
	}

	/// <summary>
	/// Shortens a digit string by groups of three with a letter suffix. Trace "1234567": the loop
	/// stores 567 then 234, leaving "1" after two groups; 1 * 1000 + 234 = 1234, and 1.234 prints
	/// as "1.2B". "1000" gives "1A"; fewer than four digits come back unchanged.
	/// </summary>
	public static string GetChangeString(string number)
	{
		string[] array = new string[]
		{
			string.Empty,
			"A",
			"B",
			"C",
			"D",
			"E",
			"F",
			"G",
			"H",
			"I",
			"J",
			"K",
			"L",
			"M",
			"N",
			"O",
			"P",
			"Q",
			"R",
			"S",
			"T",
			"U"
		};
		long[] array2 = new long[10];
		long num = 0L;
		while (true)
		{
			string text = string.Empty;
			if (number.Length < 4)
			{
				break;
			}
			// Four digits mod 1000 keeps the last three; Remove drops those three, and the loop
			// stops once one to three leading digits remain.
			text = number.Substring(number.Length - 4);
			long num2 = long.Parse(text);
			array2[num] = num2 % 1000L;
			number = number.Remove(number.Length - 3);
			num += 1L;
		}
		array2[num] = long.Parse(number);
		if (num > 0L)
		{
			// Only the top group and the one below feed the result; lower groups are dropped.
			long num3 = array2[num] * 1000L + array2[num - 1L];
			return string.Format("{0:#.#}{1}", num3 / 1000f, array[num]);
		}
		return number;
	}
}
