/*
 * Runs a queue of dance-mode global skills received from the server, with at most one skill active
 * at a time. Recv_SCDanceSkillAllMsg stores the skill ID list, and BeginReleaseSkill starts the
 * first entry when isUsing is set. In random mode, each SkillTrigger call ends the current skill
 * and starts the next one. Update must be called every frame to advance the active skill's timers,
 * and DanceEnd ends that skill and discards the queue.
 */
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;        //消息CS

/// <summary>
/// 舞蹈模式 - 全局技能管理类(本身属于SkillManager)
/// </summary>
public class DanceGlobalModeSkillManager : Sington<DanceGlobalModeSkillManager>,ISkillManagerBase
{
    /// <summary>
    /// Gates BeginReleaseSkill; while false, BeginReleaseSkill starts nothing.
    /// </summary>
    public bool isUsing { get; set; }
    private SkillBase skill;                    //缓存技能
    private List<int> skillIDList;              //随机全局技能集合
    /// <summary>
    /// When false, SkillTrigger does nothing, so the first released skill stays until DanceEnd, and
    /// it is created with the GlobalPreview life cycle instead of Global.
    /// </summary>
    private bool isRandomSkill = true;          //是否随机(预览界面时为false)

    /// <summary>
    /// 设置是否随机
    /// </summary>
    /// <param name="isRandomSkill"></param>
    public void SetIsRandomSkill(bool isRandomSkill)
    {
        this.isRandomSkill = isRandomSkill;
    }
    /// <summary>
    /// 接收全局技能组消息
    /// </summary>
    /// <param name="tMsg"></param>
    public void Recv_SCDanceSkillAllMsg(TBase tMsg)
    {
        SCDanceSkillAllMsg msg = tMsg as SCDanceSkillAllMsg;
        if (msg != null)
        {
            // The received list is kept by reference and consumed from the front by
            // ReleaseFirstSkill; a message that fails the cast leaves the previous list in place.
            skillIDList = msg.Skills;
        }
    }

    /// <summary>
    /// 开始释放技能
    /// </summary>
    public void BeginReleaseSkill()
    {
        if (isUsing)
        {
            ReleaseFirstSkill();
        }
    }
    /// <summary>
    /// 释放第一个技能
    /// </summary>
    private void ReleaseFirstSkill()
    {
        // The previous skill is ended first, so even with an empty queue the call leaves no skill
        // active.
        if (skill != null)
        {
            skill.SkillEnd();
        }
        skill = null;

        if (skillIDList == null || skillIDList.Count == 0)
        {
            return;
        }
        int skillID = skillIDList[0];
        TourSkill info = DataLoader.GetInstance().GetTourSkill(skillID);
        if (info == null)
        {
            ClientLog.Instance.LogError("DanceGlobalModeSkillManager : This skill is null ----By skilldev");
            // The ID is dropped even when its data is missing, so a bad entry does not stall the
            // queue; the next trigger moves on to the following ID.
            skillIDList.RemoveAt(0);
            return;
        }
        skill = SkillSystemManager.GetSkillObjectByType(info.Type);
        if (skill != null)
        {
            skill.SetInfo(info, ESkillSoundType.GlobalSkill,//全局技能预览UI放到单例播放
                                    isRandomSkill ? SkillLifeCycle.Global : SkillLifeCycle.GlobalPreview, true);
        }
        else
        {
            ClientLog.Instance.LogError("技能类型和舞蹈模式不匹配，所以无法创建技能对象，请检测技能类型 :  " + info.Type);
        }
        // Removed whether or not a skill object was created, so each call that gets this far
        // consumes exactly one ID.
        skillIDList.RemoveAt(0);
    }


    /// <summary>
    /// 更新技能状态
    /// </summary>
    public void Update()
    {
        if (skill == null)
        {
            return;
        }
        skill.Update(UnityEngine.Time.deltaTime);
    }

    /// <summary>
    /// 技能触发移除第一个技能
    /// </summary>
    public void SkillTrigger()
    {
        if (!isRandomSkill)
        {
            return;
        }
        ReleaseFirstSkill();
    }
    /// <summary>
    /// 通过技能类型获取技能数据
    /// </summary>
    /// <param name="skillType"></param>
    /// <returns></returns>
    public TourSkill GetSkillInfoByType(ETourSkillType skillType)
    {
        if (skill == null || skill.GetSkillInfo() == null || skill.GetSkillInfo().Type != skillType)
        {
            return null;
        }
        return skill.GetSkillInfo();
    }

    /// <summary>
    /// 舞蹈结束
    /// </summary>
    public void DanceEnd()
    {
        if (skill != null)
        {
            skill.SkillEnd();
        }
        skill = null;
        skillIDList = null;
    }
    /// <summary>
    /// 暂停播放技能
    /// </summary>
    public void PauseOrContinueSkill(bool isPlay)
    {
        if (skill != null)
        {
            skill.PauseOrContinuePlaySkill(isPlay);
        }
    }
}
