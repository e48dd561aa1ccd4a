using UnityEngine;

/// <summary>
/// Rescales the particle start size to follow the object's world x scale, e.g. start size 2 at
/// scale 0.5 gives 1.
/// </summary>
public class UIParticleAlign : MonoBehaviour
{
    float	m_StartSize;
    float	m_ScaleSize;

	void Start()
	{
	    if (!Application.isPlaying)
	        return;
	        
	    // m_StartSize starts at 0, so this condition is true until a start size is stored, and Update
	    // then does nothing while it is not positive.
	    if (null!=gameObject.GetComponent<ParticleSystem>() && m_StartSize<=0)
	    {	        
	        m_StartSize = gameObject.GetComponent<ParticleSystem>().startSize;
	    }
	}
	
	void Update()
	{
	    if (!Application.isPlaying)
	        return;

        // Changes under 0.01 are ignored to avoid restarting the particles every frame.
        if (Mathf.Abs(m_ScaleSize-gameObject.transform.lossyScale.x)<0.01)
            return;

	    m_ScaleSize = gameObject.transform.lossyScale.x;
        ParticleSystem m_Particle = gameObject.GetComponent<ParticleSystem>();
	    if(null!=m_Particle && m_StartSize>0)
	    {
	        // Clearing and replaying makes already emitted particles take the new size.
	        m_Particle.Clear();
	        m_Particle.startSize = m_StartSize*m_ScaleSize;
            m_Particle.Play();
            ClientLog.Instance.LogWarning("UIParticleAlign!!!   "+m_Particle.startSize);
	    }	
	}
}
