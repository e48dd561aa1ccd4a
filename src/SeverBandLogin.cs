/*
 * Holds the character list reply and the current selection in a lazily created singleton shared by
 * the list screen, the bind popup and the row handlers. A list reply selects its first character
 * and opens the list screen. A bind request gathers the account and password from the popup and
 * sends them with the selected id. The bind reply closes the popup; on a nonzero result it drops
 * that character and selects the first one left. LoginGame sends the selected id to enter the
 * game.
 */
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

public class SeverBandLogin
{
	private long m_CurSelectCharId;
	private string m_BindAccount;
	private string m_BindPassWord;

	public string BindAccount
	{
		get { return m_BindAccount; }
		set { m_BindAccount = value; }
	}
	public string BindPassWord
	{
		get { return m_BindPassWord; }
		set { m_BindPassWord = value; }
	}
	public long CurSelectCharId
	{
		get { return m_CurSelectCharId; }
		set { m_CurSelectCharId = value; }
	}

	public SCUserCharListMsg m_SCUserCharListMsgList;

	private static SeverBandLogin s_Instance = null;
	public static SeverBandLogin Instance
	{
		get
		{ 
			if (s_Instance == null)
			{
				s_Instance = new SeverBandLogin();
				s_Instance.Init();
			}
			return s_Instance;
		}
	}

	private void Init()
	{

	}

	public void Rev_setCharList(TBase msgLst)
	{
		SCUserCharListMsg msg = (SCUserCharListMsg)msgLst;		
		m_SCUserCharListMsgList = msg;

		if (null != m_SCUserCharListMsgList && null != m_SCUserCharListMsgList.CharList)
		{
			if (m_SCUserCharListMsgList.CharList.Count > 0)
			{
				// This must be set before OpenUI, because the new screen's init reads
				// CurSelectCharId to choose its highlighted row. An empty list keeps the old
				// selection.
				m_CurSelectCharId = m_SCUserCharListMsgList.CharList[0].CharId;
			}
		}

		OpenUI();
	}

	public void sendBandMsg()
	{
		// Without the open bind popup there are no fields to read, so nothing is sent.
		if (null == DynamicUI.GetInstance().BandUI)
		{
			return;
		}

		DynamicUI.GetInstance().BandUI.getAccount();
		DynamicUI.GetInstance().BandUI.getPassWord();

		CSBindUserNameMsg msg = new CSBindUserNameMsg();
		msg.UserName = BindAccount;
		msg.Pswd = BindPassWord;
		msg.BindCharId = CurSelectCharId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

	public void SelectItem()
	{
		if (null != DynamicUI.GetInstance().SeverBandUI)
		{
			DynamicUI.GetInstance().SeverBandUI.SetSelect(SeverBandLogin.Instance.CurSelectCharId);
		}
	}

	private void OpenUI()
	{
		DynamicUI.GetInstance().DestroyAllUI();
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SeverBandUI, GUIBase.EUIShowType.Main);
	}

	public void CloseUI()
	{
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.SeverBandUI);
	}

	public BusinessCardInfo getInfoByCharId(long charID)
	{
		if (null == m_SCUserCharListMsgList)
		{
			return null;
		}
		if (null == m_SCUserCharListMsgList.CharList)
		{
			return null;
		}

		SimpleBusinessCardInfo simpleInfo = null;
		// Linear search that stops at the first match. The caller gets a new BusinessCardInfo
		// filled by Copy, or null when the id or the list is absent.
		for (int i = 0; i < m_SCUserCharListMsgList.CharList.Count; ++i)
		{
			if (m_SCUserCharListMsgList.CharList[i].CharId == charID)
			{
				simpleInfo = m_SCUserCharListMsgList.CharList[i];
				break;
			}
		}

		if (null != simpleInfo)
		{
			BusinessCardInfo info = new BusinessCardInfo();
			info.Copy(simpleInfo);
			return info;
		}

		return null;
	}

	public void RemoveItemByCharId(long charId)
	{
		if (null == m_SCUserCharListMsgList)
		{
			return;
		}
		if (null == m_SCUserCharListMsgList.CharList)
		{
			return;
		}

		for (int i = 0; i < m_SCUserCharListMsgList.CharList.Count; ++i)
		{
			if (charId == m_SCUserCharListMsgList.CharList[i].CharId)
			{
				m_SCUserCharListMsgList.CharList.RemoveAt(i);
				break;
			}
		}
	}

	public void Binded(TBase MsgData)
	{
		SCBindUserNameResMsg msg = (SCBindUserNameResMsg)MsgData;
		if (null == msg)
		{
			return;
		}

		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.BANDUI);

		if (msg.Result != 0)
		{
			// Example: with list A, B, binding B with a nonzero Result leaves A, which becomes the
			// selection if the list screen is open. If the list empties, the previous id stays
			// selected.
			RemoveItemByCharId(msg.BindCharId);
			if (null != DynamicUI.GetInstance().SeverBandUI)
			{
				DynamicUI.GetInstance().SeverBandUI.UpdateGrid();
				if (null != m_SCUserCharListMsgList)
				{
					if (null != m_SCUserCharListMsgList.CharList)
					{
						if (m_SCUserCharListMsgList.CharList.Count > 0)
						{
							m_CurSelectCharId = m_SCUserCharListMsgList.CharList[0].CharId;
						}
					}
				}
				DynamicUI.GetInstance().SeverBandUI.SetSelect(m_CurSelectCharId);
			}
		}
		else
		{
			ShowBindedMsg();
		}
	}

	public void ShowBindedMsg()
	{
		MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.BIND_FAILED, 2.0f);
	}

	public void LoginGame()
	{
		CSSelectCharMsg msg = new CSSelectCharMsg();
		msg.SelectCharId = CurSelectCharId;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
	}

	public void findNextItemByCharId(long charID)
	{
		if (null == m_SCUserCharListMsgList)
		{
			return;
		}
		if (null == m_SCUserCharListMsgList.CharList)
		{
			return;
		}
	}
}
