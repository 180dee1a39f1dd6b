/*
 * Runs the effect and demo components frame by frame and checks their poses, timings, lifetimes
 * and spawns against values worked out by hand. Most tests step 30 frames of 1/30 s, which is one
 * second, or quarter- and tenth-second frames where timing matters. The Near helpers compare
 * vectors within a small tolerance and rotations by their axes. Demo, OnScreen and Spawned build a
 * CFX3_Demo and read its spawned examples for the last group of tests.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectTests : SceneTest
{
	static void Near(Vector3 vExpected, Vector3 vActual)
	{
		// A distance under 1e-3 allows for the float error of stepping frame by frame; on failure
		// the message prints both vectors.
		Assert.True(Vector3.Distance(vExpected, vActual) < 1e-3f, $"expected ({vExpected.x}, {vExpected.y}, {vExpected.z}), got ({vActual.x}, {vActual.y}, {vActual.z})");
	}

	static void Near(Quaternion qExpected, Transform oActual)
	{
		// Compares where each rotation sends forward and up, not the quaternion components, so q
		// and -q, which are the same rotation, pass. Two axes fix the rotation fully.
		Near(qExpected * Vector3.forward, oActual.forward);
		Near(qExpected * Vector3.up, oActual.up);
	}

	[Fact]
	public void AutoRotatorsSpinAboutWorldOrLocalYAndCFX2AlsoLevelsItsTilt()
	{
		// All three start tilted 90° about Z, so their local and world Y axes differ.
		Quaternion qTilt = Quaternion.Euler(0, 0, 90);
		CFX_AutoRotate oWorld = new GameObject("World").AddComponent<CFX_AutoRotate>();
		CFX_AutoRotate oSelf = new GameObject("Self").AddComponent<CFX_AutoRotate>();
		oSelf.space = Space.Self;
		CFX2_AutoRotate oLevel = new GameObject("CFX2").AddComponent<CFX2_AutoRotate>();
		foreach (Component c in new Component[] { oWorld, oSelf, oLevel })
			c.transform.rotation = qTilt;
		// After one second, the expected poses show 50° about world Y for the World rotator and
		// 50° about its own Y for the Self one. For CFX2 they show 40° about Y with the tilt gone.
		Frames(30);
		Near(Quaternion.AngleAxis(50, Vector3.up) * qTilt, oWorld.transform);
		Near(qTilt * Quaternion.AngleAxis(50, Vector3.up), oSelf.transform);
		Near(Quaternion.AngleAxis(40, Vector3.up), oLevel.transform);
	}

	[Fact]
	public void TranslatorsMoveAtTheirSpeedAndWithGravitySetTheRigidbody()
	{
		foreach (System.Type oType in new[] { typeof(CFX3_Demo_Translate), typeof(CFX_Demo_RandomDirectionTranslate) })
		{
			GameObject oMover = new GameObject("Mover");
			// A speed of 3 over the one second below gives a move of length 3.
			Scene.Set(oMover.AddComponent(oType), "speed", 3f);
			Rigidbody oBody = new GameObject("Falling").AddComponent<Rigidbody>();
			oBody.useGravity = false;
			// This object starts with gravity off, so the final assert shows the component turning
			// gravity on and freezing rotation.
			Scene.Set(oBody.gameObject.AddComponent(oType), "gravity", true);
			Frames(1); // Start: the random one turns before it moves
			Vector3 vFrom = oMover.transform.position;
			Frames(30);
			Vector3 vMoved = oMover.transform.position - vFrom;
			Assert.Equal(3f, vMoved.magnitude, 3);
			if (oType == typeof(CFX3_Demo_Translate))
				Near(new Vector3(3, 0, 0), vMoved);
			else
				Assert.NotEqual(new Vector3(1, 0, 0), oMover.transform.right);
			Assert.True(oBody.useGravity && oBody.freezeRotation);
		}
	}

	[Fact]
	public void RandomDirTurnsEachObjectByItsOwnRandomAmountOnceInAwake()
	{
		Quaternion qStart = Quaternion.Euler(10, 20, 30);
		Transform[] aoDirs = new Transform[2];
		for (int i = 0; i < aoDirs.Length; i++)
		{
			// Built inactive, so the component wakes on SetActive after the start rotation is
			// already set.
			aoDirs[i] = Scene.Inactive("Dir" + i).transform;
			aoDirs[i].rotation = qStart;
			aoDirs[i].gameObject.AddComponent<CFX_Demo_RandomDir>();
			aoDirs[i].gameObject.SetActive(true);
		}
		Quaternion qTurned = aoDirs[0].rotation;
		Assert.NotEqual(qStart * Vector3.forward, aoDirs[0].forward);
		// Two objects with the same starting pose end apart, so each draws its own random amount.
		Assert.NotEqual(aoDirs[0].forward, aoDirs[1].forward);
		Frames(5);
		// Reactivating must not turn it again: ten frames later the pose still equals the one from
		// the first activation.
		aoDirs[0].gameObject.SetActive(false);
		aoDirs[0].gameObject.SetActive(true);
		Frames(5);
		Near(qTurned, aoDirs[0]);
	}

	[Fact]
	public void RotateCameraOrbitsItsCenterAroundWorldUpWithoutRoll()
	{
		Transform oCenter = new GameObject("Center").transform;
		oCenter.position = new Vector3(2, 1, 0);
		CFX_Demo_RotateCamera oCamera = new GameObject("Camera").AddComponent<CFX_Demo_RotateCamera>();
		oCamera.transform.position = new Vector3(2, 4, -10);
		oCamera.transform.rotation = Quaternion.Euler(15, 0, 20);
		CFX_Demo_RotateCamera oTopDown = new GameObject("TopDown").AddComponent<CFX_Demo_RotateCamera>();
		oTopDown.transform.position = new Vector3(2, 9, 0);
		oTopDown.transform.rotation = Quaternion.Euler(90, 0, 0);
		foreach (CFX_Demo_RotateCamera o in new[] { oCamera, oTopDown })
		{
			o.speed = 9; // 90 degrees a second
			o.rotationCenter = oCenter;
		}
		Frames(30);
		// Speed 9 for one second is 90°. The camera's offset (0, 3, -10) from the centre turns
		// about world Y, and the 20° roll is expected gone while the 15° pitch stays.
		Quaternion qOrbit = Quaternion.AngleAxis(90, Vector3.up);
		Near(oCenter.position + qOrbit * new Vector3(0, 3, -10), oCamera.transform.position);
		Near(qOrbit * Quaternion.Euler(15, 0, 0), oCamera.transform);
		Near(qOrbit * Quaternion.Euler(90, 0, 0), oTopDown.transform);
	}

	[Fact]
	public void LightFadeWaitsItsDelayThenFadesToTheFinalIntensityAndAutodestructs()
	{
		CFX_LightIntensityFade[] aoFades = new CFX_LightIntensityFade[2];
		for (int i = 0; i < aoFades.Length; i++)
		{
			aoFades[i] = Scene.Inactive("Light" + i).AddComponent<CFX_LightIntensityFade>();
			aoFades[i].GetComponent<Light>().intensity = 2;
			aoFades[i].delay = 0.5f;
			aoFades[i].finalIntensity = 0.5f;
			aoFades[i].autodestruct = i == 0;
			aoFades[i].gameObject.SetActive(true);
		}
		Light oKept = aoFades[1].GetComponent<Light>();
		// Frames here are 0.25 s. At 0.75 s the kept light is still at 2, at 1.25 s it is partway
		// down, and by 2.25 s it has reached 0.5.
		Frames(3, 0.25f);
		Assert.Equal(2, oKept.intensity);
		Frames(2, 0.25f);
		Assert.InRange(oKept.intensity, 1f, 1.7f);
		Frames(4, 0.25f);
		// The autodestructing fade's component and object both compare equal to null afterwards,
		// while the other fade keeps its light.
		Assert.True(aoFades[0] == null && aoFades[0].gameObject == null);
		Assert.True(oKept != null);
		Assert.Equal(0.5f, oKept.intensity, 3);
	}

	[Fact]
	public void AutoStopLoopedEffectStopsEmissionOnceItsDurationIsOver()
	{
		CFX3_AutoStopLoopedEffect oStop = new GameObject("Loop").AddComponent<CFX3_AutoStopLoopedEffect>();
		oStop.effectDuration = 1;
		// With 0.1 s frames, emission is still on at 0.9 s; by 1.2 s the one-second duration has
		// passed and emission is off.
		Frames(9, 0.1f);
		Assert.True(oStop.GetComponent<ParticleSystem>().enableEmission);
		Frames(3, 0.1f);
		Assert.False(oStop.GetComponent<ParticleSystem>().enableEmission);
	}

	[Fact]
	public void AutoDestructShurikenWaitsForTheLastParticleThenDestroysOrOnlyDeactivates()
	{
		CFX_AutoDestructShuriken[] aoEffects = new CFX_AutoDestructShuriken[2];
		for (int i = 0; i < aoEffects.Length; i++)
		{
			ParticleSystem oSystem = new GameObject("Effect" + i).AddComponent<ParticleSystem>();
			oSystem.loop = false;
			oSystem.duration = 1;
			oSystem.startLifetime = 1;
			aoEffects[i] = oSystem.gameObject.AddComponent<CFX_AutoDestructShuriken>();
			aoEffects[i].OnlyDeactivate = i == 1;
		}
		Frames(7, 0.25f); // emission ended at 1 s, its particles live until 2 s
		Assert.All(aoEffects, e => Assert.True(e.gameObject.activeInHierarchy));
		Frames(1, 0.25f);
		// The eighth frame reaches 2 s: the first effect is destroyed, and the OnlyDeactivate one
		// is only made inactive.
		Assert.True(aoEffects[0].gameObject == null);
		Assert.True(aoEffects[1] != null && !aoEffects[1].gameObject.activeSelf);
		aoEffects[1].gameObject.SetActive(true);
		// Reactivating the deactivated effect is expected to start its particle system playing
		// again.
		Assert.True(aoEffects[1].GetComponent<ParticleSystem>().isPlaying);
	}

	[Fact]
	public void AutodestructWhenNoChildrenGoesOnlyOnceItsLastChildIsGone()
	{
		GameObject oParent = new GameObject("Parent"), oChild = new GameObject("Child");
		oChild.transform.parent = oParent.transform;
		oParent.AddComponent<CFX_AutodestructWhenNoChildren>();
		Frames(3);
		Object.Destroy(oChild);
		// One frame after the child's Destroy the parent still exists; it is gone a frame later.
		Frames(1);
		Assert.True(oParent != null);
		Frames(1);
		Assert.True(oParent == null);
	}

	[Fact]
	public void ShurikenThreadFixLeavesEnabledRenderersEnabledAndDisabledOnesDisabled()
	{
		GameObject oRoot = new GameObject("Effect");
		Renderer[] aoRenderers = new Renderer[2];
		for (int i = 0; i < aoRenderers.Length; i++)
		{
			GameObject go = new GameObject("System" + i);
			go.transform.parent = oRoot.transform;
			aoRenderers[i] = go.AddComponent<ParticleSystem>().GetComponent<Renderer>();
			aoRenderers[i].material = new Material();
			aoRenderers[i].enabled = i == 0;
		}
		// No frame runs, so adding the component must by itself leave each renderer enabled or
		// disabled as before.
		oRoot.AddComponent<CFX_ShurikenThreadFix>();
		Assert.Equal(new[] { true, false }, aoRenderers.Select(r => r.enabled));
	}

	static CFX3_Demo Demo()
	{
		CFX3_Demo oDemo = new GameObject("Demo").AddComponent<CFX3_Demo>();
		oDemo.groundCollider = new GameObject("Ground").AddComponent<BoxCollider>();
		Frames(1);
		return oDemo;
	}

	static List<GameObject> OnScreen(CFX3_Demo oDemo) { return Scene.Get<List<GameObject>>(oDemo, "onScreenParticles"); }
	/// <summary>
	/// Each spawned example is counted by its CFX3_AutoStopLoopedEffect, so 1 means only the
	/// current example is alive.
	/// </summary>
	static int Spawned() { return Object.FindObjectsOfType(typeof(CFX3_AutoStopLoopedEffect)).Length; }

	[Fact]
	public void DemoButtonsAndHotkeysStepThroughTheExamplesWrappingAndResetClears()
	{
		CFX3_Demo oDemo = Demo();
		Assert.Equal(new[] { "CFX3_Fire" }, GUI.labels);
		// The examples are Fire, Smoke and Sparks at indexes 0, 1 and 2. "<" from Fire wraps to
		// Sparks, and the right arrow from Sparks wraps back to Fire. Each step replaces the
		// single example on screen.
		var aoSteps = new (System.Action, string)[] {
			(() => GUI.Click(">"), "CFX3_Smoke"), (() => GUI.Click("<"), "CFX3_Fire"), (() => GUI.Click("<"), "CFX3_Sparks"),
			(() => Input.Press(KeyCode.RightArrow), "CFX3_Fire"), (() => Input.Press(KeyCode.LeftArrow), "CFX3_Sparks") };
		foreach (var (fPress, sExample) in aoSteps)
		{
			fPress();
			Frames(1);
			Assert.Equal(new[] { sExample }, GUI.labels);
			Assert.Equal(new[] { sExample + "(Clone)" }, OnScreen(oDemo).Select(o => o.name));
			Assert.Equal(1, Spawned());
		}
		// RESET and Delete each empty the list and destroy the example. ">" then spawns a new one,
		// so the next clear has something to remove.
		foreach (System.Action fClear in new System.Action[] { () => GUI.Click("RESET"), () => Input.Press(KeyCode.Delete) })
		{
			Assert.Single(OnScreen(oDemo));
			fClear();
			Frames(1);
			Assert.Empty(OnScreen(oDemo));
			Assert.Equal(0, Spawned());
			GUI.Click(">");
			Frames(1);
		}
	}

	[Fact]
	public void DemoLeftClickOnTheGroundSpawnsTheCurrentExampleWhereClicked()
	{
		CFX3_Demo oDemo = Demo();
		oDemo.groundCollider.transform.position = new Vector3(0, 1, 0);
		Scene.Set(oDemo, "exampleIndex", 2);
		GameObject oCamera = new GameObject("Camera") { tag = "MainCamera" };
		oCamera.AddComponent<Camera>();
		oCamera.transform.position = new Vector3(3, 11, -2);
		// Facing up, the click ray misses the ground and nothing spawns.
		oCamera.transform.rotation = Quaternion.Euler(-90, 0, 0); // at the sky
		Vector3 vClick = new Vector3(Screen.width * 0.75f, Screen.height * 0.75f, 0);
		Input.Click(0, vClick);
		Frames(1);
		Assert.Empty(OnScreen(oDemo));

		oCamera.transform.rotation = Quaternion.Euler(90, 0, 0); // down at the ground, 10 below
		Input.Click(0, vClick);
		Frames(1);
		GameObject oSpawned = Assert.Single(OnScreen(oDemo));
		Assert.Equal("CFX3_Sparks(Clone)", oSpawned.name);
		// The ground at y 1 is 10 below the camera. With a 60° vertical field of view the
		// half-height there is 10 × tan 30° ≈ 5.77, so a click a quarter screen off centre lands ≈
		// 2.89 away, scaled by the aspect ratio across. Looking down, screen right is world +X and
		// screen up is world +Z.
		float fHalf = 10 * (float)System.Math.Tan(System.Math.PI / 6) / 2; // a quarter screen from the centre, 10 away
		Near(new Vector3(3 + fHalf * Screen.width / Screen.height, 1, -2 + fHalf), oSpawned.transform.position);
	}

	[Fact]
	public void DemoWithNoExamplesIgnoresTheArrowsAndClicks()
	{
		CFX3_Demo oDemo = Demo();
		Scene.Set(oDemo, "ParticleExamples", new GameObject[0]);
		new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>().transform.rotation = Quaternion.Euler(90, 0, 0);
		foreach (System.Action fPress in new System.Action[] { () => Input.Press(KeyCode.RightArrow), () => Input.Press(KeyCode.LeftArrow),
			() => Input.Click(0, new Vector3(Screen.width / 2f, Screen.height / 2f, 0)) })
		{
			fPress();
			Frames(1);
			Assert.Empty(OnScreen(oDemo));
			Assert.Equal(0, Scene.Get<int>(oDemo, "exampleIndex"));
		}
	}

	[Fact]
	public void DemoMovesItsSpawnPointAtRandomUnlessPlayerPrefsTurnItOff()
	{
		PlayerPrefs.SetInt("CFX3_Demo_RandomSpawns", 1);
		CFX3_Demo oDemo = Demo();
		Vector3 vPos = oDemo.transform.position;
		// With random spawns on, the one frame in Demo has already placed the spawn point between
		// 2.5 and 7.5 high, and the next frame moves it again.
		Assert.InRange(vPos.y, 2.5f, 7.5f);
		Frames(1);
		Assert.NotEqual(vPos, oDemo.transform.position);

		PlayerPrefs.SetInt("CFX3_Demo_RandomSpawns", 0);
		oDemo = Demo();
		Frames(1);
		Assert.Equal(Vector3.zero, oDemo.transform.position);
		// Clears the key so the setting does not remain for later tests.
		PlayerPrefs.DeleteAll();
	}
}
