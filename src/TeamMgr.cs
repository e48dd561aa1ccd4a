/*
 * Keeps the client's list of six-person match teams, each holding a team id byte and a list of
 * character ids. Server sync messages are merged through CreateTeam, which updates a team with a
 * known id or appends a new one. Teams left out of a sync stay in the list. Lookups scan the list
 * in order and skip null entries. After each sync the match room is told to refresh its team
 * icons. Send_ChangeTeam asks the server to move a character, gated by a send-frequency check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxbeLix;

/// <summary>
/// 六人匹配队伍管理器
/// </summary>
public class TeamMgr
{
    /// <summary>
    /// 匹配队伍数据(服务器下发)
    /// </summary>
    List<TeamInfo> m_TeamLst;

    /// <summary>
    /// 构造函数
    /// </summary>
    public TeamMgr()
    {
        // Starts empty so that lookups work before the first sync arrives.
        TeamLst = new List<TeamInfo>();
    }

    /// <summary>
    /// 实例变量
    /// </summary>
    private static readonly TeamMgr g_Instance = new TeamMgr();

    /// <summary>
    /// 队伍管理器唯一实例
    /// </summary>
    public static TeamMgr Instace { get { return g_Instance; } }

    /// <summary>
    /// 匹配队伍数据(服务器下发)
    /// </summary>
    public List<TeamInfo> TeamLst
    {
        get { return m_TeamLst; }
        set { m_TeamLst = value; }
    }

    /// <summary>
    /// 创建队伍
    /// </summary>
    /// <param name="team"></param>
    /// <returns></returns>
    public bool CreateTeam(TeamInfo team)
    {
        if (team == null)
        {
            return false;
        }

        // Matching is by TeamId only, so an incoming team with a known id replaces that team's
        // member list instead of adding a second entry.
        TeamInfo oldTeam = GetTeamByTeamId(team.TeamId);
        if (oldTeam != null)
        {//已存在,更新
            oldTeam.TeamId = team.TeamId;
            // The stored team takes the incoming member list object itself.
            oldTeam.CharIds = team.CharIds;
        }
        else
        {//不存在,加入
            TeamLst.Add(team);
        }

        return true;
    }

    /// <summary>
    /// 删除队伍
    /// </summary>
    /// <param name="bTeamId"></param>
    /// <returns></returns>
    public bool DelTeam(byte bTeamId)
    {
        TeamInfo team = GetTeamByTeamId(bTeamId);
        if (team == null)
        {
            return false;
        }

        // Only the first team with this id is removed, since the lookup stops at the first match.
        TeamLst.Remove(team);
        return true;
    }

    /// <summary>
    /// 添加队员
    /// </summary>
    /// <param name="bTeamId"></param>
    /// <param name="lCharId"></param>
    /// <returns></returns>
    public bool AddTeamMember(byte bTeamId, long lCharId)
    {
        TeamInfo team = GetTeamByTeamId(bTeamId);
        if (team == null)
        {
            return false;
        }

        // A team sent by the server may lack a member list, so one is created before adding.
        if (team.CharIds == null)
        {
            team.CharIds = new List<long>();
        }

        //不在队伍中得数据,添加
        if (!team.CharIds.Contains(lCharId))
        {
            // An id already present is skipped, and true is returned either way.
            team.CharIds.Add(lCharId);
        }

        return true;
    }

    /// <summary>
    /// 删除队员
    /// </summary>
    /// <param name="bTeamId"></param>
    /// <param name="lCharId"></param>
    /// <returns></returns>
    public bool DelTeamMember(byte bTeamId, long lCharId)
    {
        TeamInfo team = GetTeamByTeamId(bTeamId);
        if (team == null)
        {
            return false;
        }

        if (team.CharIds == null)
        {
            return false;
        }

        // Returns true even when the character was not in the team.
        team.CharIds.Remove(lCharId);
        return true;
    }

    /// <summary>
    /// 查找队伍
    /// </summary>
    /// <param name="bTeamId"></param>
    /// <returns></returns>
    public TeamInfo GetTeamByTeamId(byte bTeamId)
    {
        // Returns the first non-null team with this id, or null if there is none.
        for (int i = 0; i < TeamLst.Count; i++)
        {
            if (TeamLst[i] == null)
            {
                continue;
            }

            if (TeamLst[i].TeamId != bTeamId)
            {
                continue;
            }

            return TeamLst[i];
        }

        return null;
    }

    /// <summary>
    /// 获取队伍
    /// </summary>
    /// <param name="lCharId"></param>
    /// <returns></returns>
    public TeamInfo GetTeamByCharId(long lCharId)
    {
        for (int i = 0; i < TeamLst.Count; i++)
        {
            if (TeamLst[i] == null || TeamLst[i].CharIds == null)
            {
                continue;
            }

            // Returns the first team, in list order, whose members include the character.
            for (int n = 0; n < TeamLst[i].CharIds.Count; n++)
            {
                if (TeamLst[i].CharIds[n] == lCharId)
                {
                    return TeamLst[i];
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 返回队员在所在队伍中的索引
    /// </summary>
    /// <param name="iCharId"></param>
    /// <returns></returns>
    public int GetInTeamIndex(long iCharId)
    {
        // No list, no teams, or an id found in no team all yield 0, the same value as the first
        // slot. For example, members [10, 20, 30] give 1 for 20, and 0 for both 10 and 99.
        int iIndex = 0;
        if (TeamLst == null)
        {
            return 0;
        }

        if (TeamLst.Count < 1)
        {
            return 0;
        }

        for (int n = 0, max = TeamLst.Count; n < max; n++)
        {
            TeamInfo var = TeamLst[n];
            if (var == null || var.CharIds == null)
            {
                continue;
            }

            //队员ID
            if (var.CharIds.Contains(iCharId))
            {
                // Contains has already matched, so FindIndex returns the first position of the id.
                iIndex = var.CharIds.FindIndex(FindId => FindId == iCharId);
                break;
            }
        }

        if (iIndex < 0)
        {
            //默认存在
            iIndex = 0;
        }

        return iIndex;
    }

    /// <summary>
    /// 同步战队信息
    /// </summary>
    /// <param name="_msg"></param>
    public void Recv_SyncTeamInfo(Thrift.Protocol.TBase _msg)
    {
        // A null message casts to null and stops at the check below; a message of another type
        // throws here.
        SCSyncTeamInfoMsg data = (SCSyncTeamInfoMsg)_msg;
        if (data == null || data.Teams == null)
        {
            return;
        }

        // Each non-null team is merged by id. After the loop the icon event fires, even when Teams
        // is empty.
        int index = 0;
        for (; index < data.Teams.Count; index++)
        {
            TeamInfo team = data.Teams[index];
            if (team == null)
            {
                continue;
            }

            //更新队伍
            CreateTeam(team);
        }

        //触发界面改变
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_ShowTeamIcon);
        return;
    }

    /// <summary>
    /// 换队操作
    /// </summary>
    /// <param name="lCharId"></param>
    public void Send_ChangeTeam(long lCharId)
    {
        CSChangeTeamMsg data = new CSChangeTeamMsg();

        //检测发送消息
        bool bReturn = CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(data.GetType()), 1.0f);
        // When the check refuses this message type, a tip is shown and nothing is sent.
        if (bReturn == false)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPERATION_TOO_FREQUENCY);
            return;
        }

        // Only the character id is filled in before sending.
        data.CharId = lCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(data);
    }
}
