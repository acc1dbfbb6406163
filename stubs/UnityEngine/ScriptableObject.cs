// Stands in for UnityEngine.ScriptableObject: a data asset that lives outside the scene.
namespace UnityEngine
{
	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject, new()
		{
			return new T();
		}
	}
}
