// Stand-in for the Unity engine: objects, components and their hierarchy, as Unity documents them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Clones a GameObject with its children and components, field values copied; references into
		/// the original point at the clone's counterparts. The clone is a scene object at the root.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Dictionary<Object, Object> counterparts = new Dictionary<Object, Object>();
			// Anything but a GameObject fails this cast, unlike Unity, which also accepts a
			// Component and clones its whole object.
			GameObject clone = ((GameObject)original).CloneTree(counterparts);
			foreach(Object copy in counterparts.Values)
			{
				for(Type type = copy.GetType(); type != typeof(Object); type = type.BaseType)
				{
					foreach(FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						field.SetValue(copy, Counterpart(field.GetValue(copy), counterparts));
					}
				}
			}
			clone.transform.parentTransform = null;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		static object Counterpart(object value, Dictionary<Object, Object> counterparts)
		{
			if(value is Object reference && counterparts.TryGetValue(reference, out Object counterpart))
				return counterpart;
			if(!(value is Object[] references))
				return value;
			Object[] copies = (Object[])references.Clone();
			for(int i = 0; i < copies.Length; i++)
				copies[i] = (Object)Counterpart(copies[i], counterparts);
			return copies;
		}

		/// <summary>Removes the object, with its children, at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			Scene.active.destroyed.Add(obj);
		}

		internal Object Copy()
		{
			return (Object)MemberwiseClone();
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool activeSelf = true;

		public GameObject()
		{
			AddComponent<Transform>();
			Scene.active.objects.Add(this);
		}

		public Transform transform => (Transform)components[0];

		public Renderer renderer => GetComponent<Renderer>();

		internal bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			// Only sets the flag, unlike Unity, which also calls OnEnable or OnDisable on the
			// object's behaviours.
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			// Unity calls Awake during AddComponent on an active object; here Awake waits for the
			// next Scene.RunFrame.
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>The components of this object and of its active children, at any depth.</summary>
		public T[] GetComponentsInChildren<T>()
		{
			return components.OfType<T>().Concat(transform.children.Where(child => child.gameObject.activeSelf).SelectMany(child => child.gameObject.GetComponentsInChildren<T>())).ToArray();
		}

		/// <summary>Calls the method of that name, with value, on each MonoBehaviour of this object that has it.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach(MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
			{
				// A missing method is skipped silently here, where Unity by default logs an error.
				// A method that takes no parameter throws on Invoke here, though Unity calls it
				// and drops the value.
				behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, new[] { value });
			}
		}

		internal GameObject CloneTree(Dictionary<Object, Object> counterparts)
		{
			GameObject clone = (GameObject)Copy();
			counterparts[this] = clone;
			clone.components = new List<Component>();
			foreach(Component component in components)
			{
				Component copy = (Component)component.Copy();
				counterparts[component] = copy;
				clone.components.Add(copy);
			}
			clone.transform.children = transform.children.Select(child => child.gameObject.CloneTree(counterparts).transform).ToList();
			Scene.active.objects.Add(clone);
			return clone;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the routine up to its first yield now; Scene.RunFrame resumes it once a frame.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if(routine.MoveNext())
				Scene.active.coroutines.Add(routine);
		}
	}

	public class Transform : Component
	{
		internal Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		internal Quaternion localRotation = Quaternion.identity;

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		internal Vector3 lossyScale => parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale);

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + parent.rotation * Vector3.Scale(parent.lossyScale, localPosition); }
			set { localPosition = parent == null ? value : Vector3.Scale(Inverse(parent.lossyScale), Quaternion.Inverse(parent.rotation) * (value - parent.position)); }
		}

		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
		}

		public Vector3 up => rotation * new Vector3(0, 1, 0);

		/// <summary>Setting it keeps the world position, rotation and scale.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 worldPosition = position, worldScale = lossyScale;
				Quaternion worldRotation = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = worldPosition;
				rotation = worldRotation;
				localScale = value == null ? worldScale : Vector3.Scale(worldScale, Inverse(value.lossyScale));
			}
		}

		static Vector3 Inverse(Vector3 scale) => new Vector3(1 / scale.x, 1 / scale.y, 1 / scale.z);
	}
}
