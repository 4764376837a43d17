// Stand-in for the Unity engine's PlayerPrefs: an in-memory key/value store for this process.
// A key never set, or set as the other type, reads as 0 or "".
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs = new Dictionary<string, object> ();

		public static void SetInt(string key, int value){
			prefs [key] = value;
		}

		public static int GetInt(string key){
			return prefs.TryGetValue (key, out object value) && value is int number ? number : 0;
		}

		public static void SetString(string key, string value){
			prefs [key] = value;
		}

		public static string GetString(string key){
			return prefs.TryGetValue (key, out object value) && value is string text ? text : "";
		}
	}
}
