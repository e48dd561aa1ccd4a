/*
 * Applies a name colour effect for ResId to the UILabel on TargetLabel; nothing happens when ResId
 * is not positive or no label is found.
 */
using UnityEngine;

// 显示名字特效.
public class VipName : MonoBehaviour
{
	public GameObject TargetLabel;
	private int	m_iResId = 0;

	public int ResId
	{
		get { return m_iResId; }
		set { m_iResId = value;	}
	}

	// Use this for initialization
	void Start ()
	{
		UILabel pLabel = null;

		if (null != TargetLabel)
			pLabel = TargetLabel.GetComponent<UILabel>();

		if (m_iResId > 0 && null != pLabel)
		{
			FashionCenterMgr.GetInstance().ShowPlayerNameColor(pLabel, ResId, "Name");
		}
	}

	void OnDestroy()
	{
	}

	/// <summary>
	/// OnDestroy is empty, so Reset only reapplies the effect.
	/// </summary>
	public void Reset( int iResId )
	{
		OnDestroy();
		ResId = iResId;
		Start();
	}
}
