// Stand-in for the Unity engine, not the engine: only the members that controlTerms calls and the few
// that the host example needs to build the scene and read it back. Nothing is rendered or loaded.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class Sprite
	{
		public string name;
	}

	public record struct Vector2 (float x, float y);

	public class RectTransform
	{
		public Vector2 anchorMin, anchorMax;
	}

	public class GameObject
	{
		static Dictionary<string, GameObject> scene = new();
		object[] components;

		public GameObject (string name, params Type[] components)
		{
			this.components = components.Select(type => Activator.CreateInstance(type)).ToArray();
			scene[name] = this;
		}

		public static GameObject Find (string name) => scene.GetValueOrDefault(name);

		public object GetComponent (Type type) => components.FirstOrDefault(type.IsInstanceOfType);
	}

	public static class Screen
	{
		public static int width, height;
	}

	// Ints by key; Save writes them to a file in the working folder, read back at the next start.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> prefs = File.Exists(file) ? File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1])) : new();

		public static int GetInt (string key, int defaultValue) => prefs.GetValueOrDefault(key, defaultValue);

		public static void SetInt (string key, int value) => prefs[key] = value;

		public static void Save () => File.WriteAllLines(file, prefs.Select(pair => pair.Key + "=" + pair.Value));
	}

	// Records what was asked, for the host to show: no level is loaded, no browser opened.
	public static class Application
	{
		public static string level, url;
		public static bool quit;

		public static void LoadLevel (string name) => level = name;

		public static void OpenURL (string address) => url = address;

		public static void Quit () => quit = true;
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}

	public class Image
	{
		public Sprite sprite;
	}
}
