/*
 * Tracks which skills each player in a PVP match carries, and drives their timers and the icon and
 * progress display. PlayerOwnSkillManager keeps one PVPPlayerSkillInfo per character ID,
 * registered through AddPlayerList. A skill-trigger message adds the skill to the target's record,
 * and a skill of a type already present gets extra time instead of a second copy. Each frame
 * Update forwards delta time to every record, which counts down its skills, drops ended ones and
 * re-picks the longest skill that drives GetProgress and the rotating icon. Other messages update
 * the local skill power bar and special keys, and DanceEnd ends every skill and clears all
 * records.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;        //消息CS
using Thrift.Protocol;
public class PVPPlayerSkillInfo : APlayerSkillInfo
{
    /// <summary>
    /// 序列号（目前用于ICON判断循环）
    /// </summary>
    private int iconIndex = 0;
    private List<SkillBase> skillList = new List<SkillBase>();
    //当前显示Icon的技能
    private SkillBase curShowIconSkill;
    //最长时间技能
    private SkillBase longTimeSkill;
    //记录单个技能区分时间
    private float accumlateIconTime = 0;

    /// <summary>
    /// 添加技能
    /// </summary>
    /// <param name="skillInfo"></param>
    public void AddSkill(TourSkill skillInfo, long releaserCharId, long targetCharId)
    {
        // The releaser is resolved only to get its sex, which selects the male or female warning
        // sound; an unknown releaser means the skill is not added at all.
        DancePlayer player = MatchRoom.Instance.GetPlayerFromRoomOrObserver(releaserCharId);
        if (player == null)
        {
            ClientLog.Instance.LogError("PlayerOwnSkillManager: Can not find the player");
            return;
        }
        AddSkill(skillInfo, player.PlayerSex, targetCharId);
    }

    /// <summary>
    /// 添加技能
    /// </summary>
    /// <param name="skillInfo"></param>
    public void AddSkill(TourSkill skillInfo, int sex, long targetCharId)
    {
        // Looks for an existing skill of the same type, so a repeated release extends that skill
        // instead of running two copies.
        SkillBase skillBase = skillList.Find(delegate(SkillBase p)
        {
            return p != null && p.GetSkillInfo() != null
                && p.GetSkillInfo().Type == skillInfo.Type;
        });
        if (skillBase != null)//如果技能已经存在 只需要重新加时间
        {
            // The stacked time is the configured time converted by Constants.MSToS and scaled by
            // SkillSuperposition as a fraction of 10000: SkillSuperposition 5000 adds half the
            // configured duration, and 10000 adds all of it. AddTime raises both remaining and
            // maximum time.
            skillBase.AddTime(skillInfo.Time * Constants.MSToS * DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillSuperposition * 0.0001f);
        }
        else //技能不存在则需要重新添加技能
        {
            SkillBase skill = SkillSystemManager.GetSkillObjectByType(skillInfo.Type);
            if (skill != null)
            {
                // The skill counts as the local player's own only when it targets the controlled
                // player, which decides whether warning UI and SkillStart happen. A type with no
                // skill object is silently skipped.
                skill.SetInfo(skillInfo, sex, SkillLifeCycle.Self, targetCharId == PlayerControl.GetInstance().ControlPlayer.CharId);
                skillList.Add(skill);
            }
        }
        //判断最长技能
        foreach (var item in skillList)
        {
            if (item != null)
            {
                if (longTimeSkill == null || item.GetSkillAllTime() > longTimeSkill.GetSkillAllTime())
                {
                    longTimeSkill = item;
                }
            }
        }
        // An icon is picked immediately only when none is shown yet; later skills appear at the
        // next rotation in Update.
        if (curShowIconSkill == null)
        {
            UpdateSkillIcon();
        }
    }
    /// <summary>
    /// 获取所拥有技能ICON图标Path
    /// </summary>
    /// <returns></returns> 
    public override string GetSkillIcon()
    {
        // No icon is returned while there is no longest skill, even if curShowIconSkill still
        // refers to an ended skill.
        if (longTimeSkill == null)
        {
            return string.Empty;
        }
        if (curShowIconSkill != null && curShowIconSkill.GetSkillInfo() != null)
        {
            return curShowIconSkill.GetSkillInfo().SkillIconCircle;
        }
        return string.Empty;
    }
    /// <summary>
    /// 获取最长技能所剩时间占比
    /// </summary>
    /// <returns></returns>
    public override float GetProgress()//使用最长时间技能
    {
        if (longTimeSkill != null)
        {
            return longTimeSkill.GetSkillTimeProgress();
        }
        return 0f;
    }
    /// <summary>
    /// 更新技能状态
    /// </summary>
    public void Update(float delaTime)
    {
        for (int i = 0; i < skillList.Count; i++)
        {
            SkillBase skill = skillList[i];
            if (skill != null)
            {
                skill.Update(delaTime);
                if (skill.GetSkillState() == ESkillState.End)
                {
                    skill.SkillEnd();
                    if (longTimeSkill == skill)
                    {
                        longTimeSkill = null;
                    }
                    // The ended skill is removed in place, and i-- keeps the loop from skipping
                    // the element that shifts into its slot.
                    skillList.RemoveAt(i);
                    i--;
                }
            }
        }
        // The longest skill is re-selected only when the previous one ended, so a surviving
        // longest skill keeps its place without a rescan.
        if (longTimeSkill == null)
        {
            foreach (var item in skillList)
            {
                if (item != null && (longTimeSkill == null || item.GetSkillAllTime() > longTimeSkill.GetSkillAllTime()))
                {
                    longTimeSkill = item;
                }
            }
        }
        // Icons rotate every SkillIconChangeTime seconds, but only while a longest skill exists.
        // After all skills end, the icon stays as it was until another skill is added.
        if (longTimeSkill != null)
        {
            accumlateIconTime += delaTime;
            if (accumlateIconTime >= DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillIcon.SkillIconChangeTime)
            {
                accumlateIconTime = 0f;
                UpdateSkillIcon();
            }
        }
    }

    /// <summary>
    /// 更新技能图标
    /// </summary>
    private void UpdateSkillIcon()
    {
        if (skillList == null)
        {
            return;
        }
        bool hasChange = false;//跑完循环还没找到Icon图标展示的策划案条件则用最长技能icon
        // Checks every other skill once, starting after the current iconIndex and wrapping with
        // the modulo: with 3 skills and iconIndex 1 it tests indices 2 then 0, leaving the current
        // one out. A candidate needs a total remaining time of at least SkillIconChangeTime, so
        // skills with less time left than one rotation period are passed over.
        for (int i = iconIndex + 1; i < skillList.Count + iconIndex; i++)//从当前序列号下一个技能开始判断
        {
            int index = i % skillList.Count;
            if (skillList[index] != null && skillList[index].GetSkillAllTime()
                >= DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillIcon.SkillIconChangeTime)
            {
                hasChange = true;
                iconIndex = index;
                curShowIconSkill = skillList[index];
                break;
            }
        }
        // With no qualifying candidate the longest skill's icon is used, and it may be null. A
        // one-skill list always ends up here, because the loop then runs zero times.
        if (!hasChange)//如果所有技能都没在切换时间范围内 使用最长技能Icon
        {
            curShowIconSkill = longTimeSkill;
        }
    }
    /// <summary>
    /// 获取玩家技能
    /// </summary>
    /// <returns></returns>
    public override List<SkillBase> GetPlayerAllSkillInfo()
    {
        // Returns the live list, not a copy, so callers see removals made by Update, and any
        // change they make affects this record.
        return skillList;
    }
    /// <summary>
    /// Table切换暂定技能启动
    /// </summary>
    /// <param name="isPlay"></param>
    public void PauseOrPlay(bool isPlay)
    {
        foreach (var item in skillList)
        {
            if (item != null)
            {
                item.PauseOrContinuePlaySkill(isPlay);
            }
        }
    }
    /// <summary>
    /// 技能全部结束
    /// </summary>
    public void AllSkillEnd()
    {
        foreach (var item in skillList)
        {
            if (item != null)
            {
                item.SkillEnd();
            }
        }
        // After all skills are ended, every field is reset so the record behaves like a fresh one.
        skillList.Clear();
        iconIndex = 0;
        longTimeSkill = null;
        curShowIconSkill = null;
        DestroySkillEffect();
        accumlateIconTime = 0;
    }
    /// <summary>
    /// 根据技能类型获取技能数据
    /// </summary>
    /// <param name="skillType"></param>
    /// <returns></returns>
    public TourSkill GetSkillInfoByType(ETourSkillType skillType)
    {
        // Returns the first matching skill's data; AddSkill keeps one skill per type, so there is
        // normally at most one match.
        foreach (var item in skillList)
        {
            if (item != null && item.GetSkillInfo() != null
                && item.GetSkillInfo().Type == skillType)
            {
                return item.GetSkillInfo();
            }
        }
        return null;
    }

}
/// <summary>
/// PVP用来管理用户拥有技能数据
/// </summary>
public class PlayerOwnSkillManager : Sington<PlayerOwnSkillManager>, ISkillManagerBase
{
    public bool isUsing { get; set; }
    /// <summary>
    /// Holds the skill last announced by Recv_SCRefreshRuningSkillMsg, which is also pushed to the
    /// dance UI; DanceEnd resets it to null.
    /// </summary>
    public TourSkill curSkillInfo;
    //全部玩家技能数据
    private Dictionary<long, PVPPlayerSkillInfo> playerSkillDic = new Dictionary<long, PVPPlayerSkillInfo>();
    /// <summary>
    /// 释放技能到指定玩家
    /// </summary>
    /// <param name="charID"></param>
    public void Send_CSPlayerReleaseSkillMsg(long charID)
    {
        CSPlayerReleaseSkillMsg msg = new CSPlayerReleaseSkillMsg();
        msg.TargetCharId = charID;
        // Nothing changes locally here; skills are added only when a trigger message arrives in
        // Recv_SCDanceSkillTriggerMsg.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    /// <summary>
    /// 接收技能触发消息
    /// </summary>
    /// <param name="tMsg"></param>
    public void Recv_SCDanceSkillTriggerMsg(TBase tMsg)
    {
        SCDanceSkillTriggerMsg msg = tMsg as SCDanceSkillTriggerMsg;
        if (msg == null)
        {
            return;
        }
        TourSkill skill = DataLoader.GetInstance().GetTourSkill(msg.SkillId);
        if (skill == null)
        {
            ClientLog.Instance.LogError("PlayerOwnSkillManager: Can not find the skill info");
            return;
        }
        // Compared against the controlled player, so only the releaser's own bar is cleared; other
        // players releasing do not touch it.
        if (msg.ReleaserCharId == PlayerControl.GetInstance().ControlPlayer.CharId)
        {
            MusicDanceMain.GetInstance().SetSkillPorcess(0f);//更改进度条,技能释放了之后，还没有释放的占比清空
        }

        // The skill goes to the target's record, and the releaser ID is passed on only to pick the
        // voice by sex. Targets never registered through AddPlayerList are logged and ignored.
        if (playerSkillDic.ContainsKey(msg.TargetCharId))
        {
            PVPPlayerSkillInfo info = playerSkillDic[msg.TargetCharId];
            if (info != null)
            {
                info.AddSkill(skill, msg.ReleaserCharId, msg.TargetCharId);
            }
        }
        else
        {
            ClientLog.Instance.LogError("Can not find skill target player");
        }
    }
	//recv sc msg if last skill is over
    public void Recv_SCRefreshRuningSkillMsg(TBase tMsg)
    {
        SCRefreshRunningSkill msg = tMsg as SCRefreshRunningSkill;
        TourSkill skill = DataLoader.GetInstance().GetTourSkill(msg.SkillId);
        // Unknown skill IDs leave curSkillInfo and the icon unchanged.
        if (skill != null)
        {
            curSkillInfo = skill;
            MusicDanceMain.GetInstance().SetSkillIcon(skill);
        }

    }
    /// <summary>
    /// 接收技能点数
    /// </summary>
    /// <param name="tMsg"></param>
    public void Recv_SCDanceSkillPowerUpdateMsg(TBase tMsg)
    {
        SCDanceSkillPowerUpdateMsg msg = tMsg as SCDanceSkillPowerUpdateMsg;
        if (msg == null)
        {
            return;
        }
        // Power arrives scaled by 10000, so 2500 becomes 0.25 on the progress bar.
        MusicDanceMain.GetInstance().SetSkillPorcess(msg.Power / 10000f);
    }
    /// <summary>
    /// 接收特殊按键
    /// </summary>
    /// <param name="tMsg"></param>
    public void Recv_SCDanceSkillSpecialsMsg(TBase tMsg)
    {
        SCDanceSkillSpecialsMsg msg = tMsg as SCDanceSkillSpecialsMsg;
        if (msg == null)
        {
            return;
        }
        // Stored first, because the dynamic branch below reads the list back from MusicDanceMain.
        MusicDanceMain.GetInstance().SpecialKeyList = msg.Specials;
        if(MusicDanceMain.IsDynamicStyleMode(MusicDanceMain.GetInstance().DanceMode, true))
        {
            if (Sington<SkillSystemManager>.Instance.IsPlayerTrigger() && DynamicLogicMain.Instance.DynData != null)
            {
                // The index counts inputs across all non-null sections in order, so it is a
                // song-wide position. With 3 inputs in the first section and 2 in the second, the
                // second section's inputs are 3 and 4. Sections that are null or have no input
                // list add nothing to the count.
                short index = 0;
                foreach (var section in DynamicLogicMain.Instance.DynData.vSection)
                {
                    if (section == null || section.vInput == null)
                    {
                        continue;
                    }
                    foreach (var input in section.vInput)
                    {
                        if (MusicDanceMain.GetInstance().SpecialKeyList.Contains(index))
                        {
                            Sington<DynamicSkillDataMgr>.Instance.AddNewSpecialKey(input, InputDataType.SpecialPower);
                        }
                        index++;
                    }
                }
            }
        }
        else if (MusicDanceMain.IsTraditionalStyleMode(MusicDanceMain.GetInstance().DanceMode, true))
        {
            Sington<TraditionSkillDataMgr>.Instance.MerageSkillSpecialKey();
        }
    }


    /// <summary>
    /// 增加玩家列表
    /// </summary>
    /// <param name="charID"></param>
    public void AddPlayerList(long charID)
    {
        // Re-registering a character replaces its record with an empty one instead of keeping its
        // old skills.
        if (!playerSkillDic.ContainsKey(charID))
        {
            playerSkillDic.Add(charID, new PVPPlayerSkillInfo());
        }
        else
        {
            playerSkillDic[charID] = new PVPPlayerSkillInfo();
        }
    }
    /// <summary>
    /// 获取玩家技能数据
    /// </summary>
    /// <param name="charID"></param>
    /// <returns></returns>
    public PVPPlayerSkillInfo GetPlayerSkillInfo(long charID)
    {
        if (playerSkillDic == null
            || !playerSkillDic.ContainsKey(charID))
        {
            return null;
        }
        return playerSkillDic[charID];
    }

    /// <summary>
    /// 舞蹈结束
    /// </summary>
    public void DanceEnd()
    {
        if (playerSkillDic != null)
        {
            foreach (var item in playerSkillDic.Values)
            {
                if (item != null)
                {
                    item.AllSkillEnd();
                } 
            }
            // All skills are ended before the dictionary is cleared, and players must be
            // registered again through AddPlayerList before the next dance.
            playerSkillDic.Clear();
        }
        curSkillInfo = null;
		Sington<SkillUIManager>.Instance.UpdateSkillIcon();
        MusicDanceMain.GetInstance().SetSkillPorcess(0f);
    }
    /// <summary>
    /// 根据技能类型获取技能数据
    /// </summary>
    public TourSkill GetSkillInfoByType(ETourSkillType skillType)
    {
        // Only the controlled player's record is searched; skills on other players are never
        // returned here.
        if (playerSkillDic == null
            || !playerSkillDic.ContainsKey(PlayerControl.GetInstance().ControlPlayer.CharId) || playerSkillDic[PlayerControl.GetInstance().ControlPlayer.CharId] == null)
        {
            return null;
        }
        return playerSkillDic[PlayerControl.GetInstance().ControlPlayer.CharId].GetSkillInfoByType(skillType);
    }
    /// <summary>
    /// 技能触发
    /// </summary>
    public void SkillTrigger()
    {
        /* do nothing */
    }
    /// <summary>
    /// 更新技能时间
    /// </summary>
    public void Update()
    {
        if (playerSkillDic == null)
        {
            return;
        }
        // Every registered player's skills advance by the same frame time, so remote players'
        // timers also run locally.
        foreach (var item in playerSkillDic.Values)
        {
            if (item != null)
            {
                item.Update(Time.deltaTime);
            }
        }

    }
    /// <summary>
    /// pvp用于监听切Tab
    /// </summary>
    public void PauseOrContinueSkill(bool isPlay)
    {
        if (playerSkillDic == null)
        {
            return;
        }
        foreach (var item in playerSkillDic.Values)
        {
            if (item != null)
            {
                item.PauseOrPlay(isPlay);
            }
        }
    }

}
