/*
 * Drives a boss encounter's skills during a tour raid. Boss data comes from the raid, skill ids
 * are queued in CurBossSkillGroup, and each BossSkillTrigger call takes the head of that queue. A
 * triggered skill passes through an optional photo delay, then a warning countdown, then a play
 * countdown, with begin and end hooks for each skill type. State changes go out as EventMgr events
 * so other systems can show warnings, fever, smoke or trap effects. The class is not a
 * MonoBehaviour, so its Time.deltaTime timers only move when a caller invokes Update each frame.
 */
using UnityEngine;
using System.Collections.Generic;

public class BossManager
{
    /// <summary>
    /// Created lazily by GetInstance; the private constructor keeps every caller on this one shared
    /// instance.
    /// </summary>
    private static BossManager Instance = null;

    private BossManager()
    {
    }

    public static BossManager GetInstance()
    {
        if (Instance == null)
        {
            Instance = new BossManager();
        }
        return Instance;
    }

    private TourBoss m_CurrTourBoss = null;
    private TourSkill m_CurrTourSkill = null;
    /// <summary>
    /// Seconds left in the play phase; it is positive only after PlayCurBossSkill, and
    /// IsPlayingSkill depends on it.
    /// </summary>
    private float m_SkillPlayTime = 0f;
    /// <summary>
    /// Seconds left in the warning phase; while it is positive, the play countdown does not
    /// advance.
    /// </summary>
    private float m_SkillWarningTime = 0f;
    // BOSS技能数组
    private List<int> m_CurBossSkillsGroup = null;
    /// <summary>
    /// Multiplier on skill duration, stored by BossSkillTrigger and applied in PlayCurBossSkill.
    /// </summary>
    private float m_CurBpmCoefficient = 1.0f;
    public List<int> CurBossSkillGroup
    {
        get
        {
            return m_CurBossSkillsGroup;
        }

        set
        {
            m_CurBossSkillsGroup = value;
        }
    }
    public TourBoss GetBossData()
    {
        return m_CurrTourBoss;
    }

    public TourSkill GetCurrSkill()
    {
        return m_CurrTourSkill;
    }

    /// <summary>
    /// True only during the play phase, so each IsPlaying_ check below returns false while the
    /// photo delay or the warning still runs.
    /// </summary>
    private bool IsPlayingSkill()
    {
        return null != m_CurrTourSkill && m_SkillPlayTime > 0f;
    }

    public bool IsPlaying_HIDE()
    {
        return true == IsPlayingSkill() &&
            ETourSkillType.HIDE == m_CurrTourSkill.Type;
    }

    public bool IsPlaying_FEVER()
    {
        return true == IsPlayingSkill() &&
            ETourSkillType.FEVER == m_CurrTourSkill.Type;
    }

    public bool IsPlaying_TRAP_BOMB()
    {
        return true == IsPlayingSkill() &&
            ETourSkillType.TRAP_BOMB == m_CurrTourSkill.Type;
    }

    public bool IsPlaying_SMOKING_BOMB()
    {
        return true == IsPlayingSkill() &&
            ETourSkillType.SMOKING_BOMB == m_CurrTourSkill.Type;
    }

    public void Update()
    {
        UpdateBossSkill();
    }

    private void SetBossData(int BossNPCId)
    {
        m_CurrTourBoss = DataLoader.GetInstance().GetTourBoss(BossNPCId);
    }

    /// <summary>
    /// The boss is cleared first, so a non-positive id or a missing or non-boss raid leaves no boss
    /// set. The raid looked up is the one MatchRoom reports; iRaidId only serves as the positive-id
    /// guard.
    /// </summary>
    public void SetupTourBoss(int iRaidId)
    {
        m_CurrTourBoss = null;

        if (0 >= iRaidId)
        {
            return;
        }

        TourRaid RaidData =
            DataLoader.GetInstance().GetTourRaid(
            MatchRoom.Instance.GetTourRaidId());
        if (null == RaidData)
        {
            return;
        }
        if (ERaidStyle.Boss == RaidData.Style)
        {
            SetBossData(RaidData.BossNPCId);
        }
    }

    public void SetAnnounceBoss(int BossNPCId)
    {
        SetBossData(BossNPCId);
    }

    /// <summary>
    /// Seconds to hold all skill countdowns after a trigger, loaded from the photo config in
    /// milliseconds.
    /// </summary>
    private float photoBossSkillDelay = 0;
    /// <summary>
    /// Runs at most one phase per frame, in the order photo delay, warning, play. The play
    /// countdown only begins once PlayCurBossSkill runs at the end of the warning.
    /// </summary>
    private void UpdateBossSkill()
    {
        if (null == m_CurrTourSkill)
        {
            return;
        }
        if (photoBossSkillDelay > 0)  // 拍照BOSS技能延迟
        {
            photoBossSkillDelay -= Time.deltaTime;
            return;
        }
        if (m_SkillWarningTime > 0f)
        {
            m_SkillWarningTime -= Time.deltaTime;
            if (m_SkillWarningTime <= 0f)
            {
                // 技能警告阶段完成，播放技能
                PlayCurBossSkill();
            }
        }
        else if (m_SkillPlayTime > 0f)
        {
            // 技能倒计时
            m_SkillPlayTime -= Time.deltaTime;
            if (m_SkillPlayTime <= 0f)
            {
                // Ending the play phase also hides the warning effect, pairing the show event sent
                // by BossSkillTrigger.
                ClearCurrentSkill();
                BossSkillWarningFireEvent(false);
            }
        }
    }
    public void PlayCurBossSkill()
    {
        if (null == m_CurrTourSkill)
        {
            return;
        }

        // Table time is in milliseconds; for example, Time 3000 with coefficient 1.5 gives 3000 *
        // 0.001 * 1.5 = 4.5 seconds.
        m_SkillPlayTime = m_CurrTourSkill.Time * 0.001f * m_CurBpmCoefficient;

        // A type with no case here still gets a play duration but no begin hook.
        switch (m_CurrTourSkill.Type)
        {
            case ETourSkillType.HIDE:
                {
                    SkillBegin_HIDE();
                }
                break;
            case ETourSkillType.FEVER:
                {
                    SkillBegin_FEVER();
                }
                break;
            case ETourSkillType.TRAP_BOMB:
                {
                    SkillBegin_TRAP();
                }
                break;
            case ETourSkillType.SMOKING_BOMB:
                {
                    SkillBegin_SMOKING_BOMB();
                }
                break;
        }
    }

    public void ClearCurrentSkill()
    {
        if (null == m_CurrTourSkill)
        {
            return;
        }

        switch (m_CurrTourSkill.Type)
        {
            case ETourSkillType.HIDE:
                {
                    SkillEnd_HIDE();
                }
                break;
            case ETourSkillType.FEVER:
                {
                    SkillEnd_FEVER();
                }
                break;
            case ETourSkillType.TRAP_BOMB:
                {
                    SkillEnd_TRAP();
                }
                break;
            case ETourSkillType.SMOKING_BOMB:
                {
                    SkillEnd_SMOKING_BOMB();
                }
                break;
        }

        // Resetting both timers stops UpdateBossSkill from replaying or re-ending the cleared
        // skill; the null event tells listeners that no skill is active.
        m_SkillWarningTime = 0;
        m_SkillPlayTime = 0;
        m_CurrTourSkill = null;

        EventMgr.Instance.FireEvent(
            EEventType.Athletics_UpdateTourSkill,
            null);

    }

    /// <summary>
    /// Only loads and announces the skill; its timers are set by BossSkillTrigger and
    /// PlayCurBossSkill.
    /// </summary>
    public void SetupCurBossSkill(int iSkillId)
    {
        m_CurrTourSkill =
            DataLoader.GetInstance().GetTourSkill(iSkillId);

        // 用技能数据初始化
        EventMgr.Instance.FireEvent(
            EEventType.Athletics_UpdateTourSkill,
            m_CurrTourSkill);
    }


    public bool IsNoteToTrap()
    {
        if (false == IsPlaying_TRAP_BOMB())
        {
            return false;
        }

        // Unity's integer Random.Range excludes the upper bound, so the roll is 1 to 9999. Rate 0
        // never traps, Rate 5000 traps about half of notes, and Rate 9999 or more always traps.
        return (m_CurrTourSkill.Rate >= Random.Range(1, 10000));
    }

    /// <summary>
    /// Reacts only while a trap bomb skill is in its play phase.
    /// </summary>
    public void OnSelfTouchBomb()
    {
        if (false == IsPlaying_TRAP_BOMB())
        {
            return;
        }

        // 触发炸弹害群效果
        EventMgr.Instance.FireEvent(
            EEventType.Athletics_ShakeTourCheer, false);
    }

    private void SkillBegin_HIDE()
    {
    }

    private void SkillEnd_HIDE()
    {
    }

    private void SkillBegin_FEVER()
    {
        // 进入fever时间启动
        EventMgr.Instance.FireEvent(
            EEventType.Athletics_FeverSkill, m_CurrTourSkill);
    }

    private void SkillEnd_FEVER()
    {
        // 退出fever时间关闭
        EventMgr.Instance.FireEvent(
            EEventType.Athletics_FeverSkill, null);
    }

    private void SkillBegin_TRAP()
    {
    }

    private void SkillEnd_TRAP()
    {
    }

    private void SkillBegin_SMOKING_BOMB()
    {
        EventMgr.Instance.FireEvent(
            EEventType.Athletics_TourSkillSmoke, true);
    }

    private void SkillEnd_SMOKING_BOMB()
    {
        EventMgr.Instance.FireEvent(
            EEventType.Athletics_TourSkillSmoke, false);
    }

    public void BossSkillTrigger(float bpmCoefficient, bool isPhoto = false)
    {
        // A skill still active is ended, with its end hook, before the next one starts. If it
        // already has the same id as the queue head, it is set up again without being cleared.
        if (m_CurrTourSkill != null)
        {
            if (m_CurBossSkillsGroup != null && m_CurBossSkillsGroup.Count > 0
                && m_CurrTourSkill.ID != m_CurBossSkillsGroup[0])
            {
                ClearCurrentSkill();
            }
        }
        m_CurBpmCoefficient = bpmCoefficient;

        if (m_CurBossSkillsGroup != null)
        {
            if (m_CurBossSkillsGroup.Count <= 0)
            {
                return;
            }
            // Milliseconds from config become seconds; this delay is reloaded on every trigger.
            photoBossSkillDelay = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg.PhotoBossSkillDelay / 1000f;

            // 播放技能警告
            m_SkillWarningTime =
                DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.SkillWarningTime / 1000f;
            // The minimum keeps the warning branch of UpdateBossSkill reachable. With zero warning
            // time and zero play time, no phase would run and PlayCurBossSkill would never be
            // called.
            if (m_SkillWarningTime <= 0.01f)
            {
                m_SkillWarningTime = 0.01f;
            }

            // 设置技能
            SetupCurBossSkill(m_CurBossSkillsGroup[0]);
            BossSkillWarningFireEvent(true);

            // Removing the head means each call plays the next queued skill; once the list is
            // empty, later calls return early.
            m_CurBossSkillsGroup.RemoveAt(0);
        }
    }

    // isShow true 特效开启，false 特效关闭
    private void BossSkillWarningFireEvent(bool isShow)
    {
        // If the config or its boss section is missing, the event still fires with only m_IsShow
        // set.
        BossSkillWarningEffectData effectData = new BossSkillWarningEffectData();
        effectData.m_IsShow = isShow;

        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg != null && baseCfg.TourBOSSCfg != null)
        {
            effectData.m_EffectID = baseCfg.TourBOSSCfg.BOSSSkillWarnEffectID;
            effectData.m_EffectID_2 = baseCfg.TourBOSSCfg.BOSSSkillRunEffectID;

            if (GetBossData() != null && baseCfg.TourBOSSCfg.BOSSSkillWarnSoundMaleID != null
                && baseCfg.TourBOSSCfg.BOSSSkillWarnSoundFemaleID != null)
            {
                // The warning voice is chosen at random from the list for the boss NPC's sex; a
                // sex matching neither value leaves m_SoundID at zero.
                BaseNPC npcBaseInfo = DataLoader.GetInstance().getBaseNpc(GetBossData().NpcID);

                // male
                int randomIndex = 0;
                if (npcBaseInfo.NpcSex == (int)IxbeLix.Sex.MALE)
                {
                    // Integer Random.Range excludes the upper bound, so the index stays inside the
                    // list.
                    randomIndex = Random.Range(0, baseCfg.TourBOSSCfg.BOSSSkillWarnSoundMaleID.SoundIDs.Count);
                    effectData.m_SoundID = baseCfg.TourBOSSCfg.BOSSSkillWarnSoundMaleID.SoundIDs[randomIndex];
                }

                if (npcBaseInfo.NpcSex == (int)IxbeLix.Sex.FEMALE)
                {
                    randomIndex = Random.Range(0, baseCfg.TourBOSSCfg.BOSSSkillWarnSoundFemaleID.SoundIDs.Count);
                    effectData.m_SoundID = baseCfg.TourBOSSCfg.BOSSSkillWarnSoundFemaleID.SoundIDs[randomIndex];
                }
            }
        }

        EventMgr.Instance.FireEvent(
            EEventType.Athletics_WarningSkill, effectData);
    }
}

/// <summary>
/// Payload of the Athletics_WarningSkill event. BossSkillWarningFireEvent puts the warning effect
/// in m_EffectID and the running effect in m_EffectID_2.
/// </summary>
public class BossSkillWarningEffectData
{
    public bool m_IsShow;

    public int m_SoundID;
    public int m_EffectID;

    public int m_EffectID_2;
}
