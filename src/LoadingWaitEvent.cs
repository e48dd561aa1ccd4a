/*
 * Spins its object about the z axis every frame and, once shown through Visiable, hides it again
 * after TimeOut seconds of real time. A start time of zero means no countdown is running.
 */
using UnityEngine;

public class LoadingWaitEvent : MonoBehaviour
{
	float m_fTime;
	public float TimeOut;
	float m_fTimeoutStarttime;
	Transform CachedTransfrom;
	float ROTATION_SPEED = -360.0f;

	void Awake()
	{
	}

	void Start()
	{
		m_fTime = Time.realtimeSinceStartup;
		CachedTransfrom = transform;
	}

	void OnDestroy()
	{
	}

	void Update()
	{
		UpdateTimeOut ();
		UpdateRota ();
	}

	void UpdateRota()
	{
		CachedTransfrom.Rotate(new Vector3(0,0,1), ROTATION_SPEED*Time.deltaTime);
	}

	void UpdateTimeOut()
	{
		if(IsTimeOut())
		{
			if((Time.realtimeSinceStartup - m_fTimeoutStarttime) > TimeOut)
				Visiable =false;
		}

	}

	public bool Visiable
	{
		set
		{
			if(value)
			{
				m_fTimeoutStarttime = Time.realtimeSinceStartup;
				gameObject.SetActive( true );
			}
			else
			{
				m_fTimeoutStarttime =0;
				gameObject.SetActive( false );
			}
		}
	}

	bool IsTimeOut()
	{
		// Hiding resets the stamp to 0, so any stamp under 0.1 counts as no countdown.
		if(m_fTimeoutStarttime > 0.1f)
			return true;

		return false;
	}
}
