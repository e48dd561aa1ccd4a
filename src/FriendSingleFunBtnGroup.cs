using UnityEngine;
using IxbeLix;

/// <summary>
/// The single-player detail of the friend screen: the selected player's avatar (turned by the
/// screen's rotation slider) and the buttons that fit that player: the business card always, and
/// for someone else the present and outfit-buy buttons, and the close-friend and lover requests
/// while the player is neither yet.
/// </summary>
public class FriendSingleFunBtnGroup
{
	private FriendSingleFuncBtns_UIData m_uiData = new FriendSingleFuncBtns_UIData();
	private GameObject m_panelGO;
	private PlayerAppearanceInfo m_appearanceInfo;
	private PlayerRotationSliderEvent m_rotationScript;
	private bool m_visible;

	public PlayerRotationSliderEvent rotationScript
	{
		set { m_rotationScript = value; }
	}

	public PlayerAppearanceInfo AppearanceInfo
	{
		get { return m_appearanceInfo; }
	}

	public bool visible
	{
		get { return m_visible; }
		set
		{
			if (null != m_panelGO)
			{
				m_panelGO.SetActive(value);
			}
			m_visible = value;
		}
	}

	public void InitView(GameObject panelGO)
	{
		if (null == panelGO)
		{
			return;
		}
		m_panelGO = panelGO;
		m_uiData.Init(m_panelGO);
		visible = false;
	}

	// Shows the player whose appearance arrived.
	public void Update(PlayerAppearanceInfo detail)
	{
		m_appearanceInfo = detail;
		if (null == detail || null == detail.PlayerBaseInfo)
		{
			return;
		}
		PlayerBaseInfo baseInfo = detail.PlayerBaseInfo;
		bool bSelf = PlayerControl.GetInstance().IsControlPlayer(baseInfo.CharId);

		m_uiData.cardBtn_single_Active = true;
		m_uiData.presentBtn_single_Active = !bSelf;
		m_uiData.buyBtn_Single_Active = !bSelf;
		m_uiData.closeFriendBtn_Single_Active = !bSelf && !CloseFriendLogicMain.Instance.HaveThisCloseFriend(baseInfo.CharId);
		m_uiData.loverBtn_single_Active = !bSelf && !LoverLogicMain.Instance.IsLover(baseInfo.CharId);
		m_uiData.SingleRightButtonGrid_Reposition();

		if (null != m_uiData.playerAvtBodyCtrl_Single)
		{
			m_uiData.playerAvtBodyCtrl_Single.RefreshAvatar(baseInfo.Sex, detail.ModelId, 0, detail.AvatarInfos, 0, null, baseInfo.CharId, detail.PutOnBadges, m_rotationScript);
		}
	}

	public void DestroyPlayerDummy()
	{
		if (null != m_uiData.playerAvtBodyCtrl_Single)
		{
			m_uiData.playerAvtBodyCtrl_Single.DestroyPlayerDummy();
		}
	}

	public void Destroy()
	{
		DestroyPlayerDummy();
		m_panelGO = null;
		m_appearanceInfo = null;
		m_rotationScript = null;
		m_uiData.Delete();
	}
}
