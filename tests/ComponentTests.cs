using ARunGame;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's own components driven by the engine stand-in, frame by frame.
public class ComponentTests
{
	/// <summary>
	/// One frame's delta time, in seconds, for the tests that step with it.
	/// </summary>
	const float FRAME = 0.1f;

	/// <summary>
	/// Creates a named child with worldPositionStays false, so the child keeps a zero local
	/// position under its parent.
	/// </summary>
	static GameObject Child(string name, GameObject parent)
	{
		GameObject child = new GameObject(name);
		child.transform.SetParent(parent.transform, false);
		return child;
	}

	/// <summary>
	/// Makes a sprite with a size-by-size rect; the tests tell sprites apart by rect width because
	/// the texture is null.
	/// </summary>
	static Sprite NewSprite(float size)
	{
		return Sprite.Create(null, new Rect(0, 0, size, size), Vector2.zero);
	}

	/// <summary>
	/// Makes a part with its own material and a MeshBakerHelper of the given id. The id picks the
	/// baker the part joins, and the tests use 0 for a part that is not baked.
	/// </summary>
	static MeshBakerHelper NewBakedPart(string name, int id)
	{
		GameObject part = new GameObject(name);
		part.AddComponent<MeshRenderer>().sharedMaterial = new Material();
		MeshBakerHelper helper = part.AddComponent<MeshBakerHelper>();
		helper.id = id;
		return helper;
	}

	[Fact]
	public void ModelBlackEffect_FadesTheSharedBlendThenCallsBack()
	{
		EngineHost.Reset();
		Material shared = new Material();
		GameObject model = new GameObject("model");
		model.AddComponent<MeshRenderer>().sharedMaterial = shared;
		ModelBlackEffect effect = model.AddComponent<ModelBlackEffect>();
		effect.duration = 1f;
		int overs = 0;

		// With duration 1, five frames reach 0.5 seconds and the shared material's _BlendAmount
		// sits at 0.5. Eleven frames pass the duration, leave the value at 0 and call the callback
		// exactly once.
		effect.StartEffect(() => overs++);
		EngineHost.RunFrames(5, FRAME);
		Assert.Equal(0.5f, shared.GetFloat("_BlendAmount"), 4);
		Assert.Equal(0, overs);
		EngineHost.RunFrames(6, FRAME);
		Assert.Equal(0f, shared.GetFloat("_BlendAmount"));
		Assert.Equal(1, overs);
	}

	[Fact]
	public void ZuheUIAnimation_OnlyTheFirstEnabledInstanceScrolls()
	{
		EngineHost.Reset();
		ZuheUIAnimation[] scrolls = new ZuheUIAnimation[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject go = new GameObject("scroll" + i);
			go.AddComponent<MeshRenderer>().sharedMaterial = new Material();
			scrolls[i] = go.AddComponent<ZuheUIAnimation>();
			scrolls[i].speed = 0.5f;
		}

		// Each frame scrolls by speed × delta: three frames of 0.5 at speed 0.5 move the first
		// offset to 0.75, while the second instance does not scroll at all.
		EngineHost.RunFrames(3, 0.5f);
		Assert.Equal(0.75f, scrolls[0].GetComponent<Renderer>().sharedMaterial.mainTextureOffset.y);
		Assert.Equal(0f, scrolls[1].GetComponent<Renderer>().sharedMaterial.mainTextureOffset.y);
		// Once the first is disabled, re-enabling the second lets it take over, and one frame
		// moves it by 0.25.
		scrolls[0].enabled = false;
		scrolls[1].enabled = false;
		scrolls[1].enabled = true;
		EngineHost.RunFrame(0.5f);
		Assert.Equal(0.25f, scrolls[1].GetComponent<Renderer>().sharedMaterial.mainTextureOffset.y);
	}

	[Fact]
	public void EffectMotionGhost_SpawnsFadingGhostsUntilStopped()
	{
		EngineHost.Reset();
		// Registered so that a load of Track/ghostMaterial finds a material.
		EngineHost.RegisterPrefab("Track/ghostMaterial", new Material());
		GameObject hero = new GameObject("hero");
		hero.AddComponent<MeshFilter>().sharedMesh = new Mesh();
		hero.AddComponent<MeshRenderer>().sharedMaterial = new Material();
		Child("sword", hero);
		EffectMotionGhost effect = hero.AddComponent<EffectMotionGhost>();

		// At 0.1 seconds no ghost exists yet. At 0.25 seconds the first ghost appears with its own
		// material at alpha 0.625, while the hero's material stays at 1.
		EngineHost.RunFrame(FRAME);
		// A GameObject made without a name is called New Game Object, and that is how the ghosts
		// are found.
		Assert.Null(GameObject.Find("New Game Object"));
		EngineHost.RunFrame(0.15f);
		GameObject ghost = GameObject.Find("New Game Object");
		Material fading = ghost.GetComponent<Renderer>().sharedMaterial;
		Assert.Equal(0.625f, fading.color.a);
		Assert.Equal(1f, hero.GetComponent<Renderer>().sharedMaterial.color.a);
		// A ghost is the mesh alone: none of the object's scripts or children.
		Assert.Null(ghost.GetComponent<EffectMotionGhost>());
		Assert.Equal(0, ghost.transform.childCount);
		// Three more frames end the ghost, and its material is destroyed along with it.
		EngineHost.RunFrames(3, FRAME);
		Assert.False(ghost);
		Assert.False(fading);

		// By now a later ghost exists; EffectStop removes it at once and no new ghosts follow.
		Assert.NotNull(GameObject.Find("New Game Object"));
		effect.EffectStop();
		Assert.Null(GameObject.Find("New Game Object"));
		EngineHost.RunFrames(5, FRAME);
		Assert.Null(GameObject.Find("New Game Object"));

		// A skinned mesh's ghost bakes a mesh of its own, which goes with the ghost.
		GameObject rider = new GameObject("rider");
		// The skinned mesh sits on a child, yet the ghost still gets a MeshFilter, and that mesh
		// is destroyed with the ghost five frames later.
		Child("body", rider).AddComponent<SkinnedMeshRenderer>().sharedMesh = new Mesh();
		rider.AddComponent<EffectMotionGhost>();
		EngineHost.RunFrame(FRAME);
		Mesh baked = GameObject.Find("New Game Object").GetComponent<MeshFilter>().sharedMesh;
		EngineHost.RunFrames(5, FRAME);
		Assert.False(baked);
	}

	[Fact]
	public void SpriteAnimate_StepsTheQuadsUVsAtItsFrameRate()
	{
		EngineHost.Reset();
		SpriteAnimate sheet = new GameObject("sheet").AddComponent<SpriteAnimate>();
		sheet.animate = true;
		// Size (2,1) gives a quad with half extents (1,0.5). A 4 by 2 grid gives UV cells 0.25
		// wide and 0.5 high.
		sheet.size = new Vector2(2, 1);
		sheet.textureSize = new SpriteAnimate.Size2 { x = 512, y = 256 };
		sheet.sequence = new SpriteAnimate.Size2 { x = 4, y = 2 };
		sheet.fps = 10;
		sheet.frameCount = 8;

		// At 0.05 seconds frame 0 shows the top-left cell, with v from 0.5 to 1.
		EngineHost.RunFrame(0.05f);
		Mesh quad = sheet.GetComponent<MeshFilter>().sharedMesh;
		Assert.Equal(new Vector3(1, 0.5f, 0), quad.vertices[2]);
		Assert.Equal(new[] { new Vector2(0, 0.5f), new Vector2(0.25f, 0.5f), new Vector2(0.25f, 1), new Vector2(0, 1) }, quad.uv);
		// At 0.55 seconds and 10 fps the frame is 5: column 5 mod 4 = 1 and row 5 / 4 = 1, so u
		// runs from 0.25 to 0.5 and v from 0 to 0.5.
		EngineHost.RunFrames(5, FRAME);
		Assert.Equal(new[] { new Vector2(0.25f, 0), new Vector2(0.5f, 0), new Vector2(0.5f, 0.5f), new Vector2(0.25f, 0.5f) }, quad.uv);
		// Past the last frame it loops back to the first.
		EngineHost.RunFrames(3, FRAME);
		// At 0.85 seconds the frame would be 8, which wraps to 0 because frameCount is 8.
		Assert.Equal(new[] { new Vector2(0, 0.5f), new Vector2(0.25f, 0.5f), new Vector2(0.25f, 1), new Vector2(0, 1) }, quad.uv);
	}

	[Fact]
	public void UISpriteAnimate_LoopsASingleSprite()
	{
		EngineHost.Reset();
		int exceptions = 0;
		// Exceptions reach logMessageReceived as LogType.Exception, so counting them shows that a
		// one-sprite loop runs three frames without throwing.
		Application.logMessageReceived += (condition, stack, type) => { if (type == LogType.Exception) ++exceptions; };
		GameObject go = new GameObject("anim");
		// The object starts inactive so that all fields are set before activation starts the
		// animation.
		go.SetActive(false);
		Image image = go.AddComponent<Image>();
		UISpriteAnimate anim = go.AddComponent<UISpriteAnimate>();
		anim.sprites = new[] { NewSprite(8) };
		anim.loop = true;
		anim.fps = 10;

		go.SetActive(true);
		EngineHost.RunFrames(3, FRAME);
		Assert.Equal(0, exceptions);
		Assert.Same(anim.sprites[0], image.sprite);
	}

	[Fact]
	public void SceneEffectControl_GrowsOverItsDurationThenHides()
	{
		EngineHost.Reset();
		SceneEffectControl pop = new GameObject("pop").AddComponent<SceneEffectControl>();
		pop.ModelScale = true;
		// With ModelScale on and a 0.5-second duration, the scale is 0.64 at 0.3 seconds and the
		// object is inactive by 0.6 seconds.
		pop.ScaleDurationTime = 0.5f;

		EngineHost.RunFrames(3, FRAME);
		Assert.Equal(0.64f, pop.transform.localScale.x, 4);
		Assert.True(pop.gameObject.activeSelf);
		EngineHost.RunFrames(3, FRAME);
		Assert.False(pop.gameObject.activeSelf);
	}

	[Fact]
	public void FxLine_StepsThroughItsPiecesFrameByFrame()
	{
		EngineHost.Reset();
		fx_line_1 line = new GameObject("line").AddComponent<fx_line_1>();
		// Each public Transform field gets a child and each MeshRenderer field gets a child
		// renderer, so the component finds all its pieces.
		foreach (var field in typeof(fx_line_1).GetFields())
		{
			GameObject piece = Child(field.Name, line.gameObject);
			if (field.FieldType == typeof(Transform))
				field.SetValue(line, piece.transform);
			else if (field.FieldType == typeof(MeshRenderer))
				field.SetValue(line, piece.AddComponent<MeshRenderer>());
		}

		// At 1.1 seconds the second piece is scaled to 0.4 in x and the first renderer is off; at
		// 1.8 seconds the third piece sits at z -8.
		EngineHost.RunFrames(11, FRAME);
		Assert.Equal(0.4f, line.m_tranline_2.localScale.x);
		Assert.False(line.m_line_1Render.enabled);
		EngineHost.RunFrames(7, FRAME);
		Assert.Equal(-8f, line.m_tranline_3.localPosition.z);
	}

	[Fact]
	public void UIHpBar_MovesBothBarsToTheTargetThenHidesTheFlash()
	{
		EngineHost.Reset();
		UIHpBar bar = new GameObject("hp").AddComponent<UIHpBar>();
		bar.normalBar = Child("normal", bar.gameObject).AddComponent<Slider>();
		bar.flashBar = Child("flash", bar.gameObject).AddComponent<Slider>();
		// ResetValue(1) sets the starting value that the change moves from.
		bar.ResetValue(1f);

		bar.ChangeValue(0.5f);
		// Halfway through, at 0.5 seconds, both bars are at 0.75. By 1.1 seconds the normal bar
		// has reached 0.5 and the flash bar is hidden.
		EngineHost.RunFrames(5, FRAME);
		Assert.Equal(0.75f, bar.normalBar.value, 4);
		Assert.Equal(0.75f, bar.flashBar.value, 4);
		Assert.True(bar.flashBar.gameObject.activeSelf);
		EngineHost.RunFrames(6, FRAME);
		Assert.Equal(0.5f, bar.normalBar.value);
		Assert.False(bar.flashBar.gameObject.activeSelf);
	}

	[Fact]
	public void UIToggleGroup_ALaterToggleStartingOnWinsAndClicksSwitchPanels()
	{
		EngineHost.Reset();
		GameObject group = new GameObject("group");
		// The group stays inactive while the toggles are added, so nothing starts until all three
		// are present.
		group.SetActive(false);
		UIToggleGroup toggleGroup = group.AddComponent<UIToggleGroup>();
		toggleGroup.switchAbleTittle = Child("title", group).AddComponent<UISwitchAbleTittleImage>();
		toggleGroup.switchAbleTittle.sprites = new[] { NewSprite(1), NewSprite(2), NewSprite(3) };
		GameObject[] panels = { new GameObject("panel0"), new GameObject("panel1") };
		toggleGroup.switchAbleObjects = panels;
		SingleToggle[] toggles = new SingleToggle[3];
		for (int i = 0; i < 3; i++)
		{
			GameObject go = Child("toggle" + i, group);
			go.AddComponent<Button>();
			toggles[i] = go.AddComponent<SingleToggle>();
			toggles[i].togglePic = NewSprite(10);
			toggles[i].unTogglePic = NewSprite(20);
			toggles[i].isOn = i < 2;
		}
		group.SetActive(true);
		EngineHost.RunFrame(FRAME);

		// Toggles 0 and 1 both start on and the later one, index 1, wins. Toggle 0 turns off and
		// shows its 20-wide off sprite, panel 1 is shown, and the title takes sprite 1, the 2-wide
		// one.
		Assert.Equal(1, toggleGroup.GetGroupIndex());
		Assert.False(toggles[0].isOn);
		Assert.Equal(20, toggles[0].GetComponent<Image>().sprite.rect.width);
		Assert.False(panels[0].activeSelf);
		Assert.True(panels[1].activeSelf);
		Assert.Equal(2, toggleGroup.switchAbleTittle.GetComponent<Image>().sprite.rect.width);

		int changes = 0;
		toggleGroup.onValueChange = () => changes++;
		// Clicking the toggle that is already selected changes nothing, so two clicks make one
		// change.
		EngineHost.PointerClick(toggles[2].gameObject);
		EngineHost.PointerClick(toggles[2].gameObject);
		Assert.Equal(1, changes);
		Assert.Equal(2, toggleGroup.GetGroupIndex());
		Assert.False(toggles[1].isOn);
		Assert.False(panels[1].activeSelf);
		Assert.Equal(3, toggleGroup.switchAbleTittle.GetComponent<Image>().sprite.rect.width);
	}

	[Fact]
	public void JoystickControl_KeysDriveInputManager()
	{
		TestGame.ResetGame();
		GameHost.RegisterPrefabs();
		InputManager.instance.Init();

		// Holding D for three frames gives an x axis of 1, and releasing it for three frames gives
		// 0.
		EngineHost.SetKey(KeyCode.D, true);
		EngineHost.RunFrames(3, FRAME);
		Assert.Equal(1f, InputManager.instance.GetXAxis());
		EngineHost.SetKey(KeyCode.D, false);
		EngineHost.RunFrames(3, FRAME);
		Assert.Equal(0f, InputManager.instance.GetXAxis());

		// Pressing Space shows a click only on its first frame, while GetJumpDown stays true for
		// as long as the key is held.
		EngineHost.SetKey(KeyCode.Space, true);
		EngineHost.RunFrame(FRAME);
		Assert.True(InputManager.instance.GetJumpClick());
		EngineHost.RunFrame(FRAME);
		Assert.False(InputManager.instance.GetJumpClick());
		Assert.True(InputManager.instance.GetJumpDown());
		EngineHost.SetKey(KeyCode.Space, false);
		EngineHost.RunFrame(FRAME);
		Assert.False(InputManager.instance.GetJumpDown());
	}

	[Fact]
	public void ButtonLongPress_FiresOnceAfterTheDelayUnlessReleasedOrLeft()
	{
		EngineHost.Reset();
		GameObject button = new GameObject("button");
		ButtonLongPress press = button.AddComponent<ButtonLongPress>();
		int fired = 0;
		press.onLongPress = () => fired++;

		// A press released after 0.4 seconds and a press that leaves the button both fire nothing
		// over the next 0.6 seconds.
		EngineHost.PointerDown(button);
		EngineHost.RunFrames(4, FRAME);
		EngineHost.PointerUp(button);
		EngineHost.PointerDown(button);
		EngineHost.PointerExit(button);
		EngineHost.RunFrames(6, FRAME);
		Assert.Equal(0, fired);

		// A press held for 0.4 seconds has not fired, but held for 1.4 seconds it has fired once,
		// so the delay lies between the two.
		EngineHost.PointerDown(button);
		EngineHost.RunFrames(4, FRAME);
		Assert.Equal(0, fired);
		EngineHost.RunFrames(10, FRAME);
		Assert.Equal(1, fired);
	}

	[Fact]
	public void CameraQualitySetting_EnablesOnlyTheCurrentQualitysComponents()
	{
		TestGame.ResetGame();
		GameObject camera = new GameObject("camera");
		// The camera starts inactive so the quality is set before activation sorts its components.
		camera.SetActive(false);
		CameraQualitySetting setting = camera.AddComponent<CameraQualitySetting>();
		// Any MonoBehaviours can serve as the low, middle and high components; only their enabled
		// flags are checked.
		MonoBehaviour low = camera.AddComponent<FPSDisplay>(), middle = camera.AddComponent<ImageEffect_RadialBlur>(), high = camera.AddComponent<CameraLookAt>();
		setting.lowComponents = new[] { low };
		setting.midComponents = new[] { middle };
		setting.highComponents = new[] { high };

		PlayerManager.instance.SetDisplayQuality((int)eDisplayDuality.High);
		camera.SetActive(true);
		Assert.Equal(new[] { false, false, true }, new[] { low.enabled, middle.enabled, high.enabled });
		camera.SetActive(false);
		PlayerManager.instance.SetDisplayQuality((int)eDisplayDuality.Middle);
		// OnChangeAllQuality is static and updates the setting even while its camera is inactive.
		CameraQualitySetting.OnChangeAllQuality();
		Assert.Equal(new[] { false, true, false }, new[] { low.enabled, middle.enabled, high.enabled });
	}

	[Fact]
	public void AutoDestoryCacheObject_ReturnsToThePoolAfterValueTime()
	{
		TestGame.ResetGame();
		StaticDataManager.instance.Init();
		// A prefab carrying AutoDestoryCacheObject is registered as Effects/SelfDestruct, and the
		// test expects pool id 80619 to produce it.
		GameObject effect = new GameObject("SelfDestruct");
		effect.AddComponent<AutoDestoryCacheObject>().ValueTime = 0.5f;
		EngineHost.RegisterPrefab("Effects/SelfDestruct", effect);

		GameObject shown = ObjectPoolManager.instance.InstantiateObject(80619, Vector3.zero, Vector3.zero, null, false);
		// With ValueTime 0.5 the object is still shown at 0.4 seconds and returned at 0.5:
		// inactive, but not destroyed.
		EngineHost.RunFrames(4, FRAME);
		Assert.True(shown.activeSelf);
		EngineHost.RunFrame(FRAME);
		Assert.False(shown.activeSelf);
		Assert.True(shown);
		// Taking it from the pool again gives back the same instance and restarts its timer, so
		// four frames later it is still shown.
		Assert.Same(shown, ObjectPoolManager.instance.InstantiateObject(80619, Vector3.zero, Vector3.zero, null, false));
		EngineHost.RunFrames(4, FRAME);
		Assert.True(shown.activeSelf);
	}

	[Fact]
	public void MeshBakerHelper_CombinesShownPartsOnLateUpdate()
	{
		TestGame.ResetGame();
		// Id 3 goes to the baker named MeshBaker_3, found after OnShowUp; id 0 is left out of
		// baking.
		MeshBakerHelper part = NewBakedPart("part", 3), unbatched = NewBakedPart("unbatched", 0);
		part.OnShowUp();
		unbatched.OnShowUp();
		MB3_MultiMeshBaker baker = GameObject.Find("MeshBaker_3").GetComponent<MB3_MultiMeshBaker>();
		Assert.Empty(baker.meshCombiner.GetObjectsInCombined());

		// Combining waits for the frame's LateUpdate. Then the part is in the baked mesh, its own
		// renderer is off, and its material is first in the bake results.
		EngineHost.RunFrame(FRAME);
		Assert.Equal(new[] { part.gameObject }, baker.meshCombiner.GetObjectsInCombined());
		Assert.False(part.GetComponent<Renderer>().enabled);
		Assert.True(unbatched.GetComponent<Renderer>().enabled);
		Assert.Same(part.GetComponent<Renderer>().sharedMaterial, baker.textureBakeResults.materials[0]);
		// Hiding removes the part on the next frame; two frames with changes give two applies.
		part.OnHide();
		EngineHost.RunFrame(FRAME);
		Assert.Empty(baker.meshCombiner.GetObjectsInCombined());
		Assert.Equal(2, baker.meshCombiner.applyCount);
	}

	[Fact]
	public void SingleMeshBaker_IgnoresRepeatedAddsAndDeletesOfPartsNotYetCombined()
	{
		TestGame.ResetGame();
		MeshBakerHelper first = NewBakedPart("first", 5), second = NewBakedPart("second", 5);
		first.OnShowUp();
		first.OnShowUp();
		second.OnShowUp();
		second.OnHide();
		// The second add of first and the delete of second, both made before any combine, are
		// ignored, so one frame combines both parts.
		EngineHost.RunFrame(FRAME);
		MB3_MultiMeshBaker baker = GameObject.Find("MeshBaker_5").GetComponent<MB3_MultiMeshBaker>();
		Assert.Equal(new[] { first.gameObject, second.gameObject }, baker.meshCombiner.GetObjectsInCombined());

		// Showing a part that is already combined causes no new apply.
		first.OnShowUp();
		EngineHost.RunFrame(FRAME);
		Assert.Equal(1, baker.meshCombiner.applyCount);
	}

	[Fact]
	public void TDHelper_FirstInstanceStartsTheSessionAndAccountSettersWaitForIt()
	{
		TestGame.ResetGame();
		// TalkingDataGA.Calls records each call as a string and is cleared here so it starts
		// empty.
		TalkingDataGA.Calls.Clear();
		TDHelper analytics = new GameObject("TDHelper").AddComponent<TDHelper>();
		analytics.appID = "app";
		analytics.channelId = "channel";
		// Setters called before the first frame record nothing.
		analytics.SetAccountName("early");
		analytics.SetLevel(2);
		Assert.Empty(TalkingDataGA.Calls);

		// The first frame starts the session, sets the account to the device id and sends a CPU
		// event; an account name set afterwards goes to that account.
		EngineHost.RunFrame(FRAME);
		string device = SystemInfo.deviceUniqueIdentifier;
		Assert.Equal(new[] { "TalkingDataGA.OnStart(app, channel)", "TDGAAccount.SetAccount(" + device + ")", "TalkingDataGA.OnEvent(CPU, {graphicsDeviceName=" + SystemInfo.graphicsDeviceName + "})" }, TalkingDataGA.Calls);
		analytics.SetAccountName("runner");
		Assert.Equal("TDGAAccount[" + device + "].SetAccountName(runner)", TalkingDataGA.Calls[3]);
	}

	[Fact]
	public void TDHelper_ASecondInstanceLeavesWithoutEndingTheSession()
	{
		TestGame.ResetGame();
		TDHelper first = new GameObject("TDHelper").AddComponent<TDHelper>();
		EngineHost.RunFrame(FRAME);
		TalkingDataGA.Calls.Clear();

		// A second TDHelper destroys itself on its first frame without making any call, and the
		// mission helper still reaches the running session.
		TDHelper second = new GameObject("TDHelper").AddComponent<TDHelper>();
		EngineHost.RunFrame(FRAME);
		Assert.False(second);
		Assert.Empty(TalkingDataGA.Calls);
		U3DTools.Utility.TalkingDataHelper.instance.talkingDataMission.OnBegin("Scene_1");
		Assert.Equal(new[] { "TDGAMission.OnBegin(Scene_1)" }, TalkingDataGA.Calls);

		// Only destroying the first instance ends the session, which is recorded after the mission
		// call above.
		Object.Destroy(first.gameObject);
		EngineHost.RunFrame(FRAME);
		Assert.Equal("TalkingDataGA.OnEnd()", TalkingDataGA.Calls[1]);
	}
}
