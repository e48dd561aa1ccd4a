/*
 * Fills one cell of an announcement list. InitOtherUI binds the cell's UI data and hides its tags.
 * Update redraws the cell from an announce record: it shows a not-open icon when given null,
 * otherwise it looks up the announce, the job level and two configs, and stops at the first
 * missing one. UpdateCDTime is meant to be called each frame to run a countdown label, and Destroy
 * releases the UI data before the base teardown.
 */
using System;
using UnityEngine;

public class AnnounceTVItem : UIGridItem {

    private AnnounceTVItem_UIData m_uiData;
    /// <summary>
    /// Seconds left on the countdown; UpdateCDTime subtracts frame time while this is positive.
    /// </summary>
    private float m_cdTime = 0.0f;
    /// <summary>
    /// Set once the end of the countdown has been handled, so the CD tag is hidden once and not
    /// every frame.
    /// </summary>
    private bool m_finishCD = true;

    protected override void InitOtherUI()
    {
        m_uiData = new AnnounceTVItem_UIData();
        m_uiData.Init(m_itemGO);

        m_uiData.playingTag_Active = false;
        m_uiData.CDTag_Active = false;
        m_uiData.TVBossTog_Active = false;

        if(m_uiData.IconDisplay != null)
        {
            m_uiData.IconDisplay.SetIcon(null);
        }
    }

    public void Update(IxbeLix.AnnounceData announceData)
    {
        // Tags are cleared first so that any early return below leaves them hidden rather than
        // showing the previous record's state.
        m_uiData.playingTag_Active = false;
        m_uiData.CDTag_Active = false;
        m_uiData.TVBossTog_Active = false;
        if (announceData == null)
        {
            NewBaseCfg config = DataLoader.GetInstance().GetNewBaseCfg();
            if (config != null && config.AnnouncementCfg != null)
            {
                if (config.AnnouncementCfg.Icon != null)
                {
                    m_uiData.IconDisplay.SetIcon(config.AnnouncementCfg.Icon.PlayTypeIconNotOpen);
                }
            }
            return;
        }

        DataLoader dataLoader = DataLoader.GetInstance();

        var announce = dataLoader.GetAnnounce(announceData.AnnounceId);
        if (announce == null) return;

        IxbeLix.TrainOccupationData jobData = TrainingMgr.GetInstance().GetJobData((ETrainOccupation)announceData.OccupationType);
        // The live training level wins over the level saved in the announce data.
        int nJobLv = jobData != null ? jobData.Level : announceData.OccupationLvl;

        // 当前等级限制
        var limitConf = dataLoader.GetAnnounceLvLimitConf(PlayerControl.GetInstance().ControlPlayer.Level);
        if (limitConf == null) return;
        int nLvRequireBaseJob = limitConf.OccupationLvlRequire;
        // Amount by which the job level falls short of the requirement, clamped to 0..max; e.g.
        // requirement 30, level 25 and max 3 give 3, and any level at or above 30 gives 0.
        int nLvDiffAllowed = Mathf.Clamp(nLvRequireBaseJob - nJobLv, 0, dataLoader.GetJobLevelMaxDif());

        // 未通关
        var announcePassConf = dataLoader.GetAnnouncePassConf(nLvDiffAllowed);
        if (announcePassConf == null) return;

        bool isPlayingMusic = false;
        // The playing tag can only be set in modes 1 and 2, and only when the current game's data
        // equals this record under ==.
        switch (AnnounceManager.getInstance().mType)
        {
            case 0:
                break;
            case 1:
                if (AnnounceManager.getInstance().GetCurGamingAnnounceData() == announceData)
                {
                    isPlayingMusic = true;
                }
                break;
            case 2:
                if (AnnounceManager.getInstance().GetCurGamingAnnounceData() == announceData)
                {
                    isPlayingMusic = true;
                }
                break;
            default:
                break;
        }

        m_uiData.playingTag_Active = isPlayingMusic;

        // 设置图标标签
        m_uiData.TVBossTog_Active = announce.BossID != 0;
        m_uiData.IconDisplay.SetIcon(announce.Resource);

        String NoItemDescription = string.Empty;

        // 设置符号标签
        m_uiData.symbolLabel_Text = NoItemDescription;
        m_uiData.nameLabel_Text = GlobalFunction.GetDanceModeString((EDanceMode)announceData.Mode); 
        m_uiData.awardPerLabel_Text = GlobalFunction.GetDanceDifficultString((EMusicLevel)announceData.MusicLvl);
    }

    // 更新列表项
    public void SetItemIndex(int index)
    {
        if( m_uiData.TVMonoEvt != null )
        m_uiData.TVMonoEvt.SetProgramParam1(index);
    }

    public void UpdateCDTime()
    {
        if (m_cdTime > 0.0f)
        {
            m_cdTime -= Time.deltaTime;
            // The cast truncates, so 2.7 seconds left shows as 2.
            m_uiData.cdTimeLabel_Text = MathUtility.Countdown((int)m_cdTime, false, false);
            m_finishCD = false;
        }
        else if(!m_finishCD)
        {
            m_finishCD = true;
            m_uiData.CDTag_Active = false;
        }
    }

    public void FinishCDTime()
    {
        m_cdTime = 0.0f;
        // With the timer at zero, this single pass hides the CD tag if a countdown was still
        // marked unfinished.
        UpdateCDTime();
    }

    public override void Destroy() {
        if (m_uiData != null)
        {
            m_uiData.Delete();
            m_uiData = null;
        }
        base.Destroy();
    }


}
