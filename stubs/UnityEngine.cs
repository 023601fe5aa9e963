// A plain stand-in for the Unity engine, which does not run here: only what src/ and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T[] GetComponents<T>() => gameObject.GetComponents<T>();
	}
	public class MonoBehaviour : Component {}
	public class Transform : Component {
		public Vector3 position;
	}
	public class Collider : Component {}
	public class Collider2D : Component {}

	public class GameObject {
		public static List<GameObject> all = new();
		public string name;
		public Transform transform;
		List<Component> components = new();

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}
		public static GameObject Find(string name) => all.FindLast(o => o.name == name);
		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
		/// <summary>
		/// Calls the named method on every component that has it and does nothing where none does,
		/// whereas Unity's default logs an error when there is no receiver; value is passed to
		/// methods that take parameters.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (var component in components) {
				var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z);
	public record struct Rect(float x, float y, float width, float height);
	public static class Mathf {
		public static float Abs(float f) => Math.Abs(f);
	}
	public enum KeyCode { E }
	public static class Input {
		public static KeyCode? pressed;
		public static bool GetKeyDown(KeyCode key) => pressed == key;
	}
	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
	public static class Screen {
		public static int width = 800, height = 600;
	}
	public static class Application {
		public static string loadedLevel;
		/// <summary>
		/// Records and prints the name instead of loading a scene as Unity does.
		/// </summary>
		public static void LoadLevel(string name) => Console.WriteLine("Loaded level " + (loadedLevel = name));
	}

	public enum TextAnchor { UpperCenter }
	public record GUIContent(string text);
	public class GUIStyle {
		public int fontSize;
		public TextAnchor alignment;
		public Vector2 CalcSize(GUIContent content) => new(content.text.Length * fontSize / 2f, fontSize);
	}
	public class GUISkin {
		public GUIStyle GetStyle(string name) => new();
	}
	public static class GUI {
		public static GUISkin skin = new();
		public static void Box(Rect position, string text) {}
		public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine($"{text} at ({position.x}, {position.y})");
	}
}
