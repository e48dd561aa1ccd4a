/*
 * Runs the in-match HUD for athletics dance rooms. OnInitMainUI binds mUIData to the scene and
 * reads the mode (announce, lovers or normal, with tour raid and boss variants) to fill the music
 * info, four ranked player slots, score, song timer, tour cheer bar, boss battle panel and an
 * in-dance expression grid. It then registers nine EventMgr handlers and passes itself to
 * AthleticsPublicManager. During play, outside callers push values through public methods, and
 * Update ticks the expression cooldown and the lovers burst bars each frame. OnDestroyUI deletes
 * tracked effects and icons, unregisters the same nine events and resets per-match state, so any
 * handler added at init needs a matching removal there.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

///运动模式主界面///

public class GUIAthleticsPublic : GUIBase
{
    /// <summary>
    /// Widget bundle bound to m_UIObject by Init at the start of OnInitMainUI; nearly every visual
    /// change in this class goes through its _Active, _Text, _spriteName, _fillAmount and _Play
    /// members, so none of them may be used before that Init call.
    /// </summary>
    public AthleticsUIData mUIData = new AthleticsUIData();

    /// <summary>
    /// Found by path under m_strUIRoot and may be null; VisbleMusicInfo toggles it, and the lovers
    /// and normal branches of OnInitMainUI only write music text when it exists.
    /// </summary>
    private GameObject m_ObjMusicInfo = null;
	/// <summary>
	/// Exposed through MusicEffRoot; stays null when mUIData.MusicInfoEffRoot is missing, so
	/// callers must handle a null parent.
	/// </summary>
	private Transform m_TransMusicInfoRoot = null;

    /// <summary>
    /// Set only by the announce and normal branches of OnInitMainUI; the lovers branch leaves it
    /// null.
    /// </summary>
    private GameObject m_MusicInfoGroup = null;
    /// <summary>
    /// Tween that TpMusicGroup plays; OnInitMainUI picks the announce, lovers or normal variant, so
    /// its target depends on the mode at init.
    /// </summary>
    private TweenPosition m_MusicInfoTweenPosition = null;
    /// <summary>
    /// Child looked up by name at init; ShowNowRoot returns its transform, or null if the child was
    /// not found.
    /// </summary>
    private GameObject m_ObjShowNow = null;
    /// <summary>
    /// Child named ActionRoot looked up at init; the ActionRoot property returns null if it is
    /// missing.
    /// </summary>
    private GameObject m_ObjAction = null;

    // 下载信息 //
    private UILabel m_DownloadLabel; // 歌曲下载信息//

    // 对战信息//
    private AthleticsPlayerInfo[] m_PlayerInfoList = null;	// 排行榜信息。

    // 分数 //
    private UILabel m_labGameValue = null;


    // 情侣模式信息//
    private GameObject m_objLoversGroup = null; // 情侣模式组//
    /// <summary>
    /// Heart meter inside the lovers group; LoversHeartSlider reads 0 and ignores writes while this
    /// is null.
    /// </summary>
    private UISlider m_sliderLoversHeart = null; // 爱心360计量条//
    /// <summary>
    /// Backing field of LoversModeBurstFontRoot, filled through the property setter during init.
    /// </summary>
    private GameObject m_objLoversModeBurstFontRoot = null ;//连击根挂点
    /// <summary>
    /// Object named HeartBack, hidden at init and driven by PlayLoversModeHeartGroup.
    /// </summary>
    private GameObject m_objLoversModeHeartGroup = null; // 情侣模式爱心效果组 //

    /// <summary>
    /// Found by name at init; TrdtParent returns its transform, or null when the object is missing.
    /// </summary>
    private GameObject m_objTrdtParent;
    /// <summary>
    /// Companion of m_objTrdtParent, exposed through DyParent with the same null rule.
    /// </summary>
    private GameObject m_ojDyParent;
    
    /// <summary>
    /// The four icon displays below are only initialised in the boss branch of OnInitMainUI, but
    /// OnDestroyUI calls Delete on all of them whatever the mode.
    /// </summary>
    private BaseIconDisplay m_SelfHeadIcon = new BaseIconDisplay();
    private BaseIconDisplay m_BossHeadIcon = new BaseIconDisplay();
    private BaseIconDisplay m_BattleInfoSelfIcon = new BaseIconDisplay();
    private BaseIconDisplay m_BattleInfoOtherIcon = new BaseIconDisplay();

    private float m_ChatButtonMoveX;

    /// <summary>
    /// Last value passed to SetTourProgress; a new value lower than this one shakes the bar.
    /// OnDestroyUI resets it to 0.
    /// </summary>
    private float m_fLastTourPercent = 0.0f;
    /// <summary>
    /// Earliest Time.time at which the next tour bar shake may start; ShakeTourCheerProgress pushes
    /// it forward by float param 3 after each shake.
    /// </summary>
    private float m_fLastTourTick = 0.0f;
    /// <summary>
    /// True only when a tour raid or announce room has boss data at init. It switches the tour
    /// methods from the plain Tour* widgets to the TourSelf* widgets and turns off the phase
    /// effects in UpdateTourInfo.
    /// </summary>
    private bool m_bTourRaidBoss = false;

    /// <summary>
    /// Cheer percent from the previous UpdateTourInfo call; the phase rules compare it with the new
    /// value to detect a threshold being crossed in one direction.
    /// </summary>
    private float m_PreCheerValue = 0.0f; // 飘字上一次值//

    // 练习赛逻辑//
    private bool m_TourLimitPass = false; // 练习赛动画是否播放//

    private bool m_TourFirstS = false;
    private bool m_TourFirstSS = false;
    private bool m_TourFirstSSS = false;

    /// <summary>
    /// Effect handles in which 0 means no live effect. Each delete site zeroes the handle right
    /// after deleting it, so HandleTourEffect and OnDestroyUI can run in any order without deleting
    /// twice.
    /// </summary>
    private int m_TourEffectId_S = 0; // 练习赛S特效id//
    private int m_TourEffectId_SSS = 0; // 练习赛SSS特效id//
    private int m_TourBarEffectId = 0; // 练习赛Bar特效id//
    private int m_TourThumbEffectId = 0; // 练习赛Thumb特效id//
    /// <summary>
    /// Handle of the looping smoke effect; OnTourSkillSmoke only creates one while this is 0.
    /// </summary>
    private int m_TourSkillSmokeId = 0;

    // 打榜赛逻辑 //
    private AnnounceCheerBar mAnnounceCheerBar = null ;
    // 打榜赛主播头像
    private BaseIconDisplay mAnnounceIcon = new BaseIconDisplay();


    /// <summary>
    /// World position of the print screen sign centre, captured once at init before anything moves
    /// it.
    /// </summary>
    public Vector3 mPrintScreenSignCenterSrcPos;
    /// <summary>
    /// Render texture owned by this panel; OnDestroyUI destroys it and nulls the field.
    /// </summary>
    public RenderTexture mPrintScreenRenderTexture = null;
    public TweenColor mFlashWhiteLightTween;

    private float mSurplusTime = 0;

    #region motion

    /// <summary>
    /// Whether the expression panel is open; OnClickBtnMotion flips it and plays the panel
    /// animation to match.
    /// </summary>
    bool m_ShowMotion = false;
    /// <summary>
    /// Expression entries keyed by InGameExpression ID. OnClickItemMotion only accepts IDs found
    /// here, and Update walks it to draw the cooldown masks.
    /// </summary>
    Dictionary<int, MotionItemData> mMotionItemList = new Dictionary<int, MotionItemData>();
    /// <summary>
    /// Set when an expression is sent and cleared by Update once mMotionCDTime runs out; while set,
    /// clicks on any expression are ignored.
    /// </summary>
    bool mMotionCD = false;
    /// <summary>
    /// Remaining cooldown in seconds, counted down by Time.deltaTime in Update.
    /// </summary>
    float mMotionCDTime = 0f;
    /// <summary>
    /// Full cooldown length in seconds, used as the divisor of the mask fill; config replaces the
    /// default of 1 at init.
    /// </summary>
    float mMotionCDTimeDefault = 1f;

    /// <summary>
    /// Lifetime in seconds of every expression effect started by PlayInDanceMotion; config replaces
    /// the default of 5 at init.
    /// </summary>
    float mMotionPlayTime = 5;

    /// <summary>
    /// The config value is in milliseconds and is divided by 1000 at init, so 1500 gives 1.5
    /// seconds.
    /// </summary>
    float mBossSkillWarningDuration = 1f; //boss技能警告时间表格未生效前使用以前的常数

    /// <summary>
    /// Handles of the latest expression effect in the boss, tour and announce HUD groups; each is
    /// deleted before a new one starts, so each group shows at most one expression.
    /// </summary>
    int mEffectIDMotionBoss = 0;
    int mEffectIDMotionTour = 0;
    int mEffectIDMotionAnnounce = 0;
    #endregion

    #region 共恋模式战队星级显示

    /// <summary>
    ///  背水一战特效
    /// </summary>
    LoverAthleticsSyncMarkInfo m_LoverMarkInfo_1 = new LoverAthleticsSyncMarkInfo();
    /// <summary>
    /// Display blocks for team 1 and team 2; InitLoversInfo binds their widgets, and
    /// UpdateLoversInfo refills them in rank order.
    /// </summary>
    LoverAthleticsSyncMarkInfo m_LoverMarkInfo_2 = new LoverAthleticsSyncMarkInfo();
    /// <summary>
    /// Team of the control player, found by InitLoversInfo; it stays -1 when the player is in no
    /// team, so StopBurstHeart skips the own-team steps.
    /// </summary>
    int m_MyTeamID = -1;
    /// <summary>
    /// One burst timing entry per lovers team, appended by InitLoversInfo. OnDestroyUI clears it so
    /// a new match does not add entries on top of old ones.
    /// </summary>
    List<LoverBurstInfo> m_BurstInfoList = new List<LoverBurstInfo>();

    //检查情侣模式连击数
    int m_LoverPlayerMaxCount;
    #endregion

    #region 变量

    /// <summary>
    /// TimeMgr handle for hiding the lovers tip; -1 means no timer, and ShowLoverModeTips
    /// unregisters the old one before registering again.
    /// </summary>
    protected int m_TimeEventLvTips = -1; ///< 定时器句柄 - 按键光效

    #endregion

    #region 方法
    /// <summary>
    /// Order matters throughout init: mUIData.Init must come first, the mode flags below decide
    /// which widgets are filled, m_bTourRaidBoss must be set before SetTourProgress writes to a
    /// bar, and event registration comes after the widgets exist.
    /// </summary>
    public override void OnInitMainUI()
    {
        mUIData.Init(m_UIObject);

        MusicDanceMain mgr = MusicDanceMain.GetInstance();
        MatchRoom room = MatchRoom.Instance;

        // Photo, shutter, beat and skill warning widgets all start hidden so later code only has
        // to switch on what it needs.
        mUIData.mPrintScreenGroup_Active = false;
        mUIData.mPrintScreenSign_Active = false;
        mUIData.mFlashWhiteLight_Active = false;

        mUIData.mBeatButton_Active = false;
        mUIData.mCameraShutter_Active = false;
        mUIData.mTakePhotoGroup_Active = false;
        mUIData.mActionGroup_Active = false;
        mUIData.SkillWarningTween_Active = false;

        // The song timer is hidden in photo modes and shown in every other mode.
        mUIData.mSongTime_Active = !MusicDanceMain.IsPhotoMode(mgr.DanceMode);

        if ( mUIData.mPrintScreenSignCenter != null )
            mPrintScreenSignCenterSrcPos = mUIData.mPrintScreenSignCenter.transform.position;

        m_ObjMusicInfo = GameObject.Find(m_strUIRoot + "/MusicInfo");

        GameObject DownloadLabelObj = GameObject.Find(m_strUIRoot + "/RightGroup/DownloadLabel");
        if (null != DownloadLabelObj)
        {
            m_DownloadLabel = DownloadLabelObj.GetComponent<UILabel>();
        }

        // Both buttons start off; with the SPORT_FUNCTION_SHOW option set they still show, except
        // in lovers mode.
        ActiveFixedButton(false);
        ActiveHideButton(false);

        m_objTrdtParent = GameObject.Find(m_strUIRoot + "/AthleticesPropsT");
        m_ojDyParent = GameObject.Find(m_strUIRoot + "/AthleticesPropsD");

        if (null != mUIData.MusicInfoEffRoot)
        {
            m_TransMusicInfoRoot = mUIData.MusicInfoEffRoot.transform;
        }

        // Announce is checked first, so an announce match uses the announce music info even if the
        // dance mode is also a lovers mode.
        if (AnnounceManager.getInstance().IsInAnnounce())
        {
			if (mUIData.mMusicInfoAnnounceIcon != null)
			{
				mAnnounceIcon.Init(mUIData.mMusicInfoAnnounceIcon);
			}
            Announce announce = AnnounceManager.getInstance().GetCurGamingAnnounce();
            if (announce != null)
            {
                // The difficulty fill below comes from the song's star percent for the current
                // song, mode and level, the same lookup the other two branches use.
                mAnnounceIcon.SetIcon(announce.Resource);
                mUIData.mMusicInfoAnnounceName_Text = announce.Name;
                mUIData.mMusicInfoAnnounceOccupationLabel_Text = GlobalFunction.GetJobName((ETrainOccupation)announce.Occupation);
                mUIData.mMusicInfoAnnounceLevelLabel_Text = GlobalFunction.GetDanceDifficultString(m_MusicDemoMain.SongLevel);
                mUIData.mMusicInfoAnnounceDifficultyForeground_fillAmount = DataLoader.GetInstance().GetMusicDiffcultyStarPercent(m_MusicDemoMain.SongId, m_MusicDemoMain.DanceMode, m_MusicDemoMain.SongLevel);
            }

			m_MusicInfoGroup = mUIData.mMusicInfoAnnounceGroup;
			m_MusicInfoTweenPosition = mUIData.mMusicInfoAnnounceTweenPosition;
        }
        else if (mgr.IsLoversMode())
        {
            // In lovers mode the texts go to the Lover* widgets, and m_MusicInfoGroup is not
            // assigned.
            if (null != m_ObjMusicInfo && m_MusicDemoMain != null)
            {
				mUIData.LoverMusicInfoMusicName_Text = m_MusicDemoMain.MusicName;

                // 情侣模式的数据使用 Dancing场景data
                mUIData.LoverMusicInfoDifficultyLabel_Text = GlobalFunction.GetDanceDifficultString(m_MusicDemoMain.SongLevel);

                // The tab line may be null for an unknown song; singer and BPM then keep whatever
                // the prefab shows.
                MusicListTabLine pTabLine = m_ClientLoader.GetMusicData(m_MusicDemoMain.SongId);
                if (pTabLine != null)
				{
                    mUIData.LoverMusicInfoSingerName_Text = pTabLine.M_szSinger;
				}
				mUIData.LoverMusicInfoDifficultSlider_fillAmount = DataLoader.GetInstance().GetMusicDiffcultyStarPercent(m_MusicDemoMain.SongId, m_MusicDemoMain.DanceMode, m_MusicDemoMain.SongLevel);

				if (pTabLine != null)
				{
					// The BPM text is the prefix plus the tab line's display string, so a display
					// value of 128 shows as "BPM 128".
					mUIData.LoverMusicInfoBPM_Text = "BPM " + pTabLine.M_szDisplayBPM;
				}
            }

			m_MusicInfoTweenPosition = mUIData.LoverMusicInfoTweenPosition;
		}
        else
        {
			// The normal branch fills the same fields as the lovers branch but into the
			// mMusicInfo* widgets, and also keeps the group for this mode.
			if (null != m_ObjMusicInfo && m_MusicDemoMain != null)
			{
				mUIData.mMusicInfoMusicName_Text = m_MusicDemoMain.MusicName;
				mUIData.mMusicInfoDifficultyLabel_Text = GlobalFunction.GetDanceDifficultString(m_MusicDemoMain.SongLevel);

				MusicListTabLine pTabLine = m_ClientLoader.GetMusicData(m_MusicDemoMain.SongId);
				if (pTabLine != null)
				{
					mUIData.mMusicInfoSingerName_Text = pTabLine.M_szSinger;
				}
				mUIData.musicInfoDifficultSlider_fillAmount = DataLoader.GetInstance().GetMusicDiffcultyStarPercent(m_MusicDemoMain.SongId, m_MusicDemoMain.DanceMode, m_MusicDemoMain.SongLevel);

				if (pTabLine != null)
				{
					mUIData.mMusicInfoBPM_Text = "BPM " + pTabLine.M_szDisplayBPM;
				}
			}

            m_MusicInfoGroup = mUIData.mMusicInfoGroup;
			m_MusicInfoTweenPosition = mUIData.mMusicInfoTweenPosition;
        }

        m_ObjShowNow = GetChildObject(m_UIObject.transform, "ShowNow");
        m_ObjAction = GetChildObject(m_UIObject.transform, "ActionRoot");

        // Always four slots, bound to Player1 to Player4; a slot whose object is missing is still
        // created, with its widget fields left null, and the later users check those fields.
        m_PlayerInfoList = new AthleticsPlayerInfo[4];
        for (int i = 0; i < 4; i++)
        {
            m_PlayerInfoList[i] = new AthleticsPlayerInfo();
            m_PlayerInfoList[i].MainObj = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/PlayerInfoList/Player" + (i + 1).ToString());
            if (null != m_PlayerInfoList[i].MainObj)
            {
                m_PlayerInfoList[i].NameBack = NGUITools.FindChildComponent<UISprite>(m_PlayerInfoList[i].MainObj, "NameBack");
                m_PlayerInfoList[i].Score = NGUITools.FindChildComponent<UILabel>(m_PlayerInfoList[i].MainObj, "Score");
                m_PlayerInfoList[i].vipName = NGUITools.FindChildComponent<VipName>(m_PlayerInfoList[i].MainObj, "VipName");
                m_PlayerInfoList[i].PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_PlayerInfoList[i].MainObj, "Player");
                m_PlayerInfoList[i].MotionPos = NGUITools.FindChild(m_PlayerInfoList[i].MainObj, "MotionPos");
            }
        }
        // Slots stay hidden until UpdatePlayerInfo switches on each rank it receives.
        VisibleAllPlayerInfo(false);
        
		m_labGameValue = NGUITools.FindChildComponent<UILabel>(m_UIObject, "LeftGroup/ValueLabel");
        if (null != m_labGameValue)
        {
            m_labGameValue.text = "0";
            // Tour raid rooms hide the score label because those rooms show the cheer bar instead.
            if (room.IsTourRaidRoom())
            {
                m_labGameValue.gameObject.SetActive(false);
            }
        }

        // With a total of 0 this shows "0:00" and an empty progress bar, since SetSongTime guards
        // the division.
        SetSongTime(0f, 0f);

        m_objLoversGroup = NGUITools.FindChild(m_UIObject,"LeftGroup/LoverScrollBar");

        if (null != m_objLoversGroup)
        {
            m_sliderLoversHeart = NGUITools.FindChildComponent<UISlider>(m_objLoversGroup, "Slider");
            bool bActiveLoversHeartSlider = false;
            // The heart meter is only used in dynamic or traditional lovers modes; in every other
            // mode the whole lovers group is hidden.
            if (MusicDanceMain.IsDynamicLoversMode(m_MusicDemoMain.DanceMode) ||
                MusicDanceMain.IsTraditionalLoversMode(m_MusicDemoMain.DanceMode))
            {
                bActiveLoversHeartSlider = true;
            }

            // 情侣模式初始化//
            if (bActiveLoversHeartSlider)
            {
                if (null != m_sliderLoversHeart)
                {
                    // The gas tank effect gets a 1000 second lifetime, so it lasts for the match
                    // unless removed earlier.
                    EffLoadParam pLParam = new EffLoadParam(1000f, true, m_sliderLoversHeart.transform);
                    EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_COMMON_ATHLETICS_GASTANK_NORMAL, pLParam);
                }
            }
            ActiveLoversHeart(bActiveLoversHeartSlider);
            // Starts the meter empty; the setter is a no-op when the slider was not found.
            LoversHeartSlider = 0f;
        }

        LoversModeBurstFontRoot = NGUITools.FindChild(m_UIObject, "LoversModeBurstFontRoot");

        m_objLoversModeHeartGroup = NGUITools.FindChild(m_UIObject,"HeartBack");
        if (m_objLoversModeHeartGroup != null)
        {
            m_objLoversModeHeartGroup.SetActive(false);
        }

        // Snaps the tour group to its tween start pose so its first play starts from the right
        // place.
        if (null != mUIData.TourGroupAnim)
        {
            mUIData.TourGroupAnim.gameObject.transform.localPosition = mUIData.TourGroupAnim.fromParam;
        }

        mUIData.TourSelfLimitGroup_Active = false;
        mUIData.TourLimitGroup_Active = false;
        mUIData.TourSelfBarWarningBack_Active = false;
        mUIData.TourBarWarningBack_Active = false;
        mUIData.TourBarFullBack_Active = false;
        mUIData.TourSelfBarFullBack_Active = false;
        mUIData.TourThumbAnim_Active = false;
        mUIData.TourSelfThumbAnim_Active = false;
        // Both tour bars start on string param 1, the sprite HandleTourEffect also restores for
        // the Normal phase.
        mUIData.TourProgressFore_spriteName = mUIData.mUIParams.GetStringParams(1);
        mUIData.TourSelfProgressFore_spriteName = mUIData.mUIParams.GetStringParams(1);

        mUIData.AniLoverModeTips_Active = false;
        mUIData.BurstHeartAniGroup_1_Active = false;
        mUIData.WingAniGroup_1_Active = false;

        // Tour raid and announce rooms share this setup; boss data decides between the plain tour
        // bar and the boss battle layout.
        if (room.IsTourRaidRoom() || room.IsAnnounceRoom())
        {
            TourRaidMgr tourMgr = TourRaidMgr.GetInstance();
            TourBoss bossData = BossManager.GetInstance().GetBossData();
            // Without boss data the battle panel and boss group stay hidden and m_bTourRaidBoss
            // stays false, so the tour methods use the plain Tour* widgets.
            if (bossData == null)
            {
                m_bTourRaidBoss = false;
                mUIData.mBattleInfo_Active = false;
                mUIData.TourBossGroupAnim_Active = false;
                mUIData.TourLimitGroup_Active = false;
            }
            else
            {
                // In boss mode the player's bar uses string param 0, the sprite UpdateTourInfo
                // also sets on every boss-mode update.
                mUIData.TourSelfProgressFore_spriteName = mUIData.mUIParams.GetStringParams(0);
                m_BattleInfoSelfIcon.Init(mUIData.BattleInfoSelfIcon);
                m_BattleInfoOtherIcon.Init(mUIData.BattleInfoOtherIcon);
                m_BossHeadIcon.Init(mUIData.TourBossHeadIcon1);
                m_SelfHeadIcon.Init(mUIData.TourSelfHeadIcon1);

                // The boss bar starts from the manager's initial boss value and is written to both
                // slider and fill so they agree.
                float fPercent = tourMgr.GetBossInitProgressValue();

                m_bTourRaidBoss = true;

                mUIData.TourBossProgress_sliderValue = fPercent;
                mUIData.TourBossProgressFore_fillAmount = fPercent;

                mUIData.TourLimitGroup_Active = false;
                // An observer has no own dancer on stage, so the first room player fills the
                // "self" side of the battle panel.
                DancePlayer pPlayer = !room.IsSelfObserver() ? PlayerControl.GetInstance().ControlPlayer : room.GetRoomPlayerByIndex(0);
                if (null != pPlayer)
                {
                    mUIData.BattleInfoSelfName_Text = pPlayer.PlayerName;
                    m_SelfHeadIcon.SetAlphaTextureUseOldMaterial();
                    m_BattleInfoSelfIcon.SetAlphaTextureUseOldMaterial();
                    m_SelfHeadIcon.SetIcon(pPlayer.HeadIconId);
                    m_BattleInfoSelfIcon.SetIcon(pPlayer.HeadIconId);

                    // The control player's title comes from its own card; anyone else's comes from
                    // room member info and is skipped when that info is missing.
                    if (pPlayer.IsControlPlayer())
                    {
                        if (null != mUIData.BattleInfoSelfPlayerTitle)
                        {
                            mUIData.BattleInfoSelfPlayerTitle.ResetInfo(PlayerControl.GetInstance().GetSelfBusinessCardInfo());
                        }

                        if (null != mUIData.TourSelfPlayerTitle)
                        {
                            mUIData.TourSelfPlayerTitle.ResetInfo(PlayerControl.GetInstance().GetSelfBusinessCardInfo());
                        }
                    }
                    else
                    {
                        RoomPlayerInfo roomInfo = room.GetRoomPlayerInfoFromId(pPlayer.CharId);
                        if (roomInfo != null && roomInfo.MemInfo != null)
                        {
                            if (null != mUIData.BattleInfoSelfPlayerTitle)
                            {
                                mUIData.BattleInfoSelfPlayerTitle.ResetInfo(roomInfo.MemInfo.PlayerBaseInfo);
                            }
                            if (null != mUIData.TourSelfPlayerTitle)
                            {
                                mUIData.TourSelfPlayerTitle.ResetInfo(roomInfo.MemInfo.PlayerBaseInfo);
                            }
                        }
                    }
                }

                BaseNPC npc = DataLoader.GetInstance().getBaseNpc(bossData.NpcID);
                if (npc != null)
                {
                    mUIData.BattleInfoOtherName_Text = npc.NpcName;
                    m_BossHeadIcon.SetAlphaTextureUseOldMaterial();
                    m_BattleInfoOtherIcon.SetAlphaTextureUseOldMaterial();
                    m_BossHeadIcon.SetIcon(npc.HeadIcon);
                    m_BattleInfoOtherIcon.SetIcon(npc.HeadIcon);

                    if (null != mUIData.BattleInfoOtherPlayerTitle)
                    {
                        // The NPC title gets fixed defaults: zero VIP and tag, an empty guild name
                        // and -1 as the name decal.
                        mUIData.BattleInfoOtherPlayerTitle.ResetInfo(npc.NpcName, (byte)npc.NpcSex, 0, 0, string.Empty, -1);
                    }

                    if (null != mUIData.TourBossPlayerTitle)
                    {
                        mUIData.TourBossPlayerTitle.ResetInfo(npc.NpcName, (byte)npc.NpcSex, 0, 0, string.Empty, -1);
                    }
                }

                // If the boss already has an active skill, its icon is shown right away instead of
                // waiting for the next skill event.
                TourSkill skill = BossManager.GetInstance().GetCurrSkill();
                if (skill != null)
                {
                    UpdateTourBossSkill(skill);
                }

                // Every boss sub-group starts hidden; OnShowBattleInfo and then OnShowBossBattle
                // reveal the battle panel and boss group when those events fire.
                mUIData.TourNormalGroup_Active = false;
                mUIData.TourSelfSkillGroup_Active = false;
                mUIData.TourSelfPowerProgress_Active = false;
                mUIData.TourBossLimitGroup_Active = false;
                mUIData.TourSelfLimitGroup_Active = false;
                mUIData.TourBossPowerTwinkle_Active = false;

                mUIData.mBattleInfo_Active = false;
                mUIData.TourBossGroupAnim_Active = false;
            }
            
            // Runs after m_bTourRaidBoss is set so the right bar is written; m_fLastTourPercent is
            // 0 here, so no shake fires unless the value is negative.
            SetTourProgress(tourMgr.GetDancingInitProgressValue());
        }
        else
        {
            mUIData.mBattleInfo_Active = false;
            mUIData.TourGroupAnim_Active = false;
            mUIData.TourBossGroupAnim_Active = false;
        }

        if (null != mUIData.mAnnounceGroupAnim)
        {
            mUIData.mAnnounceGroupAnim.gameObject.transform.localPosition = mUIData.mAnnounceGroupAnim.fromParam;
        }

        // The announce cheer bar is only used in an announce match without boss data; it is
        // created once and reused if init runs again.
        if (null != mUIData.mAnnounceGroupAnim && AnnounceManager.getInstance().IsInAnnounce() && BossManager.GetInstance().GetBossData() == null)
        {
            if (mAnnounceCheerBar == null)
            {
                mAnnounceCheerBar = new AnnounceCheerBar();
            }

            mAnnounceCheerBar.InitPanel(mUIData.mAnnounceGroupAnim.gameObject, mUIData);

            float announcePercent = AnnounceManager.getInstance().mCheerValRatio;
            bool extendsCondPass = AnnounceManager.getInstance().mExtendsConditionCompleteKey;
            // Draws the cheer bar right away from the manager's current ratio and its extra
            // condition flag.
            updateAnnounce(announcePercent, extendsCondPass);

            mUIData.TourNormalGroup_Active = false;
        }
        else
        {
            mUIData.mAnnounceGroupAnim_Active = false;
        }

        ProcessObserver();
        if (null != mUIData.BattleInfoVSUIAnim)
        {
            // Sets a shared timing value to the VS animation length plus 0.5 seconds, so a 2
            // second animation gives 2.5.
            CommonHeader.BEGIN_STATE_BOSS_STEP1_TIME = mUIData.BattleInfoVSUIAnim.GetTotalPlayTime() + 0.5f;
        }

        mUIData.TourBossPowerProgress_Active = false;
        
        // These nine registrations are mirrored one for one in OnDestroyUI; a handler added here
        // without a removal there would still be called after the panel is gone.
        EventMgr.Instance.RegisterEvent(EEventType.MatchRoom_UpdateDownloadInfo, UpdateDownloadInfo);
        EventMgr.Instance.RegisterEvent(EEventType.Athletics_ShakeTourCheer, ShakeTourCheerProgress);
        EventMgr.Instance.RegisterEvent(EEventType.Athletics_UpdateTourSkill, UpdateTourBossSkill);
        EventMgr.Instance.RegisterEvent(EEventType.Athletics_TourSkillSmoke, OnTourSkillSmoke);
        EventMgr.Instance.RegisterEvent(EEventType.Athletics_ShowBattleInfo, OnShowBattleInfo);
        EventMgr.Instance.RegisterEvent(EEventType.Athletics_ShowBossBattle, OnShowBossBattle);
        EventMgr.Instance.RegisterEvent(EEventType.Athletics_WarningSkill, OnWarningSkill);
        EventMgr.Instance.RegisterEvent(EEventType.Athletics_InDanceMotion, PlayInDanceMotion);
        EventMgr.Instance.RegisterEvent(EEventType.Athletics_LoverModeTips, ShowLoverModeTips);
        // Lets AthleticsPublicManager reach this panel; OnDestroyUI sets it back to null.
        AthleticsPublicManager.getInstance().SetPanel(this);


        // 自己的表情
        Dictionary<int, InGameExpression> dic = DataLoader.GetInstance().GetInDanceMotionMap();
        // Builds one grid item per expression in the table, skipping entries marked closed (IsOpen
        // == 0); keys come from a dictionary, so the Add below cannot meet a duplicate.
        foreach (var i in dic)
        {
            if (i.Value != null && i.Value.IsOpen == 0)
            {
                continue;
            }
            // Each item is a clone of the MotionItemObj template under the grid, and the template
            // is hidden once all clones exist.
            GameObject itemObj = NGUITools.AddCloneChild(mUIData.MotionGrid.gameObject, mUIData.MotionItemObj, true);
            MotionItemUIData itemUIData = new MotionItemUIData();
            itemUIData.InitData(itemObj, i.Value);

            MotionItemData itemData = new MotionItemData();
            itemData.ItemUIData = itemUIData;
            itemData.ItemData = i.Value;

            mMotionItemList.Add(i.Key, itemData);
        }

        mUIData.MotionItemObj_Active = false;
        // Repositions after all clones are added so the grid lays them out once, then the panel is
        // set to match m_ShowMotion.
        mUIData.MotionGrid.Reposition();
        mUIData.MotionPanel_Play(m_ShowMotion);

        // 设置按钮
        ShowMotionBtn(true);


        // Cooldown and effect lifetime come from config when present; otherwise the field defaults
        // of 1 and 5 seconds stay.
        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg != null && baseCfg.GameEmotionCfg != null)
        {
            mMotionCDTimeDefault = baseCfg.GameEmotionCfg.InGameEmotionCooldown;
            mMotionPlayTime = baseCfg.GameEmotionCfg.InGameEmotionDuration;
        }

        if (baseCfg != null && baseCfg.TourBOSSCfg != null)
        {
            mBossSkillWarningDuration = (float)baseCfg.TourBOSSCfg.SkillWarningTime / 1000;
        }

        // The three HUD expression groups start hidden; PlayInDanceMotion shows one and its timer
        // callback hides it again.
        mUIData.SelfMotionGroup_Active = false;
        mUIData.TourMotionGroup_Active = false;
        mUIData.AnnounceMotionGroup_Active = false;

        // Applies the ride wing display type read for this UI asset to every player in the room.
        room.SetAllPlayerRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.AthleticsPublicUI, 1), true);
    }

    /// <summary>
    /// Undoes OnInitMainUI: frees owned resources, deletes live effects, removes event handlers and
    /// resets the fields that carry state into the next match.
    /// </summary>
    public override void OnDestroyUI()
    {
        if (null != mPrintScreenRenderTexture)
        {
            GameObject.Destroy(mPrintScreenRenderTexture);
            mPrintScreenRenderTexture = null;
        }

        // Each effect handle is deleted only when nonzero and then zeroed, matching the rule
        // HandleTourEffect keeps.
        if (m_TourThumbEffectId != 0)
        {
            EffectTools.Instance.Delete(m_TourThumbEffectId);
            m_TourThumbEffectId = 0;
        }

        if (m_TourEffectId_S != 0)
        {
            EffectTools.Instance.Delete(m_TourEffectId_S);
            m_TourEffectId_S = 0;
        }

        if (m_TourEffectId_SSS != 0)
        {
            EffectTools.Instance.Delete(m_TourEffectId_SSS);
            m_TourEffectId_SSS = 0;
        }

        if (m_TourBarEffectId != 0)
        {
            EffectTools.Instance.Delete(m_TourBarEffectId);
            m_TourBarEffectId = 0;
        }

        if (m_TourSkillSmokeId != 0)
        {
            EffectTools.Instance.Delete(m_TourSkillSmokeId);
            m_TourSkillSmokeId = 0;
        }

        // Delete is called on every icon display, including ones never initialised in this mode.
        mAnnounceIcon.Delete();

        m_SelfHeadIcon.Delete();
        m_BossHeadIcon.Delete();
        m_BattleInfoSelfIcon.Delete();
        m_BattleInfoOtherIcon.Delete();

        // The cheer bar only exists after an announce match without boss data, hence the null
        // check.
        if (mAnnounceCheerBar != null)
        {
            mAnnounceCheerBar.Destory();
        }

        // Cleared so the next match can play the limit animation once again in UpdateTourInfo.
        m_TourLimitPass = false;

        // Same nine events, in the same order, as the registrations in OnInitMainUI.
        EventMgr.Instance.UnRegisterEvent(EEventType.MatchRoom_UpdateDownloadInfo, UpdateDownloadInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_ShakeTourCheer, ShakeTourCheerProgress);
        EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_UpdateTourSkill, UpdateTourBossSkill);
        EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_TourSkillSmoke, OnTourSkillSmoke);
        EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_ShowBattleInfo, OnShowBattleInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_ShowBossBattle, OnShowBossBattle);
        EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_WarningSkill, OnWarningSkill);
        EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_InDanceMotion, PlayInDanceMotion);
        EventMgr.Instance.UnRegisterEvent(EEventType.Athletics_LoverModeTips, ShowLoverModeTips);

        AthleticsPublicManager.getInstance().SetPanel(null);

        m_fLastTourPercent = 0f;

        m_ShowMotion = false;
        // Clears the expression entries; their cloned objects belong to the UI hierarchy and are
        // not destroyed here.
        mMotionItemList.Clear();

        // Drops any delayed SCDanceMarkResultMsg the story manager still holds.
        StoryManager.GetInstance().RemoveDelayCallMsg(typeof(SCDanceMarkResultMsg));

        // Lovers state is reset so the next InitLoversInfo starts with no team and an empty burst
        // list.
        m_MyTeamID = -1;
        m_LoverMarkInfo_1.ClearData();
        m_LoverMarkInfo_2.ClearData();
        m_BurstInfoList.Clear();
    }

    /// <summary>
    /// Forwards cheer ratio and extra condition flag to the announce cheer bar; does nothing when
    /// that bar was never created.
    /// </summary>
    public void updateAnnounce(float _percent, bool _completeKey)
    {
        if (mAnnounceCheerBar != null)
        {
            mAnnounceCheerBar.Update(_percent, _completeKey);
        }
    }

    // 比赛状态切换//
    private void ProcessObserver()
    {
        // Hides score and limit widgets that make no sense for the viewer; returns early when no
        // player control exists.
        if (GUIBase.m_PlayerControl == null)
        {
            return;
        }

        // An observer has no own score or limit progress, so both the label and the limit groups
        // are hidden.
        if (MatchRoom.Instance.IsSelfObserver())
        {
            if (null != GameScoreLab)
            {
                GameScoreLab.gameObject.SetActive(false);
            }
            mUIData.TourLimitGroup_Active = false;
            mUIData.TourSelfLimitGroup_Active = false;
        }

        // Tour raid players flagged by IsSelfTourNotAssist also lose the limit groups, whether or
        // not they observe.
        if (MatchRoom.Instance.IsTourRaidRoom() && MatchRoom.Instance.IsSelfTourNotAssist())
        {
            mUIData.TourLimitGroup_Active = false;
            mUIData.TourSelfLimitGroup_Active = false;
        }
    }

    #region 背景//
    //震动//
    public void TpMusicGroup(float fDurtime)
    {
        // Plays the music info tween chosen at init; fDurtime is not used.
        if (null != m_MusicInfoTweenPosition)
        {
            m_MusicInfoTweenPosition.Play(true);
        }
    }
    /// <summary>
    /// Fades the normal-mode music info group to clear over fDurtime, whichever mode picked the
    /// tween.
    /// </summary>
    public void TcMusicGroup(float fDurtime)
    {
        if (null != mUIData.mMusicInfoGroup)
        {
            TweenColorRecursion(mUIData.mMusicInfoGroup, fDurtime, Color.clear);
        }
    }

	/// <summary>
	/// Shows or hides the MusicInfo object; does nothing when it was not found.
	/// </summary>
	public void VisbleMusicInfo(bool bVisble)
	{
		if (null == m_ObjMusicInfo)
		{
			return;
		}

		m_ObjMusicInfo.SetActive(bVisble);
	}

    public Transform MusicEffRoot
    {
        get
		{
			return m_TransMusicInfoRoot;
		}
    }
    /// <summary>
    /// Null when the ShowNow child was missing at init, so callers must check before parenting to
    /// it.
    /// </summary>
    public Transform ShowNowRoot
    {
        get
		{
			if (null != m_ObjShowNow)
			{
				return m_ObjShowNow.transform;
			}

            return null;
		}
    }
    public Transform ActionRoot
    {
        get
		{
			if (null != m_ObjAction)
			{
				return m_ObjAction.transform;
			}

            return null;
		}
    }
    #endregion

    #region 离开按钮接口//
    /// <summary>
    /// Shows the control player's resource download progress, and only while that player is an
    /// observer; every other case returns early.
    /// </summary>
    private void UpdateDownloadInfo(object obj)
    {
		if (null == m_DownloadLabel)
		{
			return;
		}

		// The payload must be a MatchRoom.PlayerDownloadInfo; anything else becomes null through
		// the as cast and is ignored.
		MatchRoom.PlayerDownloadInfo info = obj as MatchRoom.PlayerDownloadInfo;
		if (info == null)
		{
			return;
		}

		if ( false == MatchRoom.Instance.IsSelfObserver() ) 
		{
			return;
		}

		if (info.Player != null && info.Player.CharId == m_PlayerControl.ControlPlayer.CharId)
		{
			string Datstring = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Download_Athletic_Res);
			// Progress is truncated to an int, so 45.7 shows as the message text followed by
			// "45%"; at 100 or more the label is cleared.
			m_DownloadLabel.text = Datstring + (int)info.Process + "%";
			if (info.Process >= 100f)
			{
				m_DownloadLabel.text = string.Empty;
			}
		}
    }
    #endregion

    #region 摄像头组件//
    // 云台模式 //
    public void ActiveFixedButton(bool bActive)
    {
		// With SPORT_FUNCTION_SHOW on the button shows whatever bActive is, except in lovers mode
		// where bActive false still hides it; with the option off it follows bActive.
		bool bEnableFixedBtn = Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.SPORT_FUNCTION_SHOW) ? true : bActive;
		mUIData.AthleticsCamreaBtn_Active = bEnableFixedBtn;

        if (MusicDanceMain.GetInstance().IsLoversMode())
        {
            if (!bActive)
            {
                mUIData.AthleticsCamreaBtn_Active = false;
            }
        }
    }
    #endregion

    #region 隐藏人物 //
    public void ActiveHideButton(bool bActive)
    {
		// Same rule as ActiveFixedButton, applied to the performance button.
		bool bEnableHideBtn = Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.SPORT_FUNCTION_SHOW) ? true : bActive;
		mUIData.AthleticsPerformanceBtn_Active = bEnableHideBtn;

        if (MusicDanceMain.GetInstance().IsLoversMode())
        {
            if (!bActive)
            {
                mUIData.AthleticsPerformanceBtn_Active = false;
            }
        }
    }
    #endregion

    #region 对战信息//
    /// <summary>
    /// Lovers mode has its own list animation; every other mode plays the ranked player list
    /// animation.
    /// </summary>
    public void ShowPlayerList(bool bShow)
    {
        if (MusicDanceMain.GetInstance().IsLoversMode())
        {
            mUIData.LoverListAni_Play(bShow);
        }
        else
        {
            mUIData.mPlayerInfoAnim_Play(bShow);
        }
    }

    /// <summary>
    /// The mode groups slide out when the player list slides in and back when it leaves; the left
    /// group only moves with SPORT_FUNCTION_SHOW off, and the list itself only in announce and tour
    /// raid rooms.
    /// </summary>
    public void ShowAllGroup(bool bShowPlayerList)
    {
        mUIData.mAnnounceGroupAnim_Play(!bShowPlayerList);
        mUIData.TourGroupAnim_Play(!bShowPlayerList);
        mUIData.TourBossGroupAnim_Play(!bShowPlayerList);
        
		if (false == Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.SPORT_FUNCTION_SHOW))
		{
			mUIData.mLeftGroupAnim_Play(!bShowPlayerList);
		}
        if (MatchRoom.Instance.IsAnnounceRoom() || MatchRoom.Instance.IsTourRaidRoom())
        {
            ShowPlayerList(bShowPlayerList);
        }
    }

    /// <summary>
    /// Shows or hides every slot whose object exists; missing slots are skipped.
    /// </summary>
    public void VisibleAllPlayerInfo(bool bVisble)
    {
        if (null == m_PlayerInfoList)
        {
            return;
        }

        for (int i = 0; i < m_PlayerInfoList.Length; i++)
        {
            if (m_PlayerInfoList[i] != null && (null != m_PlayerInfoList[i].MainObj))
            {
                m_PlayerInfoList[i].MainObj.SetActive(bVisble);
            }
        }
    }

    /// <summary>
    /// Hides slots from startIndex to the end, so 2 leaves slots 0 and 1 as they are; startIndex
    /// must not be negative.
    /// </summary>
    public void ChangePlayerInfoState(int startIndex)
    {
        if (null == m_PlayerInfoList)
        {
            return;
        }

        for (int i = startIndex; i < m_PlayerInfoList.Length; i++)
        {
            if (m_PlayerInfoList[i] != null && (null != m_PlayerInfoList[i].MainObj))
            {
                m_PlayerInfoList[i].MainObj.SetActive(false);
            }
        }
    }

    /// <summary>
    /// iRank is 1-based, so rank 1 fills slot 0; ranks outside 1 to the slot count, a null slot or
    /// a null player are ignored.
    /// </summary>
    public void UpdatePlayerInfo(DancePlayer pPlayer, int iRank, int iScore, float fCheerPercent)
    {
        if (m_PlayerInfoList == null)
        {
            return;
        }

        if (iRank < 1 || iRank > m_PlayerInfoList.Length || m_PlayerInfoList[iRank - 1] == null)
        {
            return;
        }

        if (pPlayer == null)
        {
            return;
        }

        if (null != m_PlayerInfoList[iRank - 1].MainObj)
        {
            m_PlayerInfoList[iRank - 1].MainObj.SetActive(true);
        }

        if (null != m_PlayerInfoList[iRank - 1].NameBack)
        {
            // String param 0 is the name background for the control player and param 1 the one for
            // everyone else.
            if (pPlayer.IsControlPlayer())
            {
                m_PlayerInfoList[iRank - 1].NameBack.spriteName = mUIData.mPlayerInfoParams.GetStringParams(0);
            }
            else
            {
                m_PlayerInfoList[iRank - 1].NameBack.spriteName = mUIData.mPlayerInfoParams.GetStringParams(1);
            }
        }

        // The char ID is recorded so PlayInDanceMotion can find this player's slot when an
        // expression arrives.
        m_PlayerInfoList[iRank - 1].CharId = pPlayer.CharId;
        if (null != m_PlayerInfoList[iRank - 1].PlayerTitle)
        {
            m_PlayerInfoList[iRank - 1].PlayerTitle.ResetInfo(pPlayer.PlayerName,
                                                 pPlayer.PlayerSex, pPlayer.VipLvl,
                                                 pPlayer.TagID, pPlayer.GuildName,
                                                 pPlayer.GetVipDecal(FashionSubType.NAME_COLOR));
        }

        if (null != m_PlayerInfoList[iRank - 1].vipName)
        {
            m_PlayerInfoList[iRank - 1].vipName.Reset(pPlayer.GetVipDecal(FashionSubType.NAME_COLOR));
        }

        if (null != m_PlayerInfoList[iRank - 1].Score)
        {
            // Tour raid and announce rooms show the cheer percent with one decimal, so 48.06 shows
            // as "48.1%"; other rooms show the plain integer score.
            if (MatchRoom.Instance.IsTourRaidRoom()
                || MatchRoom.Instance.IsAnnounceRoom())
            {
                m_PlayerInfoList[iRank - 1].Score.text = fCheerPercent.ToString("f1") + "%";
            }
            else
            {
                m_PlayerInfoList[iRank - 1].Score.text = iScore.ToString();
            }
        }
    }

    // 重排队列 //
    public void RepositionPlayerListGrid()
    {
        // Re-lays the player slots after their active states change.
        mUIData.mPlayerInfoGrid_Reposition();
    }

    // 获取对战信息 //
    public AthleticsPlayerInfo GetPlayerInfo(int iIndex)
    {
        // Returns null for an index past the end; the index must not be negative.
        if (m_PlayerInfoList == null || iIndex >= m_PlayerInfoList.Length)
        {
            return null;
        }

        return m_PlayerInfoList[iIndex];
    }
    #endregion


    #region  Score//
    public UILabel GameScoreLab
    {
        get
        {
            return m_labGameValue;
        }
    }
    #endregion

    #region Lovers mode
    /// <summary>
    /// 是否开启爱心
    /// </summary>
    /// <param name="bActive"></param>
    public void ActiveLoversHeart(bool bActive)
    {
        // Shows or hides the whole lovers heart group, including its meter.
        if (null != m_objLoversGroup)
        {
            m_objLoversGroup.SetActive(bActive);
        }
    }
    public GameObject LoversHeartGroup
    {
        get { return m_objLoversGroup; }
    }
    public Transform LoversHeartEffRoot
    {
        get
		{
			if (null != m_sliderLoversHeart)
			{
				return m_sliderLoversHeart.transform;
			}

            return null;
		}
    }
    /// <summary>
    /// Reads 0 and ignores writes when the heart slider was not found at init.
    /// </summary>
    public float LoversHeartSlider
    {
        get
        {
			if (null != m_sliderLoversHeart)
			{
				return m_sliderLoversHeart.sliderValue;
			}
			
			return 0f;
        }
        set
        {
			if (null != m_sliderLoversHeart)
			{
				m_sliderLoversHeart.sliderValue = value;
			}
        }
    }
    public GameObject LoversModeBurstFontRoot
    {
        get { return m_objLoversModeBurstFontRoot; }
        set {  m_objLoversModeBurstFontRoot = value; }
    }
    #endregion

    // 设置歌曲时间 // 
    public void SetSongTime(float fTotalTime, float fNowTime)
    {
        // Shows remaining time as minutes and two-digit seconds. For a total of 215.4 and now of
        // 10, 205.4 remains: seconds floor(205.4 % 60) = 25, minutes floor(205.4 / 60) = 3, giving
        // "3:25"; 7 seconds pads to "07".
        float fTime = fTotalTime - fNowTime;

        string strSecond = string.Empty;
        string strMinute = string.Empty;
        int iSecond = Mathf.FloorToInt(fTime % 60);
        int iMinute = Mathf.FloorToInt(fTime / 60);
        if (iSecond < 10)
        {
            if (iSecond == 0)
            {
                strSecond = "00";
            }
            else
            {
                strSecond = "0" + iSecond.ToString();
            }
        }
        else
        {
            strSecond = iSecond.ToString();
        }

        // A zero minute count shows as a single "0", so 45 seconds left reads "0:45".
        if (iMinute == 0)
        {
            strMinute = "0";
        }
        else
        {
            strMinute = iMinute.ToString();
        }

        mUIData.mSongTimeLabel_Text = strMinute + ":" + strSecond;

        // 进度//
        mUIData.SongTimeProgressBar_sliderValue = fTotalTime > 0 ? fNowTime / fTotalTime : 0;
    }

    // 播放情侣模式爱心组 //
    public void PlayLoversModeHeartGroup(bool bPlay, float fDurtime)
    {
        // Playing shows the group and ping-pongs its colour between white and a 0.3 grey; stopping
        // fades it from white to clear but leaves the object active.
        if (null == m_objLoversModeHeartGroup)
        {
            return;
        }

        if ( bPlay )
        {
            m_objLoversModeHeartGroup.SetActive(true);
            TweenColorRecursionStyle(m_objLoversModeHeartGroup, fDurtime, Color.white, new Color(0.3f, 0.3f, 0.3f, 0.3f), UITweener.Style.PingPong);
        }
        else
        {
            TweenColorRecursion(m_objLoversModeHeartGroup, fDurtime, Color.white, Color.clear);
        }
    }

    public Transform TrdtParent
    {
        get
        {
            return null == m_objTrdtParent ? null : m_objTrdtParent.transform;
        }
    }

    public Transform DyParent
    {
        get
        {
            return null == m_ojDyParent ? null : m_ojDyParent.transform;
        }
    }
    #region Tour 练习赛
    /// <summary>
    /// Tour提示相关接口
    /// </summary>
    private void HandleTourEffect(TourPhase ePhase)
    {
        // Applies one cheer phase to the plain or self tour widgets. Every phase first deletes the
        // S, SSS and bar effects; Normal, AlreadyDead and WillDead also delete the thumb effect.
        switch (ePhase)
        {
            case TourPhase.Normal:
                {
                    if (m_TourThumbEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourThumbEffectId);
                        m_TourThumbEffectId = 0;
                    }
                    if (m_TourEffectId_S != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_S);
                        m_TourEffectId_S = 0;
                    }
                    if (m_TourEffectId_SSS != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_SSS);
                        m_TourEffectId_SSS = 0;
                    }
                    if (m_TourBarEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourBarEffectId);
                        m_TourBarEffectId = 0;
                    }

                    // 隐藏警告条 //
                    GameObject objBarWarningBack = m_bTourRaidBoss ? mUIData.TourSelfBarWarningBack : mUIData.TourBarWarningBack;
                    if (null != objBarWarningBack)
                    {
                        objBarWarningBack.SetActive(false);
                    }

                    // 血条变 //
                    UIFilledSprite pProgressFore = m_bTourRaidBoss ? mUIData.TourSelfProgressFore : mUIData.TourProgressFore;
                    if (null != pProgressFore && null != mUIData.mUIParams)
                    {
                        // Normal restores string param 1 on the bar; S switches it to param 0.
                        pProgressFore.spriteName = mUIData.mUIParams.GetStringParams(1);
                    }
                }
                break;
            case TourPhase.S:
                {
                    if (m_TourEffectId_S != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_S);
                        m_TourEffectId_S = 0;
                    }

                    if (m_TourEffectId_SSS != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_SSS);
                        m_TourEffectId_SSS = 0;
                    }

                    if (m_TourBarEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourBarEffectId);
                        m_TourBarEffectId = 0;
                    }

                    // 血条变 //
                    UIFilledSprite pProgressFore = m_bTourRaidBoss ? mUIData.TourSelfProgressFore : mUIData.TourProgressFore;
                    if (null != pProgressFore && null != mUIData.mUIParams)
                    {
                        pProgressFore.spriteName = mUIData.mUIParams.GetStringParams(0);
                    }

                    SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_S, 1.0f, false);
                }
                break;
            case TourPhase.SS:
                {
                    if (m_TourEffectId_S != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_S);
                        m_TourEffectId_S = 0;
                    }

                    if (m_TourEffectId_SSS != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_SSS);
                        m_TourEffectId_SSS = 0;
                    }

                    if (m_TourBarEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourBarEffectId);
                        m_TourBarEffectId = 0;
                    }

                    // SS hides the full back that SSS shows, and plays the same sound as S.
                    GameObject objFull = m_bTourRaidBoss ? mUIData.TourSelfBarFullBack : mUIData.TourBarFullBack;
                    if (null != objFull)
                    {
                        objFull.SetActive(false);
                    }

                    SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_S, 1.0f, false);
                }
                break;
            case TourPhase.SSS:
                {
                    if (m_TourEffectId_S != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_S);
                        m_TourEffectId_S = 0;
                    }

                    if (m_TourEffectId_SSS != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_SSS);
                        m_TourEffectId_SSS = 0;
                    }

                    if (m_TourBarEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourBarEffectId);
                        m_TourBarEffectId = 0;
                    }

                    // SSS shows the full back and plays its own sound; the sound plays whether or
                    // not the full back exists.
                    GameObject objFull = m_bTourRaidBoss ? mUIData.TourSelfBarFullBack : mUIData.TourBarFullBack;
                    if (null != objFull)
                    {
                        objFull.SetActive(true);
                        SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_SSS, 1.0f, false);
                    }
                    else
                    {
                        SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_SSS, 1.0f, false);
                    }
                }
                break;
            case TourPhase.AlreadyDead:
                {
                    if (m_TourThumbEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourThumbEffectId);
                        m_TourThumbEffectId = 0;
                    }
                    if (m_TourEffectId_S != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_S);
                        m_TourEffectId_S = 0;
                    }

                    if (m_TourEffectId_SSS != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_SSS);
                        m_TourEffectId_SSS = 0;
                    }

                    if (m_TourBarEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourBarEffectId);
                        m_TourBarEffectId = 0;
                    }

                    // AlreadyDead clears every phase effect and only plays a sound; no widget
                    // changes here.
                    SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_ALREADY_DEAD, 1.0f, false);
                }
                break;
            case TourPhase.WillDead:
                {
                    if (m_TourThumbEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourThumbEffectId);
                        m_TourThumbEffectId = 0;
                    }
                    if (m_TourEffectId_S != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_S);
                        m_TourEffectId_S = 0;
                    }

                    if (m_TourEffectId_SSS != 0)
                    {
                        EffectTools.Instance.Delete(m_TourEffectId_SSS);
                        m_TourEffectId_SSS = 0;
                    }

                    if (m_TourBarEffectId != 0)
                    {
                        EffectTools.Instance.Delete(m_TourBarEffectId);
                        m_TourBarEffectId = 0;
                    }

                    // 显示警告条 //
                    GameObject objBarWarningBack = m_bTourRaidBoss ? mUIData.TourSelfBarWarningBack : mUIData.TourBarWarningBack;
                    if (null != objBarWarningBack)
                    {
                        objBarWarningBack.SetActive(true);
                    }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 刷新练习赛UI
    /// </summary>
    public void UpdateTourInfo(float fPercent, float fBossPercent, bool bLimitPass, int iRankEffect)
    {
        // Updates the tour bars and fires at most one phase each call, based on which threshold
        // the cheer percent crossed since the previous call.
        if (bLimitPass && !m_TourLimitPass)
        {
            // The limit animation plays once per match: m_TourLimitPass is set on the first call
            // with bLimitPass and only reset in OnDestroyUI.
            GameObject objLimit = m_bTourRaidBoss ? mUIData.TourSelfLimitGroup : mUIData.TourLimitGroup;
            UIAutoProgressBar pAutoProgressBar = m_bTourRaidBoss ? mUIData.TourSelfLimitAutoBar : mUIData.TourLimitAutoBar;
            UIAnimation pUIAnimation = m_bTourRaidBoss ? mUIData.TourSelfThumbAnim : mUIData.TourThumbAnim;
            m_TourLimitPass = true;
            if (null != objLimit && null != pAutoProgressBar )
            {
                objLimit.SetActive(true);
				// The limit bar text comes from the announce manager in announce rooms and from
				// the tour raid manager in tour raid rooms.
				if ( MatchRoom.Instance.IsAnnounceRoom() ) 
				{
					pAutoProgressBar.Play(AnnounceManager.getInstance().GetCurAnnounceExtraLimitInfo());
				}
				if ( MatchRoom.Instance.IsTourRaidRoom() ) 
				{
					pAutoProgressBar.Play(TourRaidMgr.GetInstance().GetExtraLimitDesc());
				}
            }

            if (null != pUIAnimation)
            {
                pUIAnimation.gameObject.SetActive(true);
                pUIAnimation.Play(true);
            }
        }

        SetTourProgress(fPercent);

        // The boss bar is only driven in boss mode, on slider and fill together.
        if (m_bTourRaidBoss)
        {
            mUIData.TourBossProgress_sliderValue = fBossPercent;
            mUIData.TourBossProgressFore_fillAmount = fBossPercent;
        }

        if (!m_bTourRaidBoss)
        {
            // The branches are checked in order and the first match wins. With made-up params 0.3
            // for param 1 and 0.6 for param 0, falling from 0.35 to 0.28 gives WillDead, rising
            // from 0.28 to 0.32 gives Normal, and rising from 0.5 to 0.65 gives S.
            if (fPercent <= 0)
            {
                HandleTourEffect(TourPhase.AlreadyDead);
            }
            else if (mUIData.mUIParams.GetFloatParams(1) < m_PreCheerValue && mUIData.mUIParams.GetFloatParams(1) >= fPercent)
            {
                HandleTourEffect(TourPhase.WillDead);
            }
            else if ((mUIData.mUIParams.GetFloatParams(0) <= m_PreCheerValue && mUIData.mUIParams.GetFloatParams(0) > fPercent) ||
            		 (mUIData.mUIParams.GetFloatParams(1) >= m_PreCheerValue && mUIData.mUIParams.GetFloatParams(1) < fPercent))
            {
                HandleTourEffect(TourPhase.Normal);
            }
            else if (mUIData.mUIParams.GetFloatParams(0) > m_PreCheerValue && mUIData.mUIParams.GetFloatParams(0) <= fPercent)
            {
                HandleTourEffect(TourPhase.S);
            }
            else if (0.8f > m_PreCheerValue && 0.8f <= fPercent)
            {
                HandleTourEffect(TourPhase.SS);
            }
            else if (mUIData.mUIParams.GetFloatParams(2) > m_PreCheerValue && mUIData.mUIParams.GetFloatParams(2) <= fPercent)
            {
                HandleTourEffect(TourPhase.SSS);
            }
        }
        else
        {
            // In boss mode no phase effects run; the self bar is kept on string param 0 every
            // update.
            UIFilledSprite pProgressFore = m_bTourRaidBoss ? mUIData.TourSelfProgressFore : mUIData.TourProgressFore;
            if (null != pProgressFore && null != mUIData.mUIParams)
            {
                pProgressFore.spriteName = mUIData.mUIParams.GetStringParams(0);
            }
        }

        // Stored after the checks in every mode, so the next call compares against this value.
        m_PreCheerValue = fPercent;
    }

    /// <summary>
    /// Throttled shake of the active tour bar: after a shake, no new one starts until float param 3
    /// seconds have passed, so with 0.5 a shake at 10.0 blocks shakes until after 10.5. The payload
    /// is ignored.
    /// </summary>
    private void ShakeTourCheerProgress(object objLoop)
    {
        if (null != mUIData.mUIParams)
        {
            if (Time.time > m_fLastTourTick)
            {
                if (m_bTourRaidBoss)
                {
                    if (null != mUIData.TourSelfProgressShake)
                    {
                        mUIData.TourSelfProgressShake.Play(true);
                    }
                }
                else if (null != mUIData.TourProgressShake)
                {
                    mUIData.TourProgressShake.Play(true);
                }

                m_fLastTourTick = Time.time + mUIData.mUIParams.GetFloatParams(3);
            }
        }
    }

    private void UpdateTourBossSkill(object obj)
    {
        // A non-null payload must be a TourSkill or the cast throws; null hides the skill group.
        TourSkill skill = (null != obj) ? (TourSkill)obj : null;

        if (null != skill)
        {
            mUIData.TourBossSkillGroup_Active = true;
            mUIData.TourBossSkillIcon_spriteName = skill.SkillIcon;
        }
        else
        {
            mUIData.TourBossSkillGroup_Active = false;
        }

        // The skill icon name is also set as the sprite of the skill progress fill.
        if (null != skill)
        {
            mUIData.TourSkillProgressFore_spriteName = skill.SkillIcon;
        }
    }

    // 接收警告技能提示 //
    private void OnWarningSkill(object obj)
    {
        // Payload must be BossSkillWarningEffectData. m_IsShow turns on twinkle, tween, sound and
        // an effect that lives mBossSkillWarningDuration seconds; turning it off hides the widgets
        // and stops the sound, while the effect runs out on its own.
        if (obj != null)
        {
            // 播放特效
            BossSkillWarningEffectData warningData = (BossSkillWarningEffectData)obj;

            mUIData.TourBossPowerTwinkle_Active = warningData.m_IsShow;
            mUIData.SkillWarningTween_Active = warningData.m_IsShow;
            if (warningData.m_IsShow)
            {
                mUIData.SkillWarningTween_PlayAndReset(true);

                SoundTools.PlaySound(warningData.m_SoundID, 1f, false, null);

                Transform trans = mUIData.BossSkillEffectParent.transform;
                EffLoadParam pLParam = new EffLoadParam(mBossSkillWarningDuration, true, trans, Vector3.one);
                EffectTools.Instance.AutoPlayAndDel(warningData.m_EffectID, pLParam);
            }
            else
            {
                SoundTools.StopSound(warningData.m_SoundID);
            }
        }
    }

    /// <summary>
    /// 收到烟雾切换消息
    /// </summary>
    /// <param name="obj"></param>
    // Where skill energy flies to: the fill of the player's own skill progress bar.
    public Transform GetSkillPowerTarget()
    {
        // Null when the skill progress fill is missing.
        return mUIData.TourSkillProgressFore == null ? null : mUIData.TourSkillProgressFore.transform;
    }

    /// <summary>
    /// Sets the fill of the player's skill bar; the value goes straight to the widget with no
    /// clamping.
    /// </summary>
    public void SetSkillProgress(float fPercent)
    {
        mUIData.TourSkillProgressFore_fillAmount = fPercent;
    }

    public void SetSkillIcon(string szIcon)
    {
        mUIData.TourSkillProgressFore_spriteName = szIcon;
    }

    // The UI root that skill effects (the smoke and the flying energy) are put under.
    public Transform GetSmokeSkillUIRoot()
    {
        // Null when SkillPlayEffect is missing, the same widget OnTourSkillSmoke uses as the smoke
        // parent.
        return mUIData.SkillPlayEffect == null ? null : mUIData.SkillPlayEffect.transform;
    }

    /// <summary>
    /// The bool payload switches the smoke on or off. Only one smoke exists at a time, with a 1000
    /// second lifetime, and turning it off deletes it and zeroes the handle; a null payload is
    /// ignored.
    /// </summary>
    private void OnTourSkillSmoke(object obj)
    {
        if (obj != null)
        {
            bool isShowSmoke = (bool)obj;
            if (isShowSmoke)
            {
                if (m_TourSkillSmokeId == 0)
                {
                    EffLoadParam pLParam = new EffLoadParam(1000f, true,
                        mUIData.SkillPlayEffect == null ? null : mUIData.SkillPlayEffect.transform, Vector3.one);

                    m_TourSkillSmokeId = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.TOUR_SKILL_SMOKE, pLParam);
                }
            }
            else
            {
                if (m_TourSkillSmokeId != 0)
                {
                    EffectTools.Instance.Delete(m_TourSkillSmokeId);
                    m_TourSkillSmokeId = 0;
                }
            }
        }
    }

    // 设置Tour进度 //
    private void SetTourProgress(float fPercent)
    {
        // Writes the bar that matches the boss flag, slider and fill together; a drop from the
        // previous value, such as 0.6 to 0.55, asks for a shake, while a rise does not.
        if (m_bTourRaidBoss)
        {
            mUIData.TourSelfProgress_sliderValue = fPercent;
            mUIData.TourSelfProgressFore_fillAmount = fPercent;
        }
        else
        {
            mUIData.TourProgress_sliderValue = fPercent;
            mUIData.TourProgressFore_fillAmount = fPercent;
        }

        if (m_fLastTourPercent > fPercent)
        {
            ShakeTourCheerProgress(null);
        }
        m_fLastTourPercent = fPercent;
    }
    // 播放战斗信息UI动画 // 
    private void OnShowBattleInfo(object obj)
    {
        // First step of the boss intro: shows the battle info panel.
        mUIData.mBattleInfo_Active = true;
    }
    // 切换到bossUI界面 //
    private void OnShowBossBattle(object obj)
    {
        // Second step: swaps the battle info panel for the boss group.
        mUIData.mBattleInfo_Active = false;
        mUIData.TourBossGroupAnim_Active = true;
    }
    #endregion

    #region general 返回
    /// <summary>
    /// 离开房间确定按钮反馈函数
    /// </summary>
    /// <param name="MonoParam">按钮 只是为了方便事件响应处理编写的没作为</param>
    [MonoToScriptFunAttribute("GUIAthleticsPublic.OnClickBtnReturn")]
    private void OnClickBtnReturn(MonoToScriptBase MonoParam)
    {
        // Clears the in-room flag, tells the room to exit and returns to the main UI, resets dance
        // data, then opens the room list with the return parameter set.
        MusicDanceMain.GetInstance().InDanceRoom = false;

        MatchRoom.Instance.SendExitRoom();
        MatchRoom.Instance.ExitRoomToMainUI();

        MusicDanceMain.GetInstance().ResetData();

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ROOMLIST, GUIBase.EUIShowType.Main);
        PublicUIMgr.Instance.SetPublicUIParam(RoomListEvent.OnReturn);
    }
    #endregion



    #region Update逻辑 //
    public override void Update()
    {
        // While the cooldown runs, every mask fill is remaining time over full time, so 0.25
        // seconds into a 1 second cooldown gives 0.75. When that reaches 0 it is clamped, the flag
        // is cleared and the masks are hidden in the same pass.
        if (mMotionCD)
        {
            mMotionCDTime -= Time.deltaTime;

            float percent = mMotionCDTime / mMotionCDTimeDefault;
            if (percent <= 0)
            {
                percent = 0;
                mMotionCD = false;
            }

            foreach (var i in mMotionItemList)
            {
                i.Value.ItemUIData.MotionItemMark_fillAmount = percent;
                if (!mMotionCD)
                {
                    i.Value.ItemUIData.MotionItemMark_Active = false;
                }
            }
        }

        // 情侣模式共情连击光条UI 刷新方法
        UpdateBurstHeartBar();
    }

    #endregion

    #region 加载动作表现
    /// <summary>
    /// 点击motion按钮
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAthleticsPublic.OnClickBtnMotion")]
    void OnClickBtnMotion(MonoToScriptBase MonoParam)
    {
        // Flips the expression panel open or closed.
        m_ShowMotion = !m_ShowMotion;
        mUIData.MotionPanel_Play(m_ShowMotion);
    }

    /// <summary>
    /// 点击表情
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAthleticsPublic.OnClickItemMotion")]
    void OnClickItemMotion(MonoToScriptBase MonoParam)
    {
        // The button's first program parameter must be an InGameExpression. Unknown IDs and clicks
        // during the cooldown are ignored; otherwise the cooldown starts on every item and the ID
        // is sent. Nothing is played locally here.
        if (null == mMotionItemList)
        {
            return;
        }
        InGameExpression exp = (InGameExpression)MonoParam.GetProgramParam1();

        if (exp == null || !mMotionItemList.ContainsKey(exp.ID))
        {
            return;
        }

        MotionItemData data = mMotionItemList[exp.ID];

        if (mMotionCD)
        {
            return;
        }
        mMotionCD = true;
        mMotionCDTime = mMotionCDTimeDefault;

        foreach (var i in mMotionItemList)
        {
            i.Value.ItemUIData.MotionItemMark_Active = true;
        }

        PlayerChat.Instance.SendMsgInDanceMotion(exp.ID);
    }

    /// <summary>
    /// 播放表情
    /// </summary>
    /// <param name="obj"></param>
    void PlayInDanceMotion(object obj)
    {
        // Plays a received expression in up to three places: over the dancer's head when
        // HeadExpressionSwitch is 1, and, when ScorePenalExpressionSwitch is 1, in one HUD group
        // plus in the lovers team block or the ranked player slot.
        SCGameingExpressionMsg pMSG = (SCGameingExpressionMsg)obj;
        if (pMSG == null)
        {
            return;
        }

        InGameExpression express = DataLoader.GetInstance().GetInDanceMotionByID(pMSG.Id);
        if (express == null)
        {
            return;
        }
        MatchRoom mInstance = MatchRoom.Instance;

        int idCount = mInstance.GetRoomPlayerCount();

        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg == null)
        {
            return;
        }

        // The head effect goes under the matching dancer's FootDancingMotion, and its handle is
        // stored on that dancer.
        if (baseCfg.DanceCfg != null && baseCfg.DanceCfg.HeadExpressionSwitch == 1)
        {
            for (int i = 0; i < idCount; i++)
            {
                DancePlayer dancePlayer = mInstance.GetRoomPlayerByIndex(i);
                if (dancePlayer != null && dancePlayer.CharId == pMSG.CharId)
                {
                    EffLoadParam pLParam = new EffLoadParam(mMotionPlayTime, false, dancePlayer.FootDancingMotion);
                    dancePlayer.AllComboEffUniqueId = EffectTools.Instance.AutoPlayAndDel(express.EffectID, pLParam);
                    SoundTools.PlaySound(express.SoundID, 1f, false, null);

                    break;
                }
            }
        }

        // Without the score penalty switch set to 1 the method stops here, so only the head effect
        // can have played.
        if (baseCfg.DanceCfg == null || baseCfg.DanceCfg.ScorePenalExpressionSwitch != 1)
        {
            return;
        }

        Transform parent = null;
        EffLoadParam effParam = null;

        // Boss data, tour raid room and announce room are checked in that order and only one
        // applies. Each deletes its previous effect, shows its group and registers a callback that
        // hides the group when the effect ends.
        if (BossManager.GetInstance().GetBossData() != null)
        {
            DancePlayer PlayerBoss = MatchRoom.Instance.GetRoomPlayerByCharId(pMSG.CharId);
            if (null != PlayerBoss)
            {
                EffectTools.Instance.Delete(mEffectIDMotionBoss);
                mUIData.SelfMotionGroup_Active = true;
                RoomPlayerInfo roominfo = MatchRoom.Instance.GetRoomPlayerInfoFromId(PlayerBoss.CharId);
                if (null != mUIData.SelfPlayerTitle && roominfo != null && roominfo.MemInfo != null)
                {
                    mUIData.SelfPlayerTitle.ResetInfo(roominfo.MemInfo.PlayerBaseInfo);
                }

                if (null != mUIData.SelfMotionGroup)
                {
                    parent = mUIData.SelfMotionGroup.transform;
                }

                effParam = new EffLoadParam(mMotionPlayTime, true, parent, Vector3.one, Vector3.zero, false, TimerCBMotionBoss, true, null);
                mEffectIDMotionBoss = EffectTools.Instance.AutoPlayAndDel(express.EffectID, effParam);
                SoundTools.PlaySound(express.SoundID, 1f, false, null);
            }
        }
        else if (MatchRoom.Instance.IsTourRaidRoom())
        {
            DancePlayer tourPlayer = MatchRoom.Instance.GetRoomPlayerByCharId(pMSG.CharId);
            if (null != tourPlayer)
            {
                EffectTools.Instance.Delete(mEffectIDMotionTour);
                mUIData.TourMotionGroup_Active = true;
                RoomPlayerInfo roominfo = MatchRoom.Instance.GetRoomPlayerInfoFromId(tourPlayer.CharId);
                if (null != mUIData.TourMotionPlayerTitle && roominfo != null && roominfo.MemInfo != null)
                {
                    mUIData.TourMotionPlayerTitle.ResetInfo(roominfo.MemInfo.PlayerBaseInfo);
                }

                if (null != mUIData.TourMotionGroup)
                {
                    parent = mUIData.TourMotionGroup.transform;
                }

                effParam = new EffLoadParam(mMotionPlayTime, true, parent, Vector3.one, Vector3.zero, false, TimerCBMotionTour, true, null);
                mEffectIDMotionTour = EffectTools.Instance.AutoPlayAndDel(express.EffectID, effParam);
                SoundTools.PlaySound(express.SoundID, 1f, false, null);
            }
        }
        else if (MatchRoom.Instance.IsAnnounceRoom())
        {
            DancePlayer potion = MatchRoom.Instance.GetRoomPlayerByCharId(pMSG.CharId);
            if (null != potion)
            {
                EffectTools.Instance.Delete(mEffectIDMotionAnnounce);
                mUIData.AnnounceMotionGroup_Active = true;
                RoomPlayerInfo roominfo = MatchRoom.Instance.GetRoomPlayerInfoFromId(potion.CharId);
                if (null != mUIData.AnnounceMotionPlayerTitle && roominfo != null && roominfo.MemInfo != null)
                {
                    mUIData.AnnounceMotionPlayerTitle.ResetInfo(roominfo.MemInfo.PlayerBaseInfo);
                }

                // In announce rooms the name label also gets the player's fashion centre name
                // colour when one is set.
                if (potion.GetDancePlayerDataBase() != null && potion.GetDancePlayerDataBase().mFashionCenterNameEff != null)
                {
                    FashionCenterMgr.GetInstance().ShowPlayerNameColor(mUIData.AnnounceMotionPlayerTitle.labName, potion.GetDancePlayerDataBase().mFashionCenterNameEff.ID, "Name", false);
                }

                if (null != mUIData.AnnounceMotionGroup)
                {
                    parent = mUIData.AnnounceMotionGroup.transform;
                }

                effParam = new EffLoadParam(mMotionPlayTime, true, parent, Vector3.one, Vector3.zero, false, TimerCBMotionAnnounce, true, null);
                mEffectIDMotionAnnounce = EffectTools.Instance.AutoPlayAndDel(express.EffectID, effParam);
                SoundTools.PlaySound(express.SoundID, 1f, false, null);
            }
        }

        //情侣模式
        if (MusicDanceMain.GetInstance().IsLoversMode())
        {
            if (m_LoverMarkInfo_1 != null && m_LoverMarkInfo_1.m_CharID_1 == pMSG.CharId && m_LoverMarkInfo_1.m_ObjMotionRoot_1 != null)
            {
                parent = m_LoverMarkInfo_1.m_ObjMotionRoot_1.transform;
            }
            if (m_LoverMarkInfo_1 != null && m_LoverMarkInfo_1.m_CharID_2 == pMSG.CharId && m_LoverMarkInfo_1.m_ObjMotionRoot_2 != null)
            {
                parent = m_LoverMarkInfo_1.m_ObjMotionRoot_2.transform;
            }
            if (m_LoverMarkInfo_2 != null && m_LoverMarkInfo_2.m_CharID_1 == pMSG.CharId && m_LoverMarkInfo_2.m_ObjMotionRoot_1 != null)
            {
                parent = m_LoverMarkInfo_2.m_ObjMotionRoot_1.transform;
            }
            if (m_LoverMarkInfo_2 != null && m_LoverMarkInfo_2.m_CharID_2 == pMSG.CharId && m_LoverMarkInfo_2.m_ObjMotionRoot_2 != null)
            {
                parent = m_LoverMarkInfo_2.m_ObjMotionRoot_2.transform;
            }
            EffLoadParam pLParam = new EffLoadParam(mMotionPlayTime, true, parent, Vector3.one);
            EffectTools.Instance.AutoPlayAndDel(express.EffectID, pLParam);
            SoundTools.PlaySound(express.SoundID, 1f, false, null);
        }
        else
        {
            // Outside lovers mode the effect goes to the first ranked slot whose recorded CharId
            // matches.
            for (int i = 0; i < m_PlayerInfoList.Length; i++)
            {
                AthleticsPlayerInfo playerInfo = m_PlayerInfoList[i];
                if (playerInfo.CharId == pMSG.CharId)
                {
                    if (null != playerInfo.MotionPos)
                    {
                        parent = playerInfo.MotionPos.transform;
                    }
                    EffLoadParam pLParam = new EffLoadParam(mMotionPlayTime, true, parent, Vector3.one);
                    EffectTools.Instance.AutoPlayAndDel(express.EffectID, pLParam);
                    SoundTools.PlaySound(express.SoundID, 1f, false, null);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 显示按钮
    /// </summary>
    /// <param name="isShow"></param>
    public void ShowMotionBtn(bool isShow)
    {
        // Observers never get the button; for everyone else it follows isShow.
        mUIData.MotionBtnObj_Active = false;

        if (!MatchRoom.Instance.IsSelfObserver())
        {
            mUIData.MotionBtnObj_Active = isShow;
        }
    }

    /// <summary>
    /// Called when the boss HUD expression effect ends; hides its group.
    /// </summary>
    private void TimerCBMotionBoss()
    {
        mUIData.SelfMotionGroup_Active = false;
    }
    private void TimerCBMotionTour()
    {
        mUIData.TourMotionGroup_Active = false;
    }
    private void TimerCBMotionAnnounce()
    {
        mUIData.AnnounceMotionGroup_Active = false;
    }
    #endregion


    #region 打开关闭摄像头 //
    [MonoToScriptFunAttribute("GUIAthleticsPublic.OnClickBtnCamera")]
    private void OnClickBtnCamera(MonoToScriptBase MonoParam)
    {
        // Flips the fixed camera flag on the dance main.
        MusicDanceMain.GetInstance().FixedCam = !MusicDanceMain.GetInstance().FixedCam;
    }
    #endregion

    #region 隐藏人物和模型
    /// <summary>
    /// 点击了隐藏人物按钮
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIAthleticsPublic.OnClickBtnPerformance")]
    private void OnClickBtnPerformance(MonoToScriptBase MonoParam)
    {
        if (MusicDanceMain.GetInstance().HideType >= EHideType.HideWing)
        {
            // Any state at or past HideWing returns to None.
            MusicDanceMain.GetInstance().HideType = EHideType.None;
        }
        else
        {
            // This cycles through the hide states in enum order up to HideWing, then wraps back to
            // None.
            EHideType eNextState = ++MusicDanceMain.GetInstance().HideType;
            MusicDanceMain.GetInstance().HideType = eNextState;
        }
    }
    #endregion

    #region 情侣模式倒计时
    /// <summary>
    /// 自动退出倒计时接口
    /// </summary>
    public void LoverShowAutoCountDown(int iCountdown, float fDelay, float fSpeed, bool bAscending)
    {
        // Starts the auto-exit countdown on the countdown label with the given count, delay, speed
        // and direction.
        mUIData.LabAutoCountDown.Play(iCountdown, fDelay, fSpeed, bAscending);
    }

    /// <summary>
    /// 中断倒计时
    /// </summary>
    public void LoverShowBreakCountTime()
    {
        // Stops the countdown started by LoverShowAutoCountDown.
        mUIData.LabAutoCountDown.Break();
    }
    #endregion

    #region 情侣模式flash时间UI接口
    /// <summary>
    /// 情侣模式flash时间UI接口
    /// </summary>
    public enum ELoverEffectState
    {
        /// <summary>
        /// Each state maps to one duration and effect ID pair in the lovers effect config.
        /// </summary>
        STATE_AGREE_1,
        STATE_AGREE_2,
        STATE_AGREE_3,
        STATE_SELECT_BEGIN,
        STATE_COMING,
    }

    public void LoverModeUIEffect(ELoverEffectState state)
    {
        // When the config chain is missing or the state has no case, the defaults of 3 seconds and
        // effect ID 0 are what gets passed on.
        float fTime = 3f;
        int iEffectId = 0;
        NewBaseCfg nCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (nCfg != null && nCfg.LoverModeCfg != null && nCfg.LoverModeCfg.LoverModeEffectCfg != null)
        {
            switch (state)
            {
                //选择阶段开始
                case ELoverEffectState.STATE_SELECT_BEGIN:
                    fTime = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectChooseAllTime;
                    iEffectId = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleBegin;
                    break;
                //*同意后*选择倒计时开始*((舞台倒数开始，1对1开始，2对2开始))3对3
                case ELoverEffectState.STATE_AGREE_1:
                    fTime = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect1Time;
                    iEffectId = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect1;
                    break;
                //同意后*选择倒计时开始*1对2
                case ELoverEffectState.STATE_AGREE_2:
                    fTime = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect2Time;
                    iEffectId = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect2;
                    break;
                //同意后*选择倒计时开始*2对1
                case ELoverEffectState.STATE_AGREE_3:
                    fTime = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect3Time;
                    iEffectId = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectCoupleSelect3;
                    break;
                //爱心系统*满360后，爱心条底色特效再特效开始时*爱心爆满
                case ELoverEffectState.STATE_COMING:
                    fTime = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectLoveComingTime;
                    iEffectId = nCfg.LoverModeCfg.LoverModeEffectCfg.LoverModeEffectLoveComing;
                    break;
	            default:
		            break;
            }
        }
        // The effect is parented to LoverModeEffectRoot and removed after fTime seconds.
        EffLoadParam stParam = new EffLoadParam(fTime, true, mUIData.LoverModeEffectRoot.transform);
        EffectTools.Instance.AutoPlayAndDel(iEffectId, stParam);
    }
    #endregion

    #region LoverModeInitInfo

    // 初始化情侣舞蹈标记 
    public void InitLoversInfo()
    {
        // Binds both team blocks to their widgets, resets the burst and wing displays, then reads
        // the mark infos to fill the blocks, create one burst entry per team and find the control
        // player's team.
        if (m_LoverMarkInfo_1 != null)
        {
            m_LoverMarkInfo_1.m_Obj = mUIData.LoverListTeam1;
            m_LoverMarkInfo_1.m_LabScore = mUIData.LoverListInfoScoreTeam1;
            m_LoverMarkInfo_1.m_LabPlayerName_1 = mUIData.LoverListInfoNameTeam1_1;
            m_LoverMarkInfo_1.m_LabPlayerName_2 = mUIData.LoverListInfoNameTeam1_2;
            m_LoverMarkInfo_1.m_ObjMotionRoot_1 = mUIData.LoverMotionPos1_1;
            m_LoverMarkInfo_1.m_ObjMotionRoot_2 = mUIData.LoverMotionPos1_2;
            m_LoverMarkInfo_1.m_LoverTeamIcon_1.Init(mUIData.LoverListInfoIconTeam1_1);
            m_LoverMarkInfo_1.m_LoverTeamIcon_2.Init(mUIData.LoverListInfoIconTeam1_2);
            m_LoverMarkInfo_1.m_BurstHeartEffect = mUIData.BurstHeartAniGroup_1;
            m_LoverMarkInfo_1.m_WingEffect = mUIData.WingAniGroup_1;
            m_LoverMarkInfo_1.m_BurstHeartBar = mUIData.BurstHeartFilled_1;
            m_LoverMarkInfo_1.m_SliderBurstHeartBar = mUIData.BurstHeartBarSlider_1;
            m_LoverMarkInfo_1.m_TeamState = mUIData.LoverInfoRankBG_1;
            // The particle comes from the ThumbPartical object of the same team.
            m_LoverMarkInfo_1.m_Particle = mUIData.ThumbPartical_1.GetComponent<ParticleSystem>();
        }

        if (m_LoverMarkInfo_2 != null)
        {
            m_LoverMarkInfo_2.m_Obj = mUIData.LoverListTeam2;
            m_LoverMarkInfo_2.m_LabScore = mUIData.LoverListInfoScoreTeam2;
            m_LoverMarkInfo_2.m_LabPlayerName_1 = mUIData.LoverListInfoNameTeam2_1;
            m_LoverMarkInfo_2.m_LabPlayerName_2 = mUIData.LoverListInfoNameTeam2_2;
            m_LoverMarkInfo_2.m_ObjMotionRoot_1 = mUIData.LoverMotionPos2_1;
            m_LoverMarkInfo_2.m_ObjMotionRoot_2 = mUIData.LoverMotionPos2_2;
            m_LoverMarkInfo_2.m_LoverTeamIcon_1.Init(mUIData.LoverListInfoIconTeam2_1);
            m_LoverMarkInfo_2.m_LoverTeamIcon_2.Init(mUIData.LoverListInfoIconTeam2_2);
            m_LoverMarkInfo_2.m_BurstHeartEffect = mUIData.BurstHeartAniGroup_2;
            m_LoverMarkInfo_2.m_WingEffect = mUIData.WingAniGroup_2;
            m_LoverMarkInfo_2.m_BurstHeartBar = mUIData.BurstHeartFilled_2;
            m_LoverMarkInfo_2.m_SliderBurstHeartBar = mUIData.BurstHeartBarSlider_2;
            m_LoverMarkInfo_2.m_TeamState = mUIData.LoverInfoRankBG_2;
            m_LoverMarkInfo_2.m_Particle = mUIData.ThumbPartical_2.GetComponent<ParticleSystem>();
        }

        mUIData.BurstHeartAniGroup_1_Active = false;
        mUIData.BurstHeartAniGroup_2_Active = false;
        mUIData.WingAniGroup_1_Active = false;
        mUIData.WingAniGroup_2_Active = false;
        mUIData.BurstHeartBarSlider_1_sliderValue = 0f;
        mUIData.BurstHeartBarSlider_2_sliderValue = 0f;

        // The second team block is only shown with more than two players in the room.
        if (MatchRoom.Instance.GetRoomPlayerCount() > 2)
        {
            mUIData.LoverListTeam2_Active = true;
        }
        else
        {
            mUIData.LoverListTeam2_Active = false;
        }

        mUIData.LoverListTeam1_Active = true;

        List<MusicDanceMain.LoverDanceMarkInfo> infos = MusicDanceMain.GetInstance().GetLoverMarkInfos();

        // A null list leaves both blocks empty, no burst entries and m_MyTeamID at -1.
        if (infos == null)
        {
            return;
        }

        // Only one or two teams are handled; any other count adds no burst entries.
        if (infos.Count == 1)
        {
            m_LoverMarkInfo_1.UpdateInfo(infos[0], true);

            LoverBurstInfo info = new LoverBurstInfo();
            info.m_TeamID = infos[0].m_teamID;
            m_BurstInfoList.Add(info);
        }
        else if (infos.Count == 2)
        {
            m_LoverMarkInfo_1.UpdateInfo(infos[0], true);
            m_LoverMarkInfo_2.UpdateInfo(infos[1], true);

            LoverBurstInfo info = new LoverBurstInfo();
            info.m_TeamID = infos[0].m_teamID;
            m_BurstInfoList.Add(info);

            info = new LoverBurstInfo();
            info.m_TeamID = infos[1].m_teamID;
            m_BurstInfoList.Add(info);
        }

        // 查找自己所在的队伍
        for (int i = 0; i < infos.Count; i++)
        {
            long myCharId = PlayerControl.GetInstance().ControlPlayer.CharId;
            if (infos[i].m_charID_1 == myCharId || infos[i].m_charID_2 == myCharId)
            {
                m_MyTeamID = infos[i].m_teamID;
                break;
            }
        }
    }

    // 根据传入的数组情况自动适配UI的显示队伍状态 
    public void UpdateLoversInfo(List<MusicDanceMain.LoverDanceMarkInfo> markInfos, bool isChangeRank = false)
    {
        // With two teams the lower m_rank goes to block 1, so ranks 2 and 1 put markInfos[1] in
        // block 1; one team fills block 1 only. Heart percents are then copied into the burst
        // entries by team ID.
        if (markInfos == null)
        {
            return;
        }

        if (markInfos.Count == 1)
        {
            m_LoverMarkInfo_1.UpdateInfo(markInfos[0], false);
        }
        if (markInfos.Count == 2)
        {
            if (markInfos[0].m_rank < markInfos[1].m_rank)
            {
                m_LoverMarkInfo_1.UpdateInfo(markInfos[0], isChangeRank);
                m_LoverMarkInfo_2.UpdateInfo(markInfos[1], isChangeRank);
            }
            else
            {
                m_LoverMarkInfo_1.UpdateInfo(markInfos[1], isChangeRank);
                m_LoverMarkInfo_2.UpdateInfo(markInfos[0], isChangeRank);
            }
        }
        if (m_BurstInfoList != null)
        {
            for (int i = 0; i < m_BurstInfoList.Count; i++)
            {
                for (int j = 0; j < markInfos.Count; j++)
                {
                    // The copied percent is what UpdateBurstHeartBar shows while that team's burst
                    // is not running.
                    if (m_BurstInfoList[i].m_TeamID == markInfos[j].m_teamID)
                    {
                        m_BurstInfoList[i].m_CurPowerPercent = markInfos[j].m_heartPer;
                    }
                }
            }
        }
    }
    #endregion

    #region LoverModeBurstHeart
    /// <summary>
    ///  背水一战特效接口
    /// </summary>
    public void BeginBurstHeart(float curTime, float totalTime, int teamID, bool isMyTeam = true)
    {
        // Starts burst timing on every entry with this team ID, with StopBurstHeart as the end
        // callback, and shows the full burst display.
        if (m_BurstInfoList == null)
        {
            return;
        }

        for (int i = 0; i < m_BurstInfoList.Count; i++)
        {
            if (m_BurstInfoList[i].m_TeamID == teamID)
            {
                m_BurstInfoList[i].Start(curTime, totalTime, StopBurstHeart);
                //播放爆满状态
                ShowBurstHeartUIAniGroup(teamID, true);
            }
        }
        return;
    }

    /// <summary>
    /// Runs when a team's burst ends: stops its blast heart effect and double dance animation and
    /// resets its bar.
    /// </summary>
    private void StopBurstHeart(int teamID)
    {
        LoverModeSpecialEffect.GetInstance().EndBlastHeart(teamID);

        LoverMode.GetInstance().StopLoverDoubleDanceAnimation(teamID);
        ShowBurstHeartUIAniGroup(teamID, false);

        // Only the control player's team also clears the lover burst flag; in traditional,
        // non-dynamic lovers mode it also stops the character's burst.
        if (m_MyTeamID == teamID)
        {
            LoverMode.GetInstance().SetLoverBurstHeart(false);

            if (!MusicDanceMain.IsDynamicLoversMode(GUIBase.m_MusicDemoMain.DanceMode) &&
               MusicDanceMain.IsTraditionalLoversMode(GUIBase.m_MusicDemoMain.DanceMode))
            {
                // 传统情侣停止人物BlastHeart
                TraditionMode.Instance.OnLoverBurstHeart(false);
            }
        }
        return;
    }

    /// <summary>
    /// Matches the team against block 1 then block 2; any wing display is hidden. The bar uses
    /// string param 3 while bursting and param 2 otherwise.
    /// </summary>
    private void ShowBurstHeartUIAniGroup(int team, bool isShow)
    {
        if (team == m_LoverMarkInfo_1.m_TeamID)
        {
            if (m_LoverMarkInfo_1.m_BurstHeartEffect != null)
            {
                m_LoverMarkInfo_1.m_BurstHeartEffect.SetActive(isShow);
            }
            if (m_LoverMarkInfo_1.m_WingEffect != null)
            {
                m_LoverMarkInfo_1.m_WingEffect.SetActive(false);
            }
            if (m_LoverMarkInfo_1.m_BurstHeartBar != null)
            {
                m_LoverMarkInfo_1.m_BurstHeartBar.spriteName = !isShow ? mUIData.mUIParams.GetStringParams(2) : mUIData.mUIParams.GetStringParams(3);
            }
        }
        else if (team == m_LoverMarkInfo_2.m_TeamID)
        {
            if (m_LoverMarkInfo_2.m_BurstHeartEffect != null)
            {
                m_LoverMarkInfo_2.m_BurstHeartEffect.SetActive(isShow);
            }
            if (m_LoverMarkInfo_2.m_WingEffect != null)
            {
                m_LoverMarkInfo_2.m_WingEffect.SetActive(false);
            }
            if (m_LoverMarkInfo_2.m_BurstHeartBar != null)
            {
                m_LoverMarkInfo_2.m_BurstHeartBar.spriteName = !isShow ? mUIData.mUIParams.GetStringParams(2) : mUIData.mUIParams.GetStringParams(3);
            }
        }
    }

    /// <summary>
    /// Pauses the team's burst for pauseTime with StopWing as the resume callback, and passes the
    /// entry's current Update result to the wing display as its particle factor.
    /// </summary>
    public void BeginWing(int teamID, float pauseTime)
    {
        if (m_BurstInfoList == null)
        {
            return;
        }

        for (int i = 0; i < m_BurstInfoList.Count; i++)
        {
            if (m_BurstInfoList[i].m_TeamID == teamID)
            {
                m_BurstInfoList[i].Pause(pauseTime, StopWing);
                ShowWingUIAniGroup(teamID, true, m_BurstInfoList[i].Update());
            }
        }

        return;
    }

    /// <summary>
    /// Hides the wing display and resumes the team's blast heart effect.
    /// </summary>
    public void StopWing(int teamID)
    {
        ShowWingUIAniGroup(teamID, false);
        LoverModeSpecialEffect.GetInstance().PauseBlastHeart(teamID, false);
    }

    /// <summary>
    /// A particle factor of -1, the default, leaves the particle alone; otherwise showing scales
    /// the current start lifetime by it. The bar uses string param 4 while the wing is shown and
    /// param 3 when it is hidden.
    /// </summary>
    private void ShowWingUIAniGroup(int team, bool isShow, float particalParam = -1)
    {
        if (team == m_LoverMarkInfo_1.m_TeamID)
        {
            if (m_LoverMarkInfo_1.m_WingEffect != null)
            {
                m_LoverMarkInfo_1.m_WingEffect.SetActive(isShow);
            }
            if (m_LoverMarkInfo_1.m_Particle != null && particalParam != -1f)
            {
                if (isShow)
                {
                    m_LoverMarkInfo_1.m_Particle.startLifetime = m_LoverMarkInfo_1.m_Particle.startLifetime * particalParam;
                }
            }
            if (m_LoverMarkInfo_1.m_BurstHeartBar != null)
            {
                m_LoverMarkInfo_1.m_BurstHeartBar.spriteName = !isShow ? mUIData.mUIParams.GetStringParams(3) : mUIData.mUIParams.GetStringParams(4);
            }
        }
        else if (team == m_LoverMarkInfo_2.m_TeamID)
        {
            if (m_LoverMarkInfo_2.m_WingEffect != null)
            {
                m_LoverMarkInfo_2.m_WingEffect.SetActive(isShow);
            }
            if (m_LoverMarkInfo_2.m_Particle != null && particalParam != -1f)
            {
                if (isShow)
                {
                    m_LoverMarkInfo_2.m_Particle.startLifetime = m_LoverMarkInfo_2.m_Particle.startLifetime * particalParam;
                }
            }

            if (m_LoverMarkInfo_2.m_BurstHeartBar != null)
            {
                m_LoverMarkInfo_2.m_BurstHeartBar.spriteName = !isShow ? mUIData.mUIParams.GetStringParams(3) : mUIData.mUIParams.GetStringParams(4);
            }
        }
    }

    /// <summary>
    /// Called every frame from Update. Rest time and show time freeze the bars; otherwise a running
    /// burst shows the entry's remaining percent and an idle team shows its last heart percent.
    /// </summary>
    public void UpdateBurstHeartBar()
    {
        if (m_BurstInfoList == null)
        {
            return;
        }
        //结束阶段没有工作
        if (MusicDanceMain.GetInstance().IsInRestTimeState() || MusicDanceMain.GetInstance().IsInShowTimeState())
        {
            return;
        }

        for (int i = 0; i < m_BurstInfoList.Count; i++)
        {
            if (m_BurstInfoList[i].m_Start)
            {
                float leftPercent = m_BurstInfoList[i].Update();
                if (m_BurstInfoList[i].m_TeamID == m_LoverMarkInfo_1.m_TeamID)
                {

                    if (m_LoverMarkInfo_1.m_SliderBurstHeartBar != null)
                    {
                        m_LoverMarkInfo_1.m_SliderBurstHeartBar.sliderValue = leftPercent;
                    }
                }
                else if (m_BurstInfoList[i].m_TeamID == m_LoverMarkInfo_2.m_TeamID)
                {
                    if (m_LoverMarkInfo_2.m_SliderBurstHeartBar != null)
                    {
                        m_LoverMarkInfo_2.m_SliderBurstHeartBar.sliderValue = leftPercent;
                    }
                }
            }
            else
            {
                float curPercent = m_BurstInfoList[i].m_CurPowerPercent;
                if (m_BurstInfoList[i].m_TeamID == m_LoverMarkInfo_1.m_TeamID)
                {
                    if (m_LoverMarkInfo_1.m_SliderBurstHeartBar != null)
                    {
                        m_LoverMarkInfo_1.m_SliderBurstHeartBar.sliderValue = curPercent;
                    }
                }
                else if (m_BurstInfoList[i].m_TeamID == m_LoverMarkInfo_2.m_TeamID)
                {
                    if (m_LoverMarkInfo_2.m_SliderBurstHeartBar != null)
                    {
                        m_LoverMarkInfo_2.m_SliderBurstHeartBar.sliderValue = curPercent;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Calls BreakAll on every burst entry.
    /// </summary>
    public void BreakBurstAndWing()
    {
        if (m_BurstInfoList == null)
        {
            return;
        }
        for (int i = 0; i < m_BurstInfoList.Count; i++)
        {
            m_BurstInfoList[i].BreakAll();
        }
    }

    //显示情侣模式Tips
    public void ShowLoverModeTips(object obj)
    {
        // The payload must be a LoverModeTipsInfo with non-empty text. The tip is shown, its
        // background resized to the text, and a hide timer of durationTime is set.
        LoverModeTipsInfo info = obj as LoverModeTipsInfo;
        if (null == info)
        {
            return;
        }

        if (string.IsNullOrEmpty(info.strInfo))
        {
            return;
        }

        mUIData.AniLoverModeTips_Active = true;
        mUIData.LabLoverModeTipsValue_Text = info.strInfo;

        UILabel labLoverModeTipsValue = mUIData.LabLoverModeTipsValue;
        UISlicedSprite sprLoverModeTipsBG = mUIData.SprLoverModeTipsBG;

        if (null != labLoverModeTipsValue)
        {
            UnityEngine.Vector2 v2RealSize = labLoverModeTipsValue.realTextSize;

            float fLength = 0;
            // Width is text width times label scale over font size, plus 30, so a 200 wide text at
            // scale 20 and font size 20 gives a 230 wide background.
            fLength = v2RealSize.x * labLoverModeTipsValue.gameObject.transform.localScale.x / labLoverModeTipsValue.fontSize;
            if (null != sprLoverModeTipsBG)
            {
                sprLoverModeTipsBG.transform.localScale = new UnityEngine.Vector3(fLength + 30, sprLoverModeTipsBG.gameObject.transform.localScale.y , sprLoverModeTipsBG.gameObject.transform.localScale.z);
            }
        }


        // The old timer is removed first so a new tip restarts the hide countdown instead of being
        // cut short by the earlier one.
        TimeMgr.Instance.unRegister(m_TimeEventLvTips);
        m_TimeEventLvTips = TimeMgr.Instance.register(1L, info.durationTime, HideLoverModeTips, false);
    }


    /// <summary>
    /// Hides the tip and unregisters the timer handle.
    /// </summary>
    private void HideLoverModeTips(object pObj)
    {
        mUIData.AniLoverModeTips_Active = false;
        TimeMgr.Instance.unRegister(m_TimeEventLvTips);
    }
    #endregion
    #endregion
}
