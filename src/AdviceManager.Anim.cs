using UnityEngine;

public partial class AdviceManager
{
	private void PlayIn()
	{
		PlayAnim(m_ksInAnim, true);
	}
	
	private void PlayInWiki()
	{
		PlayAnim(m_ksInAnimWiki, true);
	}
	
	private void PlayInPowerUp()
	{
		PlayAnim(m_ksInAnimWikiPU, true);
	}
	
	private void PlayOut()
	{
		PlayAnim(m_ksOutAnim, false);
	}
	
	private void PlayOutWiki()
	{
		PlayAnim(m_ksOutAnimWiki, false);
	}
	
	/// <summary>
	/// Plays the clip on this object's Animation and marks the animation as started; Update ends it
	/// once the clip has played, with OnAdviceShow after an in clip and OnAdviceHide after an out one.
	/// </summary>
	private void PlayAnim( string sClip, bool bIn )
	{
		m_bAnim				= true;
		m_bAnimInStarted	= bIn;
		
		animation.Play( sClip );
		
		if (bIn)
		{
			m_fAnimInLength = animation[sClip].length;
			AudioSource.PlayClipAtPoint( m_sndPopUpAppearSound, transform.position );
		}
	}
}
