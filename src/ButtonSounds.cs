using UnityEngine;

public class ButtonSounds : MonoBehaviour {
	[SerializeField]private AudioClip m_sndButtonDownSound;
	[SerializeField]private AudioClip m_sndButtonUpSound;
	[SerializeField]private AudioClip m_sndOverButtonSound;

	
	// Use this for initialization
	void Awake () {
	}
	void OnMouseDown ()
	{   
		// The setting is checked on every event, so toggling it takes effect immediately.
		if (GameState.Settings.m_bClickFXEnabled)
			AudioSource.PlayClipAtPoint(m_sndButtonDownSound, this.transform.position);
	}
	
	void OnMouseUp ()
	{
		if (GameState.Settings.m_bClickFXEnabled)
			AudioSource.PlayClipAtPoint(m_sndButtonUpSound, this.transform.position);
	}
	
	/// <summary>
	/// Unity calls this once when the pointer comes over the collider.
	/// </summary>
	void OnMouseEnter ()
	{
		if (GameState.Settings.m_bClickFXEnabled)
			AudioSource.PlayClipAtPoint(m_sndOverButtonSound, this.transform.position);
	}
}
