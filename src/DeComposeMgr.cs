/*
 * Keeps one wardrobe item chosen for decomposition and drives the client side of decomposing it.
 * DecomposeItem checks the item against bag state and the item tables, stores it and opens
 * DecomposeUI. The send methods then read that stored item and return silently if it is missing,
 * so DecomposeItem must succeed first. Server replies come in through the Recv methods, which
 * either pass material lists on as events or close the panel and show the awards. An equipped item
 * goes through a confirmation box, and its callback swaps in another avatar of the same part
 * before the decompose request is sent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BrivoRix.Unity3d;
using IxbeLix;
using Thrift.Protocol;

public class DeComposeMgr
{
    /// <summary>
    /// Created on the first GetInstance call and reused after that.
    /// </summary>
    private static DeComposeMgr m_instance;
    /// <summary>
    /// Set only by DecomposeItem once every check passes, read by the send methods and returned by
    /// GetCurrentWardrobeItemData; ClearData resets it to null.
    /// </summary>
    private WardrobeItemData m_currentWardrobeItemData = null;

    public DeComposeMgr()
    {

    }

    public static DeComposeMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new DeComposeMgr();
        }
        return m_instance;
    }

    public void ClearData()
    {
        m_currentWardrobeItemData = null;
    }

    public WardrobeItemData GetCurrentWardrobeItemData()
    {
        return m_currentWardrobeItemData;
    }

    /// <summary>
    /// item分解调用
    /// </summary>
    /// <param name="data"></param>
    public void DecomposeItem(WardrobeItemData data)
    {
        // A missing selection, or a selection without a bag item, shows the not-selected tip for 2
        // seconds.
        if(data == null || data.BagItem == null)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_NOTSELECTTARGET, 2f);
            return;
        }

        // Items that Bag reports as default avatars for this ID are refused with the same tip used
        // for overdue items.
        if(Bag.Instance.GetDefaultAvatarByID(data.BagItem.ID)!=null)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_ITEMOVERDUE, 2f);
            return;
        }

        if(data.IsOverDue)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_ITEMOVERDUE, 2f);
            return;
        }
        // A positive ValidTime is refused too, so only items with ValidTime of zero or below get
        // through.
        if(data.BagItem.ValidTime > 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_ITEMOVERDUE, 2f);
            return;
        }

        // Only base avatars and base items are checked against their tables; other bag item types
        // go straight to storing the selection.
        if(data.BagItem.Type == EBagItemType.EBagItemType_BaseAvatar)
        {
            BaseAvatar avatarItem = DataLoader.GetInstance().GetBaseAvatar(data.BagItem.ItemTableID);
            // A missing table row returns without any tip.
            if (avatarItem == null)
                return;
            // The item can be decomposed when at least one of the two decompose function IDs is
            // nonzero; for example 0 and 5 passes, while 0 and 0 is refused.
            if(avatarItem.DecomposeItemFuncID == 0 && avatarItem.DecomposeBasicsFuncID == 0)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_ITEMOVERDUE, 2f);
                ClientLog.Instance.LogEx("this item canot decompose");
                return;
            }
        }
        else if(data.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
        {
            BaseItem itemObject = DataLoader.GetInstance().GetBaseItem(data.BagItem.ItemTableID);
            if (itemObject == null)
                return;
            if(itemObject.DecomposeItemFuncID == 0 && itemObject.DecomposeBasicsFuncID == 0)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_ITEMOVERDUE, 2f);
                ClientLog.Instance.LogEx("this item canot decompose");
                return;
            }
        }

        // Stored before the UI is created, so GetCurrentWardrobeItemData already returns it by
        // then.
        m_currentWardrobeItemData = data;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.DecomposeUI, GUIBase.EUIShowType.Main);
    }

    #region 服务器交互
    /// <summary>
    /// 发送请求分解的随机材料
    /// </summary>
    public void Send_CSGetDecomposeItems(List<int> itemids)
    {
        // A null or empty list sends nothing.
        if(itemids != null && itemids.Count > 0)
        {
            CSGetDecomposeItems msg = new CSGetDecomposeItems();
            msg.ItemIds = itemids;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
    }

    public void Recv_SCGetDecomposeItems(TBase param)
    {
        // A reply of another message type is ignored.
        SCGetDecomposeItems msg = param as SCGetDecomposeItems;
        if (msg == null)
            return;
        // FixPrizeInfo is fired twice, once for the fixed-material refresh and again for the
        // return-material event below; RandPrizeInfo goes only to the random-material event.
        EventMgr.Instance.FireEvent(EEventType.Decompose_RefreshFixMaterial, msg.FixPrizeInfo);
        EventMgr.Instance.FireEvent(EEventType.Decompose_RefreshRandomMaterial, msg.RandPrizeInfo);
        //弹出返还界面
        EventMgr.Instance.FireEvent(EEventType.Decompose_RefreshBackMaterial, msg.FixPrizeInfo);
    }

    /// <summary>
    /// 发送请求分解服饰
    /// </summary>
    public void Send_CSDecomposeItems()
    {
        if (m_currentWardrobeItemData == null)
            return;
        if (m_currentWardrobeItemData.BagItem == null)
            return;

        // An equipped item is not sent directly: the confirmation box passes the stored data to
        // DecompseCallBack, which sends the request only after the player agrees.
        if (Bag.Instance.GetEquipItem(m_currentWardrobeItemData.ID) != null)
        {
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.WARDROBE_DECOMPOSEEQUIPAVATARTIP, DecompseCallBack, m_currentWardrobeItemData);
            return;
        }

        Send_CSDecomposeItemsMsg(m_currentWardrobeItemData.ID);
    }

    /// <summary>
    /// Runs when the equip warning box closes; isok false means the player declined, and nothing is
    /// sent.
    /// </summary>
    private void DecompseCallBack(bool isok, System.Object param)
    {
        if(!isok)
        {
            return;
        }
        WardrobeItemData data = param as WardrobeItemData;
        if (data == null || data.BagItem == null)
            return;
        // Only base avatars are handled here, so a missing BaseAvatar row ends the flow without
        // sending.
        BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(data.BagItem.ItemTableID);
        if (baseAvatar == null)
            return;

        //切换到一套缺少某部件的默认服饰
        AvatarItem avatarItem = Bag.Instance.GetDefaultAvatarByType(baseAvatar.Part);
        // A default avatar of the same part is tried first; the search by part and this item's bag
        // ID is the fallback.
        if(avatarItem!=null)
        {
            Wardrobe.Instance.ChangeAwartar(avatarItem);
            Wardrobe.Instance.SendChangeAvatarMsg();
        }
        else
        {
            avatarItem = Bag.Instance.GetAvatarItemByType(baseAvatar.Part, data.BagItem.ID);
            if (avatarItem != null)
            {
                Wardrobe.Instance.ChangeAwartar(avatarItem);
                Wardrobe.Instance.SendChangeAvatarMsg();
            }
            else
            {
                // With no replacement found, the equipped item is not decomposed.
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_ITEMOVERDUE, 2f);
                ClientLog.Instance.LogEx("not find defaultavataritem on same part in bag");
                return;
            }
        }
        // Runs after the avatar change message, so the change is sent before the decompose
        // request.
        Send_CSDecomposeItemsMsg(data.ID);
    }

    /// <summary>
    /// 分解服饰消息
    /// </summary>
    /// <param name="id"></param>
    private void Send_CSDecomposeItemsMsg(System.Int64 id)
    {
        // Wraps one instance ID in a list with count 1; for ID 1001 the message carries one entry
        // {InstanceId 1001, Count 1}.
        CSDecomposeItems msg = new CSDecomposeItems();
        msg.Items = new List<UserItemObject>();
        UserItemObject userItem = new UserItemObject();
        userItem.InstanceId = id;
        userItem.Count = 1;
        msg.Items.Add(userItem);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }


    /// <summary>
    /// Needs a stored selection, but the list it sends comes from Bag.Instance.AvatarItemList, not
    /// from that selection.
    /// </summary>
    public void Send_CSAllBagDecomposeItems()
    {
        if(m_currentWardrobeItemData == null)
        {
            return;
        }
        if(m_currentWardrobeItemData.BagItem == null)
        {
            return;
        }

        CSDecomposeItems msg = new CSDecomposeItems();
        msg.Items = new List<UserItemObject>();
        List<AvatarItem> awWardrobeItemDatas = Bag.Instance.AvatarItemList;
        // A missing or empty avatar list sends nothing.
        if (awWardrobeItemDatas == null || awWardrobeItemDatas.Count == 0)
            return;
        for(int i = 0;i < awWardrobeItemDatas.Count;i++)
        {
            AvatarItem itemdata = awWardrobeItemDatas[i];
            if (itemdata == null)
                continue;
            // Null entries are skipped, and only the overdue and positive-ValidTime filters are
            // applied here.
            if(itemdata.IsOverDue())
            {
                continue;
            }
            else if(itemdata.ValidTime > 0)
            {
                continue;
            }
            UserItemObject userItem = new UserItemObject();
            userItem.InstanceId = itemdata.ID;
            userItem.Count = 1;
            msg.Items.Add(userItem);
        }
        // Sent even when every entry was filtered out, in which case Items is empty.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 返回分解服饰
    /// </summary>
    /// <param name="param"></param>
    public void Recv_ScDecomposeItems(TBase param)
    {
        // A null reply leaves the panel open; any other reply closes it before the type check.
        if (param == null)
            return;
        SCDecomposeItems msg = param as SCDecomposeItems;
        DestroyPanel();
        if (msg == null)
            return;
        if (msg.PrizeInfos == null)
            return;
        // Clears the wardrobe selection, then shows the awards built from NumberPrizes and
        // mergeItemPrize under the decompose-award title.
        Wardrobe.Instance.ClearSelectItem();
        //弹出返还界面
        PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, msg.PrizeInfos.NumberPrizes, msg.PrizeInfos.mergeItemPrize, false, MESSAGE_ID.WARDROBE_DECOMPOSEAWARD_TITLE, false);
    }

    #endregion

    #region 界面展示

    /// <summary>
    /// 关闭界面
    /// </summary>
    private void DestroyPanel()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.DecomposeUI);
    }
    #endregion
}
