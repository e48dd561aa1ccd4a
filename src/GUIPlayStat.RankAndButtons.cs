/*
 * Fills the shared per-player rank rows on the result screen and handles its buttons. For each
 * dancer passed to SetCommonGameRankRlt, GetIndexByRank maps the dancer's rank to one of the four
 * GameRankRlt rows built in OnInitMainUI. That row's name, score, grade, city, VIP decorations and
 * add-friend button are then filled. Each score text is kept in m_scoreDic so a report can include
 * the highest score. The add-friend button carries the target's character ID, which
 * OnClickAddFriend sends and OnRefreshAddFriend uses to hide the button when the BecomeFrien event
 * arrives.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public partial class GUIPlayStat : GUIBase
{

	public GameStatRlt NormalGameStatResult//常规歌曲结算
	{
		get {return m_NormalGameStatRlt;}
	}

	public UserHeadIconWidget SelfIconWidget //设置自身头像
	{
		get	{	return m_SelfIconWidget; 	}
		set	{	m_SelfIconWidget = value; }
	}
	public UICenterOnChild ResultCenter
	{
		get {return m_CenterResult;}
	}
	public UIGrid ResultGrid
	{
		get {return m_GridResult;}
	}

	/// <summary>
	/// Copies the preset label for this grade onto the target label. A grade whose integer value is
	/// past the end of m_GradeRankTemplate, or whose template was not found, leaves the target
	/// unchanged.
	/// </summary>
	private void GetGradeRankLabel(EScoreRank eGrade, UILabel GradeLabel)
	{
		if ((int)eGrade >= m_GradeRankTemplate.Length)
			return;
		if (null == m_GradeRankTemplate[(int)eGrade])
			return;
		m_GradeRankTemplate[(int)eGrade].CopyTo(GradeLabel);
	}

	/// <summary>
	/// Ranks 1 to 3 get their own sprite; every other value, including 0 and negatives, falls back
	/// to the fourth-place sprite.
	/// </summary>
	public string GetRankSpriteName(int iRank)
	{
		string SpriteName = "Common-4thIcon";
		switch (iRank)
		{
		case 1:SpriteName = "Common-1thIcon" ;break;
		case 2:SpriteName = "Common-2ndIcon" ;break;
		case 3:SpriteName = "Common-3rdIcon" ;break;
		default:break;
		}
		return SpriteName;
	}
	// 根据名次，返回下标
	public int GetIndexByRank(int iRank, GameRankRlt[] rankRltGroup)
	{
		// A null group maps every rank to slot 0.
		if (rankRltGroup == null)
		{
			return 0;
		}
		// In normal mode, rank r uses slot r-1. In lovers mode each rank owns a pair of slots,
		// 2(r-1) and 2(r-1)+1. The first dancer of a rank takes the even slot and marks it set, so
		// the partner lands in the odd one. Example: rank 2 gives slot 2, or slot 3 once slot 2 is
		// taken.
		int index = iRank-1;

		if (GUIBase.m_MusicDemoMain.IsLoversMode())
		{
			index *= 2;
			// A rank below 1 returns a negative index, which SetCommonGameRankRlt rejects. An
			// index past the array, or one on a null slot, falls back to slot 0.
			if (index < 0)
			{
				return index;
			}
			if (index >= rankRltGroup.Length)
			{
				return 0;
			}

			if (rankRltGroup[index] == null) 
			{
				return 0;
			}
			
			if (rankRltGroup[index]._bIsSet)
			{
				index++;
			}
		}

		return index;
	}

	public void SetCommonGameRankRlt(MusicDanceMain.DancePlayerData PlayerData)
	{
		// Nothing is drawn unless the local player, the dancer's mark info, a non-zero character
		// ID and a created UI are all present.
		int iIndex = 0;

		//取得序号
		if (null == GUIBase.m_PlayerControl || null == GUIBase.m_PlayerControl.ControlPlayer 
		    || null == PlayerData || null == PlayerData.MarkInfo || 0 == PlayerData.CharId || !(this as GUIPlayStat).IsCreate())
		{
			return;
		}
		if (null == m_CommonGameRankRlt)
		{
			return;
		}
		// The row is marked set right after this lookup and before drawing. That lets
		// GetIndexByRank send a lovers partner with the same rank to the next row.
		iIndex = GetIndexByRank(PlayerData.MarkInfo.Rank, m_CommonGameRankRlt);
		// Only slots 0 to 3 exist, matching the four rows built in OnInitMainUI.
		if (iIndex < 0 || iIndex >= 4 || m_CommonGameRankRlt[iIndex] == null)
		{
			return;
		}
		
		//渲染
		m_CommonGameRankRlt[iIndex]._bIsSet = true;
		if (null != m_CommonGameRankRlt[iIndex]._ObjMain)
		{
			m_CommonGameRankRlt[iIndex]._ObjMain.SetActive(true);
		}
		if (null != m_CommonGameRankRlt[iIndex]._SprRank)
		{
			m_CommonGameRankRlt[iIndex]._SprRank.spriteName = GetRankSpriteName(PlayerData.MarkInfo.Rank);
			m_CommonGameRankRlt[iIndex]._SprRank.MakePixelPerfect();
		}
		if (null != m_CommonGameRankRlt[iIndex]._SprGrade)
		{
			GetGradeRankLabel((EScoreRank)PlayerData.MarkInfo.Grade, m_CommonGameRankRlt[iIndex]._SprGrade);
		}

		if (null != m_CommonSelBack && null != m_CommonGameRankRlt[iIndex]._ObjMain)
		{
			// Only the local player's row gets the selection backing. It is toggled off and on,
			// which re-runs its components' OnDisable and OnEnable, then reparented under this row
			// and centred.
			if (PlayerData.CharId == GUIBase.m_PlayerControl.ControlPlayer.CharId)
			{
				m_CommonSelBack.SetActive(false);
				m_CommonSelBack.SetActive(true);
				m_CommonSelBack.transform.parent = m_CommonGameRankRlt[iIndex]._ObjMain.transform;
				m_CommonSelBack.transform.localPosition = Vector3.zero;
			}
		}

		if (null != m_CommonGameRankRlt[iIndex]._TexIcon)
		{
			// The returned widget replaces this row's entry in m_headIconWidgetA, so OnDestroyUI
			// can release it.
			m_headIconWidgetA[iIndex] = UserHeadIconWidget.ChangeUserHeadIconWidget(m_headIconWidgetA[iIndex], PlayerData.IconPerfabId, m_CommonGameRankRlt[iIndex]._TexIcon);
		}

		if (null != m_CommonGameRankRlt[iIndex]._LabName)
		{
			m_CommonGameRankRlt[iIndex]._LabName.text = PlayerData.MarkInfo.Name;
			m_CommonGameRankRlt[iIndex]._LabName.color = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(PlayerData.Sex);
			m_CommonGameRankRlt[iIndex]._LabName.effectColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameEffectColor(PlayerData.Sex);
		}

		if (null != m_CommonGameRankRlt[iIndex]._LabScore)
		{
			// Tour raid and announce rooms show the dancer's cheer percent text instead of the
			// numeric mark.
			if (MatchRoom.Instance.IsTourRaidRoom() || MatchRoom.Instance.IsAnnounceRoom())
			{
				m_CommonGameRankRlt[iIndex]._LabScore.text = GUIBase.m_MusicDemoMain.GetTourCheerPercent(PlayerData.CharId);
			}
			else
			{
				m_CommonGameRankRlt[iIndex]._LabScore.text = PlayerData.MarkInfo.Mark.ToString();
			}
			

			SetProgramParamScore(iIndex,m_CommonGameRankRlt[iIndex]._LabScore.text);
			// Only the first text written for a slot is kept, so a later call for the same slot
			// does not change what GetMaxScore sees.
			if (!m_scoreDic.ContainsKey(iIndex))
			{
				m_scoreDic.Add(iIndex,m_CommonGameRankRlt[iIndex]._LabScore.text);
			}
		}
		if (null != m_CommonGameRankRlt[iIndex]._LabCity)
		{
			// With no location text, the label shows a distance computed from the dancer's
			// latitude and longitude instead.
			if (string.IsNullOrEmpty(PlayerData.MarkInfo.Location))
			{
				m_CommonGameRankRlt[iIndex]._LabCity.text = MathUtility.CalculateDistanceString (PlayerData.CharId, true, PlayerData.MarkInfo.Location, PlayerData.MarkInfo.Latitude, PlayerData.MarkInfo.Longitude);
			}
			else 
			{
				m_CommonGameRankRlt[iIndex]._LabCity.text = PlayerData.MarkInfo.Location;
			}
		}
		if (null != m_CommonGameRankRlt[iIndex]._ObjAddFriend)
		{
			// IDs at or below the configured NPC role ID count as robots and never get the button.
			// For others, the character ID is stored as the button's first parameter and read back
			// by OnClickAddFriend and OnRefreshAddFriend.
			bool isRobot = PlayerData.CharId <= DataLoader.GetInstance().GetNewBaseCfg().GuideCfg.NpcRoleID;
			if (!DisableAddFriendBtn(PlayerData.CharId) && !isRobot)
			{
				m_CommonGameRankRlt[iIndex]._ObjAddFriend.SetActive(true);
				MonoToScriptBase Mono = m_CommonGameRankRlt[iIndex]._ObjAddFriend.GetComponent<MonoToScriptBase>();
				if (null != Mono)
				{
					Mono.SetProgramParam1(PlayerData.CharId);
				}
			}
			else
			{
				m_CommonGameRankRlt[iIndex]._ObjAddFriend.SetActive(false);
			}
		}

		if (null != m_CommonGameRankRlt[iIndex]._vipHead)
		{
			m_CommonGameRankRlt[iIndex]._vipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(PlayerData.MarkInfo.PlayerBaseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME));
		}

		if (null != m_CommonGameRankRlt[iIndex]._vipName)
		{
			m_CommonGameRankRlt[iIndex]._vipName.Reset(DiamondMemberMgr.Instance.GetVipDecalId(PlayerData.MarkInfo.PlayerBaseInfo, IxbeLix.FashionSubType.NAME_COLOR));
		}

		if (null != m_CommonGameRankRlt[iIndex]._PlayerTitle)
		{
			m_CommonGameRankRlt[iIndex]._PlayerTitle.ResetInfo(PlayerData.MarkInfo.PlayerBaseInfo);
		}
	}

	/// <summary>
	/// Returns true for the local player and for anyone ChatContactInfoMgr reports as social with 0
	/// as the second argument. Either case hides the add-friend button.
	/// </summary>
	private bool DisableAddFriendBtn(long charID)
	{
		if (charID == PlayerControl.GetInstance().ControlPlayer.CharId)
		{
			//自己不显示添加好友
			return true;
		}

		if (ChatContactInfoMgr.Instance.IsSocial(charID, 0))
		{
			//非NormalFriend不显示添加好友
			return true;
		}

		return false;
	}

	private void SetProgramParamScore(int iIndex,string score)
	{
	}

	/// <summary>
	/// Parses every stored slot score and returns the largest, or 0 when nothing has been stored
	/// yet. For example, stored texts 1200 and 3400 give 3400.
	/// </summary>
	private int GetMaxScore()
	{
		int max = 0;
		int temp = 0;
		foreach (string score in m_scoreDic.Values)
		{
			temp = GlobalFunction.ParseInt(score);
			if (max < temp)
				max = temp;
		}
		return max;
	}

	public override void Update() {}

    /// <summary>
    /// 刷新添加好友的按钮
    /// </summary>
    private void OnRefreshAddFriend(object param)
    {
        // Handler for the BecomeFrien event registered in OnInitMainUI. The parameter is expected
        // to be a SimpleBusinessCardInfo. The handler hides the add-friend button of the first of
        // the four rows whose button carries the new friend's character ID.
        SimpleBusinessCardInfo friend = (SimpleBusinessCardInfo)param;
        if (null == friend)
            return;

        if (m_CommonGameRankRlt == null)
            return;

        for (int i = 0; i < 4; ++i)
        {
            if (null == m_CommonGameRankRlt[i])
                continue;

            if (null == m_CommonGameRankRlt[i]._ObjAddFriend)
                continue;


            MonoToScriptBase Mono = m_CommonGameRankRlt[i]._ObjAddFriend.GetComponent<MonoToScriptBase>();
            if (null == Mono)
                continue;

            if (Mono.GetProgramParam1Long(0) != friend.CharId)
                continue;

            m_CommonGameRankRlt[i]._ObjAddFriend.SetActive(false);
            break;
        }

    }
	#region ------------------------------------ 按钮 -----------------------------------------------------

	/// <summary>
	/// Also reached from OnSystemKeyReturn with a null parameter, which this method never reads.
	/// </summary>
	private void OnClickReturn(MonoToScriptBase MonoParam)
	{
		PlayStatLogic.Instance.OnReturnClick ();
	}

	[MonoToScriptFunAttribute("GUIPlayStat.OnClickAddFriend")]
	private void OnClickAddFriend(MonoToScriptBase MonoParam)
	{
		// The button is hidden before the request is sent, so the same row cannot send it a second
		// time.
		if (null != MonoParam.gameObject)
		{
			MonoParam.gameObject.SetActive(false);
		}
		FriendLogicMain.Instance.Send_CSAddFriendMsg(MonoParam.GetProgramParam1Long(0), EAddFriendUI.PlayStat);
	}

	[MonoToScriptFunAttribute("GUIPlayStat.OnClickReport")]
	private void OnClickReport(MonoToScriptBase MonoParam)
	{
		if (null == MonoParam)
		{
			return;
		}

		// The button's string parameter is parsed as the reported score. The payload is song ID,
		// dance mode, song level, that score and the highest stored score, in that order.
		string name = (MonoParam as MonoToScriptParam1Event).GetProgramParam1String();
		int iSongId = GUIBase.m_MusicDemoMain.SongId;
		int iSongMode = (int)GUIBase.m_MusicDemoMain.DanceMode;
		int iSongLevel = (int)GUIBase.m_MusicDemoMain.SongLevel;

		int iScore = GlobalFunction.ParseInt (name);
		int iMaxScore = GetMaxScore ();
		List<int> newParams = new List<int>();
		newParams.Add(iSongId);
		newParams.Add(iSongMode);
		newParams.Add(iSongLevel);
		newParams.Add(iScore);
		newParams.Add(iMaxScore);

		GUIReport.InitFromPlayStatUI (3, newParams);
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ReportUI, GUIBase.EUIShowType.PopChild);
	}

    [MonoToScriptFunAttribute("GUIPlayStat.OnClickGetAward")]
    private void OnClickGetAward(MonoToScriptBase MonoParam)
    {
		// Serves both the announce success panel and the tour pass panel. For whichever widgets
		// exist, it flies the awards, hides the claim button and re-enables the drag collider that
		// was switched off at init. It then plays the item sound and lets PlayStatLogic resume
		// automatic scrolling.
		if (null != mAnnounceSuccessPanel.mAwardObjectFly)
		{
			mAnnounceSuccessPanel.mAwardObjectFly.Play(1.0f);
		}

		if (null != mAnnounceSuccessPanel.mGetAwardBtn)
		{
			mAnnounceSuccessPanel.mGetAwardBtn.SetActive(false);
		}

		if (null != mAnnounceSuccessPanel.mStatDragBoxCollider)
		{
            mAnnounceSuccessPanel.mStatDragBoxCollider.enabled = true;
		}

		if (null != m_TourAwardObjectFly)
		{
			m_TourAwardObjectFly.Play(1.0f);
		}

		// 巡回报名赛
		if (null != m_TourGetAwardBtn)
		{
			m_TourGetAwardBtn.SetActive(false);
		}

		if (null != m_TourStatDragBoxCollider)
		{
			m_TourStatDragBoxCollider.enabled = true;
		}

		// 播放领奖音效
		SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_GET_ITEM);

		PlayStatLogic.Instance.EnableTourStatAutoMove();
    }

	[MonoToScriptFunAttribute("GUIPlayStat.OnClickGameResultLeft")]
	private void OnClickGameResultLeft(MonoToScriptBase MonoParam)
	{
		// Left pages the result grid toward the bottom and right toward the top, and only when a
		// centring component was found at init.
		if (null != this.ResultCenter)
		{
			this.ResultCenter.MovePageBottom();
		}
	}

	[MonoToScriptFunAttribute("GUIPlayStat.OnClickGameResultRight")]
	private void OnClickGameResultRight(MonoToScriptBase MonoParam)
	{
		if (null != this.ResultCenter)
		{
			this.ResultCenter.MovePageTop();
		}
	}
	#endregion
}
