/*
 * Sends each request of the recommend screen as its own message through the shared network sender
 * and receives the answers in the Recv_ methods. Each Recv_ method casts the message to its
 * expected type and passes the content to the open GUIEntertain. A message of any other type, or
 * no created screen, makes it return without effect. The prize data of the info answer is turned
 * into AwardInfo entries before the screen receives it.
 */
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// Recommend (entertain) system: the player's own code, the code of the friend who recommended him,
/// the prize groups by count, level and VIP of the players he recommended, and sharing. Answers are
/// handed to the open GUIEntertain; nothing is kept when the screen is closed.
/// </summary>
public class EntertainMgr : Sington<EntertainMgr>
{
    /// <summary>
    /// Gives null both when no GUIEntertain instance exists and when one exists but IsCreate is
    /// false, so each Recv_ method needs only one null check.
    /// </summary>
    private GUIEntertain EntertainUI
    {
        get
        {
            GUIEntertain ui = DynamicUI.GetInstance().EntertainUI;
            return (ui != null && ui.IsCreate()) ? ui : null;
        }
    }

    //请求推荐好友界面数据
    public void Send_QueryRecommendInfo()
    {
        // The request has no fields; the answer arrives in Recv_QueryRecommendInfo.
        CSReqRecommendInfo msg = new CSReqRecommendInfo();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //输入推荐码
    public void Send_QueryRecommend(string code)
    {
        CSRecommend msg = new CSRecommend();
        // The code is sent as given, with no check for null or empty here.
        msg.RecommendId = code;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //我推荐的玩家列表
    public void Send_QueryMyRecommendPlayer()
    {
        CSMyRecommendPlayer msg = new CSMyRecommendPlayer();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //领取推荐奖励
    public void Send_QueryRecommendReceivePrize(int id)
    {
        CSRecommendReceivePrize msg = new CSRecommendReceivePrize();
        // The same id comes back in the success answer and picks the item to mark as received.
        msg.Id = id;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //推荐页面分享
    public void Send_QueryRecommendShare()
    {
        CSRecommendShare msg = new CSRecommendShare();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// Fills the whole screen in one call, including the count, level and VIP prize lists and the
    /// converted prizes.
    /// </summary>
    public void Recv_QueryRecommendInfo(TBase _msg)
    {
        SCRecommendInfo msg = _msg as SCRecommendInfo;
        GUIEntertain ui = EntertainUI;
        if (msg == null || ui == null)
        {
            return;
        }
        ui.RefreshRecommendInfo(msg.RecommendId, msg.ShareStatus, msg.RecommendPrizeReceiveStatus,
            msg.MyRecommender, msg.TargetCode,
            msg.CountRecommendList, msg.LevelRecommendList, msg.VipRecommendList,
            ToAwardInfo(msg.PrizeInfo));
    }

    public void Recv_QueryRecommend(TBase _msg)
    {
        SCRecommendSucc msg = _msg as SCRecommendSucc;
        GUIEntertain ui = EntertainUI;
        if (msg == null || ui == null)
        {
            return;
        }
        // The code was accepted: the screen switches to the recommender and shows the prize got.
        ui.RefreshRecommendPrizeReceiveStatus(true, msg.MyRecommender, msg.TargetCode, true);
    }

    public void Recv_QueryMyRecommendPlayer(TBase _msg)
    {
        SCMyRecommendPlayer msg = _msg as SCMyRecommendPlayer;
        GUIEntertain ui = EntertainUI;
        if (msg == null || ui == null)
        {
            return;
        }
        // The player list is handed over as received, with no sorting or filtering.
        ui.OpenEntertainListPanel(msg.MyRecommendPlayers);
    }

    public void Recv_QueryRecommendReceivePrizeSucc(TBase _msg)
    {
        SCRecommendReceivePrizeSucc msg = _msg as SCRecommendReceivePrizeSucc;
        GUIEntertain ui = EntertainUI;
        if (msg == null || ui == null)
        {
            return;
        }
        // Sets the item with this id to the closed state, so its prize shows as already taken.
        ui.RefreshAwardItem(msg.Id, (byte)RecommendPrizeStatus.RecommendPrizeStatusState.RC_PS_Closed);
    }

    public void Recv_QueryRecommendShare(TBase _msg)
    {
        SCRecommendShare msg = _msg as SCRecommendShare;
        GUIEntertain ui = EntertainUI;
        if (msg == null || ui == null)
        {
            return;
        }
        // Only the share state changes; the rest of the screen keeps its data.
        ui.RefreshShareCodeStatus(msg.ShareStatus);
    }

    // Number prizes first, then item prizes, as the screen lists them.
    private List<AwardInfo> ToAwardInfo(PrizeInfo prizes)
    {
        // A new list is returned on every call, so the screen never shares it with another answer.
        List<AwardInfo> list = new List<AwardInfo>();
        // A null PrizeInfo gives an empty list rather than null, and a null sub-list is skipped in
        // the same way.
        if (prizes == null)
        {
            return list;
        }
        if (prizes.NumberPrizes != null)
        {
            for (int i = 0; i < prizes.NumberPrizes.Count; i++)
            {
                CourseAwardItem item = new CourseAwardItem();
                // The CourseAwardItem is built only to get the icon for this number prize; the
                // item itself is not kept.
                item.setNumberPrize(i, prizes.NumberPrizes[i]);
                AwardInfo info = new AwardInfo();
                info.name = item.iconId;
                // Example: NumberPrizes [100, 50] and one merged item give three entries. Index 0
                // has number 100, index 1 has number 50, and index 2 is the item.
                info.number = prizes.NumberPrizes[i];
                list.Add(info);
            }
        }
        if (prizes.mergeItemPrize != null)
        {
            for (int i = 0; i < prizes.mergeItemPrize.Count; i++)
            {
                CourseAwardItem item = new CourseAwardItem();
                // The index restarts at 0 for item prizes, because it counts within mergeItemPrize
                // rather than within the result.
                item.setItemPrize(i, prizes.mergeItemPrize[i]);
                AwardInfo info = new AwardInfo();
                info.name = item.iconId;
                info.item = prizes.mergeItemPrize[i];
                list.Add(info);
            }
        }
        return list;
    }
}
