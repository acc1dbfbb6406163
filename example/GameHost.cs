using System.IO;
using System.Linq;
using ARunGame;
using ARunGame.CurveSystem;
using UnityEngine;
using UnityEngine.UI;
using VacuumShaders.CurvedWorld;

/// <summary>
/// The host's part, shared by the example and the tests: the boot scene, the game scene the loader
/// opens ("test") and the placeholder prefabs the game loads, with the components its code looks
/// for.
/// </summary>
public static class GameHost
{
    public const int PEDESTAL_COUNT = 5;
    private const float CAROUSEL_RADIUS = 4f;

    /// <summary>
    /// Registers the game scene and the prefabs and builds the boot scene; the loader starts with
    /// the next frame.
    /// </summary>
    public static Loading Start()
    {
        EngineHost.RegisterScene("test", BuildGameScene);
        RegisterPrefabs();
        return BuildBootScene();
    }

    /// <summary>
    /// The loader with its mask and loading text under the UI root, two logos, and the analytics
    /// object that TalkingDataHelper finds by name.
    /// </summary>
    public static Loading BuildBootScene()
    {
        TDHelper analytics = new GameObject("TDHelper").AddComponent<TDHelper>();
        analytics.appID = "ARunGame";
        analytics.channelId = "example";

        GameObject uiRoot = new GameObject("UIRoot");
        GameObject mask = NewChild("LoadingMask", uiRoot.transform);
        Loading loading = new GameObject("Loading").AddComponent<Loading>();
        loading.uiRoot = uiRoot;
        loading.mask = mask;
        loading.loadingParent = mask;
        loading.loadingText = NewChild("LoadingText", mask.transform).AddComponent<Text>();
        loading.logos = new Graphic[] { NewChild("StudioLogo", uiRoot.transform).AddComponent<Image>(), NewChild("EngineLogo", uiRoot.transform).AddComponent<Image>() };
        loading.quality = eDisplayDuality.eddNoSet;
        return loading;
    }

    /// <summary>
    /// The objects the game finds by name: the cameras, the curved-world control, the five
    /// pedestals of the carousel with the Bezier lines between their places, and the swipe input.
    /// </summary>
    public static void BuildGameScene()
    {
        SceneCameraHelper cameras = new GameObject("SceneCameraHelper").AddComponent<SceneCameraHelper>();
        cameras.SceneCamera = NewCamera("SceneCamera", true);
        cameras.SceneCamera.transform.position = new Vector3(0, 2, -6);
        cameras.SceneCameraLookAt = new GameObject("SceneCameraLookAt");
        cameras.MainCamera = NewCamera("MainCamera", false);
        cameras.MainCamera.tag = "MainCamera";
        cameras.RenderCamera = NewCamera("RenderCamera", false);

        GameObject curveControl = new GameObject("CurveControl");
        curveControl.AddComponent<CurveHelper>().control = curveControl.AddComponent<CurvedWorld_Controller>();

        MainSceneHelper mainHelper = new GameObject("MainSceneHelper").AddComponent<MainSceneHelper>();
        mainHelper.positions = new MainSceneRotateHelper[PEDESTAL_COUNT];
        for (int i = 0; i < PEDESTAL_COUNT; ++i)
        {
            MainSceneRotateHelper pedestal = NewChild("Pedestal_" + i, mainHelper.transform).AddComponent<MainSceneRotateHelper>();
            pedestal.transform.position = PlacePoint(i, CAROUSEL_RADIUS);
            pedestal.transform.rotation = Quaternion.Euler(270, 0, 0);
            pedestal.glowEffect = NewChild("Glow", pedestal.transform);
            pedestal.glowEffect.SetActive(false);
            pedestal.forwardLines = new BezierLine[] { NewLine(i, i + 1) };
            pedestal.backwardLines = new BezierLine[] { NewLine(i, i - 1) };
            mainHelper.positions[i] = pedestal;
        }
        mainHelper.ExtraModelPosition = new GameObject("ExtraModelPosition").transform;
        mainHelper.ExtraModelPosition.position = new Vector3(3, 0, -2);

        new GameObject("MainSceneTouchEvent").AddComponent<MainSceneTouchEvent>();

        // The main camera's screen effects, hidden until the run shows them.
        CameraEffectHelper effects = cameras.MainCamera.AddComponent<CameraEffectHelper>();
        effects.GetHitScreenEffect = NewChild("GetHitScreenEffect", cameras.MainCamera.transform);
        effects.GetHitScreenEffect.AddComponent<CanvasGroup>();
        eff_char_githit fade = effects.GetHitScreenEffect.AddComponent<eff_char_githit>();
        fade.StartDurationTime = 0.1f;
        fade.DurationTime = 0.2f;
        fade.EndDurationTime = 0.2f;
        effects.GetHitScreenEffect.SetActive(false);
        effects.GoldComboScreenEffect = NewChild("GoldComboScreenEffect", cameras.MainCamera.transform);
        effects.GoldComboScreenEffect.SetActive(false);
    }

    /// <summary>
    /// The prefabs the game loads by path: the characters' models (at every quality's path that
    /// the resource table gives), the blocks' models with the portal and the plane among them,
    /// the monster bullet, the scene-number tip, the input module, the march-in curves and the
    /// ghosts' material. Other resources load as blank placeholders.
    /// </summary>
    public static void RegisterPrefabs()
    {
        ResourcesData resources = new ResourcesData(Resources.Load<TextAsset>("Data/ResourcesData").text);
        CharactersData characters = new CharactersData(Resources.Load<TextAsset>("Data/CharactersData").text);
        foreach (uint id in characters.GetIDs())
            RegisterAtEveryQuality(resources, characters.GetValue(id).Model, NewCharacterModel(id));

        // The blocks' models: the side buildings are baked into one mesh, the others not (id 0).
        foreach (uint id in new GridStylesData(Resources.Load<TextAsset>("Data/GridStylesData").text).GetAllResources())
            RegisterAtEveryQuality(resources, id, NewBlockModel(Path.GetFileName(resources.GetPath(id)), 0));
        MidBuildingData buildings = new MidBuildingData(Resources.Load<TextAsset>("Data/MidBuildingData").text);
        foreach (uint id in buildings.GetLeftBuildings().Concat(buildings.GetRightBuildings()))
        {
            uint resource = buildings.GetValue(id).ResourceID;
            RegisterAtEveryQuality(resources, resource, NewBlockModel(Path.GetFileName(resources.GetPath(resource)), 1));
        }

        // The monster bullet with its trail.
        GameObject bullet = new GameObject("MonsterBullet");
        NewChild("Trail", bullet.transform).AddComponent<PigeonCoopToolkit.Effects.Trails.Trail>();
        bullet.AddComponent<BulletTrailHelper>();
        RegisterAtEveryQuality(resources, resources.GetIDByName("MonsterBullet"), bullet);

        GameObject portal = NewBlockModel("Portal", 0);
        portal.AddComponent<PortalHelper>();
        portal.AddComponent<BoxCollider>();
        NewChild("PortalImage", portal.transform).AddComponent<MeshRenderer>();
        RegisterAtEveryQuality(resources, resources.GetIDByName("Portal"), portal);

        // A platform 0.5 high over its row's height, 3 wide and 4 long from its place on.
        GameObject plane = NewBlockModel("Plane", 0);
        GameObject body = NewChild("PlaneBody", plane.transform);
        body.tag = "Plane";
        BoxCollider collider = body.AddComponent<BoxCollider>();
        collider.center = new Vector3(0, 0.25f, 2);
        collider.size = new Vector3(3, 0.5f, 4);
        RegisterAtEveryQuality(resources, resources.GetIDByName("Plane"), plane);

        GameObject tip = new GameObject("SceneNumTip");
        tip.AddComponent<SceneNumTipHelper>().txtPro = tip.AddComponent<TMPro.TextMeshPro>();
        RegisterAtEveryQuality(resources, resources.GetIDByName("SceneNumTip"), tip);

        GameObject inputModule = new GameObject("InputModule_Btn");
        inputModule.AddComponent<JoystickControl>();
        EngineHost.RegisterPrefab("InputModule/InputModule_Btn", inputModule);

        EngineHost.RegisterPrefab("MarchInAnimation", NewMarchInAnimation());
        EngineHost.RegisterPrefab("Track/ghostMaterial", new Material());
    }

    private static void RegisterAtEveryQuality(ResourcesData resources, uint id, GameObject prefab)
    {
        for (int quality = (int)eDisplayDuality.Low; quality <= (int)eDisplayDuality.High; ++quality)
        {
            resources.SetDisplayQuality((eDisplayDuality)quality);
            EngineHost.RegisterPrefab(resources.GetPath(id), prefab);
        }
    }

    /// <summary>
    /// The parts MainScene switches, an animation with the clips it plays, and a body with a
    /// material of its own (a locked character is drawn black).
    /// </summary>
    private static GameObject NewCharacterModel(uint id)
    {
        GameObject model = new GameObject("CharacterModel_" + id);
        Animation animation = model.AddComponent<Animation>();
        foreach (string clip in new string[] { "Idle", "Idle_Stand", "UIStand", "StartRun", "ReadyRun", "Run", "Jump", "Death" })
            animation.AddClip(clip, 1f);
        MeshRenderer body = NewChild("Body", model.transform).AddComponent<MeshRenderer>();
        body.sharedMaterial = new Material();
        MeshRenderer energyBar = NewChild("EnergyBar", model.transform).AddComponent<MeshRenderer>();
        energyBar.sharedMaterial = new Material();
        model.AddComponent<HPControl>().m_Renderer = energyBar;

        CharacterControlHelper helper = model.AddComponent<CharacterControlHelper>();
        helper.FlyPartAnimate = NewChild("FlyPart", model.transform).AddComponent<Animation>();
        helper.SelectedLights = new GameObject[] { NewChild("SelectedLight", model.transform) };
        helper.RunLights = new GameObject[] { NewChild("RunLight", model.transform) };
        helper.EntityModels = new GameObject[] { body.gameObject };
        helper.OpenModels = new GameObject[] { NewChild("OpenModel", model.transform) };
        helper.ShowModels = new GameObject[] { NewChild("ShowModel", model.transform) };
        helper.OpenModels[0].SetActive(false);
        helper.ShowModels[0].SetActive(false);
        helper.EquipModels = new GameObject[] { NewChild("Equipment", model.transform) };
        helper.showDuration = 2f;
        helper.openEffectDuration = 1f;
        helper.openDelay = 0.3f;
        return model;
    }

    /// <summary>
    /// A block's model, named as its path, with its mesh baking.
    /// </summary>
    private static GameObject NewBlockModel(string name, int bakerID)
    {
        GameObject model = new GameObject(name);
        model.AddComponent<MeshRenderer>().sharedMaterial = new Material();
        model.AddComponent<MeshBakerHelper>().id = bakerID;
        return model;
    }

    /// <summary>
    /// The camera closes in from above and behind while the character walks up to the start.
    /// </summary>
    private static GameObject NewMarchInAnimation()
    {
        AnimationCurveHelper curves = new GameObject("MarchInAnimation").AddComponent<AnimationCurveHelper>();
        curves.CameraAnimationTime = 2f;
        curves.CharacterAnimationTime = 1.5f;
        curves.CameraPosX = Constant(0);
        curves.CameraPosY = AnimationCurve.Linear(0, 6, 2, 3);
        curves.CameraPosZ = AnimationCurve.Linear(0, -12, 2, -6);
        curves.CameraRotateX = AnimationCurve.Linear(0, 30, 2, 15);
        curves.CameraRotateY = Constant(0);
        curves.CameraRotateZ = Constant(0);
        curves.CharacterPosX = Constant(0);
        curves.CharacterPosY = Constant(0);
        curves.CharacterPosZ = AnimationCurve.Linear(0, -5, 1.5f, 0);
        return curves.gameObject;
    }

    private static AnimationCurve Constant(float value)
    {
        return new AnimationCurve(new Keyframe(0, value));
    }

    /// <summary>
    /// The places lie on a circle around (0, 0, radius of the carousel); place 2, where the
    /// selected character stands, is at the origin nearest the camera. Places count on round the
    /// circle, so -1 is 4.
    /// </summary>
    private static Vector3 PlacePoint(float place, float radius)
    {
        float angle = (place - 2) * 360f / PEDESTAL_COUNT * Mathf.Deg2Rad;
        return new Vector3(Mathf.Sin(angle) * radius, 0, CAROUSEL_RADIUS - Mathf.Cos(angle) * radius);
    }

    /// <summary>
    /// The arc between neighbouring places as a quadratic Bezier curve: its middle control point
    /// is where the tangents at both ends meet.
    /// </summary>
    private static BezierLine NewLine(int from, int to)
    {
        BezierLine line = new GameObject(string.Format("Line_{0}_{1}", from, to)).AddComponent<BezierLine>();
        float halfStep = 180f / PEDESTAL_COUNT * Mathf.Deg2Rad;
        line.controlPoints = new Vector3[] { PlacePoint(from, CAROUSEL_RADIUS), PlacePoint((from + to) / 2f, CAROUSEL_RADIUS / Mathf.Cos(halfStep)), PlacePoint(to, CAROUSEL_RADIUS) };
        return line;
    }

    private static GameObject NewCamera(string name, bool active)
    {
        GameObject camera = new GameObject(name);
        camera.AddComponent<Camera>();
        camera.SetActive(active);
        return camera;
    }

    private static GameObject NewChild(string name, Transform parent)
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent, false);
        return child;
    }
}
