// Stand-in for the Unity engine, not rebuilt here: only what the scripts call, and the host's part that runs them.
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public class Sprite { public string name; }

	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>() => (T)(object)gameObject.components.Find(c => c is T);
	}

	public class SpriteRenderer : Component { public Sprite sprite; }

	public class MonoBehaviour : Component
	{
		public static void print(object message) => Console.WriteLine(message);
	}

	public class GameObject
	{
		internal List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		// Private ones too, the class's own before its base's.
		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
				for (Type type = component.GetType(); type != null; type = type.BaseType)
				{
					var method = type.GetMethod(methodName, Instance | Public | NonPublic | DeclaredOnly);
					if (method != null) { method.Invoke(component, null); break; }
				}
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void DeleteAll() => ints.Clear();
		/// <summary>
		/// Does nothing in this stub, so values live only in memory; Unity's Save writes them to
		/// disk.
		/// </summary>
		public static void Save() { }
	}

	public static class Application
	{
		public static string loadedLevelName;
		/// <summary>
		/// Only records the name here; Unity's LoadLevel loads the scene.
		/// </summary>
		public static void LoadLevel(string name) => loadedLevelName = name;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; }
}
