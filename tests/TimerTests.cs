/*
 * Tests BaseAnimController's delay and play timers through a subclass that logs Time.time whenever
 * OnPlay or OnStop runs; At reads those times back. The last test checks the delayed sprite change
 * AdviceManager makes after PlayTowerButtonAnimation is sent.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class TimerTests : SceneTest
{
	/// <summary>A level animation manager: it plays, then stops, then waits again.</summary>
	class Animator : BaseAnimController
	{
		public readonly List<string> m_asEvents = new List<string>();

		public void Begin(float fMinDelay, float fMaxDelay, float fMinPlay, float fMaxPlay)
		{
			m_fMinDelay = fMinDelay; m_fMaxDelay = fMaxDelay; m_fMinPlayTime = fMinPlay; m_fMaxPlayTime = fMaxPlay;
			StartDelayTimer();
		}

		public void Restart() { StartDelayTimer(); }
		/// <summary>
		/// Starting the play timer here is what leads to OnStop; nothing restarts the delay, so one
		/// cycle gives two events.
		/// </summary>
		protected override void OnPlay() { m_asEvents.Add("play " + Time.time); StartPlayTimer(); }
		protected override void OnStop() { m_asEvents.Add("stop " + Time.time); }
	}

	static float At(string sEvent) { return float.Parse(sEvent.Split(' ')[1]); }

	[Fact]
	public void DelayThenPlayTimeCallOnPlayAndOnStopWithinTheirBounds()
	{
		Animator oAnim = new GameObject("Level").AddComponent<Animator>();
		oAnim.Begin(1, 2, 3, 4);
		Frames(200, 0.05f);
		Assert.Equal(2, oAnim.m_asEvents.Count);
		Assert.InRange(At(oAnim.m_asEvents[0]), 1f, 2.05f);
		Assert.InRange(At(oAnim.m_asEvents[1]) - At(oAnim.m_asEvents[0]), 3f, 4.05f);
	}

	[Fact]
	public void ATimerReplacedBeforeItFiresNeverCallsBack()
	{
		Animator oAnim = new GameObject("Level").AddComponent<Animator>();
		oAnim.Begin(1, 1, 10, 10);
		// Restarting at 0.5 s replaces the first delay, which would have fired at 1 s; the new one
		// fires at 1.5 s.
		Frames(10, 0.05f);
		oAnim.Restart();
		Frames(12, 0.05f);
		Assert.Empty(oAnim.m_asEvents);
		Frames(10, 0.05f);
		Assert.Single(oAnim.m_asEvents);
		Assert.InRange(At(oAnim.m_asEvents[0]), 1.5f, 1.6f);
	}

	[Fact]
	public void WaitABitCallsTheNamedPrivateMethodAfterItsWait()
	{
		AdviceManager oAdvice = Scene.BuildAdvice();
		Frames(1);
		oAdvice.ShowAdviceTower(WikiSystem.GetTowerFromID(0), () => { });
		Frames(2);
		TPSprite oButton = Scene.Get<TPSprite[]>(oAdvice, "m_oTowerUpgradeButtons")[0];
		oAdvice.SendMessage("PlayTowerButtonAnimation", 0);
		Assert.Equal("Tow_Down", oButton.spriteName);
		// 0.08 s after the message the sprite is still down, and by 0.12 s it is back to idle.
		Frames(2, 0.04f);
		Assert.Equal("Tow_Down", oButton.spriteName);
		Frames(1, 0.04f);
		Assert.Equal("Tow_idle", oButton.spriteName);
	}
}
