/*
 * Runs the loading screen for both boot and scene switches. On the first run it shows the logos,
 * keeps the mask, percentage text and UI root, initialises static data and Lua, and settles the
 * display quality. Every run then loads the scene chosen by that quality and queues object caches,
 * waiting until they finish. Later runs also reset the pools and scene state. Progress is shown as
 * Lua start-up 0–25%, scene load 25–50% and caching 50–100%. The static inited flag tells later
 * runs apart from the first, and this object survives the load and is destroyed at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ARunGame;
using UnityEngine;
using U3DTools.Utility;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using U3DTools.LuaManager;

/// <summary>
/// 进度条
/// </summary>
public class Loading : MonoBehaviour
{
    public string[] sceneNames = new string[]
    {
        "test", "test", "test"
    };
    public GameObject mask;
    public GameObject uiRoot;

    public GameObject loadingParent;
    public Text loadingText;
    
    public Graphic[] logos;

    public eDisplayDuality quality;

    public bool recordError = false;
    public GameObject DebugInfoObj;
    public Transform ContentParent;
    public Text LogText;

    /// <summary>
    /// Static, so the first run's mask and text outlive this object and serve later loading
    /// screens.
    /// </summary>
    private static GameObject firstMask;
    private static Text firstLoadingText;
    private static bool inited = false;

    private void Awake()
    {
        Application.targetFrameRate = 60;
        if (Screen.width > 1920 && Screen.height > 1080)
        {
            Screen.SetResolution(1920, 1080, true);
        }

        // Errors are forwarded to the on-screen log only if recordError was set when Awake ran.
        if (recordError)
            Application.logMessageReceived += Application_logMessageReceived;
    }

    private void OnDestroy()
    {
        // Removing a handler that was never added leaves the event unchanged, so this runs whether
        // or not recordError was set.
        Application.logMessageReceived -= Application_logMessageReceived;
    }

    private void Application_logMessageReceived(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception || type == LogType.Error)
            OnExption(string.Format("{0}\n{1}", condition, stackTrace));
    }

    private void SetLoadingText(float f)
    {
        // Truncates the value: 0.875 shows as 87%. The first run's text is used, even on later
        // runs.
        int percent = (int)(f * 100);
        firstLoadingText.text = string.Format("{0}%", percent);
    }

    IEnumerator Start()
    {
        if (!inited)
        {
            firstMask = mask;
            firstLoadingText = loadingText;
            firstMask.SetActive(false);
            yield return StartCoroutine(ShowLogos());
        }
        else
        {
            // Later runs discard their own mask and UI root and reuse the ones stored by the first
            // run.
            GameObject.Destroy(mask);
            MeshBakerManager.instance.Reset();
        }

        SetLoadingText(0);
        firstMask.SetActive(true);
        // Kept alive so that this coroutine keeps running while the new scene replaces the current
        // one.
        GameObject.DontDestroyOnLoad(gameObject);
        if (!inited)
        {
            if (uiRoot != null)
                GameObject.DontDestroyOnLoad(uiRoot);
        }
        else
        {
            GameObject.Destroy(uiRoot);
        }

        if (!inited)
        {
            //确保tableMgr的init是第一个执行的
            StaticDataManager.instance.Init();
            StaticDataManager.instance.languagesData.SetLanguage(0);

            while (!Lua.instance.Inited)
            {
                SetLoadingText(Lua.instance.InitTick * 0.25f); //0.25f
                yield return null;
            }
        }
        if (!inited)
        {
            Lua.instance.LoadLuaFile("Lua/Ranking/FakeRanking");
            // The inspector's quality is applied only when InitPlayerManager returns false and
            // quality is not eddNoSet.
            if (!PlayerManager.instance.InitPlayerManager())
            {
                if (quality != eDisplayDuality.eddNoSet)
                    PlayerManager.instance.SetDisplayQuality((int)quality);
            }
        }
        StaticDataManager.instance.resourcesData.SetDisplayQuality(PlayerManager.instance.DisplayQuality);

        // Quality is settled before the load because it also selects the entry of sceneNames,
        // which therefore needs one entry per quality value.
        QualitySettings.SetQualityLevel((int)PlayerManager.instance.DisplayQuality, true);

        CameraQualitySetting.OnChangeAllQuality();
            
        AsyncOperation loadLevel = SceneManager.LoadSceneAsync(sceneNames[(int)PlayerManager.instance.DisplayQuality]);
        
        while (!loadLevel.isDone)
        {
            // Maps the scene load into 25–50%: a progress of 0.5 shows 37%.
            SetLoadingText(loadLevel.progress * 0.25f + 0.25f);
            yield return null;
        }


        if (!inited)
        {
            Lua.instance.LoadLuaFile("Lua/Main");
        }
        if (inited)
        {
            // On later runs, pooled objects from the previous scene are dropped and the scene
            // state is reset before Lua rebuilds it through InitScene.
            ObjectPoolManager.instance.DisposeAllPools();
            MainScene.instance.Reset();
        }

        ObjectPoolManager.instance.SetPreloadPreFrame(500);

        if (!inited)
        {
            LuaManagerHelper.instance.CallLuaFunc("main");
        }
        else
        {
            LuaManagerHelper.instance.CallLuaFunc("InitScene");
        }
        

        //缓存轨道相关资源
        List<uint> tResoureces = StaticDataManager.instance.gridStylesData.GetAllResources();
        for (int i = 0; i < tResoureces.Count; ++i)
        {
            ObjectPoolManager.instance.CacheObject(tResoureces[i], 5, 1000, 5, 10000);
        }

        //缓存普通组合物件
        ObjectPoolManager.instance.CacheObject((uint)eResourceID.eNormalGroupObject1, 5, 20, 5, uint.MaxValue);
        ObjectPoolManager.instance.CacheObject((uint)eResourceID.eNormalGroupObject2, 5, 20, 5, uint.MaxValue);

        //缓存特殊组合物件
        ObjectPoolManager.instance.CacheObject((uint)eResourceID.eSpecialGroupObject1, 5, 20, 5, uint.MaxValue);
        ObjectPoolManager.instance.CacheObject((uint)eResourceID.eSpecialGroupObject2, 5, 20, 5, uint.MaxValue);
        ObjectPoolManager.instance.CacheObject((uint)eResourceID.eSpecialGroupObject3, 5, 20, 5, uint.MaxValue);

        //缓存格子地面法术特效物件
        uint[] leftMidIDs = StaticDataManager.instance.midBuildingData.GetLeftBuildings();
        for (int i = 0; i < leftMidIDs.Length; ++i)
        {
            SingleMidBuildingData cBuilding = StaticDataManager.instance.midBuildingData.GetValue(leftMidIDs[i]);
            ObjectPoolManager.instance.CacheObject(cBuilding.ResourceID, 5, 50, 5, 10000);
        }
        uint[] rightMidIDs = StaticDataManager.instance.midBuildingData.GetRightBuildings();
        for (int i = 0; i < rightMidIDs.Length; ++i)
        {
            SingleMidBuildingData cBuilding = StaticDataManager.instance.midBuildingData.GetValue(rightMidIDs[i]);
            ObjectPoolManager.instance.CacheObject(cBuilding.ResourceID, 5, 50, 5, 10000);
        }

        // Read once, after every cache request above has been queued, so the fraction below
        // measures what has loaded since then.
        int totalCount = ObjectPoolManager.instance.GetNeedLoadCount;
        while (!ObjectPoolManager.instance.CacheCompleteState)
        {
            // Example: 200 objects queued with 50 left gives t = 0.75, which shows 87%.
            float t = (float)(totalCount - ObjectPoolManager.instance.GetNeedLoadCount) / (float)totalCount;
            SetLoadingText(t * 0.5f + 0.5f);

            yield return null;
        }

        SetLoadingText(1f);
        // Waits one frame so that 100% is drawn before the mask is hidden.
        yield return null;

        LuaManagerHelper.instance.CallLuaFunc("FindComboObject");
        firstMask.SetActive(false);
        // Set last, so only a completed load sends later runs down the reset path.
        inited = true;
        GameObject.Destroy(gameObject);
    }

    IEnumerator ShowLogos()
    {
        // All logos are hidden first, then each one is shown alone for 1.1 s, in order.
        for (int i = 0; i < logos.Length; ++i)
        {
            logos[i].gameObject.SetActive(false);
        }

        int index = 0;
        while (index < logos.Length)
        {
            logos[index].gameObject.SetActive(true);
            yield return new WaitForSeconds(1.1f);
            logos[index].gameObject.SetActive(false);
            ++index;
        }
    }
    void Update()
    {
        
    }
    public void OnDebugBtn()
    {
        if (!DebugInfoObj)
            return;
        // Toggles the debug panel, and does nothing if no panel is assigned.
        DebugInfoObj.SetActive(!DebugInfoObj.activeSelf);
    }

    private void OnExption(string text)
    {
        if (!ContentParent || !LogText)
            return;
        // LogText acts as a template: each error gets its own copy, placed under ContentParent and
        // made active.
        Text logLine = Instantiate(LogText);
        logLine.rectTransform.SetParent(ContentParent);
        logLine.gameObject.SetActive(true);
        logLine.text = text;
    }
}
