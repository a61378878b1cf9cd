// Stand-in for the Unity engine: the loaded scene and the frame loop that calls the scripts.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The scene that new GameObjects join. The host builds it, setting the components' fields as
	/// the inspector would, then calls RunFrame once a frame.
	/// </summary>
	public class Scene
	{
		internal static Scene active = new Scene();

		internal readonly List<GameObject> objects = new List<GameObject>();
		internal readonly List<IEnumerator> coroutines = new List<IEnumerator>();
		internal readonly List<Object> destroyed = new List<Object>();
		readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
		readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

		/// <summary>Makes this the scene that new GameObjects join.</summary>
		public Scene()
		{
			active = this;
		}

		/// <summary>Makes the object, with its children, an asset: no frame runs its components; Instantiate's clones of it are scene objects.</summary>
		public void MakePrefab(GameObject prefab)
		{
			objects.Remove(prefab);
			foreach(Transform child in prefab.transform.children)
				MakePrefab(child.gameObject);
		}

		/// <summary>
		/// Runs one frame of deltaTime seconds: Awake on the components added since the last frame,
		/// then Start on them, then Update, then LateUpdate, then the coroutines resume, then the
		/// destroyed objects go.
		/// </summary>
		public void RunFrame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach(MonoBehaviour behaviour in Behaviours().Where(awoken.Add).ToList())
				Call(behaviour, "Awake");
			foreach(MonoBehaviour behaviour in Behaviours().Where(b => awoken.Contains(b) && Runs(b) && started.Add(b)))
				Call(behaviour, "Start");
			foreach(MonoBehaviour behaviour in Behaviours().Where(b => started.Contains(b) && Runs(b)))
				Call(behaviour, "Update");
			foreach(MonoBehaviour behaviour in Behaviours().Where(b => started.Contains(b) && Runs(b)))
				Call(behaviour, "LateUpdate");
			foreach(IEnumerator routine in coroutines.ToList())
			{
				if(!routine.MoveNext())
					coroutines.Remove(routine);
			}
			foreach(Object obj in destroyed)
			{
				if(obj is Component component)
					component.gameObject.components.Remove(component);
				else if(obj is GameObject gameObject)
					Remove(gameObject.transform);
			}
			destroyed.Clear();
		}

		void Remove(Transform transform)
		{
			objects.Remove(transform.gameObject);
			transform.parent?.children.Remove(transform);
			foreach(Transform child in transform.children.ToList())
				Remove(child);
		}

		List<MonoBehaviour> Behaviours()
		{
			return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static bool Runs(MonoBehaviour behaviour)
		{
			return behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		static void Call(MonoBehaviour behaviour, string message)
		{
			behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)?.Invoke(behaviour, null);
		}
	}
}
