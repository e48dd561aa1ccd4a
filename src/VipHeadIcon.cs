/*
 * Shows TargetFore and has FashionCenterMgr draw a player photo frame for ResId on it, releasing
 * the frame and hiding the object on destroy.
 */
using UnityEngine;

// 头像框.
public class VipHeadIcon : MonoBehaviour
{
	public GameObject TargetFore;
	private int	m_iResId = 0;

	public int ResId
	{
		get { return m_iResId; }
		set { m_iResId = value;	}
	}


	// Use this for initialization
	void Start ()
	{
		if( TargetFore != null )
		{
			TargetFore.SetActive(true);

			FashionCenterMgr.GetInstance().ShowPlayerPhotoBg(TargetFore, ResId);
		}
	}

	void OnDestroy()
	{
		if( TargetFore != null )
		{
			FashionCenterMgr.GetInstance().DestroyPlayerPhotoBg(TargetFore );

			TargetFore.SetActive(false);
		}
	}

	/// <summary>
	/// The default -1 releases and hides the frame; any other id reapplies it through Start.
	/// </summary>
	public void Reset( int iResId = -1 )
	{
		ResId = iResId;

		if( iResId == -1 )
		{
			OnDestroy();
			return;
		}

		Start();
	}
}
