/*
 * Displays the top entry of one ranking type: player names, name colours based on sex, head icons
 * and titles, or a guild name and icon. Awake collects numbered child slots into parallel lists.
 * setSummary appends the incoming rank data to cached lists, and SetSummaryInfo writes those lists
 * into the slots by index. Derived classes may override setSummary and QueryRankingInfo. The head
 * icon widgets returned by each slot update are kept and released in OnDestroy.
 */
using IxbeLix;
using System;
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("welroro/Ranking/RankingTopOneSummary")]
public class RankingTopOneSummary : MonoBehaviour
{
	public ERankingType rankingType;

	/// <summary>
	/// One entry per slot, created as null in InitCtrl and replaced by the widget that each icon
	/// change returns.
	/// </summary>
	private List<UserHeadIconWidget> listHeadIconWidget = new List<UserHeadIconWidget>();

	private List<UILabel> listPlayerName = new List<UILabel>();

	private List<UITexture> listPlayerIcon = new List<UITexture>();

	private List<UIPlayerTitle> listPlayerTitle = new List<UIPlayerTitle>();

	private GameObject objNoOpenTip;

	/// <summary>
	/// Set through IsOpen, which also hides the WaitFont child while open and shows it while
	/// closed.
	/// </summary>
	private bool isOpen;

	private List<long> m_charIdList = new List<long>();

	private List<string> m_nameList = new List<string>();

	private List<byte> m_sexList = new List<byte>();

	private List<string> m_headIconList = new List<string>();

	public bool IsOpen
	{
		get
		{
			return isOpen;
		}
		set
		{
			isOpen = value;
			if (null != objNoOpenTip)
			{
				objNoOpenTip.SetActive(!isOpen);
			}
		}
	}

	public bool isVisibleInPanel(UIPanel panel)
	{
		// The first photo slot stands for the whole summary. The result is false when the panel is
		// null, the object is inactive or there are no slots.
		if (null == panel || null == listPlayerIcon)
		{
			return false;
		}
		if (!base.gameObject.activeInHierarchy)
		{
			return false;
		}
		if (listPlayerIcon.Count == 0)
		{
			return false;
		}
		return panel.IsVisible(listPlayerIcon[0]);
	}

	public virtual void setSummary(RankInfo rankInfo)
	{
		if (rankInfo != null)
		{
			if (rankInfo.GuildInfo != null)
			{
				if (rankInfo.GuildInfo.HeadIcon == null)
				{
					// A missing guild icon is filled with the default on the message object itself
					// before it is cached.
					rankInfo.GuildInfo.HeadIcon = DataLoader.GetInstance().GetGuildDefaultIcon();
				}
				// The guild branch caches a name and an icon, but no char id or sex.
				m_nameList.Add(rankInfo.GuildInfo.GuildName);
				m_headIconList.Add(rankInfo.GuildInfo.HeadIcon);
			}
			else
			{
				if (rankInfo.PlayerBaseInfos != null)
				{
					foreach (PlayerBaseInfo playerBaseInfo in rankInfo.PlayerBaseInfos)
					{
						m_charIdList.Add(playerBaseInfo.CharId);
						m_nameList.Add(playerBaseInfo.Name);
						m_sexList.Add(playerBaseInfo.Sex);
						m_headIconList.Add(playerBaseInfo.HeadIcon);
					}
				}
			}
			SetSummaryInfo(rankInfo);
		}
	}

	/// <summary>
	/// Returning true tells the main panel that this summary handles its own query; the base
	/// returns false, so it joins the batch.
	/// </summary>
	public virtual bool QueryRankingInfo()
	{
		return false;
	}

	protected void SetSummaryInfo(RankInfo rankInfo)
	{
		if (rankInfo == null || m_charIdList == null || m_headIconList == null || m_nameList == null || m_sexList == null)
		{
			return;
		}
		if (rankInfo.GuildInfo != null)
		{
			// In the guild case only icons are applied, to as many slots as exist.
			for (int i = 0; i < m_headIconList.Count; i++)
			{
				if (i < listHeadIconWidget.Count)
				{
					listHeadIconWidget[i] = UserHeadIconWidget.ChangeUserHeadIconWidget(listHeadIconWidget[i], m_headIconList[i], listPlayerIcon[i]);
				}
			}
			return;
		}
		if (rankInfo.PlayerBaseInfos == null)
		{
			return;
		}
		for (int j = 0; j < m_charIdList.Count; j++)
		{
			// Name entries can be null, because a slot is created whenever its photo exists.
			if (j < listPlayerName.Count && (bool)listPlayerName[j])
			{
				listPlayerName[j].text = m_nameList[j];
				listPlayerName[j].color = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(m_sexList[j]);
				listPlayerName[j].effectColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameEffectColor(m_sexList[j]);
			}
			if (j < listHeadIconWidget.Count)
			{
				listHeadIconWidget[j] = UserHeadIconWidget.ChangeUserHeadIconWidget(listHeadIconWidget[j], m_headIconList[j], listPlayerIcon[j]);
			}
		}
		for (int k = 0; k < rankInfo.PlayerBaseInfos.Count; k++)
		{
			if (k < listPlayerTitle.Count && null != listPlayerTitle[k])
			{
				listPlayerTitle[k].ResetInfo(rankInfo.PlayerBaseInfos[k]);
			}
		}
	}

	private void Start()
	{
	}

	private void Awake()
	{
		InitCtrl();
	}

	protected void InitCtrl()
	{
		objNoOpenTip = NGUITools.FindChild(base.gameObject, "WaitFont");
		// Slots are numbered from 1, and the loop stops at the first missing Photo_n. For example,
		// Photo_1 and Photo_2 present with Photo_3 absent gives two slots. A missing Name_n still
		// adds a null entry, so all four lists stay aligned by index.
		for (int i = 1; ; i++)
		{
			string nameNumber = i.ToString();
			UILabel componentInChildren = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Name_" + nameNumber);
			UITexture componentInChildren2 = NGUITools.FindChildComponent<UITexture>(base.gameObject, "Photo_" + nameNumber);
			UIPlayerTitle componentInChildren3 = NGUITools.FindChildComponent<UIPlayerTitle>(base.gameObject, "Player");
			if ((bool)componentInChildren)
			{
				componentInChildren.text = string.Empty;
			}
			if (null == componentInChildren2)
			{
				break;
			}
			listPlayerName.Add(componentInChildren);
			listPlayerIcon.Add(componentInChildren2);
			listPlayerTitle.Add(componentInChildren3);
			listHeadIconWidget.Add(null);
		}
	}

	private void OnDestroy()
	{
		for (int i = 0; i < listHeadIconWidget.Count; i++)
		{
			UserHeadIconWidget.ReleaseUserHeadIconWidget(listHeadIconWidget[i]);
		}
	}

	private void OnSummaryClick()
	{
		// A click re-checks the server switch rather than IsOpen, and shows a not-open tip for Max
		// or for disabled types.
		if (rankingType == ERankingType.Max || !ServerInfoMgr.Instance.GetRankSwitch(rankingType))
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNCTION_NOT_OPEN_WAIT, 2f);
		}
		else
		{
			RankingsLogic.Instance.ShowRankingDetailMiddleUI(rankingType);
		}
	}
}
