/*
 * Plays a list of camera animation clips in sequence on this object's Animation component. It
 * starts from a chosen index and wraps back to the first clip after the last one. Start registers
 * each clip under its own name, and Update advances to the next clip whenever the current one
 * stops.
 */
using UnityEngine;

public class CameraAnimControl : MonoBehaviour
{
	public AnimationClip[] Anims;
	bool m_bPlayingAnim;
	int m_iPlayIndex;
	Animation m_Animation;
	void Start ()
	{
		// Without an Animation component, every later method does nothing, because each one checks
		// m_Animation for null.
		m_Animation = GetComponent<Animation>();
		if( null == m_Animation )
			return;
		foreach(AnimationClip Clip in Anims)
		{
			if( null == Clip )
				continue;
			m_Animation.AddClip(Clip,Clip.name);
		}
	}
	
	void Update()
	{
		if(m_bPlayingAnim)
		{
			if( null == m_Animation || m_Animation.isPlaying )
				return;
			// Each time playback ends, the index moves on by one and wraps to 0. A null slot only
			// pauses the sequence for one frame and is skipped on the next.
			m_iPlayIndex++;
			if( m_iPlayIndex >= Anims.Length )
				m_iPlayIndex = 0;
			if( null != Anims[m_iPlayIndex] )
				m_Animation.Play(Anims[m_iPlayIndex].name);
		}
	}
	
	public void PlayCameraAnim(int iBeginIndex)
	{
		if( null == m_Animation )
			return;
		if( Anims.Length < 1 )
			return;
		m_bPlayingAnim = true;
		// An out-of-range begin index, such as -1, continues from the next clip after the current
		// one instead of restarting.
		if( iBeginIndex >= 0 && iBeginIndex < Anims.Length )
			m_iPlayIndex = iBeginIndex;
		else
			m_iPlayIndex ++;
		if( m_iPlayIndex >= Anims.Length )
			m_iPlayIndex = 0;
		if( null != Anims[m_iPlayIndex] )
			m_Animation.Play(Anims[m_iPlayIndex].name);
	}
}
