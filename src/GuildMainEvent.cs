/*
 * Routes guild-screen button clicks either to the GuildLogicMain singleton or to the GuildMainUI
 * panel held by DynamicUI. Calls to the panel are skipped when it does not exist, so those clicks
 * then do nothing. The only state of its own is queryType, which is read on each sort click.
 * Refreshing the shop is a two-step flow: a confirmation box first, and the request is sent only
 * from its callback.
 */
using System;
using UnityEngine;
using IxbeLix;

public class GuildMainEvent : MonoBehaviour
{
    /// <summary>
    /// The sort criterion sent with every list-sort click. It defaults to MemberCount and, being
    /// public, can be set per instance in the Unity inspector.
    /// </summary>
    public IxbeLix.GuildSortType queryType = IxbeLix.GuildSortType.MemberCount;

    public void OpenGuildMainUI()
    {
        GuildLogicMain.Instance.OpenGuildMainUI();
    }

    public void OnGuildListSortClick()
    {
        // The current queryType is read at click time, so changing the field before a click
        // changes the sort that is requested.
        GuildLogicMain.Instance.OnGuildListSortClick(queryType);
    }

    public void OnGuildApplyListClick()
    {
        GuildLogicMain.Instance.OnGuildApplyListClick();
    }

    public void OnMyGuildClick()    //公会主按钮
    {
        GuildLogicMain.Instance.OnMyGuildClick();
    }
    public void OnGuildListClick()  //公会列表按钮
    {
        GuildLogicMain.Instance.OnGuildListClick();
    }
    public void OnNoticeEditOkClick()  //公告修改确认按钮
    {
        GuildLogicMain.Instance.OnNoticeEditOkClick();
    }
    public void OnQuitGuildClick()  //退出公会按钮
    {
        GuildLogicMain.Instance.OnQuitGuildClick();
    }
    public void OnGuildMemListClick()
    {
        GuildLogicMain.Instance.OnGuildMemListClick();
    }
    public void OnGuildHelpClick()
    {
        // GuildMainUI is null when the guild panel has not been created. In that case this click
        // is a no-op.
        if (DynamicUI.GetInstance().GuildMainUI != null)
        {
            DynamicUI.GetInstance().GuildMainUI.OnGuildHelpClick();
        }
    }
    public void OnGuildTaskClick()
    {
        if (DynamicUI.GetInstance().GuildMainUI != null)
        {
            DynamicUI.GetInstance().GuildMainUI.ShowGuildTaskBoard();
        }
    }

    /// <summary>
    /// Restores the panel's type buttons to match the current view. The argument is ignored.
    /// </summary>
    void resumePreClick(System.Object tObj)
    {
        if (DynamicUI.GetInstance().GuildMainUI != null)
        {
            DynamicUI.GetInstance().GuildMainUI.ShowCurrentGuildTypeBtn();
        }
    }

    public void OnGuildTaskAcceptClick()
    {
    }
    public void OnGuildTaskAbordClick()
    {
    }
    public void OnGuildTaskGotoClick()
    {
    }

    public void OnGuildFlowTaskOwner()
    {

    }

    public void OnMyApplyGuildsClick()
    {
        GuildLogicMain.Instance.OnMyApplyGuildsClick();
    }

    void OnBusinessCardClick()
    {
        GuildLogicMain.Instance.OnBusinessCardClick();
    }

    void OnClickWhipsperBtn()
    {
        GuildLogicMain.Instance.OnClickWhipsperBtn();
    }

    void OnClickSendPresent()
    {
        GuildLogicMain.Instance.OnClickSendPresent();
    }

    void OnClickBuyAllAvatarBtn()
    {
        GuildLogicMain.Instance.OnClickBuyAllAvatarBtn();
    }

    void OnClickKickMember()
    {
        GuildLogicMain.Instance.OnClickKickMember();
    }

    void OnClickWorshipMember()
    {
        // Worship sends its request straight away, with no handler step on the logic side.
        GuildLogicMain.Instance.Send_CSGuildWorshipMsg();
    }

    void OnCreateGuildClick()
    {
        GuildLogicMain.Instance.OnCreateGuildClick();
    }

    void OnSureCreateGuildClick()
    {
        GuildLogicMain.Instance.OnSureCreateGuildClick();
    }

    void OnTransferClick()
    {
        GuildLogicMain.Instance.OnTransferClick();
    }

    void OnUploadGuildIconClick()
    {
        GuildLogicMain.Instance.OnUploadGuildIconClick();
    }

    void OnDonateUIClick()
    {
        GuildLogicMain.Instance.OnDonateUIClick();
    }

    void OnDonateAddGoldClick()
    {
        GuildLogicMain.Instance.OnDonateAddGoldClick();
    }

    void OnDonateAddDiamondClick()
    {
        GuildLogicMain.Instance.OnDonateAddDiamondClick();
    }

    void OnSureDonateClick()
    {
        GuildLogicMain.Instance.OnSureDonateClick();
    }

    void OnSigninClick()
    {
        if (DynamicUI.GetInstance().GuildMainUI != null)
        {
            DynamicUI.GetInstance().GuildMainUI.showGuildSignAward();
        }
    }

    void OnGuildExchangeClick()
    {
        // The panel is looked up once and kept in a local variable, instead of calling GetInstance
        // twice as the other handlers do.
        GUIGuildMain guildMainUI = DynamicUI.GetInstance().GuildMainUI;
        if (guildMainUI != null)
        {
            guildMainUI.ShowGuildShop();
        }
    }

    void OnGuildActivityClick()
    {
        // The activity button only shows a tip message and does not open a view.
        MessageBox.Instance.CreateTipIdBox(global::MESSAGE_ID.WAITTING, 0f);
    }

    void OnSearchByName()
    {
        GuildLogicMain.Instance.OnSearchByName();
    }

    void OnInviteLabaClick()
    {
        GuildLogicMain.Instance.OnInviteLabaClick();
    }

    void OnClickRefreshMember()
    {
        GUIGuildMain guildMainUI = DynamicUI.GetInstance().GuildMainUI;
    }

    void OnClickRefreshShop()
    {
        // The confirm box is offered only when the player has a guild and its gold covers
        // GetShopRefreshCost. For example, with gold 100 and a cost of 150, or with no guild at
        // all, the no-money box is shown instead.
        if (GuildLogicMain.Instance.MyGuildProperty != null
            && GuildLogicMain.Instance.MyGuildProperty.GuildGold >= GuildLogicMain.Instance.GetShopRefreshCost())
        {
            // The message is formatted with CfgGuildShopRefresh turned into a string. Nothing is
            // sent here; the request goes out only if the user confirms in OnRefreshShopConfirmed.
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.GUILD_REFRESH, OnRefreshShopConfirmed, null,
                new object[] { "" + GuildLogicMain.Instance.CfgGuildShopRefresh() });
        }
        else
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.GUILD_REFRESH_NOMONEY);
        }
    }

    void OnClickCloseCreateGroup()
    {
        GUIGuildMain guildMainUI = DynamicUI.GetInstance().GuildMainUI;
        if (guildMainUI != null)
        {
            // Closing the create-guild group hands control back to the guild list board.
            guildMainUI.ShowGuildListBoard(false);
        }
    }

    void OnClickCloseDonateGroup()
    {
        GUIGuildMain guildMainUI = DynamicUI.GetInstance().GuildMainUI;
        if (guildMainUI != null)
        {
            guildMainUI.SetGuildDonateAreaVisible(false);

            // After the donate area is hidden, the view returns to the task board if the panel was
            // in the task view, and to the detail board in any other case.
            if (guildMainUI.ShowGuildType == GuildUIShowType.GuildTask)
            {
                guildMainUI.ShowGuildTaskBoard();
            }
            else
            {
                guildMainUI.ShowGuildDetailBoard();
            }
        }
    }

    void OnClickAppointBtn()
    {
        GuildLogicMain.Instance.Send_CSReqAppointGuildDeputy();
    }

    void OnClickDismissBtn()
    {
        GuildLogicMain.Instance.Send_CSReqCancleGuildDeputy();
    }
    /// <summary>
    /// A static callback for the refresh confirmation box. When bOK is false (cancelled), nothing
    /// is sent, and param is not used.
    /// </summary>
    static void OnRefreshShopConfirmed(bool bOK, System.Object param)
    {
        if (bOK)
        {
            GuildLogicMain.Instance.send_CSRefreshGuildShop();
        }
    }
}
