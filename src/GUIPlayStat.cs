/*
 * Builds the play result screen and fills its tour, announce and reward parts. OnInitMainUI hides
 * every result group, then activates just one, by priority: announce success or failure, tour pass
 * or failure when tour result data exists, the lovers panel, or the normal panel. The chosen
 * group's root is then searched for the shared return countdown, paging grid and four player rows.
 * PlayStatLogic.Begin is called only after all lookups are done. The Fill methods and
 * SetOnlineAwardInfo use the references cached here, and OnDestroyUI releases the icon widgets,
 * award items, tour player and event handler that the init and fills set up.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;



public partial class GUIPlayStat : GUIBase
{
	public override void OnInitMainUI()
	{
		if (null == m_UIObject)
		{
			return;
		}

		// The UI data wrapper must exist before any flag below is set and before
		// RelevanceLoverRusultMark reads its widgets.
		m_uiData = new PlayStat_UIData();
		m_uiData.Init(m_UIObject);

		GameObject UIResult = null;
		// Read once here; whether it is null decides between the tour branch and the lovers or
		// normal branches below.
		IxbeLix.TourDancePassResult playResultData = m_MusicDemoMain.GetTourResultData();

		m_NormalStatGroup    = this.GetChildObject(m_UIObject.transform, "NormalStatGroup");
		m_TourStatGroup      = this.GetChildObject(m_UIObject.transform, "TourStatGroup");
		m_TourFailedGroup    = this.GetChildObject(m_UIObject.transform, "TourFailedGroup");
		m_ButtonGroup        = this.GetChildObject(m_UIObject.transform, "ButtonGroup");
		GameObject AnnounceSuccessGroup = NGUITools.FindChild(this.m_UIObject, "AnnounceSuccessGroup");
		GameObject AnnounceFailedGroup = NGUITools.FindChild(this.m_UIObject, "AnnounceFailedGroup");

		// All groups start hidden, so only the one chosen below ends up visible.
		if (null != m_NormalStatGroup)
		{
			m_NormalStatGroup.SetActive(false);
		}

		if (null != m_TourStatGroup)
		{
			m_TourStatGroup.SetActive(false);
		}
		if ( null != m_TourFailedGroup)
		{
			m_TourFailedGroup.SetActive(false);
		}
		if (null != AnnounceFailedGroup)
		{
			AnnounceFailedGroup.SetActive(false);
		}
		if (null != AnnounceSuccessGroup)
		{
			AnnounceSuccessGroup.SetActive(false);
		}

		if (!MusicDanceMain.GetInstance().IsLoversMode())
		{
			m_uiData.LoverStateGroup_Active = false;
		}

		// Lovers mode hides the ordinary button group, and its countdown label is taken from
		// m_uiData further down.
		m_uiData.ButtonGroup_Active = !MusicDanceMain.GetInstance().IsLoversMode();

		// Announce mode takes priority over tour data and lovers mode. The panel chosen here by
		// IsAnnounceComplete is the one FillAnnounceInfo later fills, because it checks the same
		// flag.
		if (AnnounceManager.getInstance().IsInAnnounce())
		{
			if (AnnounceManager.getInstance().IsAnnounceComplete())
			{
				mAnnounceSuccessPanel.initPanel(AnnounceSuccessGroup);
				UIResult = mAnnounceSuccessPanel.mPanel;
				mAnnounceSuccessPanel.Show();
			}
			else
			{
				mAnnounceFailPanel.initPanel(AnnounceFailedGroup);
				UIResult = mAnnounceFailPanel.mPanel;
				mAnnounceFailPanel.Show();
			}
		}
		else
		{
			if (null != playResultData)
			{
				if (playResultData.CanPassTour)
				{
					if (null != m_TourStatGroup)
					{
						m_TourStatGroup.SetActive(true);
						UIResult = m_TourStatGroup;

						// A passed tour caches every widget of its result page under GameResult0.
						// The condition labels are blanked until FillTourInfo writes them.
						m_TourStatGameResult0 = this.GetChildObject(m_TourStatGroup.transform, "ResultInfoPanel/Grid/GameResult0");
						m_TourRankEffectRoot = this.GetChildObject(m_TourStatGroup.transform, "ResultInfoPanel/Grid/GameResult0/InfoGroup/InfoEffectRoot");
						m_TourTitleChapterRaidName = NGUITools.FindChildComponent<UILabel>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/TitleInfo/ChapterAndRaidName");
						m_TourLimit1Label = NGUITools.FindChildComponent<UILabel>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/Limit1/ResultProgress/Label");
						m_TourLimit2Label = NGUITools.FindChildComponent<UILabel>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/Limit2/ResultProgress/Label");
						m_TourContentReport = NGUITools.FindChildComponent<UILabel>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/TitleInfo/Content/Report");
						m_TourContentInterview = NGUITools.FindChildComponent<UILabel>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/PlayerInfo/Interview");
						m_TourAdvContent = NGUITools.FindChildComponent<UILabel>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/BGP/AdvContent");
						m_TourAdvContentParams = NGUITools.FindChildComponent<UIParams>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/BGP/AdvContent");
						m_TourStatPlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/PlayerInfo/Player");
						m_TourPlayerParent = this.GetChildObject(m_TourStatGroup.transform, "ResultInfoPanel/Grid/GameResult0/InfoGroup/PlayerInfo/PlayerShot");
						m_TourStatHeadIcon = NGUITools.FindChildComponent<UITexture>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/PlayerInfo/HeadIcon");
						m_TourStatMusicCover = NGUITools.FindChildComponent<UITexture>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/MusicInfo/MusicCover");
						m_TourStatDifficultProgress = NGUITools.FindChildComponent<UIFilledSprite>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/MusicInfo/DifficultProgress/Foreground");
						m_TourAwardItemTemplate = this.GetChildObject(m_TourStatGroup.transform, "ResultInfoPanel/Grid/GameResult0/AwardGroup/AwardPanel/AwardObj");
						m_TourGetAwardBtn = this.GetChildObject(m_TourStatGroup.transform, "ResultInfoPanel/Grid/GameResult0/AwardBtn");
						m_TourAwardGridObject = this.GetChildObject(m_TourStatGroup.transform, "ResultInfoPanel/Grid/GameResult0/AwardGroup/AwardPanel/Grid");
						m_TourSuccLimit1Sprite = NGUITools.FindChildComponent<UIFilledSprite>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/Limit1/ResultProgress/Foreground");
						m_TourSuccLimit2Sprite = NGUITools.FindChildComponent<UIFilledSprite>(m_TourStatGroup, "ResultInfoPanel/Grid/GameResult0/InfoGroup/Limit2/ResultProgress/Foreground");
						m_TourSuccLimit2Obj = this.GetChildObject(m_TourStatGroup.transform, "ResultInfoPanel/Grid/GameResult0/InfoGroup/Limit2");
						if (null != m_TourLimit1Label)
						{
							m_TourLimit1Label.text = string.Empty;
						}
						if (null != m_TourLimit2Label)
						{
							m_TourLimit2Label.text = string.Empty;
						}
						if (null != m_TourAwardGridObject)
						{
							m_TourAwardGrid = m_TourAwardGridObject.GetComponent<UIGrid>();
							m_TourAwardObjectFly = m_TourAwardGridObject.GetComponent<UIObjectFly>();
						}

						// The drag collider and the claim button stay off until the award
						// sequence. AutoAnimationEnd shows the button, and OnClickGetAward hides
						// it again and re-enables dragging.
						GameObject GameResult0 = this.GetChildObject(m_TourStatGroup.transform, "ResultInfoPanel/Grid/GameResult0");
						if (null != GameResult0)
						{
							m_TourStatDragBoxCollider = GameResult0.GetComponent<BoxCollider>();
							if (null != m_TourStatDragBoxCollider)
							{
								m_TourStatDragBoxCollider.enabled = false;
							}
						}
						if (null != m_TourGetAwardBtn)
						{
							m_TourGetAwardBtn.SetActive(false);
						}
						// The award template stays hidden; FillTourInfo clones it once per award.
						if (null != m_TourAwardItemTemplate)
						{
							m_TourAwardItemTemplate.SetActive(false);
						}
					}
				}
				else
				{
					// 巡回赛挑战失败
					if (null != m_TourFailedGroup)
					{
						m_TourFailedGroup.SetActive(true);
						UIResult = m_TourFailedGroup;

						// A failed tour only needs the statistics and condition widgets that
						// FillTourInfo's failure branch writes.
						m_TourFailedGameResult0 = this.GetChildObject(m_TourFailedGroup.transform, "ResultInfoPanel/Grid/GameResult0");
						m_TourFailedMissLabel = NGUITools.FindChildComponent<UILabel>(m_TourFailedGroup, "ResultInfoPanel/Grid/GameResult0/StatInfo/MissStat");
						m_TourFailedRateLabel = NGUITools.FindChildComponent<UILabel>(m_TourFailedGroup, "ResultInfoPanel/Grid/GameResult0/StatInfo/RateStat");
						m_TourFailedLimit1Label = NGUITools.FindChildComponent<UILabel>(m_TourFailedGroup, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit1/ResultProgress/Label");
						m_TourFailedLimit1Sprite = NGUITools.FindChildComponent<UIFilledSprite>(m_TourFailedGroup, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit1/ResultProgress/Foreground");
						m_TourFailedLimit2Label = NGUITools.FindChildComponent<UILabel>(m_TourFailedGroup, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit2/ResultProgress/Label");
						m_TourFailedLimit2Sprite = NGUITools.FindChildComponent<UIFilledSprite>(m_TourFailedGroup, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit2/ResultProgress/Foreground");
						m_TourFailedLimit2Obj = this.GetChildObject(m_TourFailedGroup.transform, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit2");
					}
				}
			} // end if (null != playResultData)
			else if (MusicDanceMain.GetInstance().IsLoversMode())
			{
				// Lovers mode without tour data shows the lovers panel and binds its two team
				// marks.
				m_uiData.LoverStateGroup_Active = true;
				UIResult = m_uiData.LoverStateGroup;

				RelevanceLoverRusultMark();
			}
			else
			{
				if (null != m_NormalStatGroup)
				{
					m_NormalStatGroup.SetActive(true);
					UIResult = m_NormalStatGroup;

					m_NormalGameResult0 = this.GetChildObject(m_NormalStatGroup.transform, "ResultInfoPanel/Grid/GameResult0");
					if (null != m_NormalGameResult0)
					{
						m_VIPBonusTips = NGUITools.FindChildComponent<UILabel>(m_NormalGameResult0, "AwardGroup/VIPBonusTips");
						m_NormalAwardCupSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "AwardGroup/CupPoint/Label");
						m_NormalAwardCupGroup = this.GetChildObject(m_NormalGameResult0.transform, "AwardGroup/CupPoint");
						m_NormalAwardExpSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "AwardGroup/ExpPoint/Label");
						m_NormalAwardExpGroup = this.GetChildObject(m_NormalGameResult0.transform, "AwardGroup/ExpPoint");
						m_NormalAwardGoldSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "AwardGroup/GoldPoint/Label");
						m_NormalAwardGoldGroup = this.GetChildObject(m_NormalGameResult0.transform, "AwardGroup/GoldPoint");

						// Only created when GameResult0 exists on the normal page, so
						// NormalGameStatResult can return null.
						m_NormalGameStatRlt = new GameStatRlt();
						m_NormalGameStatRlt._SprRank = NGUITools.FindChildComponent<UISprite>(m_NormalGameResult0, "MyRank/Rank");
						m_NormalGameStatRlt._TexIcon = NGUITools.FindChildComponent<UITexture>(m_NormalGameResult0, "MyRank/Photo");
						m_NormalGameStatRlt._LabName = NGUITools.FindChildComponent<UILabel>(m_NormalGameResult0, "MyRank/Name");
						m_NormalGameStatRlt._LabPerfectSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "StatValue/PerfectStat");
						m_NormalGameStatRlt._LabGreatSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "StatValue/GreatStat");
						m_NormalGameStatRlt._LabGoodSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "StatValue/GoodStat");
						m_NormalGameStatRlt._LabMissSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "StatValue/MissStat");
						m_NormalGameStatRlt._LabComboSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "StatValue/MaxComboStat");
						m_NormalGameStatRlt._LabPerfectComboSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "StatValue/MaxPerfectComboStat");
						m_NormalGameStatRlt._LabMasterPerfect = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "StatValue/MasterPerfectStat");
						m_NormalGameStatRlt._LabGameScoreSpin = NGUITools.FindChildComponent<UIMoneySpin>(m_NormalGameResult0, "StatValue/GameScore");
						m_NormalGameStatRlt._ObjGradeEffRoot = this.GetChildObject(m_NormalGameResult0.transform, "GradeEffRoot");
						m_NormalGameStatRlt._GradeLabel = NGUITools.FindChildComponent<UILabel>(m_NormalGameResult0, "GradeEffRoot/Level");
						m_NormalGameStatRlt._GradeParams = m_NormalGameResult0.GetComponent<UIParams>();
						m_NormalGameStatRlt._vipHead = NGUITools.FindChildComponent<VipHeadIcon>(m_NormalGameResult0, "MyRank/VipHead");
						m_NormalGameStatRlt._vipName = NGUITools.FindChildComponent<VipName>(m_NormalGameResult0, "MyRank/VipName");
						m_NormalGameStatRlt._PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_NormalGameResult0, "MyRank/Player");
						if (null != m_NormalGameStatRlt._ObjGradeEffRoot)
						{
							m_NormalGameStatRlt._GradeAnim = m_NormalGameStatRlt._ObjGradeEffRoot.GetComponent<UIAnimation>();
						}
						m_NormalGameStatRlt.mPPerfect = NGUITools.FindChild(m_NormalGameResult0, "StatTitle/PPerfect");
						m_NormalGameStatRlt.mPerfect = NGUITools.FindChild(m_NormalGameResult0, "StatTitle/Perfect");
						m_NormalGameStatRlt.mGreat = NGUITools.FindChild(m_NormalGameResult0, "StatTitle/Great");
						m_NormalGameStatRlt.mGood = NGUITools.FindChild(m_NormalGameResult0, "StatTitle/Good");
						m_NormalGameStatRlt.mMiss = NGUITools.FindChild(m_NormalGameResult0, "StatTitle/Miss");
						m_NormalGameStatRlt.mCombe = NGUITools.FindChild(m_NormalGameResult0, "StatTitle/Combo");
						m_NormalGameStatRlt.mPerfectCombe = NGUITools.FindChild(m_NormalGameResult0, "StatTitle/PerfectCombo");
					}
				}
			}
		}

		// Every branch that found its group feeds the shared lookups below. If none did, the rank
		// rows, countdown and paging stay null, and the methods that use them return early or skip
		// those parts.
		if (null != UIResult)
		{
			if (MusicDanceMain.GetInstance().IsLoversMode())
			{
				// In lovers mode the countdown label comes from the UI data rather than from the
				// result page.
				m_CommonReturnTick = m_uiData.LabLoverModeCountDown;
			}
			else
			{
				m_CommonReturnTick = NGUITools.FindChildComponent<UILabel>(UIResult, "ResultInfoPanel/Grid/GameResult1/ReturnBtn/Tick");
			}
			m_CenterResult = NGUITools.FindChildComponent<UICenterOnChild>(UIResult, "ResultInfoPanel/Grid");
			m_GridResult = NGUITools.FindChildComponent<UIGrid>(UIResult, "ResultInfoPanel/Grid");
			m_CommonGameResult1 = this.GetChildObject(UIResult.transform, "ResultInfoPanel/Grid/GameResult1");

			if (null != m_CommonGameResult1)
			{
				// Rows Player1 to Player4 map to slots 0 to 3, and each starts hidden and unset.
				// SetCommonGameRankRlt shows a row when a dancer is assigned to it.
				m_CommonGameRankRlt = new GameRankRlt[4];
				for (int i = 0; i < 4; ++i)
				{
					m_CommonGameRankRlt[i] = new GameRankRlt();
					m_CommonGameRankRlt[i]._bIsSet = false;
					m_CommonGameRankRlt[i]._ObjMain = this.GetChildObject(m_CommonGameResult1.transform, "Player" + (i + 1).ToString());
					if (null != m_CommonGameRankRlt[i]._ObjMain)
					{
						m_CommonGameRankRlt[i]._SprRank = NGUITools.FindChildComponent<UISprite>(m_CommonGameRankRlt[i]._ObjMain, "Rank");
						if (null != m_CommonGameRankRlt[i]._SprRank)
						{
							m_CommonGameRankRlt[i]._TPRank = m_CommonGameRankRlt[i]._SprRank.gameObject.GetComponent<TweenPosition>();
							m_CommonGameRankRlt[i]._TSRank = m_CommonGameRankRlt[i]._SprRank.gameObject.GetComponent<TweenScale>();
						}
						m_CommonGameRankRlt[i]._TexIcon = NGUITools.FindChildComponent<UITexture>(m_CommonGameRankRlt[i]._ObjMain, "Photo");
						m_CommonGameRankRlt[i]._LabName = NGUITools.FindChildComponent<UILabel>(m_CommonGameRankRlt[i]._ObjMain, "Name");
						m_CommonGameRankRlt[i]._LabScore = NGUITools.FindChildComponent<UILabel>(m_CommonGameRankRlt[i]._ObjMain, "Score");
						m_CommonGameRankRlt[i]._SprGrade = NGUITools.FindChildComponent<UILabel>(m_CommonGameRankRlt[i]._ObjMain, "Grade");
						if (null != m_CommonGameRankRlt[i]._SprGrade)
						{
							m_CommonGameRankRlt[i]._TPGrade = m_CommonGameRankRlt[i]._SprGrade.gameObject.GetComponent<TweenPosition>();
							m_CommonGameRankRlt[i]._TSGrade = m_CommonGameRankRlt[i]._SprGrade.gameObject.GetComponent<TweenScale>();
						}
						m_CommonGameRankRlt[i]._LabCity = NGUITools.FindChildComponent<UILabel>(m_CommonGameRankRlt[i]._ObjMain, "City");
						// The add-friend button starts hidden; SetCommonGameRankRlt decides per
						// dancer whether to show it.
						m_CommonGameRankRlt[i]._ObjAddFriend = this.GetChildObject(m_CommonGameRankRlt[i]._ObjMain.transform, "+Button");
						if (null != m_CommonGameRankRlt[i]._ObjAddFriend)
						{
							m_CommonGameRankRlt[i]._ObjAddFriend.SetActive(false);
						}
						m_CommonGameRankRlt[i]._vipHead = NGUITools.FindChildComponent<VipHeadIcon>(m_CommonGameRankRlt[i]._ObjMain, "VipHead");
						m_CommonGameRankRlt[i]._vipName = NGUITools.FindChildComponent<VipName>(m_CommonGameRankRlt[i]._ObjMain, "VipName");
						m_CommonGameRankRlt[i]._PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_CommonGameRankRlt[i]._ObjMain, "Player");
						m_CommonGameRankRlt[i]._ObjMain.SetActive(false);
					}
				}
				// SetCommonGameRankRlt moves this selection backing under the local player's row.
				m_CommonSelBack = this.GetChildObject(m_CommonGameResult1.transform, "SelectSliceBack");
			}
		}

		// GetGradeRankLabel indexes this array by the grade's integer value. Slots 0 to 5 hold the
		// SSS, SS, S, A, B and C templates, and slot 6 stays null, which that method skips.
		m_GradeRankTemplate = new UILabel[7];
		m_GradeRankTemplate[0] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/SSS");
		m_GradeRankTemplate[1] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/SS");
		m_GradeRankTemplate[2] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/S");
		m_GradeRankTemplate[3] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/A");
		m_GradeRankTemplate[4] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/B");
		m_GradeRankTemplate[5] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/C");

		// Reward items, extra-prize text, VIP tip and win/lose banners start cleared, so
		// SetOnlineAwardInfo and FillLoverResultInfo only turn on what applies.
		m_uiData.NormalDanceResustRewardItemObj_Active = false;
		m_uiData.LoverDanceResustRewardItemObj_Active = false;
		m_uiData.NormalDanceResustRewardTimes_Text = string.Empty;
		m_uiData.LoverDanceResustRewardTimes_Text = string.Empty;
		m_uiData.LoverResultVIPBonusTips_Text = string.Empty;
		m_uiData.ObjWinResult_Active = false;
		m_uiData.ObjLoseResult_Active = false;

		// One head-icon widget per rank row, filled by SetCommonGameRankRlt and released in
		// OnDestroyUI.
		m_headIconWidgetA = new UserHeadIconWidget[4];

		UICamera.TouchEffFlag = true;

		MatchRoom.Instance.MatchEndTime = Time.realtimeSinceStartup;

		// Started last, after every widget reference above is cached.
		PlayStatLogic.Instance.Begin();

		// Paired with the UnRegisterEvent call in OnDestroyUI.
		EventMgr.Instance.RegisterEvent(EEventType.BecomeFrien, OnRefreshAddFriend);
	}

	/// <summary>
	/// Destroys each non-null tour award item and empties the list, keeping the list object itself.
	/// </summary>
	void ClearTourAwardItemList()
	{
		if (null != m_tourAwardItemList)
		{
			int i = 0;
			int iCount = m_tourAwardItemList.Count;
			for (; i < iCount; ++i)
			{
				BonusAwardItem AwardItem = m_tourAwardItemList[i];
				if (null != AwardItem)
				{
					AwardItem.Destroy();
				}
			}
			m_tourAwardItemList.Clear();
		}
	}

	/// <summary>
	/// Tears down what the init and Fill methods created. The tour player's win animation assets
	/// are deleted through its raid's action data, which needs the tour result data to be
	/// available. The player reference is dropped either way.
	/// </summary>
	public override void OnDestroyUI()
	{
		mAnnounceSuccessPanel.Destory();

		mAnnounceFailPanel.Destory();

		if (null != m_SelfIconWidget)
		{
			UserHeadIconWidget.ReleaseUserHeadIconWidget(m_SelfIconWidget);
		}
		if (null != m_TourHeadIconWidget)
		{
			UserHeadIconWidget.ReleaseUserHeadIconWidget(m_TourHeadIconWidget);
		}

		if (null != m_TourPlayer)
		{
			IxbeLix.TourDancePassResult playResultData = GUIBase.m_MusicDemoMain.GetTourResultData();
			if (null != playResultData)
			{
				TourRaid theRaid = DataLoader.GetInstance().GetTourRaid(playResultData.RaidId);
				if (null != theRaid)
				{
					PlayStatLogic.Instance.DeleteTheWinAnimAsset(m_TourPlayer, theRaid.ActionContent, theRaid.ActionPoseContent);
				}
			}

			m_TourPlayer = null;
		}

		// Every rank-row widget is released, set or not, before the array is nulled.
		if(null!=m_headIconWidgetA)
		{
			for(int i = 0; i < m_headIconWidgetA.Length; ++i)
			{
				UserHeadIconWidget.ReleaseUserHeadIconWidget(m_headIconWidgetA[i]);
			}
		}

		ClearTourAwardItemList();

		m_SelfIconWidget = null;
		m_TourHeadIconWidget = null;
		m_headIconWidgetA = null;

		// 释放歌曲封面贴图
		MusicCoverLoader.Instance.DeleteAll();

		PlayStatLogic.Instance.DeletePlayer();

		EventMgr.Instance.UnRegisterEvent(EEventType.BecomeFrien, OnRefreshAddFriend);

		m_scoreDic.Clear();

		// Each lover mark clears its own data before the list is emptied, so a later init starts
		// with no marks.
		if (null != m_LoverResultMark)
		{
			for(int i = 0; i < m_LoverResultMark.Count; ++i)
			{
				m_LoverResultMark[i].ClearData();
			}

			m_LoverResultMark.Clear();
		}
	}

	/// <summary>
	/// The back key acts like the return button and reports true.
	/// </summary>
	public override bool OnSystemKeyReturn()
	{
		OnClickReturn(null);
		return true;
	}

	public override int OnPreLoadUI(string strAsset) { return 0; }

	/// <summary>
	/// Rounds the remaining seconds to the nearest whole number for display: 4.4 shows 4 and 4.5
	/// shows 5.
	/// </summary>
	public void UpdateReturnTick(float fTime)
	{
		int tempTick;
		if (null!=m_CommonReturnTick)
		{
			tempTick = (int)(fTime + 0.5f);
			m_CommonReturnTick.text = tempTick.ToString();
		}
	}

	/// <summary>
	/// Spawns the rank effect chosen in FillTourInfo under the effect root and plays the success
	/// sound. It then reveals the claim button, which OnClickGetAward hides again.
	/// </summary>
	public void AutoAnimationEnd()
	{
		if (null != m_TourRankEffectRoot)
		{
			EffLoadParam Param = new EffLoadParam(
			float.MaxValue, true,
			m_TourRankEffectRoot.transform, Vector3.one,
			Vector3.zero, false, null, true, null
			);

			EffectTools.Instance.AutoPlayAndDel(m_EffectId, Param);

			// 播放音效
			SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_SUCCED_EFFECT);
		}
		if (null != m_TourGetAwardBtn)
		{
			m_TourGetAwardBtn.SetActive(true);
		}
	}

	/// <summary>
	/// Routes a reward to the lovers grid or the normal grid, depending on the current mode.
	/// </summary>
	void AddRewardItemObj(IxbeLix.ItemPrize data, string type = "")
	{
		if (MusicDanceMain.GetInstance().IsLoversMode())
		{
			AddLoverRewardItemObj(data, type);
		}
		else
		{
		    AddNormalRewardItemObj(data, type);
		}
	}

	/// <summary>
	/// Clones the hidden template into the grid and shows it. The tag label is visible only when a
	/// non-empty type tag is given. Layout is left to the Reposition calls in SetOnlineAwardInfo.
	/// </summary>
	void AddNormalRewardItemObj (IxbeLix.ItemPrize data, string type = "")
	{
		GameObject newRewardItemObj = NGUITools.AddCloneChild(
			m_uiData.NormalDanceResustRewardGrid.gameObject,
			m_uiData.NormalDanceResustRewardItemObj,
			false
			);
		if(newRewardItemObj != null)
		{
			newRewardItemObj.SetActive(true);
		}

		NormalDanceResustReward reward = new NormalDanceResustReward();
		reward.Init(newRewardItemObj);
		reward.NormalDanceResustRewardItem.Init(data);

		if(!string.IsNullOrEmpty(type))
		{
			reward.NormalRewardItemTag_Active = true;
			reward.NormalRewardItemTagValue_Text = type;
		}
		else
		{
			reward.NormalRewardItemTag_Active = false;
		}
	}

	/// <summary>
	/// Lovers counterpart of AddNormalRewardItemObj, using the lovers grid and template.
	/// </summary>
	void AddLoverRewardItemObj (IxbeLix.ItemPrize data, string type = "")
	{
		GameObject newRewardItemObj = NGUITools.AddCloneChild(
			m_uiData.LoverDanceResustRewardGrid.gameObject,
			m_uiData.LoverDanceResustRewardItemObj,
			false
			);
		if(newRewardItemObj != null)
		{
			newRewardItemObj.SetActive(true);
		}

		LoverDanceResustReward reward = new LoverDanceResustReward();
		reward.Init(newRewardItemObj);
		reward.LoverDanceResustRewardItem.Init(data);

		if(!string.IsNullOrEmpty(type))
		{
			reward.LoverRewardItemTag_Active = true;
			reward.LoverRewardItemTagValue_Text = type;
		}
		else
		{
			reward.LoverRewardItemTag_Active = false;
		}
	}

	public void SetOnlineAwardInfo(int iExp, int iMoney, int iCup, short sAppendCoupon, short sAppExp)
	{
		SortNormalRewardList(iExp, iMoney, iCup);

		// Repositioning runs after every item has been added, so both grids lay out their final
		// children.
		m_uiData.NormalDanceResustRewardGrid_Reposition();
		m_uiData.LoverDanceResustRewardGrid_Reposition();

		if (null != m_VIPBonusTips)
		{
			// A VIP level above 0 shows the tip formatted with that level and the privilege's
			// experience bonus. Level 0 hides it, and a missing privilege row leaves the tip as it
			// was.
			if (0 < PlayerControl.GetInstance().ControlPlayer.VipLvl)
			{
				VIPPrivilege vipRight = DataLoader.GetInstance().GetVIPRight(PlayerControl.GetInstance().ControlPlayer.VipLvl);
				if (null != vipRight)
				{
					m_VIPBonusTips.gameObject.SetActive(true);
					m_VIPBonusTips.text = StringFormat.Format(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.VIP_EXP_MONEY_BONUS), new object[] { PlayerControl.GetInstance().ControlPlayer.VipLvl, vipRight.ExpBonus });
				}
			}
			else
			{
				m_VIPBonusTips.gameObject.SetActive(false);
			}
		}

		if (null != m_uiData.LoverResultVIPBonusTips)
		{
			if (0 < PlayerControl.GetInstance().ControlPlayer.VipLvl)
			{
				VIPPrivilege vipRight = DataLoader.GetInstance().GetVIPRight(PlayerControl.GetInstance().ControlPlayer.VipLvl);
				if (null != vipRight)
				{
					m_uiData.LoverResultVIPBonusTips_Active = true;
					m_uiData.LoverResultVIPBonusTips_Text = StringFormat.Format(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.VIP_EXP_MONEY_BONUS), new object[] { PlayerControl.GetInstance().ControlPlayer.VipLvl, vipRight.ExpBonus });
				}
			}
			else
			{
				m_uiData.LoverResultVIPBonusTips_Active = false;
			}
		}

		// The message text is used as a format string with the extra prize count as argument 0.
		// The same result goes to both the normal and the lovers label.
		string strTimes = DataLoader.GetInstance().GetMessageTxt(PlayStatLogic.Instance.GetNormalExtraPrizeMsgID());
		strTimes = string.Format(strTimes, PlayStatLogic.Instance.GetNormalExtraPrizeTimes());
		m_uiData.NormalDanceResustRewardTimes_Text = strTimes;
		m_uiData.LoverDanceResustRewardTimes_Text = strTimes;
	}

	/// <summary>
	/// Moves the view to page index 1, disables that page's collider and hides the button group.
	/// </summary>
	public void ShowObserverOrNotAssitPlayerInfo()
	{
		if (null != ResultCenter)
		{
			ResultCenter.MoveIndex(1);
		}

		if (null != m_CommonGameResult1)
		{
			Collider resultCollider = m_CommonGameResult1.GetComponent<Collider>();
			if (null != resultCollider)
			{
				resultCollider.enabled = false;
			}
		}

		if (null != m_ButtonGroup)
		{
			m_ButtonGroup.SetActive(false);
		}
	}

	/// <summary>
	/// Fills whichever announce panel OnInitMainUI showed; without pass info, nothing changes.
	/// </summary>
	public void FillAnnounceInfo()
	{
		IxbeLix.AnnouncePassInfo passInfo = AnnounceManager.getInstance().GetAnnouncePassInfo();
		if (null == passInfo)
		{
			return;
		}

		if (AnnounceManager.getInstance().IsAnnounceComplete())
		{
			mAnnounceSuccessPanel.FillInfo(passInfo);
		}
		else
		{
			mAnnounceFailPanel.FillInfo(passInfo);
		}
	}

	/// <summary>
	/// Fills the tour page selected in OnInitMainUI. Both the tour result and the current song's
	/// music entry must exist. The pass branch also needs the raid and chapter records; otherwise
	/// nothing is written.
	/// </summary>
	public void FillTourInfo()
	{
		IxbeLix.TourDancePassResult playResultData = GUIBase.m_MusicDemoMain.GetTourResultData();
		if (null == playResultData)
		{
			return;
		}

		MusicListTabLine musicInfo = DataLoader.GetInstance().GetMusicList((short)GUIBase.m_MusicDemoMain.SongId);
		if (null == musicInfo)
		{
			return;
		}

		if (playResultData.CanPassTour)
		{
			TourRaid theRaid = DataLoader.GetInstance().GetTourRaid(playResultData.RaidId);
			TourChapter theChapter = DataLoader.GetInstance().GetTourChapter(playResultData.ChapterId);
			if (null == theRaid || null == theChapter)
			{
				return;
			}

			if (null != m_TourStatMusicCover)
			{
				MusicCoverLoader.Instance.LoadCover(musicInfo.M_szCover, m_TourStatMusicCover, null, null);
			}

			if (null != m_TourStatHeadIcon)
			{
				m_TourHeadIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_TourHeadIconWidget, PlayerControl.GetInstance().GetControlPlayerHeadIcon(), m_TourStatHeadIcon);
			}

			if (null != m_TourTitleChapterRaidName)
			{
				m_TourTitleChapterRaidName.text = theChapter.SzChapterName + " - " + theRaid.TourName;
			}

			if (null != m_TourLimit1Label && null != playResultData.BasicPassCondResult)
			{
				m_TourLimit1Label.text = TourRaidMgr.GetInstance().GetLimitDesc(playResultData.BasicPassCondResult.Conds, "\n");
			}

			// The basic condition is always ticked on a passed tour.
			if (null != m_TourSuccLimit1Sprite)
			{
				m_TourSuccLimit1Sprite.spriteName = "Common-MarkTick";
			}

			// The extra condition row appears only when the result carries one. PassStatus 0 shows
			// the close icon, and any other value shows the tick.
			if (null != m_TourLimit2Label && null != m_TourSuccLimit2Sprite)
			{
				bool bHasExtraCond = null != playResultData.ExtraPassCondResult;
				m_TourLimit2Label.gameObject.SetActive(bHasExtraCond);
				m_TourSuccLimit2Sprite.gameObject.SetActive(bHasExtraCond);
				if (bHasExtraCond)
				{
					m_TourLimit2Label.text = TourRaidMgr.GetInstance().GetLimitDesc(playResultData.ExtraPassCondResult.Conds, "\n");
					m_TourSuccLimit2Sprite.spriteName = playResultData.ExtraPassCondResult.PassStatus == 0 ? "Common-CloseBtn" : "Common-MarkTick";
				}
				if (null != m_TourSuccLimit2Obj)
				{
					m_TourSuccLimit2Obj.SetActive(bHasExtraCond);
				}
			}

			if (null != m_TourContentReport)
			{
				m_TourContentReport.text = ReplacePlayerMusicName(theRaid.NewsContent, musicInfo.M_szName);
			}

			// Picks a random message ID between the two integer params. Unity's integer
			// Random.Range excludes the upper bound, so params 100 and 105 give 100 to 104.
			if (null != m_TourAdvContent && null != m_TourAdvContentParams && m_TourAdvContentParams.GetIntParamsLength() == 2)
			{
				m_TourAdvContent.MsgId = UnityEngine.Random.Range(m_TourAdvContentParams.GetIntParams(0), m_TourAdvContentParams.GetIntParams(1));
			}

			if (null != m_TourStatPlayerTitle)
			{
				MusicDanceMain.DancePlayerData selfData = GUIBase.m_MusicDemoMain.GetDancePlayerDataByCharId(PlayerControl.GetInstance().GetControlPlayerCharId());
				if (null != selfData && null != selfData.MarkInfo)
				{
					m_TourStatPlayerTitle.ResetInfo(selfData.MarkInfo.PlayerBaseInfo);
				}
			}

			// Ranks 1 to 3 choose the effect AutoAnimationEnd plays; any other rank keeps whatever
			// m_EffectId already held.
			if (1 == playResultData.PassRank)
			{
				m_EffectId = EFFECT_ID.EFFECT_ID_TOURRANK_1;
			}
			else if (2 == playResultData.PassRank)
			{
				m_EffectId = EFFECT_ID.EFFECT_ID_TOURRANK_2;
			}
			else if (3 == playResultData.PassRank)
			{
				m_EffectId = EFFECT_ID.EFFECT_ID_TOURRANK_3;
			}

			if (null != m_TourStatDifficultProgress)
			{
				m_TourStatDifficultProgress.fillAmount = DataLoader.GetInstance().GetMusicDiffcultyStarPercent(GUIBase.m_MusicDemoMain.SongId, GUIBase.m_MusicDemoMain.DanceMode, GUIBase.m_MusicDemoMain.SongLevel);
			}

			// Awards are gathered in display order: base currency, base items, then extra currency
			// and extra items, which are flagged with true.
			if (null != m_TourAwardItemTemplate && null != m_TourAwardGridObject)
			{
				List<CourseAwardItem> awardList = new List<CourseAwardItem>();
				if (null != playResultData.PrizeInfos && null != playResultData.PrizeInfos.NumberPrizes)
				{
					GlobalFunction.ParseNumberTypePrize(playResultData.PrizeInfos.NumberPrizes, false, ref awardList);
				}
				if (null != playResultData.PrizeInfos && null != playResultData.PrizeInfos.mergeItemPrize)
				{
					GlobalFunction.ParseItemPrize(playResultData.PrizeInfos.mergeItemPrize, false, ref awardList);
				}
				if (null != playResultData.ExtraPrizeInfos && null != playResultData.ExtraPrizeInfos.NumberPrizes)
				{
					GlobalFunction.ParseNumberTypePrize(playResultData.ExtraPrizeInfos.NumberPrizes, true, ref awardList);
				}
				if (null != playResultData.ExtraPrizeInfos && null != playResultData.ExtraPrizeInfos.mergeItemPrize)
				{
					GlobalFunction.ParseItemPrize(playResultData.ExtraPrizeInfos.mergeItemPrize, true, ref awardList);
				}

				// A fresh list replaces the cached one. Each entry clones the template into the
				// award grid, and ClearTourAwardItemList destroys them later.
				m_tourAwardItemList = new List<BonusAwardItem>();
				if (null != m_TourAwardItemTemplate && null != m_TourAwardGrid)
				{
					int iCount = awardList.Count;
					for (int i = 0; i < iCount; ++i)
					{
						BonusAwardItem AwardItem = new BonusAwardItem();
						AwardItem.InitItemUI(m_TourAwardItemTemplate, m_TourAwardGrid.transform, true);
						AwardItem.Update(awardList[i]);
						m_tourAwardItemList.Add(AwardItem);
					}
					m_TourAwardGrid.Reposition();
				}
			}

			// The player object from PlayStatLogic is parented under the shot slot with an
			// identity local transform before its win animations start. OnDestroyUI deletes those
			// animation assets.
			m_TourPlayer = PlayStatLogic.Instance.GetPlayer();
			if (null != m_TourPlayer && null != m_TourPlayerParent)
			{
				m_TourPlayer.transform.parent = m_TourPlayerParent.transform;
				m_TourPlayer.transform.localPosition = Vector3.zero;
				m_TourPlayer.transform.localRotation = Quaternion.identity;
				m_TourPlayer.transform.localScale = Vector3.one;
				PlayStatLogic.Instance.PlayTheWinAnimList(m_TourPlayer, theRaid.ActionContent, theRaid.ActionPoseContent);
			}

			// Runs right after filling, so the effect and the claim button appear at once.
			AutoAnimationEnd();
		}
		else
		{
			// 巡回赛挑战失败
			float fPerfectRate = GUIBase.m_MusicDemoMain.GetPerfectCounterRate();
			// The perfect rate is shown with two decimals and a percent sign; for example, 87.456
			// becomes 87.46%.
			if (null != m_TourFailedRateLabel)
			{
				m_TourFailedRateLabel.text = fPerfectRate.ToString("F2") + "%";
			}

			if (null != m_TourFailedMissLabel)
			{
				m_TourFailedMissLabel.text = GUIBase.m_MusicDemoMain.CurrGameRoomTotalMiss.ToString();
			}

			// Failure rows use the same rule as the pass page's extra row: hidden when the result
			// has no such condition, close icon when PassStatus is 0, and tick otherwise.
			if (null != m_TourFailedLimit1Label && null != m_TourFailedLimit1Sprite)
			{
				bool bHasBasicCond = null != playResultData.BasicPassCondResult;
				m_TourFailedLimit1Label.gameObject.SetActive(bHasBasicCond);
				m_TourFailedLimit1Sprite.gameObject.SetActive(bHasBasicCond);
				if (bHasBasicCond)
				{
					m_TourFailedLimit1Label.text = TourRaidMgr.GetInstance().GetLimitDesc(playResultData.BasicPassCondResult.Conds, "\n");
					m_TourFailedLimit1Sprite.spriteName = playResultData.BasicPassCondResult.PassStatus == 0 ? "Common-CloseBtn" : "Common-MarkTick";
				}
			}

			if (null != m_TourFailedLimit2Label && null != m_TourFailedLimit2Sprite)
			{
				bool bHasExtraCond = null != playResultData.ExtraPassCondResult;
				m_TourFailedLimit2Label.gameObject.SetActive(bHasExtraCond);
				m_TourFailedLimit2Sprite.gameObject.SetActive(bHasExtraCond);
				if (bHasExtraCond)
				{
					m_TourFailedLimit2Label.text = TourRaidMgr.GetInstance().GetLimitDesc(playResultData.ExtraPassCondResult.Conds, "\n");
					m_TourFailedLimit2Sprite.spriteName = playResultData.ExtraPassCondResult.PassStatus == 0 ? "Common-CloseBtn" : "Common-MarkTick";
				}
				if (null != m_TourFailedLimit2Obj)
				{
					m_TourFailedLimit2Obj.SetActive(bHasExtraCond);
				}
			}
		}
	}

	/// <summary>
	/// Replaces [PlayerName] with the local player's name and then [MusicName] with the song name.
	/// Empty or null content returns unchanged, and an empty song name leaves [MusicName] in place.
	/// </summary>
	public static string ReplacePlayerMusicName(string szContent, string szMusicName)
	{
		string szResult = szContent;
		if (string.IsNullOrEmpty(szResult))
		{
			return szResult;
		}

		szResult = szResult.Replace("[PlayerName]", PlayerControl.GetInstance().ControlPlayer.PlayerName);
		if (string.IsNullOrEmpty(szMusicName))
		{
			return szResult;
		}

		szResult = szResult.Replace("[MusicName]", szMusicName);
		return szResult;
	}

    /// <summary>
    /// Adds the extra drop prizes in award-order sequence, then the cup outside lovers mode, then
    /// experience and coupons.
    /// </summary>
    void SortNormalRewardList(int iExp,int iMoney,int iCup)
    {
		Dictionary<int, PrizeInfo> PrizeDic = PlayStatLogic.Instance.GetNormalExtraDropPrize();
        Dictionary<int, GameAwardOrder> OrderDic = DataLoader.GetInstance().GetGameAwardOrderMap();
        List<int> SortList = null;
        string strTag = null;
        if (null != PrizeDic && null != OrderDic)
        {
            SortList = new List<int>();
            // Insertion sort of the award-order keys into ascending order, since dictionary
            // enumeration order is not guaranteed. Keys 3, 1, 2 become [3], then [1, 3], then [1,
            // 2, 3].
            foreach (KeyValuePair<int, GameAwardOrder> kvp in OrderDic)
            {
                bool bAdd = false;
                for (int i = 0; i < SortList.Count; ++i)
                {
                    if (SortList[i] > kvp.Key)
                    {
                        bAdd = true;
                        SortList.Insert(i, kvp.Key);
                        break;
                    }
                }

                if (!bAdd)
                {
                    SortList.Add(kvp.Key);
                }
            }
        }

        PrizeInfo prizeInfo = null;
        // Each key's TypeOrder selects the prize group in PrizeDic, and keys with no matching
        // group are skipped. Every item of a group carries that key's TypeTags label.
        for (int i = 0; null != SortList && i < SortList.Count; ++i)
        {
            prizeInfo = null;
            if (OrderDic.ContainsKey(SortList[i]))
            {
                int iTypeOrder = OrderDic[SortList[i]].TypeOrder;
                if (PrizeDic.ContainsKey(iTypeOrder))
                {
                    prizeInfo = PrizeDic[iTypeOrder];
                }
            }
            if (null == prizeInfo)
            {
                continue;
            }
            strTag = OrderDic[SortList[i]].TypeTags;

			// Within a group, fashion, badge, currency and item prizes are added in that order.
			// Fashion and badge entries get count 0 and their prize type set.
			if(prizeInfo.__isset.fashionPrizes && null!=prizeInfo.FashionPrizes)
			{
				for (int j = 0; j < prizeInfo.FashionPrizes.Count; j++) 
				{
				    IxbeLix.ItemPrize newData = new IxbeLix.ItemPrize();
				    newData.ItemId = prizeInfo.FashionPrizes[j].FashionId;
				    newData.Count = 0;
                    newData.m_prizeType = IxbeLix.PrizeTypeBase.FASHIONPRIZE;
				    AddRewardItemObj(newData, strTag);
				}
			}
			
			if(prizeInfo.__isset.badgePrizes && null!=prizeInfo.BadgePrizes)
			{
				for (int j = 0; j < prizeInfo.BadgePrizes.Count; j++) 
				{
				    IxbeLix.ItemPrize newData = new IxbeLix.ItemPrize();
				    newData.ItemId = prizeInfo.BadgePrizes[j].BadgeId;
				    newData.Count = 0;
                    newData.m_prizeType = IxbeLix.PrizeTypeBase.BADGEPRIZE;
				    AddRewardItemObj(newData, strTag);
				}
			}
			
			if(prizeInfo.__isset.numberPrizes && null!=prizeInfo.NumberPrizes)
			{
                for (int j = 0; j < prizeInfo.NumberPrizes.Count; j++)
                {
                    IxbeLix.ItemPrize newData = new IxbeLix.ItemPrize();
                    // Currency prizes map their number type to the matching money item ID.
                    newData.ItemId = GlobalFunction.GetMoneyItemId(prizeInfo.NumberPrizes[j].Numbertype);
                    newData.Count = prizeInfo.NumberPrizes[j].Count;
                    AddRewardItemObj(newData, strTag);
                }
			}

			if (prizeInfo.__isset.itemPrizes && null!=prizeInfo.ItemPrizes)
			{
				for (int j = 0; j < prizeInfo.ItemPrizes.Count; j++) 
				{
					IxbeLix.ItemPrize newData = new IxbeLix.ItemPrize ();
					newData = prizeInfo.ItemPrizes [j];
					AddRewardItemObj(newData, strTag);
				}
			}
		}

		// Cup, experience and coupon are added after the tagged extras and carry no tag. The cup
		// is left out in lovers mode.
		if (!MusicDanceMain.GetInstance().IsLoversMode())
		{
			// 添加奖杯
			IxbeLix.ItemPrize newPrizeCup = new IxbeLix.ItemPrize();
			newPrizeCup.ItemId = GlobalFunction.GetMoneyItemId(IxbeLix.NumberType.TROPHY);
			newPrizeCup.Count = iCup;
			AddRewardItemObj(newPrizeCup, string.Empty);
		}

		// 添加经验
		IxbeLix.ItemPrize newPrizeExp = new IxbeLix.ItemPrize();
		newPrizeExp.ItemId = GlobalFunction.GetMoneyItemId(IxbeLix.NumberType.EXP);
		newPrizeExp.Count = iExp;

		// 添加印币
		IxbeLix.ItemPrize newPrizeMoney = new IxbeLix.ItemPrize();
		newPrizeMoney.ItemId = GlobalFunction.GetMoneyItemId(IxbeLix.NumberType.COUPON);
		newPrizeMoney.Count = iMoney;
		AddRewardItemObj(newPrizeExp, string.Empty);
		AddRewardItemObj(newPrizeMoney, string.Empty);
    }

	#region 结算界面
	/// <summary>
	/// Filled by RelevanceLoverRusultMark, read by FillLoverResultInfo and emptied in OnDestroyUI.
	/// </summary>
	public List<LoverAthlticResultMarkInfo> m_LoverResultMark = new List<LoverAthlticResultMarkInfo>();
	#endregion
}
