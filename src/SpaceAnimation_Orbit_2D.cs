/*
 * Holds the same inspector ranges, fields and virtual hooks as SpaceAnimation_Orbit, but it is a
 * separate MonoBehaviour rather than a subclass of it. Changes made to one are therefore not
 * inherited by the other, and each must be edited on its own.
 */
using UnityEngine;

/// <summary>
/// Space animation manager 2D.
/// This manager is used to control orbits.
/// </summary>
public class SpaceAnimation_Orbit_2D : MonoBehaviour
{
    [SerializeField]
    protected float m_fMinOrbitRadius = 0.0f;
    [SerializeField]
    protected float m_fMaxOrbitRadius = 0.0f;

    [SerializeField]
    protected float m_fMinOrbitSpeed = 0.0f;
    [SerializeField]
    protected float m_fMaxOrbitSpeed = 0.0f;

    protected float m_fSpeed;

    protected bool m_bPaused = false;

    private Quaternion m_qRotationToKeep;

    protected virtual void Start()
    { }

    protected virtual void OnEnable()
    { }

    protected virtual void OnDisable()
    { }

    protected virtual void Update()
    { }

    protected virtual void OnPause()
    { }

    protected virtual void OnResume()
    { }
}
