/*
 * Drives the present window. OnInitMainUI looks up the title sprite, the tab button sprites and
 * three list panels under m_UIObject, hides every panel, subscribes to Present_ShowRecvPresentList
 * and only then calls PresentSystem.OnPresentUIInit. Each time that event fires,
 * OnShowRecvPresentList switches the title, shows the panel for the requested EPresentUIPage and
 * restyles the tab buttons. PresentSystem.isSelf chooses between own-view and other-player
 * sprites. OnDestroyUI removes the subscription, and the return key is passed to
 * PresentSystem.ClosePresentUI.
 */
using UnityEngine;
using System.Runtime.CompilerServices;


public class GUIPresent : GUIBase
{
    UISprite spTitle;

    /// <summary>
    /// Parent objects of the send and send-statistics tabs; OnShowRecvPresentList hides both when
    /// isSelf is false.
    /// </summary>
    GameObject objButtonSend;
    GameObject objButtonSendStat;

    /// <summary>
    /// Front (label) and Background sprites of each tab: the selected tab gets a white label and
    /// ButtonBack_1, the others a grey label and ButtonBack_2.
    /// </summary>
    UISprite spMyRecvBtnFront;
    UISprite spMyRecvBtnBack;
    UISprite spMySendBtnFront;
    UISprite spMySendBtnBack;
    UISprite spMySendStatBtnFront;
    UISprite spMySendStatBtnBack;

    PresentSendListPanel presentSendListPanel;
    PresentRecvListPanel presentRecvListPanel;
    PresentSendDetailListPanel presentSendDetailListPanel;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GUIPresent()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUI()
    {
        spTitle = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/TopButton/Label");

        objButtonSend = NGUITools.FindChild(m_UIObject, "Main/TopButton/ButtonPanel/ButtonSend");

        objButtonSendStat = NGUITools.FindChild(m_UIObject, "Main/TopButton/ButtonPanel/ButtonSendStat");

        // 送出、接收和统计返回选中标识图片
        spMyRecvBtnFront = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/TopButton/ButtonPanel/ButtonRecv/Front");
        spMyRecvBtnBack = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/TopButton/ButtonPanel/ButtonRecv/Background");

        spMySendBtnFront = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/TopButton/ButtonPanel/ButtonSend/Front");
        spMySendBtnBack = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/TopButton/ButtonPanel/ButtonSend/Background");

        spMySendStatBtnFront = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/TopButton/ButtonPanel/ButtonSendStat/Front");
        spMySendStatBtnBack = NGUITools.FindChildComponent<UISprite>(m_UIObject, "Main/TopButton/ButtonPanel/ButtonSendStat/Background");

        presentSendListPanel = NGUITools.FindChildComponent<PresentSendListPanel>(m_UIObject, "Main/SendPresent");

        presentRecvListPanel = NGUITools.FindChildComponent<PresentRecvListPanel>(m_UIObject, "Main/RecvPresent");

        presentSendDetailListPanel = NGUITools.FindChildComponent<PresentSendDetailListPanel>(m_UIObject, "Main/SendDetailPresent");

        // One drag-contents component on the frame background is shared by the received and
        // sent-detail panels; the send list panel is not given it.
        var dragBack = NGUITools.FindChildComponent<UIDragPanelContents>(m_UIObject, "Main/Back/FrameSliceBack");
        presentRecvListPanel.DragBack = dragBack;
        presentSendDetailListPanel.DragBack = dragBack;

        // All panels start hidden, and one becomes visible only once a page event arrives.
        presentSendListPanel.Visible = false;
        presentRecvListPanel.Visible = false;
        presentSendDetailListPanel.Visible = false;

        // Registration comes before OnPresentUIInit, so a page event raised from that call can
        // already be handled here.
        EventMgr.Instance.RegisterEvent(EEventType.Present_ShowRecvPresentList, OnShowRecvPresentList);

        PresentSystem.Instance.OnPresentUIInit();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool OnSystemKeyReturn()
    {
        PresentSystem.Instance.ClosePresentUI();
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDestroyUI()
    {
        // Removes the handler added in OnInitMainUI so the event no longer calls into this
        // destroyed UI.
        EventMgr.Instance.UnRegisterEvent(EEventType.Present_ShowRecvPresentList, OnShowRecvPresentList);
    }

    /// <summary>
    /// The page chooses the title, the visible panel and the selected tab, while isSelf chooses
    /// own-view or other-player sprites.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnShowRecvPresentList(object param)
    {
        EPresentUIPage page = (EPresentUIPage)param;
        bool isSelf = PresentSystem.Instance.isSelf;

        // Only Gift, DonateDetail and DonatePresentStat pick a title sprite, and DonateDetail and
        // DonatePresentStat make the same choice.
        string iconName = string.Empty;
        if (page == EPresentUIPage.Gift)
        {
	        iconName = "Label2";
        }
        else if(page == EPresentUIPage.DonateDetail)
        {
	        iconName = isSelf ? "Label3" : "Label8";
        }
        else if (page == EPresentUIPage.DonatePresentStat)
        {
	        iconName = isSelf ? "Label3" : "Label8";
        }

        spTitle.spriteName = iconName;

        // At most one panel is shown: Donate shows the send list, Gift the received list,
        // DonateDetail the sent details, and DonatePresentStat none of these three.
        presentSendListPanel.Visible = page == EPresentUIPage.Donate;
        presentRecvListPanel.Visible = page == EPresentUIPage.Gift;
        presentSendDetailListPanel.Visible = page == EPresentUIPage.DonateDetail;

        Color unSelectColor = new Color32(175, 175, 175, 255);
        Color selectedColor = Color.white;

        //接收
        spMyRecvBtnFront.spriteName = isSelf ? "ReceiveFont" : "HisPresentFont";
        // The receive tab is highlighted only on Gift, and its label sprite depends on whose
        // presents are viewed; MakePixelPerfect then resizes the widget to the newly set sprite.
        spMyRecvBtnFront.color = (page == EPresentUIPage.Gift) ? selectedColor : unSelectColor;
        spMyRecvBtnFront.MakePixelPerfect();

        spMyRecvBtnBack.spriteName = (page == EPresentUIPage.Gift) ? "ButtonBack_1" : "ButtonBack_2";

        // Send and statistics tabs are restyled only for the own view; for another player they are
        // hidden below, so their old styling is never seen.
        if (isSelf)
        {
            //送出
            spMySendBtnFront.spriteName = "GiveFont";
            spMySendBtnFront.color = (page == EPresentUIPage.DonateDetail) ? selectedColor : unSelectColor;

            spMySendBtnFront.MakePixelPerfect();

            spMySendBtnBack.spriteName = (page == EPresentUIPage.DonateDetail) ? "ButtonBack_1" : "ButtonBack_2";

            // The statistics label keeps its sprite; only its color and background follow the
            // selection.
            spMySendStatBtnFront.color = (page == EPresentUIPage.DonatePresentStat) ? selectedColor : unSelectColor;
            spMySendStatBtnBack.spriteName = (page == EPresentUIPage.DonatePresentStat) ? "ButtonBack_1" : "ButtonBack_2";
        }

        objButtonSend.SetActive(isSelf);
        objButtonSendStat.SetActive(isSelf);
    }
}
