using UnityEngine;
using Xunit;

// Components driven through frames on the engine stand-in.
public class EngineComponentTests
{
	// Receives the message ClickOrTapToExplode broadcasts before it destroys its object.
	class ExplodeProbe : MonoBehaviour
	{
		public int explosions;
		void Explode() { explosions++; }
	}

	[Fact]
	public void AniMaskAlphaFadesItsOwnMaterialAfterTheStartTime()
	{
		EngineHost.Reset();
		var go = new GameObject("mask");
		var shared = new Material();
		shared.SetFloat("_Alpha", 1f);
		go.AddComponent<MeshRenderer>().sharedMaterial = shared;
		AniMaskAlpha fade = go.AddComponent<AniMaskAlpha>();
		fade.m_StartTime = 0.5f;
		fade.m_AniSpeed = 4f;

		// Nothing changes during the 0.5-second start time. The third 0.2-second frame drops
		// _Alpha to 0.75 and five more frames reach 0. All of this happens on the renderer's own
		// material, while the shared one stays at 1.
		EngineHost.RunFrames(2, 0.2f);
		Material own = go.GetComponent<Renderer>().material;
		Assert.Equal(1f, own.GetFloat("_Alpha"));
		EngineHost.RunFrame(0.2f);
		Assert.Equal(0.75f, own.GetFloat("_Alpha"));
		EngineHost.RunFrames(5, 0.2f);
		Assert.Equal(0f, own.GetFloat("_Alpha"));
		Assert.Equal(1f, shared.GetFloat("_Alpha"));
	}

	static MonsterCreateShockWave AddShockWave(out GameObject wave)
	{
		wave = new GameObject("wave");
		wave.SetActive(false);
		var monster = new GameObject("monster");
		monster.SetActive(false);
		MonsterCreateShockWave shock = monster.AddComponent<MonsterCreateShockWave>();
		shock.waveObj = wave;
		shock.targetSize = new Vector3(2f, 2f, 2f);
		shock.delay = 0.5f;
		shock.duration = 1f;
		monster.SetActive(true);
		return shock;
	}

	[Fact]
	public void ShockWaveGrowsToTargetSizeAfterTheDelayThenHides()
	{
		EngineHost.Reset();
		// With a delay of 0.5 the wave is hidden at 0.25 seconds and shown by 0.75, where 0.25
		// seconds into the 1-second growth gives 0.25 × 2 = 0.5. By 1.5 seconds it has reached 2,
		// and it hides on the next frame.
		AddShockWave(out GameObject wave);

		EngineHost.RunFrame(0.25f);
		Assert.False(wave.activeSelf);
		EngineHost.RunFrames(2, 0.25f);
		Assert.True(wave.activeSelf);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0.5f), wave.transform.localScale);
		EngineHost.RunFrames(3, 0.25f);
		Assert.Equal(new Vector3(2f, 2f, 2f), wave.transform.localScale);
		Assert.True(wave.activeSelf);
		EngineHost.RunFrame(0.25f);
		Assert.False(wave.activeSelf);
	}

	[Fact]
	public void ShockWaveStopsWhenDisabledAndRestartsWhenEnabled()
	{
		EngineHost.Reset();
		MonsterCreateShockWave shock = AddShockWave(out GameObject wave);
		EngineHost.RunFrames(3, 0.25f);

		// Disabling freezes the wave as it is, shown at 0.5; re-enabling starts over from zero
		// scale.
		shock.enabled = false;
		EngineHost.RunFrames(4, 0.25f);
		Assert.True(wave.activeSelf);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0.5f), wave.transform.localScale);

		shock.enabled = true;
		EngineHost.RunFrames(2, 0.25f);
		Assert.Equal(Vector3.zero, wave.transform.localScale);
	}

	[Fact]
	public void TapExplodesOnlyTheFirstColliderHit()
	{
		EngineHost.Reset();
		new GameObject("camera") { tag = "MainCamera" }.AddComponent<Camera>();
		var target = new GameObject("target");
		target.transform.position = new Vector3(0f, 0f, 10f);
		target.AddComponent<ClickOrTapToExplode>();
		ExplodeProbe probe = target.AddComponent<ExplodeProbe>();
		var blocker = new GameObject("blocker");
		blocker.transform.position = new Vector3(0f, 0f, 5f);
		blocker.AddComponent<BoxCollider>();
		// The blocker's collider at z 5 lies between the camera and the target at z 10, so the
		// first tap explodes nothing.
		var tap = new Touch { phase = TouchPhase.Began, position = new Vector2(640f, 360f) };

		EngineHost.SetTouches(tap);
		EngineHost.RunFrame(0.1f);
		Assert.True(target);

		// Destroy takes effect at the end of a frame, so one frame runs before the next tap can
		// reach the target.
		Object.Destroy(blocker);
		EngineHost.RunFrame(0.1f);
		EngineHost.SetTouches(tap);
		EngineHost.RunFrame(0.1f);
		// The probe counted one Explode message, and the target is destroyed.
		Assert.Equal(1, probe.explosions);
		Assert.False(target);
	}
}
