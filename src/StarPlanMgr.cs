/*
 * Tracks the player's super-star plan from server messages. The Send_ methods ask for a step's
 * prize or claim it. The Rece_ handlers store the replies in the claimed-id list, the prize map
 * and the hide flag. After a status or claim reply, OnStatusChanged recomputes the new-info flag
 * through mNewInfo, fires it with UpdateStarPlanNewInfo, and refreshes the plan window if it is
 * built. ClearAll resets all three stores.
 */
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// Super-star plan (巡回之星大集合): the system-opening steps of the OpenSystemGuide table, each with a
/// prize the player claims once his level reaches the step. Keeps which steps are claimed, the prize
/// of each step the server has sent, and whether the main screen's entry button is hidden.
/// </summary>
public class StarPlanMgr : Sington<StarPlanMgr>
{
    /// <summary>
    /// Ids of claimed steps. Rece_RecievePrizeOK adds to it without duplicates, and
    /// Rece_SCSuperStarPrizeStatus replaces it as a whole.
    /// </summary>
    private List<int> m_RecievedIds = new List<int>();
    /// <summary>
    /// Maps a step id to the latest prize the server sent, and a later reply for the same id
    /// overwrites the earlier one.
    /// </summary>
    private Dictionary<int, PrizeInfo> m_Prizes = new Dictionary<int, PrizeInfo>();
    private bool m_HideEntryBtn = false;

    /// <summary> 选出巡回之星后隐藏入口按钮 </summary>
    public bool HideEntryBtn
    {
        get { return m_HideEntryBtn; }
    }

    //重新登录时清除缓存
    public void ClearAll()
    {
        m_RecievedIds.Clear();
        m_Prizes.Clear();
        m_HideEntryBtn = false;
    }

    /// <summary> 该步骤的奖励是否已领取 </summary>
    public bool GetRecieveStatus(int id)
    {
        return m_RecievedIds.Contains(id);
    }

    /// <summary> 已请求到的该步骤奖励，没有时为null </summary>
    public PrizeInfo GetPrize(int id)
    {
        PrizeInfo prize = null;
        m_Prizes.TryGetValue(id, out prize);
        return prize;
    }

    /// <summary> 是否已开启 </summary>
    public bool IsOpen(OpenSystemGuide guide)
    {
        // A step opens once the player's level reaches its SystemOpenLevel. With SystemOpenLevel
        // 30, level 30 is open and level 29 is not.
        return guide != null && guide.SystemOpenLevel <= PlayerControl.GetInstance().ControlPlayer.Level;
    }

    /// <summary> 有已开启未领取的奖励时为true (boxed for UpdateStarPlanNewInfo) </summary>
    public bool mNewInfo()
    {
        // Once the entry is hidden this reports false, even if open steps are still unclaimed.
        if (m_HideEntryBtn)
        {
            return false;
        }
        foreach (OpenSystemGuide guide in GetAllGuide())
        {
            // The loop stops at the first open, unclaimed step, so one such step is enough for
            // true.
            if (IsOpen(guide) && !GetRecieveStatus(guide.ID))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary> The steps in table order. </summary>
    public List<OpenSystemGuide> GetAllGuide()
    {
        List<OpenSystemGuide> list = new List<OpenSystemGuide>();
        DataTable.OpenSystemGuideArray table = DataLoader.GetInstance().m_OpenSystemGuideMap;
        // If the table or its map is missing, the list comes back empty and mNewInfo gives false.
        if (table != null && table.VOpenSystemGuide != null)
        {
            // A new list is built on each call, so changing it leaves the table alone.
            list.AddRange(table.VOpenSystemGuide.Values);
        }
        return list;
    }

    //请求某步骤的奖励
    public void Send_ReqSuperStarPrize(int id)
    {
        CSReqSuperStarPrize msg = new CSReqSuperStarPrize();
        msg.Id = id;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //领取某步骤的奖励
    public void Send_RecieveSuperStarPrize(int id)
    {
        CSSuperStarRecievePrize msg = new CSSuperStarRecievePrize();
        msg.Id = id;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Rece_SuperStarPrize(TBase _msg)
    {
        SCSuperStarPrize msg = _msg as SCSuperStarPrize;
        if (msg == null)
        {
            return;
        }
        m_Prizes[msg.Id] = msg.PrizeInfo;
        GUIStarPlan ui = DynamicUI.GetInstance().ChatStarPlanUI;
        // The prize is stored before this check, so GetPrize has it even when the window is built
        // later.
        if (ui != null && ui.IsCreate())
        {
            ui.ShowPrize(msg.Id);
        }
    }

    public void Rece_RecievePrizeOK(TBase _msg)
    {
        SCSuperStarRecievePrizeSucc msg = _msg as SCSuperStarRecievePrizeSucc;
        if (msg == null)
        {
            return;
        }
        // A repeated success message for the same id leaves the list unchanged.
        if (!m_RecievedIds.Contains(msg.Id))
        {
            m_RecievedIds.Add(msg.Id);
        }
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.STAR_PLAN_GET_AWARD, 2f);
        OnStatusChanged();
    }

    public void Rece_SCSuperStarHide(TBase _msg)
    {
        m_HideEntryBtn = true;
        EventMgr.Instance.FireEvent(EEventType.UpdateStarPlanSwitch, null);
        // Sends false directly, which matches what mNewInfo gives now that the hide flag is set.
        EventMgr.Instance.FireEvent(EEventType.UpdateStarPlanNewInfo, false);
    }

    public void Rece_SCSuperStarPrizeStatus(TBase _msg)
    {
        SCSuperStarPrizeStatus msg = _msg as SCSuperStarPrizeStatus;
        if (msg == null)
        {
            return;
        }
        // Clearing first makes the server's list replace the local one, and a null list leaves no
        // step claimed.
        m_RecievedIds.Clear();
        if (msg.RecievedIds != null)
        {
            m_RecievedIds.AddRange(msg.RecievedIds);
        }
        OnStatusChanged();
    }

    private void OnStatusChanged()
    {
        // The flag is recomputed on each change, so listeners get the current state rather than a
        // cached one.
        EventMgr.Instance.FireEvent(EEventType.UpdateStarPlanNewInfo, mNewInfo());
        GUIStarPlan ui = DynamicUI.GetInstance().ChatStarPlanUI;
        if (ui != null && ui.IsCreate())
        {
            ui.RefreshPlan();
        }
    }
}
