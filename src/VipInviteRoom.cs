/*
 * Spawns a VipAssetMgr asset for ResId under this transform and keeps the returned id in m_iUID so
 * OnDestroy or Reset can release it; ResId of zero or less spawns nothing.
 */
using UnityEngine;

// VIP邀请玩家入房间.
public class VipInviteRoom : MonoBehaviour
{
	public GameObject TargetBack;
	private int			m_iUID = 0;
	private int			m_iResId = 0;

	public int ResId
	{
		get { return m_iResId; }
		set { m_iResId = value;	}
	}

	// Use this for initialization
	void Start ()
	{
		if( m_iResId <= 0 )
			return;

		VipAssetLoadParam lParam = new VipAssetLoadParam(	transform, 
															Vector3.zero, 
															Vector3.one, 
															Quaternion.identity);

		
		// When TargetBack is set, the asset takes its local position, scale and rotation instead
		// of the identity defaults.
		if( null != TargetBack )
		{
			lParam._vPos	= TargetBack.transform.localPosition;
			lParam._vScale = TargetBack.transform.localScale;
			lParam._qRot	= TargetBack.transform.localRotation;
		}


		// Releases the earlier instance before creating a new one.
		if( m_iUID > 0 )
		{   
			OnDestroy();
		}

		m_iUID = VipAssetMgr.Instance.Create(	ResId, false, lParam);

	}

	void OnDestroy()
	{
		VipAssetMgr.Instance.Destroy(m_iUID);
		m_iUID = 0;
	}

	public void Reset( int iResId )
	{
		OnDestroy();
		ResId = iResId;
		Start();
	}
}
