/*
 * Singleton cache of server-pushed settings: player gender counts, plus activity, shop,
 * system-feature and ranking switches. Recv_ServerInfo overwrites everything from a server
 * message, syncs the global server time, then calls UpdateSystemSwitch. That call toggles the
 * notification object and fires an event so listeners re-query. Each switch family is stored as a
 * bitmask: activity in an int, shop in a short, ranking in a long, and system features in a list
 * of 64-bit words indexed by switch value / 64. Get* methods test one bit; a switch whose bit is
 * absent reads as closed.
 */
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;
public class ServerInfoMgr
{
    /// <summary>
    /// Stays 50 until the first server message; after that it is always at least 52 (see
    /// Recv_ServerInfo).
    /// </summary>
    private float m_fFelmalePercent = 50.0f;
    private int m_nFemaleCount = 1; // 女性玩家数量
    private int m_nMaleCount = 1;   // 男性玩家数量

    private int m_nActiveSwitch = 0;    // 活动开关
    private short m_sShopSwitch = 0;    // 商城商品限时出售开关
    /// <summary>
    /// Null until the first server message, so GetSystemSwitch reports every system closed before
    /// then, apart from its debug case.
    /// </summary>
    private List<long> m_nSystemSwitch = null;    // 系统功能开关
    private long m_nRankSwitch = 0;     // 排行榜开关

    private UnityEngine.GameObject m_objNotification = null;

    static readonly ServerInfoMgr s_Instance = new ServerInfoMgr();
    public static ServerInfoMgr Instance { get { return s_Instance; } }

    public float GetFelmalePercent()
    {
        return m_fFelmalePercent;
    }

    /// <summary>
    /// 充值系统是否开启
    /// </summary>
    public bool RechargeOpen()
    {
        return GetSystemSwitch(IxbeLix.ESystemSwitch.Recharge);
    }

    /// <summary>
    /// 红包功能是否开启
    /// </summary>
    public bool LuckyMoneyOpen()
    {
        return GetSystemSwitch(IxbeLix.ESystemSwitch.LuckyMoney);
    }

    /// <summary>
    /// 公会红包功能是否开启
    /// </summary>
    public bool LuckyMoneyGuildOpen()
    {
        // Requires both lucky-money switches to be on and the controlled player to belong to a
        // guild (GuildId not 0).
        return Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.LuckyMoney) &&
            Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.LuckyMoneyGuild) &&
            PlayerControl.GetInstance().ControlPlayer.GuildId != 0;
    }

    /// <summary>
    /// 图片审核功能是否开启
    /// </summary>
    /// <returns></returns>
    public bool PictureReviewOpen()
    {
        return GetSystemSwitch(IxbeLix.ESystemSwitch.PicReview);
    }

    /// <summary>
    /// 接收服务器消息_服务器信息
    /// </summary>
    public void Recv_ServerInfo(SCServerInfoMsg msg)
    {
        // A null message leaves every previously cached value unchanged.
        if (msg == null)
            return;

        m_nFemaleCount = msg.FemaleNum;
        m_nMaleCount = msg.MaleNum;

        m_nActiveSwitch = msg.ActivitySwitch;   // 活动开关
        m_sShopSwitch = msg.MarketSwitch;      // 商城开关
        m_nSystemSwitch = msg.SystemSwitch;     // 系统功能开关
        m_nRankSwitch = msg.RankSwitch;   // 排行榜开关

        GlobalValue.RecvServerTime = msg.ServerTime;
        ClientLog.Instance.LogWarning("Recv Server Info : ServerTime : " + GlobalValue.ServerSysDateTime.ToString());

        // 初始化客户端与服务器时间差
        GlobalValue.systemDateAtGameStart = GlobalValue.ServerSysDateTime;
        // Runs after m_nSystemSwitch is replaced, so the notification object and event listeners
        // see the new bits.
        UpdateSystemSwitch();
        // For example, 30 female and 70 male gives 30, which is under 51, so a random value in
        // 52–60 replaces it; 80 and 20 gives 80, which is kept.
        m_fFelmalePercent = m_nFemaleCount/(float)(m_nFemaleCount+m_nMaleCount) * 100f;
		if( m_fFelmalePercent < 51f )
		{
			m_fFelmalePercent = Random.Range( 52f, 60f );
		}
		// Truncates to two decimals: 53.4567 becomes 5345, then 53.45.
		int iNum = (int)(m_fFelmalePercent * 100f);
		m_fFelmalePercent = iNum / 100f;
    }

    /// <summary>
    /// 获取活动开关
    /// </summary>
    public bool GetActiveSwitch( ActiveTitle eActive )
    {
        // One bit per ActiveTitle value; for example, value 3 tests mask 8.
        int bit = 1 << (int)eActive;
        if ((m_nActiveSwitch & bit) != bit)
            return false;

        return true;
    }
    /// <summary>
    /// 获取商城限时出售开关
    /// </summary>
    public bool GetShopBuyTimeSwitch(EValidTimeType eTime)
    {
        // The short mask is widened to int for the test; each EValidTimeType value owns one bit.
        int bit = 1 << (int)eTime;
        if ((m_sShopSwitch & bit) == bit)
            return true;

        return false;
    }

    /// <summary>
    /// 获取系统功能开关
    /// </summary>
    public bool GetSystemSwitch(IxbeLix.ESystemSwitch eSystem, bool isTip = false)
    {
        // 积分兑换签名校验码不存在开关
        if (ScoreExchangeMgr.bDebug && eSystem == IxbeLix.ESystemSwitch.ScoreMallCheckCode)
            return true;

        // wp8分享会引起游戏崩溃
        if (eSystem == IxbeLix.ESystemSwitch.Share || eSystem == IxbeLix.ESystemSwitch.Recommend)
        {
            if (CommonDefines.CloseShareAndEntertainVersion())
                return false;
        }

        // Splits the switch value into a list word and a bit; for example, 70 gives word 1, bit 6.
        int index = (int)eSystem / 64;

        eSystem = (IxbeLix.ESystemSwitch)((int)eSystem % 64);

        // If the list is missing or too short for the index, the code falls through to the closed
        // result.
        if (m_nSystemSwitch != null && m_nSystemSwitch.Count > index)
        {
            long bit = 1L << (int)eSystem;
            if ((m_nSystemSwitch[index] & bit) == bit)
                return true;
        }
        
        // The prompt and return to the root UI happen only on the closed path and only when the
        // caller asks for them.
        if(isTip)
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk( MESSAGE_ID.FUNC_IS_NOT_OPEN );
            DynamicUI.GetInstance().ReturnToRootUIOfSystemSwitch();
        }

        return false;
    }

    /// <summary>
    /// 设定系统开关
    /// </summary>
    public void SetSystemSwitch(IxbeLix.ESystemSwitch eSystem, bool isOpen)
    {
    }


    /// <summary>
    /// 设置排行榜开关
    /// </summary>
    private void SetRankSwitch(ERankingType eType, bool open)
    {
        // Sets or clears one bit, then reads it back through GetRankSwitch so the log reflects the
        // stored state.
        int type = (int)eType;
        long bit = 1L << type;
        if (open)
            m_nRankSwitch |= bit;
        else
            m_nRankSwitch &= ~bit;

        bool bOpen = GetRankSwitch(eType);
        UnityEngine.Debug.Log("Rank + " + eType.ToString() + (!bOpen ? " Close!!!" : " Open!!!"));
    }

    /// <summary>
    /// 获取排行榜开关
    /// </summary>
    public bool GetRankSwitch(ERankingType eType)
    {
        int type = (int)eType;
        long bit = 1L << type;
        return ((m_nRankSwitch & bit) == bit);
    }

    /// <summary>
    /// 特殊处理通知功能的系统开关
    /// </summary>
    private void UpdateSystemSwitch()
    {
        // The object is looked up by path once and cached. If it is not found, the lookup is
        // retried on the next call.
        if (null == m_objNotification)
            m_objNotification = UnityEngine.GameObject.Find("/CommonScript/Notification");
        if (null != m_objNotification)
            m_objNotification.SetActive(GetSystemSwitch(IxbeLix.ESystemSwitch.NotificationPush));

        // Fires with no payload; listeners query the Get* methods themselves.
        EventMgr.Instance.FireEvent(EEventType.UpdateSystemSwitch, null);
    }
}
