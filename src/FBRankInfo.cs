using UnityEngine;

/// <summary>
/// Fb 列表   好友排行
/// </summary>
public class FBRankInfo
{
    private RalvilorFacebookFriendInfo _userInfo = null;
    /// <summary>
    /// Server-side player data shown next to the Facebook friend in the ranking row.
    /// </summary>
    private IxbeLix.PlayerBaseInfo _playerInfo = null;
    /// <summary>
    /// Rank score is kept separately from playerInfo and set only through SetScore.
    /// </summary>
    private long _score = 0;
    private ERankingType _rankType;
    private int _rank = 0;

    #region attr
    public RalvilorFacebookFriendInfo userInfo
    {
        get
        {
            return this._userInfo;
        }
    }

    public IxbeLix.PlayerBaseInfo playerInfo
    {
        get
        {
            return this._playerInfo;
        }
    }

    public long Score
    {
        get
        {
            return this._score;
        }
    }

    /// <summary>
    ///  歌曲排行。 舞力值排行。  好友歌曲排行。  好友歌曲排行
    /// </summary>
    public ERankingType rankType
    {
        get
        {
            return this._rankType;
        }
    }

    public int rank
    {
        get
        {
            return this._rank;
        }
    }
    #endregion

    /// <summary>
    /// Sets the info.
    /// </summary>
    /// <param name="fbInfo">Fb info.</param>
    /// <param name="Info">Info.</param>
    public void UpdateInfo(RalvilorFacebookFriendInfo fbInfo, IxbeLix.PlayerBaseInfo Info)
    {
        this.SetFBInfo(fbInfo);
        this.SetPlayerInfo(Info);
    }

    /// <summary>
    /// Sets the type of the rank.
    /// </summary>
    /// <param name="rankType">Rank type.</param>
    public void SetRankType(ERankingType rankType)
    {
        this._rankType = rankType;
    }
    /// <summary>
    /// Sets the player info.
    /// </summary>
    /// <param name="info">Info.</param>
    public void SetPlayerInfo(IxbeLix.PlayerBaseInfo info)
    {
        // Null is ignored, so an update without player data keeps the previous value.
        if (info != null)
        {
            this._playerInfo = info;
        }
    }
    /// <summary>
    /// Sets the fb info.
    /// </summary>
    /// <param name="fbInfo">Fb info.</param>
    public void SetFBInfo(RalvilorFacebookFriendInfo fbInfo)
    {
        // Unlike SetPlayerInfo, null is accepted and clears the stored friend info.
        this._userInfo = fbInfo;

    }

    /// <summary>
    /// Sets the rank.
    /// </summary>
    /// <param name="num">Number.</param>
    public void SetRank(int num)
    {
        this._rank = num;
    }


    /// <summary>
    /// 设置自己点数
    /// </summary>
    /// <param name="score">Score.</param>
    public void SetScore(long score)
    {
        this._score = score;
    }
}
