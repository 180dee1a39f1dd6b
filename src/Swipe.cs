/*
 * MonoBehaviour that declares Y-position limits, distance, ratio and speed settings plus
 * touch-tracking fields, but every method body, Unity's Start and Update included, is empty, so
 * Enable, Disable and SetMaxYPosition change nothing when called. The public floats are serialized
 * by Unity and can be set per instance in the Inspector; the private fields keep their
 * initializers or the C# defaults.
 */
using UnityEngine;

public class Swipe : MonoBehaviour {
	public float m_fMinYPosition;
	public float m_fMaxYPosition;
	public float m_fMinMovingDistance;
	public float m_fScreenMovingRatio;
	public float m_fMaxSpeed;
	public float m_fInitialY;

	private bool m_bIsTouching=false;
	/// <summary>
	/// Being const, this value is fixed at compile time and is never serialized, so it cannot be
	/// changed per instance in the Inspector.
	/// </summary>
	private const float m_kfBaseScreenRatio = 0.666666f;
	private bool m_bIsMoving=false;
	private float m_fInitialYPosition=-1.0f;
	private bool m_bIsSpinning;
	private float m_fCurrentSpeed;
	private float m_fLastTouchPos;

	private float m_fTotalMoveTime;
	private float[] m_afMoveList;
	private float[] m_afTimeList;
	private int m_iCurrentTouchIndex;
	private float m_fTotalDistance;
	private float m_fMaxSpinFriction;
	private float m_fMinSpinFriction;
	private float mf_MaxSpeed;
	private float m_fMinSpeed;
	private float m_fLastDistance;

	private bool m_bIsEnabled = false;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void SetMaxYPosition( float fMaxYPosition ){
	}
	
	public void Enable( bool bResetToInitialPos ){
	}
	
	public void Disable(){
	}
	
	private void Swipe_ComputeSpin(){
	}
	
	private void Swipe_ComputeMenuPosition( ){
	}
	
	void Swipe_CheckSpeed( ){
	}
}
