// Stand-in for the Unity engine: its objects, components and the scene that holds them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static void Destroy(Object obj)
		{
			// Destruction happens at once here, whereas Unity waits until the end of the frame.
			// This Object does not override ==, so a destroyed object is not equal to null, unlike
			// in Unity.
			if (obj == null || obj.destroyed)
				return;
			obj.destroyed = true;
			GameObject gameObject = obj as GameObject;
			if (gameObject == null)
			{
				Component component = (Component)obj;
				if (component.awoken)
					PlayerLoop.Call(component, "OnDestroy");
				component.gameObject.components.Remove(component);
				return;
			}
			GameObject.scene.Remove(gameObject);
			foreach (Component component in gameObject.components.ToArray())
				Destroy(component);
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject gameObject in GameObject.scene)
			{
				T found = gameObject.activeSelf ? gameObject.GetComponent<T>() : null;
				if (found != null)
					return found;
			}
			return null;
		}
	}

	public class Component : Object
	{
		internal bool awoken;
		internal bool started;

		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		// The Unity 4 shortcut to the object's Rigidbody.
		public Rigidbody rigidbody
		{
			get { return GetComponent<Rigidbody>(); }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// Unity's log: standard error, so the host's own output stays readable.
		public static void print(object message)
		{
			Console.Error.WriteLine(message);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.StartCoroutine(this, routine);
		}
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		private bool active = true;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeSelf
		{
			get { return active; }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			// Awake waits for the next RunFrame here, unlike Unity, which calls it inside
			// AddComponent.
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
				if (component is T)
					return (T)(object)component;
			return default(T);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return scene.Find(o => o.active && o.tag == tag);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.active && o.name == name);
		}

		// Calls the method on every component that has it: how the host delivers physics events.
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
				PlayerLoop.Call(component, methodName, value);
		}
	}
}
