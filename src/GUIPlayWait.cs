/*
 * Fills a two-player lover-team dance result panel and runs a waiting screen.
 * LoverAthlticResultMarkInfo.UpdateInfo writes the score and grade, then looks up each of the
 * result's first two character IDs in MusicDanceMain's lover mark infos to fill one player slot
 * each. ClearData drops the widget references and deletes both team icons. GUIPlayWait binds its
 * tip label once its UI object exists, and each MatchPlayerInfo caches child widgets by path in
 * Init so SetData can fill them.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
public class LoverAthlticResultMarkInfo
{
	public GameObject m_Obj;

	public UILabel m_LabScore;

	public UIPlayerTitle m_UIPlayer_1;

	public UIPlayerTitle m_UIPlayer_2;

	public BaseIconDisplay m_LoverTeamIcon_1 = new BaseIconDisplay();

	public BaseIconDisplay m_LoverTeamIcon_2 = new BaseIconDisplay();

	public MonoToScriptNoParamEvent mono_1;

	public MonoToScriptNoParamEvent mono_2;

	public UILabel m_Grade;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateInfo(IxbeLix.LoversTeamDanceResult data)
	{
		if (data == null)
		{
			return;
		}
		if (m_LabScore != null)
		{
			m_LabScore.text = data.CurrentEnery.ToString();
		}
		if (m_Grade != null)
		{
			m_Grade.text = PlayStatLogic.Instance.GetGradeLevelString((EScoreRank)data.Grade);
		}
		List<MusicDanceMain.LoverDanceMarkInfo> loverMarkInfos = MusicDanceMain.GetInstance().GetLoverMarkInfos();
		if (loverMarkInfos == null)
		{
			return;
		}
		// Slot 1 uses CharIds[0]. The first mark info that holds this ID fills the slot, and the
		// break stops the search there. If no mark info matches, slot 1 keeps whatever it showed
		// before.
		if (data.CharIds.Count > 0)
		{
			for (int i = 0; i < loverMarkInfos.Count; i++)
			{
				MusicDanceMain.LoverDanceMarkInfo.CopyDancePlayerData player1 = loverMarkInfos[i].GetCopyDancePlayerDataByCharID(data.CharIds[0]);
				if (player1 == null)
				{
					continue;
				}
				if (m_LoverTeamIcon_1 != null)
				{
					m_LoverTeamIcon_1.SetIcon(player1.HeadIconId);
				}
				if (m_UIPlayer_1 != null)
				{
					m_UIPlayer_1.ResetInfo(player1.PlayerName, player1.PlayerSex, player1.VipLvl, player1.TagID, player1.GuildName, player1.VipDecal);
				}
				if (mono_1 != null)
				{
					// Hides the add-friend button for the local player or an existing contact. For
					// anyone else, the character ID is handed to the button as its parameter.
					if (DisableAddFriendBtn(player1.CharId))
					{
						mono_1.gameObject.SetActive(false);
					}
					else
					{
						mono_1.SetProgramParam1(player1.CharId);
					}
				}
				break;
			}
		}
		// Slot 2 works like slot 1 but uses CharIds[1], so a result with only one ID leaves slot 2
		// untouched.
		if (data.CharIds.Count > 1)
		{
			for (int j = 0; j < loverMarkInfos.Count; j++)
			{
				MusicDanceMain.LoverDanceMarkInfo.CopyDancePlayerData player2 = loverMarkInfos[j].GetCopyDancePlayerDataByCharID(data.CharIds[1]);
				if (player2 == null)
				{
					continue;
				}
				if (m_LoverTeamIcon_2 != null)
				{
					m_LoverTeamIcon_2.SetIcon(player2.HeadIconId);
				}
				if (m_UIPlayer_2 != null)
				{
					m_UIPlayer_2.ResetInfo(player2.PlayerName, player2.PlayerSex, player2.VipLvl, player2.TagID, player2.GuildName, player2.VipDecal);
				}
				if (mono_2 != null)
				{
					if (DisableAddFriendBtn(player2.CharId))
					{
						mono_2.gameObject.SetActive(false);
					}
					else
					{
						mono_2.SetProgramParam1(player2.CharId);
					}
				}
				break;
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool DisableAddFriendBtn(long charID)
	{
		// Comparing against the controlled player stops the local user from being offered a friend
		// request to themselves.
		if (charID == PlayerControl.GetInstance().ControlPlayer.CharId)
		{
			return true;
		}
		// Any character that ChatContactInfoMgr reports as social also gets no button.
		if (ChatContactInfoMgr.Instance.IsSocial(charID, 0L))
		{
			return true;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ClearData()
	{
		m_Obj = null;
		m_LabScore = null;
		m_UIPlayer_1 = null;
		m_UIPlayer_2 = null;
		mono_1 = null;
		mono_2 = null;
		// Each icon is built in its field initializer and is never replaced, so it is deleted
		// rather than set to null.
		m_LoverTeamIcon_1.Delete();
		m_LoverTeamIcon_2.Delete();
	}
}
public class GUIPlayWait : GUIBase
{
	public class MatchPlayerInfo
	{
		private GameObject m_Object;

		private UITexture m_HeadTex;

		private UserHeadIconWidget m_HeadWidget;

		private UILabel m_NameLabel;

		private UISprite m_SexSprite;

		public GameObject Obj
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Object;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetData(IxbeLix.QuickMatchDancer data)
		{
			if (data == null)
			{
				return;
			}
			if (null != m_SexSprite)
			{
				// A Sex value of 1 picks the female icon, and every other value picks the male
				// icon.
				m_SexSprite.spriteName = ((data.PlayerBaseInfo.Sex != 1) ? "Common-MaleIcon" : "Common-FemaleIcon");
			}
			if (null != m_NameLabel)
			{
				m_NameLabel.text = data.PlayerBaseInfo.Name;
			}
			// The old widget goes in and the one to keep comes back, so m_HeadWidget always holds
			// the widget that Destory later releases.
			m_HeadWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_HeadWidget, data.PlayerBaseInfo.HeadIcon, m_HeadTex);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Init(string strRoot)
		{
			// Init must run before SetData. A child missing under strRoot leaves its field null,
			// and SetData then skips the name and sex widgets.
			m_Object = GameObject.Find(strRoot);
			GameObject gameObject = GameObject.Find(strRoot + "/Icon");
			if (null != gameObject)
			{
				m_HeadTex = gameObject.GetComponent<UITexture>();
			}
			gameObject = GameObject.Find(strRoot + "/Name");
			if (null != gameObject)
			{
				m_NameLabel = gameObject.GetComponent<UILabel>();
			}
			gameObject = GameObject.Find(strRoot + "/Sex");
			if (null != gameObject)
			{
				m_SexSprite = gameObject.GetComponent<UISprite>();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Destory()
		{
			UserHeadIconWidget.ReleaseUserHeadIconWidget(m_HeadWidget);
		}
	}

	private UILabel m_TipSprite;

	private List<MatchPlayerInfo>[] m_lstMatchPlayerInfo;

	private List<Vector3>[] m_lstPos;

	private bool[] m_bStart;

	private IxbeLix.QuickMatchDancer[] m_CurrMatchPlayer;

	private GameObject[] m_objRoll;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUI()
	{
		if (null == m_UIObject)
		{
			return;
		}
		// The label path is the UI hierarchy root, then this UI object's name, then
		// "/PlayWaitUI/Info". If it is not found, m_TipSprite stays null.
		GameObject gameObject = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/PlayWaitUI/Info");
		if (gameObject != null)
		{
			m_TipSprite = gameObject.GetComponent<UILabel>();
		}
		ClientLog.Instance.LogEx("GUIPlayWait Create Scuess");
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDestroyUI()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnFocus(object obj)
	{
	}
}
