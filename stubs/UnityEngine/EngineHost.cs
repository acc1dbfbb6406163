// Stands in for the Unity player loop: the entry hosts and tests use to run frames and to register scenes, prefabs and input.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public static class EngineHost
	{
		internal static readonly List<GameObject> s_lstGameObjects = new List<GameObject>();
		internal static readonly List<Coroutine> s_lstCoroutines = new List<Coroutine>();
		internal static readonly List<KeyValuePair<Object, float>> s_lstDestroys = new List<KeyValuePair<Object, float>>();
		internal static readonly List<IEnumerator> s_lstOperations = new List<IEnumerator>();
		internal static readonly Dictionary<string, Action> s_dicScenes = new Dictionary<string, Action>();
		internal static readonly Dictionary<string, Object> s_dicPrefabs = new Dictionary<string, Object>();

		public static string PersistentDataPath { set { Application.persistentDataPath = value; } }

		public static void RunFrames(int count, float deltaTime)
		{
			for (int i = 0; i < count; i++)
				RunFrame(deltaTime);
		}

		// One frame as Unity runs it: pending loads, Start, Update, coroutines, LateUpdate, then the destroys that are due.
		public static void RunFrame(float deltaTime)
		{
			Time.Advance(deltaTime);
			Input.BeginFrame();
			foreach (IEnumerator operation in s_lstOperations.ToArray())
				if (!operation.MoveNext())
					s_lstOperations.Remove(operation);
			List<MonoBehaviour> starting;
			while ((starting = Behaviours(behaviour => !behaviour.m_bStarted)).Count > 0)
				foreach (MonoBehaviour behaviour in starting)
					if (behaviour.m_bOnEnabled && !behaviour.m_bStarted)
					{
						behaviour.m_bStarted = true;
						behaviour.SendMessageHere("Start");
					}
			Send("Update");
			foreach (Coroutine coroutine in s_lstCoroutines.ToArray())
				if (!coroutine.m_bDone && !coroutine.m_owner.m_bDestroyed)
					coroutine.Step();
			s_lstCoroutines.RemoveAll(coroutine => coroutine.m_bDone || coroutine.m_owner.m_bDestroyed);
			Send("LateUpdate");
			foreach (KeyValuePair<Object, float> destroy in s_lstDestroys.ToArray())
				if (destroy.Value <= Time.time)
				{
					s_lstDestroys.Remove(destroy);
					DestroyNow(destroy.Key);
				}
			Input.EndFrame();
		}

		static void Send(string methodName)
		{
			foreach (MonoBehaviour behaviour in Behaviours(b => b.m_bStarted))
				if (behaviour.m_bOnEnabled)
					behaviour.SendMessageHere(methodName);
		}

		// The enabled behaviours of active scene objects that match.
		static List<MonoBehaviour> Behaviours(Predicate<MonoBehaviour> match)
		{
			var found = new List<MonoBehaviour>();
			foreach (GameObject go in s_lstGameObjects)
				if (go.activeInHierarchy)
					foreach (Component component in go.m_lstComponents)
						if (component is MonoBehaviour behaviour && behaviour.m_bOnEnabled && match(behaviour))
							found.Add(behaviour);
			return found;
		}

		// OnDisable, then OnDestroy on behaviours that woke, for the object and its children; then they count as null.
		internal static void DestroyNow(Object obj)
		{
			if (Object.IsDead(obj) || obj.m_bDying)
				return;
			if (obj is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
				return;
			}
			obj.m_bDying = true;
			if (obj is GameObject go)
			{
				go.ForHierarchy(member => member.m_bDying = true);
				go.RefreshHierarchy();
				go.ForHierarchy(member =>
				{
					foreach (Component component in member.m_lstComponents.ToArray())
						if (component is MonoBehaviour behaviour && behaviour.m_bAwoken && !behaviour.m_bDestroyed)
							behaviour.SendMessageHere("OnDestroy");
				});
				go.transform.Attach(null);
				go.ForHierarchy(member =>
				{
					member.m_bDestroyed = true;
					member.m_lstComponents.ForEach(component => component.m_bDestroyed = true);
					s_lstGameObjects.Remove(member);
				});
				return;
			}
			if (obj is MonoBehaviour dying)
			{
				dying.Refresh();
				if (dying.m_bAwoken)
					dying.SendMessageHere("OnDestroy");
			}
			obj.m_bDestroyed = true;
			(obj as Component)?.gameObject.m_lstComponents.Remove((Component)obj);
		}

		public static void RegisterScene(string name, Action build) => s_dicScenes[name] = build;

		// A registered GameObject leaves the scene with its children: no life cycle, not found, cloned into the scene by Instantiate.
		public static void RegisterPrefab(string path, Object asset)
		{
			if (asset is GameObject go)
			{
				go.ForHierarchy(member =>
				{
					s_lstGameObjects.Remove(member);
					member.m_bAsset = true;
					foreach (Component component in member.m_lstComponents)
						if (component is MonoBehaviour behaviour)
						{
							behaviour.StopAllCoroutines();
							behaviour.m_bOnEnabled = false;
						}
				});
				go.transform.Attach(null);
			}
			s_dicPrefabs[path] = asset;
			foreach (string key in new List<string>(Resources.s_dicLoaded.Keys))
				if (key.StartsWith(path + "|"))
					Resources.s_dicLoaded.Remove(key);
		}

		public static void SetKey(KeyCode key, bool down) => Input.SetKey(key, down);
		public static void SetAcceleration(Vector3 acceleration) => Input.acceleration = acceleration;
		public static void SetTouches(params Touch[] touches) => Input.s_arrNextTouches = touches;

		// A mouse button released over the object, as over its collider: OnMouseUpAsButton on its behaviours.
		public static void Click(GameObject go)
		{
			foreach (MonoBehaviour behaviour in go.GetComponents<MonoBehaviour>())
				if (behaviour.m_bOnEnabled)
					behaviour.SendMessageHere("OnMouseUpAsButton");
		}

		// The event system's pointer events on the UI object under the pointer.
		public static void PointerDown(GameObject go) => Pointer<IPointerDownHandler>(go, (handler, data) => handler.OnPointerDown(data));
		public static void PointerUp(GameObject go) => Pointer<IPointerUpHandler>(go, (handler, data) => handler.OnPointerUp(data));
		public static void PointerEnter(GameObject go) => Pointer<IPointerEnterHandler>(go, (handler, data) => handler.OnPointerEnter(data));
		public static void PointerExit(GameObject go) => Pointer<IPointerExitHandler>(go, (handler, data) => handler.OnPointerExit(data));
		public static void PointerClick(GameObject go) => Pointer<IPointerClickHandler>(go, (handler, data) => handler.OnPointerClick(data));

		// As Unity's ExecuteEvents: every handler of the active object, skipping behaviours not active and enabled.
		static void Pointer<T>(GameObject go, Action<T, PointerEventData> execute)
		{
			if (!go.activeInHierarchy)
				return;
			var eventData = new PointerEventData { position = Input.mousePosition };
			foreach (T handler in go.GetComponents<T>())
				if (!(handler is Behaviour behaviour) || behaviour.isActiveAndEnabled)
					execute(handler, eventData);
		}

		// Destroys every object and forgets scenes, prefabs, loaded resources, input and time.
		public static void Reset()
		{
			foreach (GameObject go in s_lstGameObjects.ToArray())
				if (go.transform.parent == null)
					DestroyNow(go);
			s_lstGameObjects.Clear();
			s_lstCoroutines.Clear();
			s_lstDestroys.Clear();
			s_lstOperations.Clear();
			s_dicScenes.Clear();
			s_dicPrefabs.Clear();
			Resources.s_dicLoaded.Clear();
			Input.Reset();
			Time.Reset();
			Application.Reset();
			Screen.SetResolution(1280, 720, false);
			QualitySettings.SetQualityLevel(0, true);
		}
	}
}
