// Stands in for Unity's engine type UnityEngine.GameObject: an object in the scene holding components and a place in the transform hierarchy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_lstComponents = new List<Component>();
		internal bool m_bActiveSelf = true;
		// A prefab or loaded asset: outside the scene, no life cycle.
		internal bool m_bAsset;
		internal bool m_bKeepOnLoad;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			Attach(new Transform());
			if (inScene)
				EngineHost.s_lstGameObjects.Add(this);
		}

		public Transform transform => (Transform)m_lstComponents[0];
		public GameObject gameObject => this;
		/// <summary>
		/// Any value is kept here, unlike Unity, which takes only layers 0 to 31 and logs an error
		/// for others.
		/// </summary>
		public int layer { get; set; }
		/// <summary>
		/// Any string is kept here, unlike Unity, which throws when the tag is not defined in the
		/// tag manager.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		public bool activeSelf => m_bActiveSelf;
		public bool activeInHierarchy => !m_bAsset && !m_bDying && !m_bDestroyed && ActiveChain;

		// Active by its own flag and its parents', wherever it lives.
		internal bool ActiveChain => m_bActiveSelf && (transform.parent == null || transform.parent.gameObject.ActiveChain);

		public bool CompareTag(string tag) => this.tag == tag;

		public void SetActive(bool value)
		{
			if (m_bActiveSelf == value)
				return;
			m_bActiveSelf = value;
			RefreshHierarchy();
		}

		internal void RefreshHierarchy()
		{
			foreach (Component component in m_lstComponents.ToArray())
				(component as MonoBehaviour)?.Refresh();
			foreach (Transform child in transform.m_lstChildren.ToArray())
				child.gameObject.RefreshHierarchy();
		}

		public static GameObject Find(string name)
		{
			bool rooted = name.StartsWith("/");
			string[] path = name.TrimStart('/').Split('/');
			foreach (GameObject go in EngineHost.s_lstGameObjects)
				if (go.activeInHierarchy && PathMatches(go.transform, path, rooted))
					return go;
			return null;
		}

		static bool PathMatches(Transform t, string[] path, bool rooted)
		{
			for (int i = path.Length - 1; i >= 0; i--, t = t.parent)
				if (t == null || t.name != path[i])
					return false;
			return !rooted || t == null;
		}

		internal void Attach(Component component)
		{
			component.m_gameObject = this;
			m_lstComponents.Add(component);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType)
		{
			foreach (RequireComponent require in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type required in new[] { require.m_Type0, require.m_Type1, require.m_Type2 })
					if (required != null && GetComponent(required) == null)
						AddComponent(required);
			if (typeof(Transform).IsAssignableFrom(componentType))
				return componentType == typeof(RectTransform) && !(transform is RectTransform) ? transform.ReplaceWith(new RectTransform()) : transform;
			var component = (Component)Activator.CreateInstance(componentType, true);
			Attach(component);
			(component as MonoBehaviour)?.Refresh();
			return component;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component component in m_lstComponents)
				if (!component.m_bDestroyed && type.IsInstanceOfType(component))
					return component;
			return null;
		}

		public T GetComponent<T>() => GetComponent(typeof(T)) is T found ? found : default;

		public T[] GetComponents<T>()
		{
			var found = new List<T>();
			Collect(found, false, true);
			return found.ToArray();
		}

		public T GetComponentInChildren<T>(bool includeInactive = false)
		{
			T[] found = GetComponentsInChildren<T>(includeInactive);
			return found.Length > 0 ? found[0] : default;
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var found = new List<T>();
			Collect(found, !includeInactive, false);
			return found.ToArray();
		}

		void Collect<T>(List<T> found, bool activeOnly, bool selfOnly)
		{
			if (activeOnly && !ActiveChain)
				return;
			foreach (Component component in m_lstComponents)
				if (!component.m_bDestroyed && component is T match)
					found.Add(match);
			if (!selfOnly)
				foreach (Transform child in transform.m_lstChildren)
					child.gameObject.Collect(found, activeOnly, false);
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
				if (t.gameObject.ActiveChain && t.gameObject.GetComponent(typeof(T)) is T found)
					return found;
			return default;
		}

		// Calls the method on every MonoBehaviour of this object and its active children; Unity logs an error when none has it.
		public void BroadcastMessage(string methodName)
		{
			bool received = false;
			foreach (MonoBehaviour behaviour in GetComponentsInChildren<MonoBehaviour>())
				received |= behaviour.SendMessageHere(methodName);
			if (!received)
				Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}

		// Copies this hierarchy outside the scene, without life cycle; map takes every original object to its copy.
		internal GameObject CloneHierarchy(Dictionary<Object, Object> map)
		{
			var clone = new GameObject(name, false) { layer = layer, tag = tag, m_bActiveSelf = m_bActiveSelf };
			map[this] = clone;
			var pairs = new List<KeyValuePair<Component, Component>>();
			CreateCopies(clone, map, pairs);
			foreach (KeyValuePair<Component, Component> pair in pairs)
				CopyFields(pair.Key, pair.Value, map);
			return clone;
		}

		void CreateCopies(GameObject clone, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			if (transform is RectTransform)
				clone.transform.ReplaceWith(new RectTransform());
			foreach (Component component in m_lstComponents)
			{
				if (component.m_bDestroyed)
					continue;
				Component copy = component is Transform ? clone.transform : (Component)Activator.CreateInstance(component.GetType(), true);
				if (copy != clone.transform)
					clone.Attach(copy);
				if (component is Behaviour behaviour)
					((Behaviour)copy).m_bEnabled = behaviour.m_bEnabled;
				map[component] = copy;
				pairs.Add(new KeyValuePair<Component, Component>(component, copy));
			}
			clone.transform.CopyLocal(transform);
			foreach (Transform child in transform.m_lstChildren)
			{
				var childClone = new GameObject(child.name, false) { layer = child.gameObject.layer, tag = child.gameObject.tag, m_bActiveSelf = child.gameObject.m_bActiveSelf };
				map[child.gameObject] = childClone;
				childClone.transform.Attach(clone.transform);
				child.gameObject.CreateCopies(childClone, map, pairs);
			}
		}

		// Copies what Unity serializes: public and [SerializeField] fields of scripts, every field of the engine's own types.
		static void CopyFields(Component source, Component copy, Dictionary<Object, Object> map)
		{
			for (Type type = source.GetType(); type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component) && type != typeof(Transform); type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool engineType = type.Namespace != null && type.Namespace.StartsWith("UnityEngine");
					bool serialized = field.IsPublic && !field.IsInitOnly && !field.IsDefined(typeof(NonSerializedAttribute), false) || field.IsDefined(typeof(SerializeField), false);
					if (engineType || serialized)
						field.SetValue(copy, CopyValue(field.GetValue(source), map));
				}
		}

		// Puts this hierarchy (a clone or a built object) into the scene and runs the life cycle where it is active.
		internal void EnterScene()
		{
			ForHierarchy(go => EngineHost.s_lstGameObjects.Add(go));
			RefreshHierarchy();
		}

		internal void ForHierarchy(Action<GameObject> action)
		{
			action(this);
			foreach (Transform child in transform.m_lstChildren.ToArray())
				child.gameObject.ForHierarchy(action);
		}
	}
}
