/*
 * Holds per-team data for a two-player mode: the pair's character IDs, effect IDs and effect
 * objects, scene roots, and four accessors that find the members' transforms through MatchRoom.
 * Each accessor looks up the DancePlayer for member 0 or member 1 by charID and caches the result,
 * so the room must already hold that player when the accessor is first called. Until then the
 * accessor returns null and tries again on the next call.
 */
using UnityEngine;

/// <summary>
/// Plain pair record holding the character ID and the heart effect position for each of the two
/// players.
/// </summary>
public class MLoverTeamParam
{
    public int teamID;
    //两个人的charid
    public long charID_1;
    public Vector3 heartEffectPos_1;
    public long charID_2;
    public Vector3 heartEffectPos_2;
}
        
// LoverMode团队参数
public class LoverModeTeamParam
{
    public int teamID;
    // 成员参数
    public LoverModeMemberParam[] loverModeMemberParam;
    // 开始爆心特效唯一ID
    public int startBlastHeartEffUniqueId;
    // 暂停爆心特效唯一ID
    public int pauseBlastHeartEffUniqueId;
    // 爆心大脚ID
    public int bigFootEffUniqueId;
    // 开始爆心
    public GameObject startBlastHeartEff;
    // 暂停爆心特效
    public GameObject pauseBlastHeartEff;
    // 大脚
    public GameObject bigFootEff;
    // 队伍根
    public GameObject teamRoot;
    // 爆心容器
    public GameObject blastHeartRoot;
    // 大脚根
    public GameObject footRoot;
    // 队伍相机根
    public GameObject TeamCameraRoot;

    private Transform footTrans_1;
    public Transform FootTrans_1()
    {
        // The lookup runs only while the cache is empty and the team has exactly two members; with
        // any other count this returns null. Unity's == treats a destroyed Transform as null, so a
        // destroyed cached foot is looked up again.
        if (footTrans_1 == null && loverModeMemberParam != null && loverModeMemberParam.Length == 2)
        {
            // 得到位移根骨骼Transform
            DancePlayer fromPlayer = MatchRoom.Instance.GetRoomPlayerFromId(loverModeMemberParam[0].charID);
            if (fromPlayer != null)
            {
                footTrans_1 = fromPlayer.FootTrans;
            }
        }
        return footTrans_1;
    }

    private Transform footTrans_2;
    private Transform bipTrans_1;
    /// <summary>
    /// Unlike FootTrans_1, this caches the first member's root transform rather than its FootTrans.
    /// </summary>
    public Transform TeamFootTrans_1()
    {
        if (bipTrans_1 == null && loverModeMemberParam != null && loverModeMemberParam.Length == 2)
        {
            // 得到位移根骨骼Transform
            DancePlayer fromPlayer = MatchRoom.Instance.GetRoomPlayerFromId(loverModeMemberParam[0].charID);
            if (fromPlayer != null)
            {
                bipTrans_1 = fromPlayer.transform;
            }
        }
        return bipTrans_1;
    }

    private Transform bipTrans_2;
    public Transform FootTrans_2()
    {
        if (footTrans_2 == null && loverModeMemberParam != null && loverModeMemberParam.Length == 2)
        {
            // 得到位移根骨骼Transform
            DancePlayer fromPlayer = MatchRoom.Instance.GetRoomPlayerFromId(loverModeMemberParam[1].charID);
            if (fromPlayer != null)
            {
                footTrans_2 = fromPlayer.FootTrans;
            }
        }
        return footTrans_2;
    }

    /// <summary>
    /// Follows the same caching rule as TeamFootTrans_1, applied to the second member's root
    /// transform.
    /// </summary>
    public Transform TeamFootTrans_2()
    {
        if (bipTrans_2 == null)
        {
            if (loverModeMemberParam != null && loverModeMemberParam.Length == 2)
            {
                // 得到位移根骨骼Transform
                DancePlayer fromPlayer = MatchRoom.Instance.GetRoomPlayerFromId(loverModeMemberParam[1].charID);
                if (fromPlayer != null)
                {
                    bipTrans_2 = fromPlayer.transform;
                }
            }
        }
        return bipTrans_2;
    }
}

// 每个成员参数
public class LoverModeMemberParam
{
    // 每个玩家的charId
    public long charID;
    // 爆心特效相对玩家的坐标
    public Vector3 heartEffectPos;
    // 爆心特效唯一ID
    public int heartEffectUniqueId;
    // 大脚特效唯一ID
    public int footEffectUniqueId;
    // 爆心特效
    public GameObject heartEffectObj;
    // 大脚特效
    public GameObject footEffectObj;
}
