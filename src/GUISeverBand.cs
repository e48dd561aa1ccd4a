/*
 * Builds and drives the character list screen used for binding. UpdateGrid clones a hidden
 * template row for each character in the list held by SeverBandLogin. SetSelect highlights one
 * row, fills the detail panel and chooses between the login and bind buttons. Rows are named by
 * their character id, and SetSelect matches against that name. OnInitMainUI runs both once after
 * finding its widgets, and SeverBandLogin calls them again after a bind reply.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public class GUISeverBand : GUIBase
{
	private GameObject m_btnLogin;
	private GameObject m_btnBand;
	/// <summary>
	/// Template row Account0. It is hidden at init and only its clones are shown, so it must be
	/// found before UpdateGrid runs.
	/// </summary>
	private GameObject m_SeverItemBase;
	private UIGrid m_Grid;
	/// <summary>
	/// Taken from the same template row. Only its normalSprite and pressedSprite names are used, to
	/// paint row backgrounds in SetSelect.
	/// </summary>
	private UIImageButton m_ImageButton;
	private ShowBindPlayer cboFriendInfoDetails;
	/// <summary>
	/// Head icon widgets created by UpdateGrid. The list keeps each one until OnDestroyUI releases
	/// it.
	/// </summary>
	private List<UserHeadIconWidget> m_PlayerIconWidgetLst = new List<UserHeadIconWidget>();
	
	public override void OnInitMainUI()
	{
		m_btnLogin = GameObject.Find(m_strUIRoot + "/MainUI/AccountListPanel/ButtonGroup/ButtonLogin");
		m_btnBand = GameObject.Find(m_strUIRoot + "/MainUI/AccountListPanel/ButtonGroup/ButtonBand");
		m_SeverItemBase = GameObject.Find(m_strUIRoot + "/MainUI/AccountListPanel/AccountListInfo/Account0");
		cboFriendInfoDetails = NGUITools.FindChildComponent<ShowBindPlayer>(m_UIObject, m_strUIRoot + "/MainUI/Detail");
		m_ImageButton = NGUITools.FindChildComponent<UIImageButton>(m_UIObject, m_strUIRoot + "/MainUI/AccountListPanel/AccountListInfo/Account0");
		m_Grid = NGUITools.FindChildComponent<UIGrid>(m_UIObject, m_strUIRoot + "/MainUI/AccountListPanel/AccountListInfo/Offset");

		if (null != m_SeverItemBase)
		{
			m_SeverItemBase.SetActive(false);
		}

		UpdateGrid();
		SetSelect(SeverBandLogin.Instance.CurSelectCharId);
	}

	public override void OnDestroyUI()
	{
		// ClearGrid destroys the row objects first; the icon widgets are then released and the
		// list emptied.
		ClearGrid();

		if (null != m_PlayerIconWidgetLst)
		{
			for (int i = 0; i < m_PlayerIconWidgetLst.Count; ++i)
			{
				UserHeadIconWidget.ReleaseUserHeadIconWidget(m_PlayerIconWidgetLst[i]);
			}
			m_PlayerIconWidgetLst.Clear();
		}
	}

	public override void OnFocus(object obj)
	{

	}

	public void UpdateGrid()
	{
		// Rebuilds from scratch. Old rows are removed before any clone is added, so calling this
		// twice does not duplicate rows.
		ClearGrid();

		if (SeverBandLogin.Instance.m_SCUserCharListMsgList == null)
		{
			return;
		}
		if (SeverBandLogin.Instance.m_SCUserCharListMsgList.CharList == null)
		{
			return;
		}

		var msg = SeverBandLogin.Instance.m_SCUserCharListMsgList;
		for (int i = 0; i < msg.CharList.Count; ++i)
		{
			// A clone of an inactive template is also inactive, hence the SetActive(true) that
			// follows.
			GameObject itemObj = GameObject.Instantiate(m_SeverItemBase) as GameObject;
			if (null == itemObj)
			{
				return;
			}

			itemObj.SetActive(true);
			itemObj.transform.parent = m_Grid.transform;
			itemObj.transform.localPosition = m_SeverItemBase.transform.localPosition;
			itemObj.transform.localScale = m_SeverItemBase.transform.localScale;
			// The name is the decimal character id, so id 1002 gives "1002". SetSelect compares
			// this string with the id it is given.
			itemObj.name = "" + msg.CharList[i].CharId;

			SeverBandEvent sbe = NGUITools.FindChildComponent<SeverBandEvent>(itemObj, "Back");
			if (null != sbe)
			{
				sbe.charID = "" + msg.CharList[i].CharId;
			}
			
			GameObject playerObj = NGUITools.FindChild(itemObj, "Player");
			if (null != playerObj)
			{
				UIPlayerTitle playerTitle = playerObj.GetComponent<UIPlayerTitle>();
				if (null != playerTitle)
				{
					playerTitle.ResetInfo(msg.CharList[i].Name, msg.CharList[i].Sex, msg.CharList[i].VipLevel, msg.CharList[i].TagId, string.Empty, -1);
				}
			}

			GameObject vipHeadGO = NGUITools.FindChild(itemObj, "VipHead");
			if (null != vipHeadGO)
			{
				VipHeadIcon vipHeadIcon = vipHeadGO.GetComponent<VipHeadIcon>();
				if (null != vipHeadIcon)
				{
					vipHeadIcon.ResId = DiamondMemberMgr.Instance.GetVipDecalId(msg.CharList[i], FashionSubType.HEAD_ICON_FRAME);
				}
			}

			GameObject lvGO = NGUITools.FindChild(itemObj, "Level");
			if (null != lvGO) {
				GameObject LvLabelGO = NGUITools.FindChild(lvGO, "Label");
				if (null != LvLabelGO) {
					UILabel lvLabel = LvLabelGO.GetComponent<UILabel>();
					if (null != lvLabel) {
						lvLabel.text = "" + msg.CharList[i].Level;
					}
				}
			}

			GameObject headObj = NGUITools.FindChild(itemObj, "Photo");
			if (null != headObj)
			{
				UITexture headImgTexture = headObj.GetComponent<UITexture>();
				UserHeadIconWidget playerIconWidget = null;
				playerIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(playerIconWidget, msg.CharList[i].HeadIconId, headImgTexture);
				m_PlayerIconWidgetLst.Add(playerIconWidget);
			}

			SeverBandEvent itemEvent = itemObj.GetComponent<SeverBandEvent>();
			if (null != itemEvent)
			{
				itemEvent.charID = "" + msg.CharList[i].CharId;
			}
		}

		// Tells the NGUI grid to lay out its new children on its next update.
		m_Grid.repositionNow = true;
	}

	public void SetSelect(long curCharId)
	{
		if (null != cboFriendInfoDetails)
		{
			var businessCardInfo = SeverBandLogin.Instance.getInfoByCharId(curCharId);
			cboFriendInfoDetails.ShowBindPlayerDetail(businessCardInfo);
		}

		// Each row's Back sprite gets the pressed sprite if the row name equals the id, and the
		// normal sprite otherwise. When ids are unique, at most one row looks selected.
		for (int i = m_Grid.transform.childCount - 1; i >= 0; --i)
		{
			Transform tf = m_Grid.transform.GetChild(i);
			if (null != tf)
			{
				GameObject itemObj = tf.gameObject;
				if (null != itemObj)
				{
					UISprite uiBackSprite = NGUITools.FindChildComponent<UISprite>(itemObj, "Back");
					if (null != uiBackSprite)
					{
						if (itemObj.name == "" + curCharId)
						{
							uiBackSprite.spriteName = m_ImageButton.pressedSprite;
						}
						else
						{
							uiBackSprite.spriteName = m_ImageButton.normalSprite;
						}
					}
				}
			}
		}

		if (SeverBandLogin.Instance.m_SCUserCharListMsgList == null)
		{
			return;
		}
		// The already bound character shows Login; any other character shows Bind.
		if (curCharId == SeverBandLogin.Instance.m_SCUserCharListMsgList.BindCharId)
		{
			setLoginBtnVisble(true);
			setBandBtnVisble(false);
		}
		else
		{
			setLoginBtnVisble(false);
			setBandBtnVisble(true);
		}

		// In the SDK version the login button always wins, overriding the choice above.
		if (CommonDefines.IsSDKVersion())
		{
			setLoginBtnVisble(true);
			setBandBtnVisble(false);
		}
	}

	public void setLoginBtnVisble(bool bVisble)
	{
		if (null == m_btnLogin)
		{
			return;
		}

		m_btnLogin.SetActive(bVisble);
	}

	public void setBandBtnVisble(bool bVisble)
	{
		if (null == m_btnBand)
		{
			return;
		}

		m_btnBand.SetActive(bVisble);
	}

	private void ClearGrid()
	{
		if (null != m_Grid)
		{
			// DestroyImmediate removes the child at once, so childCount drops on each pass. With
			// Object.Destroy the removal waits until the end of the frame, and this loop would
			// never end.
			while (m_Grid.transform.childCount > 0)
			{
				Transform tf = m_Grid.transform.GetChild(0);
				if (tf != null)
				{
					Object.DestroyImmediate(tf.gameObject);
				}
			}
		}
	}
}
