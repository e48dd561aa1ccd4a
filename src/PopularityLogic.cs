using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// Popularity level prizes: which levels' prizes the player has claimed, the claim request and its
/// result. The open GUIPopularity rows are refreshed when the state changes.
/// </summary>
public class PopularityLogic : Sington<PopularityLogic>
{
    private List<int> m_PrizedLevels = new List<int>();

    /// <summary> 该魅力等级的奖励是否已领取 </summary>
    public bool hasGetAward(int level)
    {
        return m_PrizedLevels.Contains(level);
    }

    //请求魅力等级奖励领取状态
    public void Send_CSPopLevelPrizedStatus()
    {
        CSPopLevelPrizedStatus msg = new CSPopLevelPrizedStatus();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //领取魅力等级奖励
    public void Send_CSGetPopLevelPrize(int level)
    {
        // A claimed level is not asked again.
        if (hasGetAward(level))
        {
            return;
        }
        CSGetPopLevelPrize msg = new CSGetPopLevelPrize();
        msg.Level = level;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Recv_SCPopLevelPrizedStatus(TBase _msg)
    {
        SCPopLevelPrizedStatus msg = _msg as SCPopLevelPrizedStatus;
        if (msg == null)
        {
            return;
        }
        m_PrizedLevels.Clear();
        if (msg.PrizedLevels != null)
        {
            m_PrizedLevels.AddRange(msg.PrizedLevels);
        }
        UpdateUI();
    }

    public void Recv_SCGetPopLevelPrizeResult(TBase _msg)
    {
        SCGetPopLevelPrizeResult msg = _msg as SCGetPopLevelPrizeResult;
        if (msg == null || !msg.Success)
        {
            return;
        }
        if (!m_PrizedLevels.Contains(msg.Level))
        {
            m_PrizedLevels.Add(msg.Level);
        }
        UpdateUI();
    }

    private void UpdateUI()
    {
        GUIPopularity ui = DynamicUI.GetInstance().PopularityUI;
        if (ui != null && ui.IsCreate())
        {
            ui.UpdateList();
        }
    }
}
