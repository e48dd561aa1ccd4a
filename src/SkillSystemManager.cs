/*
 * Chooses the single skill manager for the current match and forwards the per-frame update, song
 * end, skill trigger and pause events to it. In raid or announce rooms that have boss data, Init
 * picks the boss manager. Otherwise, in a normal room with skills enabled, it picks the global or
 * per-player manager by the trigger type stored through SetRealSkillTriggerType, so that call has
 * to come first. SetCurManager subscribes to pause events; ResetData unsubscribes, ends the song
 * and returns the flags to their starting values. GetSkillObjectByType builds the skill object for
 * a type and the current mode.
 */
using UnityEngine;

public class SkillSystemManager : Sington<SkillSystemManager>
{
    private bool isCanPlay = true;
    public bool isCanPlayNewSkill
    {
        set
        {
            if (isCanPlay == value)
            {
                return;
            }
            isCanPlay = value;

        }
        get
        {
            return isCanPlay;
        }
    }
    IxbeLix.SkillTriggerType m_RealSkillTriggerType;

    public void SetRealSkillTriggerType(IxbeLix.SkillTriggerType realType)
    {
        m_RealSkillTriggerType = realType;
    }

    /// <summary>
    /// Skills are on only in a normal room whose skill selection enables them; both trigger checks
    /// build on this.
    /// </summary>
    public bool IsUseSkill()
    {
        //目前只有普通模式支持技能
        bool isNormalRoom = MatchRoom.Instance.IsNormalRoom();

        return isNormalRoom && SelectSkill.GetInstance().GetIsUseSkill();
    }

    public bool IsPlayerTrigger()
    {
        if (IsUseSkill() != true)
        {
            return false;
        }

        return m_RealSkillTriggerType == IxbeLix.SkillTriggerType.SKILL_TRIGGER_PLAYER;
    }

    public bool IsGlobalTrigger()
    {
        if (IsUseSkill() != true)
        {
            return false;
        }

        return m_RealSkillTriggerType == IxbeLix.SkillTriggerType.SKILL_TRIGGER_ALL;
    }

    ISkillManagerBase curManager;
    bool isInputPart;

    public void Init()
    {
        // BOSS表现PK进行调用
        bool bBossAndPK = MatchRoom.Instance.IsTourRaidRoom() || MatchRoom.Instance.IsAnnounceRoom();

        if (bBossAndPK && BossSkillManager.Instance.GetBossData() != null)
        {
            SetCurManager(BossSkillManager.Instance);
            return;
        }

        
        // When no branch applies, curManager is left unchanged, and every forwarding method does
        // nothing while it is null.
        if (IsUseSkill())
        {
            if (IsGlobalTrigger())
            {
                // The global manager is told whether the selected skill type is the random one
                // before it becomes current.
                Sington<DanceGlobalModeSkillManager>.Instance.SetIsRandomSkill(SelectSkill.GetInstance().GetSkillType() == IxbeLix.SkillType.SKILL_RAND);
                SetCurManager(Sington<DanceGlobalModeSkillManager>.Instance);
            }
            else if (IsPlayerTrigger())
            {
                SetCurManager(Sington<PlayerOwnSkillManager>.Instance);
                // Per-player mode also gives SkillUIManager its lookup from character id to skill
                // info, which UpdateSkillIcon depends on.
                Sington<SkillUIManager>.Instance.InitGetPlayerInfoDel(Sington<PlayerOwnSkillManager>.Instance.GetPlayerSkillInfo);
            }
        } 
    }

    public void SetCurManager(ISkillManagerBase manager)
    {
        curManager = manager;

        if(curManager != null)
            curManager.isUsing = true;

        // Every SetCurManager call registers this handler; ResetData removes it.
        Frame.Instance.RegisterEvent<EventClass.PauseOrContinuePlaySkill>(PauseOrContinuePlaySkill);
    }

    /// <summary>
    /// 一首歌曲完毕时的处理
    /// </summary>
    public void DanceEnd()
    {
        if (curManager != null)
        {
            curManager.DanceEnd();
        }
    }

    /// <summary>
    /// 重置数据
    /// </summary>
    public void ResetData()
    {
        DanceEnd();
        if (curManager != null)
            curManager.isUsing = false;

        curManager = null;
        isInputPart = false;
        isCanPlayNewSkill = true;

        Frame.Instance.RemoveEventCallBack<EventClass.PauseOrContinuePlaySkill>(PauseOrContinuePlaySkill);
    }

    private void PauseOrContinuePlaySkill(EventClass.PauseOrContinuePlaySkill obj)
    {
        if (obj == null)
        {
            return;
        }

        // Only a change of state is forwarded. isInputPart starts false, so a first event with
        // isPlay false is ignored.
        if (obj.isPlay == isInputPart)
        {
            return;
        }

        isInputPart = obj.isPlay;

        if (curManager != null)
        {
            curManager.PauseOrContinueSkill(isInputPart);
        }
    }

    /// <summary>
    /// 游戏中的Update接口
    /// </summary>
    public void Update()
    {
        if (curManager != null)
        {
            curManager.Update();
        }
    }

    /// <summary>
    /// 竞技场时的技能释放逻辑
    /// </summary>
    public void SkillTrigger()
    {
        if (curManager != null)
        {
            curManager.SkillTrigger();
        }
    }

    public void OnSelfTouchBomb()
    {
        if (curManager == null)
        {
            return;
        }

        // The shake event fires only when the current manager holds a trap bomb skill.
        if (curManager.GetSkillInfoByType(ETourSkillType.TRAP_BOMB) == null)
        {
            return;
        }

        // 战斗机摔屏
        EventMgr.Instance.FireEvent(EEventType.Athletics_ShakeTourCheer, false);

    }

    public static SkillBase GetSkillObjectByType(ETourSkillType type)
    {
        ESkillTargetMode mode = ESkillTargetMode.Tradition;
        // Mode stays Tradition whenever the dance mode counts as traditional style (checked with
        // true as the second argument); otherwise it is Dynamic.
        if (MusicDanceMain.IsTraditionalStyleMode(MusicDanceMain.GetInstance().DanceMode,true))
        {
            mode = ESkillTargetMode.Tradition;
        }
        else
        {
            mode = ESkillTargetMode.Dynamic;
        }		
        SkillBase skillObject = null;

        // Hide and smoking bomb use one class for both modes, while fever and trap bomb pick a
        // class per mode. Opposite input exists only in Tradition, so Dynamic gets null, as does
        // any unlisted type.
        switch (type)
        {

            case ETourSkillType.HIDE:
                skillObject = new Skill_HideBall();
                break;
            case ETourSkillType.FEVER:
                if (mode == ESkillTargetMode.Tradition) // 普通模式
                {
                    skillObject = new TraditionSkill_Fever();
                }
                else if (mode == ESkillTargetMode.Dynamic)
                {
                    skillObject = new DynamicSkill_Fever();
                }
                break;
            case ETourSkillType.SMOKING_BOMB:
                skillObject = new Skill_SmokingBomb();
                break;
            case ETourSkillType.TRAP_BOMB:
                if (mode == ESkillTargetMode.Tradition) // 普通模式
                {
                    skillObject = new TraditionSkill_Bomb();
                }
                else if (mode == ESkillTargetMode.Dynamic)
                {
                    skillObject = new DynamicSkill_Bomb();
                }
                break;
            case ETourSkillType.OPPOSITE_INPUT:
                if (mode == ESkillTargetMode.Tradition) // 普通模式
                {
                    skillObject = new TraditionSkill_OppositeInpute();
                }
                break;
        }

        return skillObject;
    }

}
