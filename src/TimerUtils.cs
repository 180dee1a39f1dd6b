using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Timers and delayed calls, run as coroutines of this component.
/// StartTimer makes a timer object of its own, which RemoveMe takes away with its pending callbacks.
/// </summary>
public class TimerUtils : MonoBehaviour
{
	/// <summary>
	/// The object this timer works for.
	/// </summary>
	public MonoBehaviour m_oTarget;

	/// <summary>
	/// Waits fSeconds and calls clbComplete. With iRepeats above 0 the wait is first run that many
	/// more times, calling clbRepeat at the end of each of them. The running timer is written to oIter.
	/// </summary>
	public static TimerUtils StartTimer(float fSeconds, int iRepeats, ref IEnumerator<object> oIter, Action clbComplete, Action clbRepeat)
	{
		TimerUtils oTimer = new GameObject("TimerUtils").AddComponent<TimerUtils>();
		oIter = oTimer.Run(fSeconds, iRepeats, clbComplete, clbRepeat);
		oTimer.StartCoroutine(oIter);
		return oTimer;
	}

	private IEnumerator<object> Run(float fSeconds, int iRepeats, Action clbComplete, Action clbRepeat)
	{
		for (int i = 0; i < iRepeats; i++)
		{
			yield return new WaitForSeconds(fSeconds);
			clbRepeat();
		}
		yield return new WaitForSeconds(fSeconds);
		clbComplete();
		RemoveMe();
	}

	/// <summary>
	/// Stops every pending wait of this timer; their callbacks never fire.
	/// </summary>
	public void Stop()
	{
		StopAllCoroutines();
	}

	/// <summary>
	/// Stops the timer and destroys the object StartTimer made for it.
	/// </summary>
	public void RemoveMe()
	{
		Stop();
		Destroy(gameObject);
	}

	/// <summary>
	/// Started by name with { target, seconds, method name }: after the wait, the named method runs
	/// on the target, private ones included.
	/// </summary>
	private IEnumerator WaitABit(object[] aoParams)
	{
		yield return new WaitForSeconds((float)aoParams[1]);
		((Component)aoParams[0]).SendMessage((string)aoParams[2]);
	}
}
