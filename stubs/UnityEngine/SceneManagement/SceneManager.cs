// Stands in for Unity's engine type UnityEngine.SceneManagement.SceneManager: loads the scenes the host registered by name.
using System.Collections;

namespace UnityEngine.SceneManagement
{
	public class SceneManager
	{
		// Over the next frames: unloads every object not kept by DontDestroyOnLoad, builds the scene, then completes.
		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			var operation = new AsyncOperation();
			EngineHost.s_lstOperations.Add(Load(sceneName, operation));
			return operation;
		}

		static IEnumerator Load(string sceneName, AsyncOperation operation)
		{
			operation.progress = 0.1f;
			yield return null;
			foreach (GameObject go in EngineHost.s_lstGameObjects.ToArray())
				if (go.transform.parent == null && !go.m_bKeepOnLoad)
					EngineHost.DestroyNow(go);
			operation.progress = 0.5f;
			yield return null;
			if (EngineHost.s_dicScenes.TryGetValue(sceneName, out System.Action build))
				build();
			else
				Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
			operation.progress = 0.9f;
			yield return null;
			operation.progress = 1f;
			operation.isDone = true;
		}
	}
}
