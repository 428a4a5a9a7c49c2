// A plain stand-in for the Unity engine: only what src/ and example/Player.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static List<Object> all = new List<Object>();

		public Object()
		{
			all.Add(this);
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			// Finds every object ever made, active or not, unlike Unity, which skips objects on
			// inactive GameObjects.
			Object[] found = all.FindAll(type.IsInstanceOfType).ToArray();
			Array result = Array.CreateInstance(type, found.Length);
			found.CopyTo(result, 0);
			return (Object[])result;
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public bool active = true;

		public GameObject()
		{
			transform = AddComponent<Transform>();
		}

		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.Find(delegate(Component c) { return c is T; }) as T;
		}

		/// <summary>
		/// Silently skips components that lack the method, unlike Unity, which by default logs an
		/// error when nothing receives the message.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, null);
			}
		}
	}

	public class Component : Object
	{
		internal GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }

		public Component[] GetComponentsInChildren(Type type)
		{
			List<Component> found = gameObject.components.FindAll(type.IsInstanceOfType);
			foreach (Transform child in transform.children)
				found.AddRange(child.GetComponentsInChildren(type));
			return found.ToArray();
		}
	}

	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform>();

		public void SetParent(Transform parent)
		{
			// Never removes the child from a former parent, unlike Unity, which moves it.
			parent.children.Add(this);
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GUITexture : Component
	{
		public Rect pixelInset;
	}

	public class GUIText : Component
	{
		public Vector2 pixelOffset;
		public int fontSize;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Texture
	{
	}

	public class MovieTexture : Texture
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		public static int width, height;
	}

	public enum KeyCode
	{
		None, E, Q
	}

	public static class Input
	{
		public static KeyCode keyDown;

		public static bool GetKeyDown(KeyCode key)
		{
			return key == keyDown;
		}
	}

	public static class Application
	{
		public static event Action quitting;

		public static void Quit()
		{
			if (quitting != null) quitting();
		}
	}

	public class SerializeField : Attribute
	{
	}

	public class ExecuteInEditMode : Attribute
	{
	}
}
