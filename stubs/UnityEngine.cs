// Stand-in for the Unity engine and Unity Ads: only what src/ calls.
namespace UnityEngine {
	public class MonoBehaviour { }

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in memory, unlike Unity, which saves them to disk.
		/// </summary>
		static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
	}
}

namespace UnityEngine.UI {
	public class InputField { public string text; }
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		static bool ready;
		public static void Initialize(string gameId, bool testMode) { ready = true; }
		public static bool IsReady() { return ready; }
		public static void Show() { Debug.Log("Ad shown"); }
	}
}
