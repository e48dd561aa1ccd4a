/*
 * Keeps the player's puzzle collections as sent by the server and works out whether any of them
 * can be redeemed from the bag. Sending the all-puzzles request leads to its reply handler, which
 * stores the list, fires a list event and recomputes the main-screen badge flag. The item add,
 * count and delete events that the constructor registers run the same recomputation. A collection
 * counts as redeemable when the bag holds enough of every non-null piece. Reward-claim and
 * collection-status requests each have a send method and a reply handler: a reward reply opens the
 * reward list panel, and a status reply goes to the puzzle UI only if it is open.
 */
using UnityEngine;
using IxbeLix;
using System.Collections.Generic;
using Thrift.Protocol;
using GUIDefines;
/// <summary>
/// 拼图管理器
/// </summary>
public class JigsawMgr
{

    #region 静态实例
    /// <summary>
    /// Created on the first GetInstance call; because the constructor subscribes to item events,
    /// creating it also starts the badge updates.
    /// </summary>
    private static JigsawMgr m_instance = null;
    #endregion

    #region 构造函数
    public JigsawMgr()
    {
        // All three item-change events route to the same handler, because whether a collection can
        // be redeemed depends only on bag counts.
        EventMgr.Instance.RegisterEvent(EEventType.Item_Add, new HandleEvent(UpdateItem));
        EventMgr.Instance.RegisterEvent(EEventType.UpdateItemCount, new HandleEvent(UpdateItem));
        EventMgr.Instance.RegisterEvent(EEventType.UpdateDeleteItem, new HandleEvent(UpdateItem));
    }
    #endregion

    #region 析构函数
    ~JigsawMgr()
    {
        // Mirrors the three registrations made in the constructor.
        EventMgr.Instance.UnRegisterEvent(EEventType.Item_Add, new HandleEvent(UpdateItem));
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateItemCount, new HandleEvent(UpdateItem));
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateDeleteItem, new HandleEvent(UpdateItem));
    }
    #endregion

    #region 获取静态实例
    public static JigsawMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new JigsawMgr();
        }
        return m_instance;
    }
    #endregion

    #region 更改道具数量
    //更改道具数量
    private void UpdateItem(object obj)
    {
        // True as soon as one collection can be redeemed; the main UI listens for this event to
        // toggle its button badge.
        bool bFlag = CheckMainUIJigsawBtnHasPrize();
        EventMgr.Instance.FireEvent(EEventType.Jigsaw_RefreshMainUIJigsawBtnPrizeStatus, bFlag);
    }
    #endregion

    #region 显示拼图界面
    //打开拼图UI
    public void ShowJigsawUI()
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.JigsawUI, GUIBase.EUIShowType.Main);
    }
    #endregion

    #region 通用
    #region 拼图类型列表
    //拼图类型列表
    private List<PuzzleInfo> m_JigsawTypeList;
    /// <summary>
    /// Null until the first all-puzzles reply arrives; callers get the very list object taken from
    /// that message.
    /// </summary>
    public List<PuzzleInfo> GetJigsawTypeList()
    {
        return m_JigsawTypeList;
    }
    #endregion

    #region 根据拼图ID 获取信息
    /// <summary>
    /// 根据拼图ID 获取信息
    /// </summary>
    /// <param name="iJigsawID"></param>
    /// <returns></returns>
    public PuzzleInfo GetJigsawInfo(int iJigsawID)
    {
        // Linear scan: if ids repeat, the first entry with that id wins; a null list or no match
        // gives null.
        if (m_JigsawTypeList != null)
        {
            for (int i = 0; i < m_JigsawTypeList.Count; i++)
            {
                PuzzleInfo Info = m_JigsawTypeList[i];
                if (Info != null && Info.Id == iJigsawID)
                {
                    return Info;
                }
            }
        }
        return null;
    }
    #endregion

    #region 加载拼图界面默认显示拼图列表的第一个
    //加载拼图界面默认显示拼图列表的第一个
    public PuzzleInfo GetFirstShowJigsawInfo()
    {
        // Example: for the list [A, B, C] where only C is redeemable, C is returned; if none is
        // redeemable, A is returned; an empty list gives null.
        if (m_JigsawTypeList != null)
        {
            //优先显示可以领取的奖励的拼图信息
            for (int i = 0; i < m_JigsawTypeList.Count; i++)
            {
                if (CheckJigsawTypeHasPrize(m_JigsawTypeList[i].Id))
                {
                    return m_JigsawTypeList[i];
                }
            }

            if (m_JigsawTypeList.Count > 0)
            {
                return m_JigsawTypeList[0];
            }
        }
        return null;
    }
    #endregion

    #region 判断主界面拼图按钮是否显示红点
    //判断主界面拼图按钮是否显示红点
    public bool CheckMainUIJigsawBtnHasPrize()
    {
        // A null list and an empty list both mean nothing can be claimed.
        if (m_JigsawTypeList == null)
        {
            return false;
        }
        if (m_JigsawTypeList.Count == 0)
        {
            return false;
        }
        for (int i = 0; i < m_JigsawTypeList.Count; i++)
        {
            if (CheckJigsawTypeHasPrize(m_JigsawTypeList[i].Id))
            {
                return true;
            }
        }
        return false;
    }
    #endregion

    #region 判断当前拼图类型是否可以领取奖励
    //判断当前拼图类型是否可以领取奖励
    public bool CheckJigsawTypeHasPrize(int iJigsawID)
    {
        PuzzleInfo Info = GetJigsawInfo(iJigsawID);
        if (Info != null)
        {
            if (Info.PuzzleList == null)
            {
                return false;
            }
            // Example: pieces needing 2 and 1 against bag counts 2 and 0 make the second piece
            // fail, so the result is false. Null pieces are skipped, so a collection whose list is
            // empty counts as redeemable.
            for (int i = 0; i < Info.PuzzleList.Count; i++)
            {
                Puzzle itt = Info.PuzzleList[i];
                if (itt != null)
                {
                    if (itt.ItemNum > Bag.Instance.GetItemCount(itt.ItemId, false))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        return false;
    }
    #endregion
    #endregion

    #region 拼图收集进度
    //请求拼图列表
    public void Send_CSGetAllPuzzleInfoMsg()
    {
        // The reply is handled by Recv_SCGetAllPuzzleInfoMsg.
        CSGetAllPuzzleInfoMsg Msg = new CSGetAllPuzzleInfoMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    //接收返回拼图列表消息
    public void Recv_SCGetAllPuzzleInfoMsg(TBase _msg)
    {
        // A null message casts to null and is ignored by the check below.
        SCGetAllPuzzleInfoMsg Msg = (SCGetAllPuzzleInfoMsg)_msg;
        if (Msg != null)
        {
            // Replaces the stored list outright, then announces it before the badge is recomputed.
            m_JigsawTypeList = Msg.PuzzleInfoList;
            EventMgr.Instance.FireEvent(EEventType.Jigsaw_RecvJigsawList, m_JigsawTypeList);
            // UpdateItem ignores its argument, so passing null just refreshes the badge against
            // the new list.
            UpdateItem(null);
        }
    }
    #endregion

    #region 领取拼图奖励
    //发送领取拼图奖励消息
    public void Send_CSGetPuzzleRewardMsg(int jigsawID)
    {
        CSGetPuzzleRewardMsg Msg = new CSGetPuzzleRewardMsg();
        Msg.Id = jigsawID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    //接收领取拼图奖励返回消息
    public void Recv_SCGetPuzzleRewardMsg(TBase _msg)
    {
        SCGetPuzzleRewardMsg Msg = (SCGetPuzzleRewardMsg)_msg;
        if (Msg != null)
        {
            // Wraps the single item from the reply in a one-entry prize list so the shared reward
            // panel can show it; the valid-time type is fixed to 4.
            PrizeInfo itt = new PrizeInfo();
            itt.ItemPrizes = new List<ItemPrize>();
            ItemPrize ItmeTT = new ItemPrize();
            ItmeTT.ItemId = Msg.ItemId;
            ItmeTT.Count = Msg.ItemNum;
            ItmeTT.ValidTimeType = 4;
            itt.ItemPrizes.Add(ItmeTT);
            GUIRewardListPanel.ShowUI(itt);
        }
    }
    #endregion

    #region 拼图收集情况
    //发送拼图收集情况
    public void Send_CSPuzzleRewardInfoMsg(int jigsawID)
    {
        CSPuzzleRewardInfoMsg Msg = new CSPuzzleRewardInfoMsg();
        Msg.Id = jigsawID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    //接收返回拼图收集情况
    public void Recv_SCPuzzleRewardInfoMsg(TBase _msg)
    {
        SCPuzzleRewardInfoMsg Msg = (SCPuzzleRewardInfoMsg)_msg;
        // The reply is dropped if the puzzle UI is not open.
        if (Msg != null && DynamicUI.GetInstance().JigsawUI != null)
        {
            DynamicUI.GetInstance().JigsawUI.ShowAwardPanel(Msg.Info);
        }
    }
    #endregion
}
