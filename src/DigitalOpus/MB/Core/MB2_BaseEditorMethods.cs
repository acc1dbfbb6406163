/*
 * Shared option enums and a progress-callback delegate for the mesh baking core. Each enum names
 * one setting (validation depth, texture packing method, output target, lightmap handling, log
 * verbosity, object source, renderer kind).
 */
using UnityEngine;

namespace DigitalOpus.MB.Core
{
    public enum MB2_ValidationLevel
    {
        none = 0,
        quick = 1,
        robust = 2
    }

    public enum MB2_PackingAlgorithmEnum
    {
        UnitysPackTextures = 0,
        MeshBakerTexturePacker,
        MeshBakerTexturePacker_Fast
    }

    /// <summary>
    /// bakeIntoPrefab is 2 here but 0 in MB_OutputOptions, so converting between these two enums by
    /// integer value changes the meaning.
    /// </summary>
    public enum MB2_OutputOptions
    {
        bakeIntoSceneObject = 0,  
        bakeMeshAssetsInPlace = 1, 
        bakeIntoPrefab = 2          
    }

    public enum MB2_LightmapOptions {
        preserve_current_lightmapping=0,
        ignore_UV2=1,
        copy_UV2_unchanged=2,
        generate_new_UV2_layout=3
    }

    /// <summary>
    /// Values rise from none (0) to trace (5), so numeric comparisons order the levels by
    /// verbosity.
    /// </summary>
    public enum MB2_LogLevel
    {
        none = 0,
        error = 1,
        warn = 2,
        info = 3,
        debug = 4,
        trace = 5,
    }

    public enum MB_ObjsToCombineTypes
    {
        prefabOnly = 0,
        sceneObjOnly = 1,
        dontCare = 2
    }

    public enum MB_OutputOptions
    {
        bakeIntoPrefab = 0,
        bakeMeshsInPlace = 1,
        bakeTextureAtlasesOnly = 2,
        bakeIntoSceneObject = 3
    }

    public enum MB_RenderType
    {
        meshRenderer = 0,
        skinnedMeshRenderer = 1
    }

    /// <summary>
    /// Receives a status message and a progress value.
    /// </summary>
    public delegate void ProgressUpdateDelegate(string msg, float progress);

}
