// Stand-in for the Unity engine (UnityEngine): its objects, game objects and components.
// Only the members that the game's scripts call, behaving as in Unity; Engine.cs holds the host's side.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool Destroyed;

		public string name { get; set; }

		// A destroyed object equals null and is false as a bool, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.Destroyed;
			bool bNull = ReferenceEquals(b, null) || b.Destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		public override bool Equals(object other)
		{
			return this == other as Object;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Makes a live copy of a prefab's GameObject: each component is made anew and its public fields
		// take the prefab's values, as Unity's serialization copies them. Awake follows once all are there.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject;
			if (source == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject copy = new GameObject(source.name + "(Clone)", false);
			copy.transform.localPosition = position;
			List<Component> added = new List<Component>();
			foreach (Component component in source.Components)
			{
				if (component is Transform)
					continue;
				Component clone = copy.Add(component.GetType());
				// Unity doesn't serialize dictionaries: the copy keeps its own from the field's initializer.
				foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					if (!typeof(System.Collections.IDictionary).IsAssignableFrom(field.FieldType))
						field.SetValue(clone, field.GetValue(component));
				added.Add(clone);
			}
			Engine.Enter(copy);
			if (copy.activeSelf)
				foreach (Component component in added)
					Engine.Awaken(component);
			return copy;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component).gameObject;
			go.Kept = true;
		}

		public static void Destroy(Object obj)
		{
			if (obj == null)
				return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Component component in go.Components)
					component.Destroyed = true;
				Engine.Objects.Remove(go);
			}
			obj.Destroyed = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> Components = new List<Component>();
		internal bool Kept;
		bool Active = true;

		public GameObject(string name) : this(name, true)
		{
		}

		// A prefab is made outside the scene: it is not found, awoken or updated.
		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			Add(typeof(Transform));
			if (inScene)
				Engine.Enter(this);
		}

		public Transform transform
		{
			get { return (Transform)Components[0]; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return Active; }
		}

		public bool activeInHierarchy
		{
			get { return Active && Engine.Objects.Contains(this); }
		}

		public void SetActive(bool value)
		{
			Active = value;
			if (activeInHierarchy)
				foreach (Component component in Components.ToArray())
					Engine.Awaken(component);
		}

		public T AddComponent<T>() where T : Component
		{
			T component = (T)Add(typeof(T));
			if (activeInHierarchy)
				Engine.Awaken(component);
			return component;
		}

		internal Component Add(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			Components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in Components)
				if (component is T)
					return (T)(object)component;
			return default(T);
		}

		public static GameObject Find(string name)
		{
			return Engine.Objects.Find(go => go.name == name && go.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		internal bool Awoken;
		internal bool Started;

		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 localPosition { get; set; }
	}
}
