// Stand-in for the Unity engine's scene objects: a GameObject is shown or hidden and holds the components
// that the host puts on it; the scripts find them with GetComponent.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component
	{
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf { get; private set; } = true;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found) return found;
			}
			return null;
		}

		// A missing object tests false, as the scripts expect.
		public static implicit operator bool(GameObject gameObject)
		{
			return gameObject is not null;
		}
	}
}

namespace UnityEngine.Audio
{
}
