/*
 * Builds the two result screens shown after a stage run: StatComplete fills the success panel and
 * StatFail the failure panel. Each needs initPanel with the panel root first, which caches child
 * widgets found by path, then FillInfo with an AnnouncePassInfo, then Show or Hide to toggle the
 * root. Both render up to two pass-condition rows the same way, driven by the first two entries of
 * CondResultList. StatComplete also loads cover and head icons, plays a rank effect and sound,
 * builds award items from the base and extra prize lists, and parents the dance player model into
 * the panel. Its Destory releases the model, the icon displays and the award items.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Success panel. Every widget field is filled by initPanel and read by FillInfo, so each use in
/// FillInfo is null-checked in case a path was not found.
/// </summary>
public class StatComplete
{
	public UILabel mTitleChapterRaidName;

	//状态进度
	public UILabel mLimit1Label;
	public UILabel mLimit2Label;
	public UIFilledSprite mLimit1Sprite;
	public UIFilledSprite mLimit2Sprite;
	/// <summary>
	/// Root of the second condition row; FillInfo turns it on only when a second condition entry
	/// exists.
	/// </summary>
	private GameObject mLimit2Obj;

	public UILabel mContentReport;

	/// <summary>
	/// 添加随机文本
	/// </summary>
	public UILabel mAdvContent;
	//添加随机数范围
	public UIParams mAdvContentParams;

	public UILabel mContentInterview;

	public UIPlayerTitle mStatPlayerTitle;

    public UITexture mStatHeadIcon;

    public UITexture mStatMusicCover;

    public UIFilledSprite mStatDifficultProgress;

	public GameObject mAwardItemTemplate;
	public GameObject mAwardGridObject;
	public UIGrid mAwardGrid;
	public UIObjectFly mAwardObjectFly;

	public GameObject mGetAwardBtn;

	public EFFECT_ID m_EffectId;
	public GameObject mRankEffectRoot;
	public GameObject mStatGameResult0;
	public GameObject mStatGameResult1;
	public GameObject mPanel;
	public BoxCollider mStatDragBoxCollider;
	/// <summary>
	/// Parent for the dance player model; when it is null, FillInfo sets the model's parent to
	/// null.
	/// </summary>
	private GameObject mPlayerShot;

	/// <summary>
	/// Model taken from PlayStatLogic in FillInfo; Destory deletes its win animation assets and the
	/// object itself.
	/// </summary>
	private DancePlayer mDancePlayer;

	/// <summary>
	/// Created lazily in initPanel and bound to the cover texture; Destory deletes it and sets it
	/// to null, so a later initPanel creates a new one.
	/// </summary>
	public BaseIconDisplay mAnnounceBaseIconDisplay;
	public BaseIconDisplay mHeadIconBaseIconDisplay;
	/// <summary>
	/// Award items built by the latest FillInfo; ClearAwardList destroys them and empties the list.
	/// </summary>
	private List<BonusAwardItem> m_awardItemList = new List<BonusAwardItem>();

	
	/// <summary>
	/// Must run before FillInfo. Nearly all lookups are relative to GameResult0 or its InfoGroup,
	/// so they rely on those children being found.
	/// </summary>
	public void initPanel(GameObject _panel)
	{
		mPanel = _panel;
		//外侧大框框
		{
			GameObject ResultInfoPanel = NGUITools.FindChild(mPanel, "ResultInfoPanel/Grid");

			mStatGameResult0 = NGUITools.FindChild(ResultInfoPanel, "GameResult0");
			mStatGameResult1 = NGUITools.FindChild(ResultInfoPanel, "GameResult1");

			// The drag collider sits on the GameResult0 object itself, not on a child.
			mStatDragBoxCollider = NGUITools.FindChildComponent<BoxCollider>(mPanel, "ResultInfoPanel/Grid/GameResult0");
		}

		//获胜信息-信息/左侧玩家池
		{
			GameObject mInfoRoot = NGUITools.FindChild(mStatGameResult0, "InfoGroup");

			//抬头-头衔
			{
				mRankEffectRoot = NGUITools.FindChild(mInfoRoot, "InfoEffectRoot");
				mTitleChapterRaidName = NGUITools.FindChildComponent<UILabel>(mInfoRoot, "TitleInfo/ChapterAndRaidName");
			}
			//状态进度-进度
			{
				mLimit1Label = NGUITools.FindChildComponent<UILabel>(mInfoRoot, "Limit1/ResultProgress/Label");
				mLimit2Label = NGUITools.FindChildComponent<UILabel>(mInfoRoot, "Limit2/ResultProgress/Label");
				mLimit1Sprite = NGUITools.FindChildComponent<UIFilledSprite>(mInfoRoot, "Limit1/ResultProgress/Foreground");
				mLimit2Sprite = NGUITools.FindChildComponent<UIFilledSprite>(mInfoRoot, "Limit2/ResultProgress/Foreground");
				mLimit2Obj = NGUITools.FindChild(mInfoRoot, "Limit2");
			}

			//新闻内容-醒目框
			mContentReport = NGUITools.FindChildComponent<UILabel>(mInfoRoot, "TitleInfo/Content/Report");
			// The random text label lives under GameResult0/BGP rather than under InfoGroup; its
			// UIParams on the same object supplies the message id range.
			mAdvContent = NGUITools.FindChildComponent<UILabel>(mStatGameResult0, "BGP/AdvContent");
			mAdvContentParams = NGUITools.FindChildComponent<UIParams>(mStatGameResult0, "BGP/AdvContent");

			//曲封面
            mStatMusicCover = NGUITools.FindChildComponent<UITexture>(mInfoRoot, "MusicInfo/MusicCover");
			// An existing display is reused, so calling initPanel twice does not create a second
			// one.
			if (mAnnounceBaseIconDisplay == null)
			{
				mAnnounceBaseIconDisplay = new BaseIconDisplay();
			}
			mAnnounceBaseIconDisplay.Init(mStatMusicCover);

			// Difficult Progress
            mStatDifficultProgress = NGUITools.FindChildComponent<UIFilledSprite>(mInfoRoot, "MusicInfo/DifficultProgress/Foreground");

			//玩家信息-创作者
			{
				GameObject mPlayerInfo = NGUITools.FindChild(mInfoRoot, "PlayerInfo");
                
				mPlayerShot = NGUITools.FindChild(mPlayerInfo, "PlayerShot");
				mContentInterview = NGUITools.FindChildComponent<UILabel>(mPlayerInfo, "Interview");
				mStatPlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(mPlayerInfo, "Player");
				mStatHeadIcon = NGUITools.FindChildComponent<UITexture>(mPlayerInfo, "HeadIcon");
				if (this.mHeadIconBaseIconDisplay == null)
				{
					this.mHeadIconBaseIconDisplay = new BaseIconDisplay();
				}
				this.mHeadIconBaseIconDisplay.Init(this.mStatHeadIcon);
			}
		}

		//奖励-下方列表
		{
			GameObject awardGroup = NGUITools.FindChild(mStatGameResult0, "AwardGroup");

			mAwardItemTemplate = NGUITools.FindChild(awardGroup, "AwardPanel/AwardObj");
			mAwardGridObject = NGUITools.FindChild(awardGroup, "AwardPanel/Grid");
			if(null != mAwardGridObject)
			{
				mAwardGrid = mAwardGridObject.GetComponent<UIGrid>();
				mAwardObjectFly = mAwardGridObject.GetComponent<UIObjectFly>();
			}
			mGetAwardBtn = NGUITools.FindChild(mStatGameResult0, "AwardBtn");
		}


		// The template is hidden because award items are copies of it; the award button also
		// starts hidden.
		if (null != mAwardItemTemplate)
		{
			mAwardItemTemplate.SetActive(false);
		}

		if (null != mGetAwardBtn)
		{
			mGetAwardBtn.SetActive(false);
		}
	}
	
	/// <summary>
	/// Returns early on null info. The music cover loads before the announce lookup, so it is still
	/// set when the announce id has no entry; every later step is then skipped.
	/// </summary>
	public void FillInfo(IxbeLix.AnnouncePassInfo _announcePassInfo)
	{
		if (null == _announcePassInfo)
		{
			return;
		}

        MusicDanceMain dm = MusicDanceMain.GetInstance();

        // The song id is cast to short for the music list lookup.
        MusicListTabLine dtl = DataLoader.GetInstance().GetMusicList((short)dm.SongId);
        if (dtl != null && mStatMusicCover != null)
        {
            MusicCoverLoader.Instance.LoadCover(dtl.M_szCover, mStatMusicCover);
        }


		Announce mAnnounceInstance = DataLoader.GetInstance().GetAnnounce(_announcePassInfo.AnnounceId);
		if (mAnnounceInstance == null)
		{
			return;
		}

        if (null != mTitleChapterRaidName)
        {
			//进度名称
            mTitleChapterRaidName.text = mAnnounceInstance.Name;
        }

        if (mAnnounceBaseIconDisplay != null)
        {
            mAnnounceBaseIconDisplay.SetIcon(mAnnounceInstance.Resource);
            mHeadIconBaseIconDisplay.SetIcon(PlayerControl.GetInstance().GetControlPlayerHeadIcon());
        }

		// The whole condition block runs only when the list and all four limit widgets exist.
		if (null != _announcePassInfo.CondResultList
			&& null != mLimit1Label
			&& null != mLimit2Label
			&& null != mLimit1Sprite
			&& null != mLimit2Sprite)
		{
			if (_announcePassInfo.CondResultList.Count > 0)
			{
				IxbeLix.PassCheerCondResult passCheerResult = _announcePassInfo.CondResultList[0];

				if (null != mLimit1Sprite)
				{
					// PassStatus 0 shows the close sprite; any other value shows the tick.
					mLimit1Sprite.spriteName = passCheerResult.PassStatus == 0
						? "Common-CloseBtn"
						: "Common-MarkTick";
				}

				if (null != passCheerResult.Conds
					&& passCheerResult.Conds.Count > 0)
				{
					// Only the first condition of entry 0 gives the row-one text.
					IxbeLix.PassCond mPassCond = passCheerResult.Conds[0];
					if (null != mLimit1Label)
					{
						mLimit1Label.text = DataLoader.GetInstance().GetMessageTxt(mPassCond.MessageId);
					}
				}
			}

			// Only the first condition of entry 0 is shown, but every condition of entry 1 is
			// concatenated into one label with no separator. When entry 1 is missing, the whole
			// Limit2 row is hidden; this branch reactivates the row, the sprite and the label.
			if (_announcePassInfo.CondResultList.Count > 1)
			{
				IxbeLix.PassCheerCondResult passCheerResult = _announcePassInfo.CondResultList[1];

				if (null != mLimit2Obj)
				{
					mLimit2Obj.SetActive(true);
				}

				if (null != mLimit2Sprite)
				{
					mLimit2Sprite.gameObject.SetActive(true);

					mLimit2Sprite.spriteName = passCheerResult.PassStatus == 0
						? "Common-CloseBtn"
						: "Common-MarkTick";
				}

				if (null != passCheerResult.Conds
					&& passCheerResult.Conds.Count > 0)
				{
					string condText = string.Empty;
					for (int i = 0; i < passCheerResult.Conds.Count; i++)
					{
						IxbeLix.PassCond mPassCond = passCheerResult.Conds[i];

						condText += DataLoader.GetInstance().GetMessageTxt(mPassCond.MessageId);
					}

					// The label is switched on only when the joined text is non-empty; otherwise
					// it keeps its previous state and text.
					if (null != mLimit2Label
						&& !string.IsNullOrEmpty(condText))
					{
						mLimit2Label.gameObject.SetActive(true);
						mLimit2Label.text = condText;
					}
				}
			}
			else
			{
				if (null != mLimit2Label)
				{
					mLimit2Label.gameObject.SetActive(false);
				}

				if (null != mLimit2Sprite)
				{
					mLimit2Sprite.gameObject.SetActive(false);
				}

				if (null != mLimit2Obj)
				{
					mLimit2Obj.SetActive(false);
				}
			}
		}

		if (null != mContentReport)
		{
			mContentReport.text = GUIPlayStat.ReplacePlayerMusicName(mAnnounceInstance.NewsContent, null);
		}
		// Needs exactly two int params. The int overload of Random.Range leaves out the upper
		// bound, so params 10 and 15 give a MsgId from 10 to 14.
		if(null != mAdvContent && null != mAdvContentParams && mAdvContentParams.GetIntParamsLength() == 2)
		{
			mAdvContent.MsgId = UnityEngine.Random.Range(mAdvContentParams.GetIntParams(0), mAdvContentParams.GetIntParams(1));
		}
		if (null != mContentInterview)
		{
			mContentInterview.text = mAnnounceInstance.PlayerContent;
		}
        if (null != mStatPlayerTitle)
        {
            MusicDanceMain.DancePlayerData player = dm.GetDancePlayerDataByCharId(PlayerControl.GetInstance().GetControlPlayerCharId());
            if (null != player)
            {
                mStatPlayerTitle.ResetInfo(player.MarkInfo.PlayerBaseInfo);
            }

        }

        // PassRank 1, 2 and 3 select their own effect; any other value, 0 included, keeps
        // TOURRANK_0. For example, rank 2 selects TOURRANK_2.
        EFFECT_ID rankEffectId = EFFECT_ID.EFFECT_ID_TOURRANK_0;
        byte bPassRank = _announcePassInfo.PassRank;
        switch (bPassRank)
        {
            case 1:
                rankEffectId = EFFECT_ID.EFFECT_ID_TOURRANK_1;
                break;
            case 2:
                rankEffectId = EFFECT_ID.EFFECT_ID_TOURRANK_2;
                break;
            case 3:
                rankEffectId = EFFECT_ID.EFFECT_ID_TOURRANK_3;
                break;
        }

        // The rank effect is attached under mRankEffectRoot; the success sound plays only when
        // that root exists.
        if (mRankEffectRoot != null)
        {
            EffLoadParam loadData = new EffLoadParam(float.MaxValue,
                                                     true,
                                                     mRankEffectRoot.transform,
                                                     Vector3.one,
                                                     Vector3.zero,
                                                     false,
                                                     null,
                                                     true,
                                                     null);
            EffectTools.Instance.AutoPlayAndDel(rankEffectId, loadData);

			//胜利的特效
            SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_SUCCED_EFFECT);
        }

        
        //更新进度
        if (null != mStatDifficultProgress)
        {
            // The star percent fills the bar only while current announce data exists; otherwise
            // the bar is set to 0.
            IxbeLix.AnnounceData currData = AnnounceManager.getInstance().GetCurGamingAnnounceData();

            if (null != currData)
            {
                mStatDifficultProgress.fillAmount = DataLoader.GetInstance().GetMusicDiffcultyStarPercent(dm.SongId, dm.DanceMode,dm.SongLevel);
            }
            else
            {
                mStatDifficultProgress.fillAmount = 0.0f;
            }
        }

        // Prizes are gathered in a fixed order: base number prizes, base item prizes, then extra
        // number and item prizes passed with the flag true. The grid shows them in that order.
        List<CourseAwardItem> mPrize = new List<CourseAwardItem>();

        if (_announcePassInfo.PrizeInfos != null)
        {
            if (_announcePassInfo.PrizeInfos.NumberPrizes != null)
            {
                GlobalFunction.ParseNumberTypePrize(_announcePassInfo.PrizeInfos.NumberPrizes,
                    false,
                    ref mPrize);
            }

            if (_announcePassInfo.PrizeInfos.mergeItemPrize != null)
            {
                GlobalFunction.ParseItemPrize(_announcePassInfo.PrizeInfos.mergeItemPrize,
                    false,
                    ref mPrize);
            }
        }

        if (_announcePassInfo.ExtraPrizeInfos != null)
        {
            if (_announcePassInfo.ExtraPrizeInfos.NumberPrizes != null)
            {
                GlobalFunction.ParseNumberTypePrize(_announcePassInfo.ExtraPrizeInfos.NumberPrizes,
                    true,
                    ref mPrize);
            }

            if (_announcePassInfo.ExtraPrizeInfos.mergeItemPrize != null)
            {
                GlobalFunction.ParseItemPrize(_announcePassInfo.ExtraPrizeInfos.mergeItemPrize,
                    true,
                    ref mPrize);
            }
        }

        // Each call starts a fresh list; ClearAwardList destroys only the items in the list held
        // at that time.
        m_awardItemList = new List<BonusAwardItem>();
        if (null != mAwardItemTemplate
            && null != mAwardGrid)
        {
            for (int i = 0, length = mPrize.Count; i < length; i++)
            {
                BonusAwardItem awardItem = new BonusAwardItem();
                // Each item is made from the template under the grid transform; Reposition runs
                // once after all are added to lay them out.
                awardItem.InitItemUI(mAwardItemTemplate, mAwardGrid.transform, true);
                awardItem.Update(mPrize[i]);
                m_awardItemList.Add(awardItem);
            }

			mAwardGrid.Reposition();
        }

		// The model is parented to the player shot with a zero position, identity rotation and
		// unit scale, so it sits at the shot's origin.
		mDancePlayer = PlayStatLogic.Instance.GetPlayer();
		if (null!=mDancePlayer)
		{
			//为模型对象添加位置
			mDancePlayer.transform.parent = null != mPlayerShot ? mPlayerShot.transform : null;
			mDancePlayer.transform.localPosition = Vector3.zero;
			mDancePlayer.transform.localRotation = Quaternion.identity;
			mDancePlayer.transform.localScale = Vector3.one;

			// 播放曲牌动画
			Announce curAnnounce = AnnounceManager.getInstance().GetCurGamingAnnounce();
			if (null != curAnnounce)
			{
				// The win animation comes from the current announce's ActionContent and
				// ActionPoseContent; Destory deletes the assets using the same two fields.
				PlayStatLogic.Instance.PlayTheWinAnimList(mDancePlayer, curAnnounce.ActionContent, curAnnounce.ActionPoseContent);
			}
		}

	}

	public void Show()
	{
		if (null != mPanel)
		{
			mPanel.SetActive(true);
		}
	}

	public void Hide()
	{
		if (null != mPanel)
		{
			mPanel.SetActive(false);
		}
	}

	/// <summary>
	/// Skips null entries, then empties the list, so calling it again does nothing.
	/// </summary>
	public void ClearAwardList()
	{
		for (int i = 0, length = m_awardItemList.Count; i < length; i++)
		{
			if (null != m_awardItemList[i])
			{
				m_awardItemList[i].Destroy();
			}
		}
		m_awardItemList.Clear();
	}

	/// <summary>
	/// Deletes the win animation assets before the player object they belong to. Each reference is
	/// set to null, so a second call skips those steps. The panel GameObject itself is left in
	/// place.
	/// </summary>
	public void Destory()
	{
        if (null != mDancePlayer)
        {
			//添加删除曲牌动画，需要与播放时一致
			Announce curentData = AnnounceManager.getInstance().GetCurGamingAnnounce();
			if (null != curentData)
			{
				PlayStatLogic.Instance.DeleteTheWinAnimAsset(mDancePlayer, curentData.ActionContent, curentData.ActionPoseContent);
			}

            PlayerControl.GetInstance().DeletePlayerObject(mDancePlayer);
            mDancePlayer = null;
        }

        if (mAnnounceBaseIconDisplay != null)
        {
            mAnnounceBaseIconDisplay.Delete();
            mAnnounceBaseIconDisplay = null;
        }

        if (mHeadIconBaseIconDisplay != null)
        {
            mHeadIconBaseIconDisplay.Delete();
            mHeadIconBaseIconDisplay = null;
        }

		ClearAwardList();
	}
}

/// <summary>
/// Failure panel. It owns no models, icons or award items, so its Destory has nothing to release.
/// </summary>
public class StatFail
{
	public GameObject mFailedGameResult0;
	public GameObject mStatGameResult1;
	public GameObject mPanel;
	public UILabel mMissLabel;
	public UILabel mRateLabel;

	public UILabel mLimit1Label;
	public UIFilledSprite mLimit1Sprite;
	public UILabel mLimit2Label;
	public UIFilledSprite mLimit2Sprite;

    public GameObject mLimit2Obj;
	public GameObject mEffectRoot;

    
	/// <summary>
	/// All paths are full paths from the panel root. Both condition labels are cleared, so no old
	/// text shows when FillInfo finds no condition entries.
	/// </summary>
	public void initPanel(GameObject _panel)
	{
		mPanel = _panel;

		mFailedGameResult0 = NGUITools.FindChild(mPanel, "ResultInfoPanel/Grid/GameResult0");
		mStatGameResult1 = NGUITools.FindChild(mPanel, "ResultInfoPanel/Grid/GameResult1");

		mMissLabel = NGUITools.FindChildComponent<UILabel>(mPanel, "ResultInfoPanel/Grid/GameResult0/StatInfo/MissStat");
		mRateLabel = NGUITools.FindChildComponent<UILabel>(mPanel, "ResultInfoPanel/Grid/GameResult0/StatInfo/RateStat");
		
		mLimit1Label = NGUITools.FindChildComponent<UILabel>(mPanel, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit1/ResultProgress/Label");
		mLimit1Sprite = NGUITools.FindChildComponent<UIFilledSprite>(mPanel, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit1/ResultProgress/Foreground");
		mLimit2Label = NGUITools.FindChildComponent<UILabel>(mPanel,"ResultInfoPanel/Grid/GameResult0/StatInfo/Limit2/ResultProgress/Label");
		mLimit2Sprite = NGUITools.FindChildComponent<UIFilledSprite>(mPanel, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit2/ResultProgress/Foreground");

        mLimit2Obj = NGUITools.FindChild(mPanel, "ResultInfoPanel/Grid/GameResult0/StatInfo/Limit2");

		if (null != mLimit1Label)
		{
			mLimit1Label.text = string.Empty;
		}

		if (null != mLimit2Label)
		{
			mLimit2Label.text = string.Empty;
		}
    }

	/// <summary>
	/// A null info, or a null condition list, skips only the condition rows; the rate and miss
	/// labels are still filled.
	/// </summary>
	public void FillInfo(IxbeLix.AnnouncePassInfo _announcePassInfo)
	{
		MusicDanceMain dm=MusicDanceMain.GetInstance();

        float missPer = dm.GetPerfectCounterRate();
        // The miss count is the current room total from MusicDanceMain.
        int missCnt = dm.CurrGameRoomTotalMiss;

		if (_announcePassInfo != null && _announcePassInfo.CondResultList != null )
		{
			// Unlike the success panel, this block needs only a non-null list; each widget is
			// checked on its own before use.
			if (_announcePassInfo.CondResultList.Count > 0)
			{
				//判断键
				IxbeLix.PassCheerCondResult passCheerResult = _announcePassInfo.CondResultList[0];
				
				//字眼对号状态
				//设置状态
				if (null != mLimit1Sprite)
				{
                    mLimit1Sprite.spriteName = passCheerResult.PassStatus == 0
                        ? "Common-CloseBtn"
                        : "Common-MarkTick";
                }
				
				//判断条件
				if (null != passCheerResult.Conds
				    && passCheerResult.Conds.Count > 0)
				{
					IxbeLix.PassCond mPassCond = passCheerResult.Conds[0];
                    if (null != mLimit1Label)
                    {
                        //字眼内容
                        mLimit1Label.text = DataLoader.GetInstance().GetMessageTxt(mPassCond.MessageId);
                    }
				}
			}

			
			//判断键//第二个条件需要额外处理为不存在
			if (_announcePassInfo.CondResultList.Count > 1)
			{
				IxbeLix.PassCheerCondResult passCheerResult  =_announcePassInfo.CondResultList[1];
				
				if (null != mLimit2Obj)
				{
					mLimit2Obj.SetActive(true);
				}

				//字眼对号状态
				//设置状态
				if (null != mLimit2Sprite)
				{
					mLimit2Sprite.gameObject.SetActive(true);

                    mLimit2Sprite.spriteName = passCheerResult.PassStatus == 0
                        ? "Common-CloseBtn"
                        : "Common-MarkTick";
                }
				
				//判断条件
				if (null != passCheerResult.Conds
				    && passCheerResult.Conds.Count > 0)
				{
                    // Texts of every condition in entry 1 are joined with no separator; messages
                    // "A" and "B" give "AB".
                    string condText = string.Empty;
                    for (int i = 0; i < passCheerResult.Conds.Count; i++)
                    {
                        IxbeLix.PassCond mPassCond = passCheerResult.Conds[i];

                        //字眼内容
                        condText += DataLoader.GetInstance().GetMessageTxt(mPassCond.MessageId);
                    }

                    // If the joined text is empty, the label keeps whatever state initPanel or an
                    // earlier call left.
                    if (null != mLimit2Label
						&& !string.IsNullOrEmpty(condText))
					{
						mLimit2Label.gameObject.SetActive(true);
						mLimit2Label.text = condText;
					}
				}
			}
            else
            {
                if (null != mLimit2Label)
                {
                    mLimit2Label.gameObject.SetActive(false);
                }

                if (null != mLimit2Sprite)
                {
                    mLimit2Sprite.gameObject.SetActive(false);
                }

                if (null != mLimit2Obj)
                {
                    mLimit2Obj.SetActive(false);
                }
            }
		}
		
		if(null != mRateLabel)
		{
			// Shows the value from GetPerfectCounterRate with two decimals and a percent sign;
			// 87.456 becomes "87.46%".
			mRateLabel.text = missPer.ToString("F2") + "%";
		}
		if (null != mMissLabel)
		{
			mMissLabel.text = missCnt.ToString();
		}
    }

	public void Show()
	{
		if (null != mPanel)
		{
			mPanel.SetActive(true);
		}
	}

	public void Hide()
	{
		if (null != mPanel)
		{
			mPanel.SetActive(false);
		}
	}

	/// <summary>
	/// Empty: the panel holds only references to widgets that live in the panel.
	/// </summary>
	public void Destory()
	{
		
	}
}
