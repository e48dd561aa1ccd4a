/*
 * Implements the timing life cycle shared by skill objects, plus the helpers that pick the chart
 * keys a skill affects. SetInfo must run first: it loads the warning time, sets the play duration
 * for the Self life cycle, and may start the skill paused. Update then moves the state from
 * Warning to Playing, and to End for Self skills, showing and hiding the warning UI and calling
 * SkillStart on the way. Pause and resume swap the state with beforState. The Tradition and
 * Dynamic helpers collect inputs inside the skill's time window for traditional and dynamic charts
 * and pick random special-power keys from them.
 */
using Thrift.Collections;
using System.Collections.Generic;
using IxbeLix;

public class SkillBase
{
    protected TourSkill skillInfo;
    protected ESkillSoundType soundType;
    protected ESkillState curState;
    /// <summary>
    /// Remaining warning countdown; Update decreases it, and it is part of GetSkillAllTime.
    /// </summary>
    protected float m_SkillWarningTime;
    /// <summary>
    /// Remaining play time, counted down only for the Self life cycle; AddTime extends it.
    /// </summary>
    protected float m_SkillPlayTime;
    /// <summary>
    /// Denominator of GetSkillTimeProgress; it starts equal to play time and grows with it in
    /// AddTime, so remaining time never exceeds it.
    /// </summary>
    protected float m_SkillMaxTime;
    protected SkillLifeCycle skillLifeType;
    protected bool isWarningShow;
    /// <summary>
    /// State saved when pausing and restored when resuming.
    /// </summary>
    protected ESkillState beforState;
    /// <summary>
    /// Window end computed by the range helpers for Self skills, including any extension for
    /// non-input sections.
    /// </summary>
    protected float skillEndTime;
    
    protected bool curIsPlay = true;// PVP用来监听切Tab
    protected bool isMeSkill = true;//是否是自己的技能：区分生成SkillWaring表现，玩家自身技能优先级高，且单例播放。
    /// <summary>
    /// 传统技能类型
    /// </summary>
    protected virtual InputDataType thisSkillSpecialKeyType
    {
        get
        {
            return InputDataType.Bomb;
        }
    }

    /// <summary>
    /// 设置技能信息
    /// </summary>
    /// <param name="skillInfo">技能数据</param>
    /// <param name="soundType">技能类型</param>
    /// <param name="skillLifeType">时效类型</param>
    /// <param name="isMeSkill">是否是自己的技能</param>
    public void SetInfo(TourSkill skillInfo, ESkillSoundType soundType, SkillLifeCycle skillLifeType, bool isMeSkill = true)
    {
        // The configured warning time is converted with Constants.MSToS and forced to at least
        // 0.01, because Update only counts the warning down while it is positive; a zero value
        // would leave the skill stuck in Warning.
        m_SkillWarningTime = DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillWarningTime * Constants.MSToS;
        if (m_SkillWarningTime <= 0.01f)
        {
            m_SkillWarningTime = 0.01f;
        }
        // Only Self skills get a play duration. Other life cycles leave play and max time
        // unchanged, so they never reach End on their own and stay Playing until SkillEnd is
        // called by whoever holds them.
        if (skillLifeType == SkillLifeCycle.Self)
        {
            m_SkillPlayTime = skillInfo.Time * Constants.MSToS;
            m_SkillMaxTime = m_SkillPlayTime;
        }
        this.skillInfo = skillInfo;
        this.soundType = soundType;
        this.skillLifeType = skillLifeType;
        this.isMeSkill = isMeSkill;

        // A skill created while new skills are blocked starts paused: its state is saved in
        // beforState and curIsPlay is false, so a later PauseOrContinuePlaySkill(true) restores
        // it.
        if (!Sington<SkillSystemManager>.Instance.isCanPlayNewSkill)//设置技能播放状态
        {
            curIsPlay = false;
            beforState = curState;
            curState = ESkillState.Pause;
        }
    }

    /// <summary>
    /// 设置技能信息
    /// </summary>
    /// <param name="skillInfo">技能数据</param>
    /// <param name="sex">技能类型</param>
    /// <param name="skillLifeType">时效类型</param>
    /// <param name="isMeSkill">是否是自己的技能</param>
    public void SetInfo(TourSkill skillInfo, int sex, SkillLifeCycle skillLifeType, bool isMeSkill = true)
    {
        ESkillSoundType skillSoundType = ESkillSoundType.Male;          //声音类型  0 男 1女
        // Sex 0 maps to male, 1 to female, and any other value falls back to male.
        if (sex == 0)
        {
            skillSoundType = ESkillSoundType.Male;
        }
        else if (sex == 1)
        {
            skillSoundType = ESkillSoundType.Female;
        }
        SetInfo(skillInfo, skillSoundType, skillLifeType, isMeSkill);
    }
    /// <summary>
    /// 增加技能播放时间
    /// </summary>
    /// <param name="time"></param>
    public virtual void AddTime(float time)
    {
        // Both counters grow by the same amount, so progress rises: 2 left of 10, plus 5, gives 7
        // of 15.
        m_SkillPlayTime += time;
        m_SkillMaxTime += time;
    }
    /// <summary>
    /// 获取技能当前状态
    /// </summary>
    /// <returns></returns>
    public ESkillState GetSkillState()
    {
        return curState;
    }

    /// <summary>
    /// 获取技能数据
    /// </summary>
    /// <returns></returns>
    public TourSkill GetSkillInfo()
    {
        return skillInfo;
    }

    /// <summary>
    /// 获取技能总时间
    /// </summary>
    /// <returns></returns>
    public float GetSkillAllTime()
    {
        // Sum of the remaining warning and play times, which callers use to rank skills by how
        // long they will still last.
        return m_SkillWarningTime + m_SkillPlayTime;
    }

    /// <summary>
    /// 获取时间进度
    /// </summary>
    /// <returns></returns>
    public float GetSkillTimeProgress()
    {
        // Skills without a play duration, which means anything other than Self, report 0 instead
        // of dividing by zero.
        if (m_SkillMaxTime == 0)
        {
            return 0;
        }
        return m_SkillPlayTime / m_SkillMaxTime;
    }
    /// <summary>
    /// 技能播放
    /// </summary>
    /// <param name="delaTime"></param>
    public void Update(float delaTime)
    {
        switch (curState)
        {
            case ESkillState.Warning:
                // isWarningShow is set only when the skill is the player's own, so for other
                // skills this call repeats each frame and returns early.
                if (!isWarningShow)
                {
                    VisableWarringUI(true);
                }
                if (m_SkillWarningTime > 0)
                {
                    m_SkillWarningTime -= delaTime;
                    if (m_SkillWarningTime <= 0)
                    {
                        m_SkillWarningTime = 0;
                        VisableWarringUI(false);
                        // SkillStart runs only for the local player's own skills, but every skill
                        // moves on to Playing.
                        if (isMeSkill)
                        {
                            SkillStart();
                        }
                        curState = ESkillState.Playing;
                    }
                }
                break;
            case ESkillState.Playing:
                if (skillLifeType == SkillLifeCycle.Self)
                {
                    m_SkillPlayTime -= delaTime;
                    // Play time is clamped at 0 and the state becomes End; the holder must then
                    // call SkillEnd, as PVPPlayerSkillInfo.Update does.
                    if (m_SkillPlayTime <= 0)
                    {
                        m_SkillPlayTime = 0;
                        curState = ESkillState.End;
                    }
                }
                break;
            case ESkillState.Pause:
                // A skill paused during its warning hides the UI here; on resume the state returns
                // to Warning, and the next Update shows the UI again.
                if (isWarningShow)
                {
                    VisableWarringUI(false);
                }
                break;
            case ESkillState.End:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 广播显示警示UI
    /// </summary>
    /// <param name="isShow"></param>
    public void VisableWarringUI(bool isShow)
    {
        // Only the local player's own skills broadcast the warning, so other players' skills stay
        // silent.
        if (!isMeSkill)
        {
            return;
        }
        if (skillInfo == null)
        {
            ClientLog.Instance.LogError("Error:SkillBase--skill info is null  ----By skilldev");
            return;
        }
        isWarningShow = isShow;
        SkillWarningEffectData data = new SkillWarningEffectData();
        data.m_IsShow = isShow;
        List<int> soundIDList = null;
        // The voice list follows the sound type chosen in SetInfo; unknown types use the male
        // list.
        switch (soundType)
        {
            case ESkillSoundType.Male:
                soundIDList = DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillSound.SkillWarnSoundMaleID.SoundIDs;
                break;
            case ESkillSoundType.Female:
                soundIDList = DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillSound.SkillWarnSoundFemaleID.SoundIDs;
                break;
            case ESkillSoundType.GlobalSkill:
                soundIDList = DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillSound.SkillWarnSoundAllTimeID.SoundIDs;
                break;
            default:
                soundIDList = DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillSound.SkillWarnSoundMaleID.SoundIDs;
                break;
        }
        if (soundIDList != null && soundIDList.Count > 0)
        {
            // Range with int arguments excludes the upper bound, so any index from 0 to Count-1
            // can be picked.
            data.m_SoundID = soundIDList[UnityEngine.Random.Range(0, soundIDList.Count)];
        }
        else
        {
            ClientLog.Instance.LogError("Error:SkillBase--Sound list is null or count is zero  ----By skilldev");
        }
        // The event fires even when no sound was found, and m_SoundID then keeps its default.
        EventMgr.Instance.FireEvent(EEventType.Athletics_WarningSkill, data);
    }
    /// <summary>
    /// 技能开始
    /// </summary>
    public virtual void SkillStart()
    {
        ClientLog.Instance.LogErrorEx("Start release skill ： " + skillInfo.Type + "  is to me skill? :" + isMeSkill);
    }
    /// <summary>
    /// 技能结束
    /// </summary>
    public virtual void SkillEnd()
    {
        ClientLog.Instance.LogErrorEx("Skill end ： " + skillInfo.Type + "  is to me skill? :" + isMeSkill);
    }

    /// <summary>
    /// 用于Tab切换
    /// </summary>
    /// <param name="isPlay"></param>
    public void PauseOrContinuePlaySkill(bool isPlay)
    {
        // A repeated call with the same flag is ignored, so a second pause cannot overwrite
        // beforState with Pause.
        if (isPlay == curIsPlay)
        {
            return;
        }
        curIsPlay = isPlay;
        if (isPlay)
        {
            curState = beforState;
            ContinuePlaySkill();
        }
        else
        {
            beforState = curState;
            curState = ESkillState.Pause;
            PauseSkill();
        }
    }

    public virtual void ContinuePlaySkill()
    {

    }

    public virtual void PauseSkill()
    {

    }
    /// <summary>
    /// 获取传统简谱所有特殊按键
    /// </summary>
    /// <param name="keyRevise"></param>
    /// <returns></returns>
    protected List<TraditionSkillInputData> GetTraditionAllKeyBySkillTime(uint keyRevise)
    {
        // Returns null when the chart or skill data is missing, and also for life cycles other
        // than Self, Global and SkillTrigger.
        List<TraditionSkillInputData> inputDataList = null;
        TrdInputData danceInputData = TraditionMode.Instance.TrdtData;
        if (danceInputData == null || skillInfo == null)
        {
            ClientLog.Instance.LogError("SkillBase: DynInputData or skillInfo is Null");
            return null;
        }
        if (skillLifeType == SkillLifeCycle.Self)//自释放技能
        {
            // Self skills cover the current special music time plus the skill's duration, and the
            // window may stretch over non-input sections.
            inputDataList = GetTraditionDataByTime(MusicDanceMain.GetInstance().SpecialMuiscTime, MusicDanceMain.GetInstance().SpecialMuiscTime + skillInfo.Time * Constants.MSToS, true,
                                                                      keyRevise);
        }
        else if (skillLifeType == SkillLifeCycle.Global)//全局技能
        {
            inputDataList = GetTraditionDataByTime(0f, float.MaxValue, false, keyRevise);
        }
        else if (skillLifeType == SkillLifeCycle.SkillTrigger)//技能触发（该技能中）
        {
            // SkillTrigger skills end where the first boss skill, in list order, has its warning
            // start after the current music time: a boss skill at 30000 with a 3000 warning time
            // gives 27000, each scaled by Constants.MSToS. If none qualifies, the window stays
            // open to the end of the song.
            float maxTime = float.MaxValue;
            if (danceInputData.vBossSkill != null)
            {
                foreach (var item in danceInputData.vBossSkill)
                {
                    if (item == null)
                    {
                        continue;
                    }
                    if (item.nTime * Constants.MSToS - DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillWarningTime * Constants.MSToS
                        > MusicDanceMain.GetInstance().SpecialMuiscTime)
                    {
                        maxTime = item.nTime * Constants.MSToS - DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillWarningTime * Constants.MSToS;
                        break;
                    }
                }
            }
            inputDataList = GetTraditionDataByTime(MusicDanceMain.GetInstance().SpecialMuiscTime, maxTime, false, keyRevise);
        }
        return inputDataList;
    }
    /// <summary>
    /// 获取传统简谱指定时间范围内所有特殊按键
    /// </summary>
    /// <param name="startTime">开始时间</param>
    /// <param name="skillEndTime">技能结束时间</param>
    /// <param name="showTimeDelySkillEndTime">展示非输入推延的时间</param>
    /// <param name="keyRevise">按键修正</param>
    /// <returns></returns>
    protected List<TraditionSkillInputData> GetTraditionDataByTime(float startTime, float skillEndTime, bool showTimeDelySkillEndTime, uint keyRevise)
    {
        List<TraditionSkillInputData> inputDataList = new List<TraditionSkillInputData>();
        TrdInputData danceInputData = TraditionMode.Instance.TrdtData;
        // TrdtData must be non-null here; GetTraditionAllKeyBySkillTime checks it before calling.
        for (int i = 0; i < danceInputData.vSection.Length; i++)
        {
            TradeSectionInfo sectionInfo = danceInputData.vSection[i];
            if (sectionInfo.nEndTime * Constants.MSToS < startTime)
            {
                continue;
            }
            if (sectionInfo.eType != TradeSectionType.ST_Input)
            {
                // With the extension flag, each non-input section inside the window pushes the end
                // out by that section's length, measured from the previous section's end. A
                // previous end of 10000 and this end of 14000 add 4000, scaled by MSToS. The first
                // section cannot extend the window because it has no predecessor.
                if (showTimeDelySkillEndTime
                    && i - 1 >= 0 && i - 1 < danceInputData.vSection.Length)//延长结束时间 做测试用
                {
                    TradeSectionInfo progressSctionInfo = danceInputData.vSection[i - 1];
                    skillEndTime += sectionInfo.nEndTime * Constants.MSToS - progressSctionInfo.nEndTime * Constants.MSToS;
                    ClientLog.Instance.LogError("因为段落不是输入段落：延时： " + (sectionInfo.nEndTime * Constants.MSToS - progressSctionInfo.nEndTime * Constants.MSToS));
                }
                continue;
            }
            foreach (var item in sectionInfo.vInput)
            {
                //计算预输入开始时间
                int nbpc = item.nBPC;
                // A key counts when its pre-input start, the offset minus three quarters of nBPC
                // beats, falls strictly inside the window. At 120 BPM a beat is 0.5, so nBPC 2
                // gives 1.0, and the test point is 0.75 before the offset.
                float beat = 60f / sectionInfo.nBPM;
                float predinputTime = nbpc * beat;
                if (item.nOffset * Constants.MSToS - predinputTime * 0.75f > startTime
                    && item.nOffset * Constants.MSToS - predinputTime * 0.75f < skillEndTime)
                {
                    // 增加特殊按键(范围内)
                    List<TraditionSkillInputData> newSpecialKeyList = Sington<TraditionSkillDataMgr>.Instance.GetGroupInputData(item, keyRevise);
                    if (newSpecialKeyList != null)
                    {
                        inputDataList.AddRange(newSpecialKeyList);
                    }
                }
            }
            // Stops after the first section that reaches the end time, so later sections are not
            // scanned; the keys in that last section were already filtered by time.
            if (sectionInfo.nEndTime * Constants.MSToS >= skillEndTime)
            {
                break;
            }
        }
        if (skillLifeType == SkillLifeCycle.Self)//修正动态交互正确性
        {
            // Only Self skills record the possibly extended end time.
            this.skillEndTime = skillEndTime;
        }
        return inputDataList;
    }
    protected List<int> GetTraditionRandomSpecialKeyList(List<TraditionSkillInputData> dataList, int specialKeyCount)
    {
        if (dataList == null)
        {
            return null;
        }
        // Returns indices into dataList rather than the entries, picked without repetition. If
        // there are fewer special-power entries than requested, all of them come back in random
        // order. A negative specialKeyCount makes the List constructor throw.
        List<int> specialKeyList = new List<int>(specialKeyCount);
        List<int> canSelectSpecialKeyList = new List<int>(dataList.Count);
        for (int i = 0, count = dataList.Count; i < count; i++)//增加可选特殊按键
        {
            if (dataList[i] != null
                && dataList[i].type == InputDataType.SpecialPower)
            {
                canSelectSpecialKeyList.Add(i);
            }
        }
        while (specialKeyList.Count < specialKeyCount && canSelectSpecialKeyList.Count > 0)//获取随机特殊按键
        {
            int index = UnityEngine.Random.Range(0, canSelectSpecialKeyList.Count);
            specialKeyList.Add(canSelectSpecialKeyList[index]);
            canSelectSpecialKeyList.RemoveAt(index);
        }
        return specialKeyList;
    }
    /// <summary>
    /// 获取动态节奏输入数据集合
    /// </summary>
    /// <returns></returns>
    protected List<ActiveNoteInputData> GetDynamicAllKeyBySkillTime()
    {
        List<ActiveNoteInputData> inputDataList = null;
        DynInputData danceInputData = DynamicLogicMain.Instance.DynData;
        // Builds the same three windows as the traditional variant but over DynData, and returns
        // null when data is missing or for any other life cycle.
        if (danceInputData == null || skillInfo == null)
        {
            ClientLog.Instance.LogError("SkillBase: DynInputData or skillInfo is Null");
            return null;
        }
        if (skillLifeType == SkillLifeCycle.Self)//自释放技能
        {
            inputDataList = GetDynamicInputDataByTime(MusicDanceMain.GetInstance().SpecialMuiscTime,
                                                                                                     MusicDanceMain.GetInstance().SpecialMuiscTime + skillInfo.Time * Constants.MSToS, true);
        }
        else if (skillLifeType == SkillLifeCycle.Global)//全局技能
        {
            inputDataList = GetDynamicInputDataByTime(0f, float.MaxValue, false);
        }
        else if (skillLifeType == SkillLifeCycle.SkillTrigger)//技能触发（该技能中）
        {
            float maxTime = float.MaxValue;
            if (danceInputData.vBossSkill != null)
            {
                foreach (var item in danceInputData.vBossSkill)
                {
                    if (item == null)
                    {
                        continue;
                    }
                    if (item.nTime * Constants.MSToS - DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillWarningTime * Constants.MSToS
                        > MusicDanceMain.GetInstance().SpecialMuiscTime)
                    {
                        maxTime = item.nTime * Constants.MSToS - DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillWarningTime * Constants.MSToS;
                        break;
                    }
                }
            }
            inputDataList = GetDynamicInputDataByTime(MusicDanceMain.GetInstance().SpecialMuiscTime, maxTime, false);
        }
        return inputDataList;
    }
    /// <summary>
    /// 获取动态节奏指定时间范围内的输入数据
    /// </summary>
    /// <param name="startTime">开始时间</param>
    /// <param name="skillEndTime">结束时间</param>
    /// <returns></returns>
    protected List<ActiveNoteInputData> GetDynamicInputDataByTime(float startTime, float skillEndTime, bool showTimeDelySkillEndTime)
    {
        List<ActiveNoteInputData> inputDataList = new List<ActiveNoteInputData>();
        DynInputData danceInputData = DynamicLogicMain.Instance.DynData;
        for (int i = 0; i < danceInputData.vSection.Length; i++)
        {
            ActiveSectionInfo sectionInfo = danceInputData.vSection[i];
            // 时间在范围内的小节
            if (sectionInfo.nEndTime * Constants.MSToS < startTime)
            {
                continue;
            }
            if (sectionInfo.eType != ESectionType.ESectionType_Input)
            {
                if (showTimeDelySkillEndTime
                    && i - 1 >= 0 && i - 1 < danceInputData.vSection.Length)//延长结束时间 做测试用
                {
                    ActiveSectionInfo progressSctionInfo = danceInputData.vSection[i - 1];
                    skillEndTime += sectionInfo.nEndTime * Constants.MSToS - progressSctionInfo.nEndTime * Constants.MSToS;
                }
                continue;
            }
            // 找到时间在范围内的按键
            foreach (var item in sectionInfo.vInput)
            {
                // Unlike the traditional check, each key is tested at its own offset shifted by
                // DynamicTimeOffset, with no pre-input lead time.
                if (item.nOffset * Constants.MSToS + DynamicLogicMain.Instance.DynamicTimeOffset() > startTime
                    && item.nOffset * Constants.MSToS + DynamicLogicMain.Instance.DynamicTimeOffset() < skillEndTime)
                {
                    // 增加特殊按键(范围内)
                    inputDataList.Add(item);
                }
            }
            if (sectionInfo.nEndTime * Constants.MSToS >= skillEndTime)
            {
                break;
            }
        }
        if (skillLifeType == SkillLifeCycle.Self)//修正动态交互正确性
        {
            this.skillEndTime = skillEndTime;
        }
        return inputDataList;
    }
    /// <summary>
    /// 获取技能类型为自己的随机特殊按键
    /// </summary>
    /// <returns></returns>
    protected List<int> GetDynamicRandomSpecialKeyList(List<ActiveNoteInputData> dataList, int specialKeyCount)
    {
        if (dataList == null)
        {
            return null;
        }
        List<int> specialKeyList = new List<int>(specialKeyCount);
        List<int> canSelectSpecialKeyList = new List<int>(dataList.Count);
        for (int i = 0, count = dataList.Count; i < count; i++)//增加可选特殊按键
        {
            // DynamicSkillDataMgr.GetThisNoteType decides whether a note is special power; the
            // returned values are indices into dataList.
            if (dataList[i] != null
                && Sington<DynamicSkillDataMgr>.Instance.GetThisNoteType(dataList[i]) == InputDataType.SpecialPower)
            {
                canSelectSpecialKeyList.Add(i);
            }
        }
        while (specialKeyList.Count < specialKeyCount && canSelectSpecialKeyList.Count > 0)//获取随机特殊按键
        {
            int index = UnityEngine.Random.Range(0, canSelectSpecialKeyList.Count);
            specialKeyList.Add(canSelectSpecialKeyList[index]);
            canSelectSpecialKeyList.RemoveAt(index);
        }
        return specialKeyList;
    }
}
