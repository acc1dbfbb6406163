/*
 * Hands out four inspector-assigned camera objects through ISceneCameraHelper. No lookup or check
 * happens, so an unassigned field is returned as null.
 */
using UnityEngine;

public class SceneCameraHelper : MonoBehaviour, ISceneCameraHelper
{
    public GameObject SceneCamera;
    public GameObject SceneCameraLookAt;
    public GameObject MainCamera;
    public GameObject RenderCamera;

    public GameObject GetMainCamera()
    {
        return MainCamera;
    }

    public GameObject GetSceneCamera()
    {
        return SceneCamera;
    }

    public GameObject GetSceneCameraLookAt()
    {
        return SceneCameraLookAt;
    }

    public GameObject GetRenderCamera()
    {
        return RenderCamera;
    }
}
