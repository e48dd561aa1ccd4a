/*
 * Handles the select-target panel's close, tab-switch and confirm actions. OnOK reads the panel's
 * current ESelectTargetType and selection, keeps the panel open with a message when nothing valid
 * is chosen, and otherwise hands the chosen character to the matching subsystem before closing.
 * Closing destroys the panel, and for AllSendGift it also shows the shopping cart UI object again.
 */
using UnityEngine;
using System.Collections.Generic;

public class SelectTargetEventScript : MonoBehaviour
{
    /// <summary>
    /// Max is the default and means no relation tab is set, so OnSwitchType fires nothing.
    /// </summary>
    public ERelationType Type = ERelationType.Max;

    /// <summary>
    /// 退出
    /// </summary>
    public void OnReturn()
    {
        OnClose();
    }

    /// <summary>
    /// 关闭
    /// </summary>
    void OnClose()
    {
        // The panel is destroyed before the type is read, so GUISelectTarget.GetType must not
        // depend on the panel object existing.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.SelectTarget);
        // AllSendGift is the only type with extra work on close; every other case just breaks.
        switch (GUISelectTarget.GetType())
        {
            case ESelectTargetType.UseItem:
            case ESelectTargetType.DonateVip:
                break;
            case ESelectTargetType.WARDROBESENDGIFT:
            case ESelectTargetType.GuildLeaderTrans:
            case ESelectTargetType.Wedding_Invite:
                break;
            case ESelectTargetType.AllSendGift:
                OnShoppingCartIsOpenExit();
                break;
            case ESelectTargetType.max:
            case ESelectTargetType.GroundRoomChooseSong:
                break;
            case ESelectTargetType.GroundRoomInteractiveKick:
                break;
        }
    }

    /// <summary>
    /// 标签变化
    /// </summary>
    void OnSwitchType()
    {
        if (Type != ERelationType.Max)
        {
            //Fire Event
            EventMgr.Instance.FireEvent(EEventType.UpdateItemSelectTarget, Type);
        }
    }

    /// <summary>
    /// 确定
    /// </summary>
    void OnOK()
    {
        GUISelectTarget uiSelectTarget = DynamicUI.GetInstance().SelectTargetUI;
        // With no panel there is nothing to confirm, so the action is dropped without a message.
        if (null == uiSelectTarget)
        {
            return;
        }
        ESelectTargetType type = GUISelectTarget.GetType();
        GroundRoom gr = GroundRoom.GetInstance();
        // Ground-room modes take SelectPlayerCharId instead of GetSelectedCharId, and 0 there
        // means no player picked; the panel stays open so the user can choose.
        if (type == ESelectTargetType.GroundRoomChooseSong)
        { 
            if (uiSelectTarget.SelectPlayerCharId == 0)
            {
                MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Ground_NoSlelctedPlayer, null);
                return;
            }
            gr.ReqChooseSongCount(uiSelectTarget.SelectPlayerCharId);
            OnClose();
            return;
        }
        if (type == ESelectTargetType.GroundRoomInteractiveKick)
        {
            if (uiSelectTarget.SelectPlayerCharId == 0)
            {
                MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Ground_NoSlelctedPlayer, null);
                return;
            }
            gr.ReqCSkickOutChair(uiSelectTarget.SelectPlayerCharId);
            OnClose();
            return;
        }     
        
        var target = uiSelectTarget.GetSelectedCharId();
        long charId = target.charID;
        // Any id of zero or below is treated as no selection for every remaining type, not only
        // the wardrobe gift named in the log, and the panel stays open.
        if (charId <= 0)
        {
            ClientLog.Instance.Log("wardrobe send gift func target char id is 0");
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.WARDROBE_SENDGIFT_NOSELECTTARGET_TIPS, 2);
            return;
        }

        switch (type)
        {
            case ESelectTargetType.UseItem:
                {
                    // StartUseItem takes a list, so the single chosen target is wrapped in one.
                    List<long> charIds = new List<long>();
                    charIds.Add(charId);
                    Bag.Instance.StartUseItem(charIds);
                }
                break;
            // DonateVip and max do nothing here but still fall through to close the panel.
            case ESelectTargetType.DonateVip:
                break;
            case ESelectTargetType.WARDROBESENDGIFT:
                Wardrobe.Instance.OpenSendGiftUI(charId, target.guildID, target.name);
                break;
            case ESelectTargetType.GuildLeaderTrans:
                GuildLogicMain.Instance.OnTransferCallBack(charId);
                break;
            case ESelectTargetType.Wedding_Invite:
                WeddingProcessLogic.Instance.SendInvite(charId);
                break;
            case ESelectTargetType.AllSendGift:
                // Unlike the other cases, the whole selected target is passed, not only the char
                // id.
                ShoppingCart.Instance.OneKeyGift(target);
                break;
            case ESelectTargetType.max:
                break;
        }

        OnClose();
    }

    /// <summary>
    /// 退出
    /// </summary>
    void OnShoppingCartIsOpenExit()
    {
        // Both the base UI and its object are checked, since the cart may never have been created
        // or may have lost its object.
        GUIBase baseUI = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (null != baseUI)
        {
            if (null != baseUI.GetUIObject())
            {
                baseUI.GetUIObject().SetActive(true);
            }
        }
    }
}
