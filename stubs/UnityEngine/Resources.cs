// Stands in for Unity's engine type UnityEngine.Resources: files under the Resources folder beside the program, prefabs the host registered, else a blank placeholder (missing art); missing text loads as null, as in Unity.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public sealed class Resources
	{
		internal static readonly Dictionary<string, Object> s_dicLoaded = new Dictionary<string, Object>();

		public static Object Load(string path) => Load(path, typeof(Object));
		public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

		// Unity hands out one asset a path: repeated loads return the same object.
		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = path + "|" + systemTypeInstance.FullName;
			if (s_dicLoaded.TryGetValue(key, out Object loaded) && loaded)
				return loaded;
			loaded = LoadFile(path, systemTypeInstance);
			if (loaded == null && EngineHost.s_dicPrefabs.TryGetValue(path, out Object registered))
				loaded = systemTypeInstance.IsInstanceOfType(registered) ? registered : (registered as GameObject)?.GetComponent(systemTypeInstance);
			if (loaded == null && systemTypeInstance != typeof(TextAsset))
				loaded = Placeholder(Path.GetFileName(path), systemTypeInstance);
			s_dicLoaded[key] = loaded;
			return loaded;
		}

		static Object LoadFile(string path, Type type)
		{
			string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string folder = Path.GetDirectoryName(full);
			if (!type.IsAssignableFrom(typeof(TextAsset)) || !Directory.Exists(folder))
				return null;
			foreach (string file in Directory.GetFiles(folder, Path.GetFileName(full) + ".*"))
				if (Path.GetFileNameWithoutExtension(file) == Path.GetFileName(full) && !file.EndsWith(".meta"))
					return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
			return null;
		}

		static Object Placeholder(string name, Type type)
		{
			if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				var asset = new GameObject(name, false) { m_bAsset = true };
				return typeof(Component).IsAssignableFrom(type) ? asset.AddComponent(type) : asset;
			}
			var placeholder = (Object)Activator.CreateInstance(type, true);
			placeholder.name = name;
			return placeholder;
		}
	}
}
