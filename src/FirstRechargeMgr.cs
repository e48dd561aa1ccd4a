using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// First-recharge offer: keeps the server's state and reward list, asks for them, claims the reward
/// and opens the offer screen. Screens listen to EEventType.UpdataFirstRechargeAwardItem, which
/// carries the FirstRechargeAwardInfos kept here.
/// </summary>
public class FirstRechargeMgr : Sington<FirstRechargeMgr>
{
    /// <summary>
    /// The latest first-recharge info; null until the server has answered once.
    /// </summary>
    public FirstRechargeAwardInfos frai = null;

    //查询首充信息
    public void CS_QueryFirstRechargeInfo()
    {
        CSGetFirstRechargeInfoMsg msg = new CSGetFirstRechargeInfoMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //领取首充奖励
    public void CS_QueryGetAward()
    {
        // Only a recharge that is done and not yet claimed can be claimed.
        if (frai == null || frai.serverInfo == null || frai.serverInfo.State != FirstRechargeAwardState.FRIST_RECHARGE_NOG_GET_AWARD)
        {
            return;
        }
        CSFirstRechargeAwardMsg msg = new CSFirstRechargeAwardMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void SC_RecvFirstRechargeInfo(TBase _msg)
    {
        SCFirstRechargeInfo msg = _msg as SCFirstRechargeInfo;
        if (msg == null)
        {
            return;
        }
        FirstRechargeAwardInfos info = new FirstRechargeAwardInfos();
        info.serverInfo = msg;
        info.dataCache = new List<AwardInfo>();
        // Number prizes first, then item prizes, in server order, as the VIP level prizes are listed.
        if (msg.PrizeInfo != null)
        {
            if (msg.PrizeInfo.NumberPrizes != null)
            {
                for (int i = 0; i < msg.PrizeInfo.NumberPrizes.Count; ++i)
                {
                    NumberPrize prize = msg.PrizeInfo.NumberPrizes[i];
                    CourseAwardItem item = new CourseAwardItem();
                    item.setNumberPrize(i, prize);
                    AwardInfo award = new AwardInfo();
                    award.name = item.iconId;
                    award.number = prize;
                    info.dataCache.Add(award);
                }
            }
            if (msg.PrizeInfo.mergeItemPrize != null)
            {
                for (int i = 0; i < msg.PrizeInfo.mergeItemPrize.Count; ++i)
                {
                    ItemPrize prize = msg.PrizeInfo.mergeItemPrize[i];
                    CourseAwardItem item = new CourseAwardItem();
                    item.setItemPrize(i, prize);
                    AwardInfo award = new AwardInfo();
                    award.name = item.iconId;
                    award.item = prize;
                    info.dataCache.Add(award);
                }
            }
        }
        frai = info;
        EventMgr.Instance.FireEvent(EEventType.UpdataFirstRechargeAwardItem, frai);
    }

    public void SC_RecvGetAward(TBase _msg)
    {
        if (frai == null || frai.serverInfo == null)
        {
            return;
        }
        // The reward is claimed: the offer's buttons hide and the main screen drops its button.
        frai.serverInfo.State = FirstRechargeAwardState.FRIST_RECHARGE_GET_AWARD;
        EventMgr.Instance.FireEvent(EEventType.UpdataFirstRechargeAwardItem, frai);
    }

    /// <summary>
    /// Opens the offer screen; false when the offer is switched off or its reward already claimed.
    /// </summary>
    public bool OpenFirstRechargeUI()
    {
        if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.RechargeAward))
        {
            return false;
        }
        if (frai != null && frai.serverInfo != null && frai.serverInfo.State == FirstRechargeAwardState.FRIST_RECHARGE_GET_AWARD)
        {
            return false;
        }
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.FirstRechargeUI, GUIBase.EUIShowType.PopMain);
        return true;
    }
}
