/*
 * Hands out four camera objects of a scene: the main, scene, look-at and render ones.
 */
using UnityEngine;

public interface ISceneCameraHelper
{
    GameObject GetMainCamera();
    GameObject GetSceneCamera();
    GameObject GetSceneCameraLookAt();
    GameObject GetRenderCamera();
}
