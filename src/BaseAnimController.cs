using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Base animation manager.
/// This manager is used to control animations in a level.
/// Once enabled, it chooses a random animation and plays it between delayed time and playtime.
/// </summary>
public class BaseAnimController : MonoBehaviour
{
    protected const int mc_iMaxLoop = 4;

    [SerializeField]
    protected bool m_bEnable = false;

    [SerializeField]
    protected float m_fMinDelay = 1.0f;
    [SerializeField]
    protected float m_fMaxDelay = 3.0f;

    [SerializeField]
    protected float m_fMinPlayTime = 2.0f;
    [SerializeField]
    protected float m_fMaxPlayTime = 3.0f;

    [SerializeField]
    protected bool m_bUseIdle;

    [SerializeField]
    protected AnimationClip m_kIdleAnimClip;

    /// <summary>
    /// Not filled in by this base class.
    /// </summary>
    protected string[] m_asClipNames;
    protected TimerUtils m_kMoveTimer;
    /// <summary>
    /// True during the play phase and false during the delay phase. It is set before each timer
    /// starts.
    /// </summary>
    protected bool m_bPlayTime;

    protected string m_sCurrentClip;

    /// <summary>
    /// This calls once at the begin of a level or if this manager is enabled.
    /// Base animation manager does nothing on awake.
    /// </summary>
    protected virtual void Awake()
    {
    }

    /// <summary>
    /// This calls once at the begin of a level or if this manager is enabled.
    /// Base animation manager does nothing on start.
    /// </summary>
    protected virtual void Start()
    {
    }

    /// <summary>
    /// This calls on every start of the manager.
    /// </summary>
    protected virtual void OnEnable()
    {
    }

    /// <summary>
    /// This calls when the manager is disabling.
    /// </summary>
    protected virtual void OnDisable()
    {
    }

    /// <summary>
    /// This calls when this manager is playing animations.
    /// Base animation manager does nothing.
    /// </summary>
    protected virtual void OnPlay()
    {
    }

    /// <summary>
    /// This calls when this manager stops.
    /// Base animation manager does nothing.
    /// </summary>
    protected virtual void OnStop()
    {
    }

    /// <summary>
    /// This calls when this manager pauses.
    /// Base animation manager does nothing.
    /// </summary>
    protected virtual void OnPause()
    {
    }

    /// <summary>
    /// This calls when this manager resumes.
    /// Base animation manager does nothing.
    /// </summary>
    protected virtual void OnResume()
    {
    }

    /// <summary>
    /// Starts delayed timer.
    /// </summary>
    protected void StartDelayTimer()
    {
        // The flag changes before the timer is replaced, so it already reflects the new phase when
        // the callback fires.
        m_bPlayTime = false;
        // Waits a random time between m_fMinDelay and m_fMaxDelay seconds (1 to 3 by default),
        // then calls OnPlay.
        StartTimer(m_fMinDelay, m_fMaxDelay, OnPlay);
    }

    /// <summary>
    /// Starts playtime timer.
    /// </summary>
    protected void StartPlayTimer()
    {
        m_bPlayTime = true;
        // Waits a random play time, then calls OnStop. Starting this cancels any pending delay
        // timer.
        StartTimer(m_fMinPlayTime, m_fMaxPlayTime, OnStop);
    }

    /// <summary>
    /// Internal method to start a timer.
    /// Begins specific timer with min time and max time,
    /// when timer completes it calls a callback.
    /// </summary>
    /// <param name="fMin">Min time.</param>
    /// <param name="fMax">Max time.</param>
    /// <param name="callback">Callback when the timer is complete.</param>
    private void StartTimer(float fMin, float fMax, Action callback)
    {
        // Only one timer runs at a time. The previous one is removed before a new one starts, so
        // its callback never fires.
        if (m_kMoveTimer != null)
            m_kMoveTimer.RemoveMe();
        // A local variable, so whatever TimerUtils writes here is dropped when this method
        // returns.
        IEnumerator<object> iter = null;
        // The float Random.Range includes both ends, and the duration is picked once per start.
        // The callback is wrapped so the Action is invoked with no arguments.
        m_kMoveTimer = TimerUtils.StartTimer(UnityEngine.Random.Range(fMin, fMax), 0, ref iter, delegate { callback(); }, () => { });
    }
}
