// Stands in for Unity's engine type UnityEngine.Object: named engine objects that compare equal to null once destroyed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string m_name = "";
		internal bool m_bDestroyed;
		// Being destroyed: its OnDisable/OnDestroy run, it is not null yet.
		internal bool m_bDying;

		public virtual string name { get { return m_name; } set { m_name = value; } }

		internal static bool IsDead(Object o) => (object)o == null || o.m_bDestroyed;

		public static implicit operator bool(Object exists) => !IsDead(exists);

		public static bool operator ==(Object x, Object y)
		{
			bool xDead = IsDead(x), yDead = IsDead(y);
			return xDead || yDead ? xDead && yDead : ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) => !(x == y);
		public override bool Equals(object other) => other is Object o ? this == o : other == null && IsDead(this);
		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		public override string ToString() => name + " (" + GetType().FullName + ")";

		// The copy Instantiate makes of an object that is neither a GameObject nor a Component: its fields, with containers of its own.
		protected internal virtual Object CloneObject()
		{
			Object copy = (Object)MemberwiseClone();
			for (Type type = GetType(); type != typeof(Object); type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					field.SetValue(copy, CopyValue(field.GetValue(this), new Dictionary<Object, Object>()));
			return copy;
		}

		// References into the copied hierarchy point at the copies; arrays, lists and dictionaries get containers of their own.
		internal static object CopyValue(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o)
				return map.TryGetValue(o, out Object copy) ? copy : o;
			if (value is Array array)
			{
				var arrayCopy = (Array)array.Clone();
				for (int i = 0; i < arrayCopy.Length; i++)
					arrayCopy.SetValue(CopyValue(array.GetValue(i), map), i);
				return arrayCopy;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				var listCopy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list)
					listCopy.Add(CopyValue(item, map));
				return listCopy;
			}
			if (value is IDictionary dictionary && value.GetType().IsGenericType)
			{
				var dictionaryCopy = (IDictionary)Activator.CreateInstance(value.GetType());
				foreach (DictionaryEntry entry in dictionary)
					dictionaryCopy[entry.Key] = CopyValue(entry.Value, map);
				return dictionaryCopy;
			}
			return value;
		}


		public static Object Instantiate(Object original) => Clone(original, null, false, default, default);
		public static Object Instantiate(Object original, Transform parent) => Clone(original, parent, false, default, default);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Clone(original, null, true, position, rotation);
		public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null, false, default, default);
		public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent, false, default, default);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Clone(original, null, true, position, rotation);

		static Object Clone(Object original, Transform parent, bool place, Vector3 position, Quaternion rotation)
		{
			if (IsDead(original))
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null)
			{
				Object copy = original.CloneObject();
				copy.m_bDestroyed = false;
				copy.name = original.name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			GameObject clone = source.CloneHierarchy(map);
			clone.name = source.name + "(Clone)";
			// Without a parent the clone starts where it is asked to, else where the original is in the world.
			if (parent != null)
				clone.transform.Attach(parent);
			else
			{
				clone.transform.position = place ? position : source.transform.position;
				clone.transform.rotation = place ? rotation : source.transform.rotation;
			}
			clone.EnterScene();
			return map[original];
		}

		public static void Destroy(Object obj) => Destroy(obj, 0f);

		// Unity destroys at the end of the current frame, or once t seconds have passed.
		public static void Destroy(Object obj, float t)
		{
			if (!IsDead(obj))
				EngineHost.s_lstDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		public static void DestroyImmediate(Object obj) => EngineHost.DestroyNow(obj);

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go == null)
				return;
			if (go.transform.parent != null)
				Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects.");
			go.m_bKeepOnLoad = true;
		}
	}
}
