/*
 * Tracks skill state per character during boss rounds through one shared instance that is created
 * on first access. Players are registered with AddPlayerList, boss data comes from SetupTourBoss
 * or SetAnnounceBoss, and SetBossSkillGroup supplies a queue of skill ids. Each SkillTrigger takes
 * the front id and hands that skill to every registered player. Update advances the players'
 * skills each frame. DanceEnd ends all skills, forgets the players and drops the queue, so the
 * next round must register players again.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Boss技能管理器
/// </summary>
public class BossSkillManager : ISkillManagerBase
{
    /// <summary>
    /// Keyed by character id; each value holds that character's running boss skills and is advanced
    /// by Update.
    /// </summary>
    private readonly Dictionary<long, PVPPlayerSkillInfo> playerSkillDic = new Dictionary<long, PVPPlayerSkillInfo>();
    public bool isUsing { get; set; }

    private static BossSkillManager instance;
    protected BossSkillManager() { }
    public static BossSkillManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new BossSkillManager();
            }
            return instance;
        }
    }

    private TourBoss boss;
    private List<int> m_CurBossSkillsGroup;

    /// <summary>
    /// 设置Boss (技能)组
    /// </summary>
    /// <param name="skillList">Skill list.</param>
    public void SetBossSkillGroup(List<int> skillList)
    {
        m_CurBossSkillsGroup = skillList;
    }

    public void AddPlayerList(long charID)
    {
        if (!playerSkillDic.ContainsKey(charID))
        {
            playerSkillDic.Add(charID, new PVPPlayerSkillInfo());
        }
        else
        {
            // Registering an existing id replaces its info with a fresh one, discarding any skills
            // already running for it.
            playerSkillDic[charID] = new PVPPlayerSkillInfo();
        }
    }

    public PVPPlayerSkillInfo GetPlayerSkillInfo(long charID)
    {
        if ((playerSkillDic == null) || (!playerSkillDic.ContainsKey(charID)))
        {
            return null;
        }
        return playerSkillDic[charID];
    }

    public TourBoss GetBossData()
    {
        return boss;
    }

    /// <summary>
    /// 设置Boss数据
    /// </summary>
    /// <param name="BossNPCId">Boss NPCId</param>
    private void SetBossData(int BossNPCId)
    {
        boss = DataLoader.GetInstance().GetTourBoss(BossNPCId);
    }

    public void SetupTourBoss(int iRaidId)
    {
        // Cleared first, so a zero or negative id, a missing raid or a non-boss raid leaves no
        // boss from an earlier round.
        boss = null;
        if (iRaidId <= 0)
        {
            return;
        }

        // The raid is looked up by the match room's current raid id; iRaidId only decides whether
        // a lookup happens at all.
        TourRaid raid = DataLoader.GetInstance().GetTourRaid(MatchRoom.Instance.GetTourRaidId());
        if (raid == null)
        {
            return;
        }

        if (raid.Style != ERaidStyle.Boss)
        {
            return;
        }

        SetBossData(raid.BossNPCId);
    }

    /// <summary>
    /// 本轮Boss出现预告
    /// </summary>
    /// <param name="BossNPCId">Boss NPCId</param>
    public void SetAnnounceBoss(int BossNPCId)
    {
        SetBossData(BossNPCId);
    }

    /// <summary>
    /// 更新(每帧调用此方法)
    /// </summary>
    private float photoBossSkillDelay;
    public void Update()
    {
        // While the delay set by SkillTrigger runs, no player skill is advanced, so their timers
        // stand still until it reaches zero or below.
        if (photoBossSkillDelay > 0)
        {
            photoBossSkillDelay -= UnityEngine.Time.deltaTime;
            return;
        }

        if (playerSkillDic == null)
        {
            return;
        }

        foreach (PVPPlayerSkillInfo skillInfo in playerSkillDic.Values)
        {
            if (skillInfo != null)
            {
                skillInfo.Update(UnityEngine.Time.deltaTime);
            }
        }
    }

    /// <summary>
    /// 获得喊话技能
    /// </summary>
    public TourSkill GetSkillInfoByType(ETourSkillType skillType)
    {
        // Only the locally controlled player's entry is consulted.
        if ((playerSkillDic == null) || (!playerSkillDic.ContainsKey(PlayerControl.GetInstance().ControlPlayer.CharId)) || (playerSkillDic[PlayerControl.GetInstance().ControlPlayer.CharId] == null))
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
        if (m_CurBossSkillsGroup != null && m_CurBossSkillsGroup.Count > 0)
        {
            // The configured delay is scaled by 0.001, so a value of 1500 becomes 1.5 seconds of
            // paused updates.
            photoBossSkillDelay = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg.PhotoBossSkillDelay * 0.001f;

            // Index 0 is the front of the queue.
            TourSkill skillInfo = DataLoader.GetInstance().GetTourSkill(m_CurBossSkillsGroup[0]);
            if (skillInfo == null)
            {
                // Returning here skips RemoveAt, so the same id stays at the front and is tried
                // again on the next trigger.
                ClientLog.Instance.LogError("Error--: BossSkillManager -- skill info is null    --By devuser");
                return;
            }
            BaseNPC curBossData = null;
			if(boss != null)
			{
				curBossData = DataLoader.GetInstance().getBaseNpc(boss.NpcID);
			}
			// Without boss or NPC data no player receives the skill, but it is still removed from
			// the queue below.
			if(curBossData != null)
			{
                foreach (KeyValuePair<long, PVPPlayerSkillInfo> skillPair in playerSkillDic)
                {
                    if (skillPair.Value != null)
                    {
                        skillPair.Value.AddSkill(skillInfo, curBossData.NpcSex, skillPair.Key);
                    }
                }
			}
            // The list is the one passed to SetBossSkillGroup, held by reference, so the caller's
            // list shrinks by one with each trigger.
            m_CurBossSkillsGroup.RemoveAt(0);
        }
    }

    /// <summary>
    /// 跳舞结束
    /// </summary>
    public void DanceEnd()
    {
        if (playerSkillDic != null)
        {
            foreach (PVPPlayerSkillInfo skillInfo in playerSkillDic.Values)
            {
                if (skillInfo != null)
                {
                    skillInfo.AllSkillEnd();
                }
            }
            // Entries are removed only after every skill has been ended.
            playerSkillDic.Clear();
        }

        // Icons are refreshed after the clear, when no player skills remain.
        Sington<SkillUIManager>.Instance.UpdateSkillIcon();

        // Any skill ids still queued are dropped, and SkillTrigger does nothing until a new group
        // is set.
        m_CurBossSkillsGroup = null;
    }

    public void PauseOrContinueSkill(bool isPlay)
    {
        if (playerSkillDic == null)
        {
            return;
        }

        // The flag is passed to each non-null entry; the frame updates in Update run whatever the
        // flag is.
        foreach (PVPPlayerSkillInfo skillInfo in playerSkillDic.Values)
        {
            if (skillInfo != null)
            {
                skillInfo.PauseOrPlay(isPlay);
            }
        }
    }
}
