/*
 * Condition types for the golden egg smashing feature, numbered implicitly from NONE at 0 up to
 * COURSE_COUNTER at 30, each one above the member before it.
 */
#region 砸金蛋类型
public enum LIMIT_EXEC
{
    ///////////////////////////////////------条件----///////////////////////////////////////////////
    HANDLE_LIMIT_EXEC_NONE = 0,
    /// <summary>
    /// Members have no explicit values, so inserting one here shifts every later number; for
    /// example, PLAYER_LEVEL would move from 2 to 3.
    /// </summary>
    HANDLE_LIMIT_EXEC_ODDS,                 //砸金蛋概率
    HANDLE_LIMIT_EXEC_PLAYER_LEVEL,         //玩家等级

    HANDLE_LIMIT_EXEC_POPULARITY,           //人气
    HANDLE_LIMIT_EXEC_GLAMOUR,              //魅力

    HANDLE_LIMIT_EXEC_FRIENDSHIP,           //友好度

    HANDLE_LIMIT_EXEC_RECHARGE_DIAMOND,     //充值钻石
    HANDLE_LIMIT_EXEC_DIAMOND,              //钻石
    HANDLE_LIMIT_EXEC_CONSUMPTION_DIAMOND,  //消费钻石

    HANDLE_LIMIT_EXEC_GOLD,                 //金币
    HANDLE_LIMIT_EXEC_CONSUMPTION_GOLD,     //消费金币

    HANDLE_LIMIT_EXEC_MALL_SCORE,                   //商城POINT
    HANDLE_LIMIT_EXEC_CONSUNPTION_MALL_SCORE,       //消费商城POINT

    HANDLE_LIMIT_EXEC_ITEM,                 //道具数量

    HANDLE_LIMIT_EXEC_RANK,                 //排名
    HANDLE_LIMIT_EXEC_FRIEND_NUM,           //好友数量
    HANDLE_LIMIT_EXEC_SONG_SCORE,           //音乐得分
    HANDLE_LIMIT_EXEC_SONG_GRADE,           //音乐评分
    HANDLE_LIMIT_EXEC_SONG_UNLOCK,          //曲子解锁
    HANDLE_LIMIT_EXEC_BIND_RENREN,
    HANDLE_LIMIT_EXEC_BIND_SINA_WEIBO,
    HANDLE_LIMIT_EXEC_BIND_QQ_WEIBO,
    HANDLE_LIMIT_EXEC_FLAG,
    /// <summary>
    /// The counter members run from 23 to 27: 8-bit, 16-bit and 32-bit, then the day and week
    /// circulating counters.
    /// </summary>
    HANDLE_LIMIT_EXEC_8_BIT_COUNTER,
    HANDLE_LIMIT_EXEC_16_BIT_COUNTER,
    HANDLE_LIMIT_EXEC_32_BIT_COUNTER,
    HANDLE_LIMIT_EXEC_32_BIT_DAY_CIRCULATE_COUNTER,
    HANDLE_LIMIT_EXEC_32_BIT_WEEK_CIRCULATE_COUNTER,
    HANDLE_LIMIT_EXEC_RICHES,               //财富值
    HANDLE_LIMIT_EXEC_COURSE,				//好感度
    HANDLE_LIMIT_EXEC_COURSE_COUNTER,	    //好感度计数器
}
#endregion
