/*
 * Drives the business card window: it shows a player's card with its details and cosmetic effects,
 * and switches between the card, the editor, the present list, the jewelry box, the relation panel
 * and the marriage card. OnInitMainUIResources registers event handlers before OnInitMainUI binds
 * the UI data to m_UIObject and hands it to each sub-controller, and OnDestroyUI undoes both. The
 * Show* properties share one rule: showing one main panel turns off the other panels' backgrounds.
 * Saving an edit sends only the fields that differ from the player's stored card, and a pending
 * head icon upload blocks a second save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GUIDefines;
using IxbeLix;

// 名片信息界面
public class GUIBusinessCard : GUIBase
{
    /// <summary>
    /// Cards per page; with Row_Count at 4 this gives 3 columns.
    /// </summary>
    public static int Page_Count = 12;  //4行 * 3列 

    public static int Row_Count = 4;

    /// <summary>
    /// Its numeric value prefixes object names to build the keys used to save and restore button
    /// states while the share screen is open.
    /// </summary>
    public enum itemType
    {
        GridItem = 0,
        First = 1,
        Second = 2,
        Third = 3,
    }

    /// <summary>
    /// Background sprite for another player's card; setBusinessCardInfo picks between this and
    /// Self_BgSpriteName.
    /// </summary>
    public static string Other_BgSpriteName = "Common-FrameBack050";
    public static string Self_BgSpriteName = "Common-FrameBack053";

    private BusinessCardUIData m_uiData = new BusinessCardUIData(); //界面元素集合
    private MarryCard m_marryCard = new MarryCard(); //结婚证

    private BusinessCardRelationPanel m_relationPanel = new BusinessCardRelationPanel(); //关系面板

    private BusinessCardJewelryBoxPanel m_jewelryBoxPanel = new BusinessCardJewelryBoxPanel(); //首饰面板

    /// <summary>
    /// Set when a save includes a new head icon; while true, EditBusinessCardDone shows a wait tip
    /// and sends nothing.
    /// </summary>
    private bool bHeadIconIdChange = false;

    /// <summary>
    /// Set when the player presses save, and cleared when EditMode is turned off.
    /// </summary>
    private bool bDoneByPlayer = false;

    private Vector3 vShowBackgroundPos = new Vector3(-98, -88, 0);

    /// <summary>
    /// These flags hold the last requested state; the setters below push each change on to the
    /// matching panel or UI element.
    /// </summary>
    private bool m_isShowSubPanel = false;
    private bool m_isShowJewelryBox = false;
    private bool m_isShowRelationPanel = false;
    private bool m_isShowPresentPanel = false;

    /// <summary>
    /// Whether the shown card belongs to the controlled player; set by setBusinessCardInfo and read
    /// again by ShareBtnControl.
    /// </summary>
    private bool isSelf = false;

    /// <summary>
    /// Backing field for IsMarryCardUI; write through the property so the flip animation plays.
    /// </summary>
    private bool isMarryCard = false;

    public bool isHeadIconIdChange
    {
        set { bHeadIconIdChange = value; }
        get { return bHeadIconIdChange; }
    }

    public bool isDoneByPlayer
    {
        get { return bDoneByPlayer; }
    }

    /// <summary>
    /// The setter ignores a value equal to the current one, so the animation runs only on a real
    /// change.
    /// </summary>
    public bool IsMarryCardUI
    {
        get { return isMarryCard; }
        set
        {
            if (isMarryCard == value)
            {
                return;
            }
            isMarryCard = value;
            RotateToBusinessCard(isMarryCard);
        }
    }

    /// <summary>
    /// Reports false when the editor object is missing; otherwise true only while the editor is
    /// active in the hierarchy.
    /// </summary>
    public bool EditMode
    {
        get
        {
            if (null == m_uiData.cardEditPanelGO)
            {
                return false;
            }
            return m_uiData.cardEditPanelGO.activeInHierarchy;
        }

        set
        {
            // Entering edit mode hides the card sub-panel and the present panel; leaving it shows
            // the sub-panel again.
            ShowEditorPanel = value;
            ShowSubPanel = !value;
            ShowPresentPanel = false;
            if (!value)
            {
                bDoneByPlayer = false;
                
            }
        }
    }

    /// <summary>
    /// Called once from OnInitMainUI and again on every UpdateSystemSwitch event.
    /// </summary>
    private void CheckSystemSwitch(object objParam)
    {
        if (m_uiData != null)
        {   //显示投票大厅按钮
            m_uiData.VoteBtn_Active = ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Vote);
            // The touch button is shown only while this switch is off, the reverse of the vote
            // button.
            m_uiData.touchBtn_Active = !ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.VietnamCheck);
        }    
    }

    public BusinessCardPanel businessCardPanel
    {
        get
        {
            return m_uiData.cardPanelCtrl;
        }
    }

    public BusinessCardEditor businessCardEditor
    {
        get
        {
            return m_uiData.cardEditorCtrl;
        }
    }

    /// <summary>
    /// Does nothing until the detail controller exists, so calls made before OnInitMainUI are
    /// dropped.
    /// </summary>
    public void SetAttentionBtnVisible(bool value)
    {
        if (m_uiData.cardInfoDetailCtrl != null)
        {
            m_uiData.cardInfoDetailCtrl.AddBtnVisible = value;
        }
    }

    public void SetRecruitBtnVisible(bool value)
    {
        if (m_uiData.cardInfoDetailCtrl != null)
        {
            m_uiData.cardInfoDetailCtrl.RecuitBtnVisible = value;
        }
    }

    public bool ShowJewelryBox
    {
        get
        {
            return m_isShowJewelryBox;
        }
        set
        {
            m_isShowJewelryBox = value;
            if (m_jewelryBoxPanel != null)
            {
                m_jewelryBoxPanel.Show(m_isShowJewelryBox);
            }
        }
    }

    public bool ShowRelationPanel
    {
        get
        {
            return m_isShowRelationPanel;
        }
        set
        {
            m_isShowRelationPanel = value;
            if (m_relationPanel != null)
            {
                m_relationPanel.Show(m_isShowRelationPanel);
            }
        }
    }

    /// <summary>
    /// Turning the sub-panel on hides the editor and present backgrounds; turning it off leaves
    /// them alone. The card panel's parent object follows the value.
    /// </summary>
    public bool ShowSubPanel
    {
        get
        {
            return m_isShowSubPanel;
        }
        set
        {
            m_isShowSubPanel = value;
            if (value)
            {
                m_uiData.cardEditPanelBg_Active = false;
                m_uiData.presentPanelBg_Active = false;
            }

            m_uiData.cardPanelBg_Active = value;
            
            if (m_uiData.cardPanelGO != null && m_uiData.cardPanelGO.transform.parent != null)
            {
                m_uiData.cardPanelGO.transform.parent.gameObject.SetActive(value);
            }
        }
    }

    public bool ShowPresentPanel
    {
        get
        {
            return m_isShowPresentPanel;
        }
        set
        {
            m_isShowPresentPanel = value;
            
            // Showing the present panel clears the other two backgrounds first, so only one
            // background is on at a time.
            if (value)
            {
                m_uiData.cardPanelBg_Active = false;
                m_uiData.cardEditPanelBg_Active = false;
            }

            m_uiData.presentPanelGO_Active = value;
            
            m_uiData.presentPanelBg_Active = value;

            // The simple-tip event fires on every true assignment, including when the panel is
            // already visible.
            if (value)
            {
                EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowPresentSimpleTip, null);
            }
        }
    }

    /// <summary>
    /// Write-only: EditMode reads the editor object's active state instead of a stored flag.
    /// </summary>
    public bool ShowEditorPanel
    {
        set
        {
            if (value)
            {
                m_uiData.cardPanelBg_Active = false;
                m_uiData.presentPanelBg_Active = false;
            }

            m_uiData.cardEditPanelBg_Active = value;
            if (m_uiData.cardEditPanelGO != null && m_uiData.cardEditPanelGO.transform.parent != null)
            {
                m_uiData.cardEditPanelGO.transform.parent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Chains two UI animations so they play one after the other. With a marriage card duration of
    /// 0.3 the marriage button starts at once and the main panel button waits 0.3; going back swaps
    /// which one waits.
    /// </summary>
    public void RotateToBusinessCard(bool isShowMarryCard)
    {
        if (isShowMarryCard)
        {
            m_uiData.MarryCardBtnUIAnimation.Delay = 0;
            m_uiData.BusinessCardMainPanelBtnUIAnimation.Delay = m_uiData.MarryCardBtnUIAnimation.Duration;
            m_uiData.MarryCardBtnUIAnimation_Play(true);
            m_uiData.BusinessCardMainPanelBtnUIAnimation_Play(true);
        }
        else
        {
            m_uiData.BusinessCardMainPanelBtnUIAnimation.Delay = 0;
            m_uiData.MarryCardBtnUIAnimation.Delay = m_uiData.BusinessCardMainPanelBtnUIAnimation.Duration;
            m_uiData.MarryCardBtnUIAnimation_Play(false);
            m_uiData.BusinessCardMainPanelBtnUIAnimation_Play(false);
        }
    }

    /// <summary>
    /// All three handlers stay registered until RemoveEvent runs from OnDestroyUI.
    /// </summary>
    private void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_ShowPresentListPanel, OnShowPresentListPanel);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, ShareBtnControl);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
    }

    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_ShowPresentListPanel, OnShowPresentListPanel);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, ShareBtnControl);
        // Mirrors the condition in OnInitMainUI, so the share action is removed and the friends
        // main UI restored only when they were changed on open.
        if (BusinessCardMgr.Instance.SelectCharId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            ShareManager.m_Instance.UnRegisterAction(DisPoseScreenButtonUIState);
            EventMgr.Instance.FireEvent(EEventType.Set_FriendsMainUIEvent, true);
        }
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
    }

    /// <summary>
    /// The event parameter must be a boxed bool; true shows the present list in place of the
    /// sub-panel, false goes back to the sub-panel.
    /// </summary>
    void OnShowPresentListPanel(object param)
    {
        bool isPresentPanelShow = (bool)param;
        ShowPresentPanel = isPresentPanelShow;
        ShowSubPanel = !isPresentPanelShow;
        ShowEditorPanel = false;

        // Closing the present panel also clears its list.
        if (!isPresentPanelShow && m_uiData.presentPanelCtrl != null)
        {
            m_uiData.presentPanelCtrl.ClearListData();
        }       
    }

    [MonoToScriptFun("GUIBusinessCard.OnShowDetailPanel")]
    public void OnShowDetailPanel(MonoToScriptBase MonoParam)
    {
        // Opening a detail view is blocked while touch mode is on; a tip is shown instead.
        if (TouchBodyMgr.GetInstance().isTouchState)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_OPEN_BECAUSE_IN_TOUCHBODY, 2f);
            return;
        }

        // Pressing the jewelry button again while the box is open acts as a close and goes through
        // OnCloseDetailPanel with no parameter, so its type stays 0.
        if (MonoParam.Param1 == "4" && ShowJewelryBox)
        {
            OnCloseDetailPanel(null);
            return;
        }

        // Every panel is hidden before the switch, so each case only has to turn on its own view.
        ShowSubPanel = false;
        m_uiData.panelBG_Active = true;

        m_uiData.LoveLicenseObj_Active = false;
        ShowRelationPanel = false;
        ShowPresentPanel = false;
        ShowJewelryBox = false;
        ShowEditorPanel = false;

        string strType = MonoParam.Param1;
        // The null check comes after the panels are hidden, so a null type leaves the window with
        // every sub-view closed.
        if (strType == null)
        {
            return;
        }

        switch (strType)
        {
            case "4":
                ShowJewelryBox = true;
                // The jewelry box has its own background, so the shared panel background is turned
                // off.
                m_uiData.panelBG_Active = false;
                break;
            // Cases "5" and "7Give" only keep the hidden state set above.
            case "5":

                break;
            case "7":
                ShowRelationPanel = true;
                break;
            case "7Give":

                break;
            case "8":
                // Toggles: if the marriage card is showing it returns to the card sub-panel,
                // otherwise it opens the marriage card and requests its data.
                if (isMarryCard)
                {
                    IsMarryCardUI = false;
                    m_uiData.LoveLicenseObj_Active = false;
                    m_uiData.subPanel_UIPanel.gameObject.SetActive(true);
                }
                else
                {
                    ShowMarryCard();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Restores the main card view and reapplies the shown card's data. It returns early with no
    /// card controller, or with a tip while touch mode is on.
    /// </summary>
    private void OnCloseDetailPanel(MonoToScriptBase MonoParam)
    {
        if (m_uiData.cardPanelCtrl == null)
        {
            return;
        }

        if (TouchBodyMgr.GetInstance().isTouchState)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_OPEN_BECAUSE_IN_TOUCHBODY, 2f);
            return;
        }

        int type = 0;

        if (null != MonoParam)
        {
            // The type comes from the first UI parameter and defaults to 0 when no parameter is
            // given.
            type = MonoParam.GetUIParam1Int(0);
        }

        // Clears the character picked in the relation panel when returning from any detail view.
        BusinessCardMgr.Instance.relationCharId = 0;

        ShowSubPanel = true;
        m_uiData.panelBG_Active = true;

        m_uiData.LoveLicenseObj_Active = false;
        IsMarryCardUI = false;

        if (m_uiData.cardInfoDetailCtrl != null && null != m_uiData.cardPanelCtrl)
        {
            m_uiData.cardInfoDetailCtrl.ShowDetail(m_uiData.cardPanelCtrl.BusinessCardInfo);
        }

        ShowRelationPanel = false;
        ShowPresentPanel = false;
        ShowJewelryBox = false;
        ShowEditorPanel = false;

        m_uiData.LicenseDiyObj_Active = false;
        if (m_uiData.cardPanelCtrl != null)
        {
            if (null == m_uiData.cardPanelCtrl.BusinessCardInfo)
            {
                return;
            }
             // Only a close from type 7 reapplies the card's fashions, passing false so the card's
             // own fashion ids are used and not the player's.
             if (type == 7)
                 setFashion(m_uiData.cardPanelCtrl.BusinessCardInfo.CardFashionIds, false);
            // Points the manager's current card at the card being shown; ShowMarryCard queries by
            // this showCharId.
            BusinessCardMgr.Instance.showCharId = m_uiData.cardPanelCtrl.BusinessCardInfo.CharId;
            BusinessCardMgr.Instance.CurrBusinessCardInfo = m_uiData.cardPanelCtrl.BusinessCardInfo;
        }
    }

    /// <summary>
    /// Runs after the UI object exists. Everything starts hidden except the card sub-panel, and the
    /// controllers get the UI data before the sub-panels are set up.
    /// </summary>
    public override void OnInitMainUI()
    {
        // Must run first: all the properties below read object references that Init fills in.
        m_uiData.Init(m_UIObject);

        m_marryCard.InitUIData(m_uiData);

        bHeadIconIdChange = false;
        bDoneByPlayer = false;
        m_uiData.editBtn_Active = false;
        m_uiData.playerReportBtn_Active = false;
        m_uiData.shareBtn_Active = false;
        m_uiData.LoveLicenseObj_Active = false;
        m_uiData.LicenseDiyObj_Active = false;
        m_uiData.jewelryBoxBtn_Active = false;
        m_uiData.MarryCardBtnUIAnimation_Active = false;

        m_uiData.followBtn_Active = false;

        if (m_uiData.cardEditorCtrl != null)
        {
            m_uiData.cardEditorCtrl.showHeadIconPicker = false;
        }

        ShowEditorPanel = false;
        if (m_uiData.cardPanelCtrl != null)
        {
            m_uiData.cardPanelCtrl.SetUIData(m_uiData);
        }

        ShowSubPanel = true;
        ShowPresentPanel = false;

        if (m_uiData.cardInfoDetailCtrl != null)
        {
            m_uiData.cardInfoDetailCtrl.SetUIData(m_uiData);
        }
        
        m_jewelryBoxPanel.InitView(m_uiData);
        m_relationPanel.InitView(m_uiData);

        // Share setup applies only when the card being opened is the controlled player's;
        // RemoveEvent makes the same check on close.
        if (BusinessCardMgr.Instance.SelectCharId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            ShareManager.m_Instance.RegisterAction(DisPoseScreenButtonUIState);
            EventMgr.Instance.FireEvent(EEventType.Set_FriendsMainUIEvent, false);
            ShareManager.m_Instance.SetShareType(IxbeLix.ShareType.InfoCard);
        }
        CheckSystemSwitch(null);
    }

    /// <summary>
    /// Handlers are registered here, before OnInitMainUI, before the manager prepares the info
    /// panel.
    /// </summary>
    public override void OnInitMainUIResources()
    {
        AddEvent();
        BusinessCardMgr.Instance.InitInfoPanel();
    }

    /// <summary>
    /// Releases the background, background effect and role effect that setFashion created, then the
    /// sub-panels and the marriage card data.
    /// </summary>
    public override void OnDestroyUI()
    {
        RemoveEvent();
        if (m_uiData.VIPCardBgGO != null)
        {
            FashionCenterMgr.GetInstance().DestroyBisnessCardBg(m_uiData.VIPCardBgGO.transform);
        }
        if (m_uiData.VIPCardEffectRoot != null)
        {
            FashionCenterMgr.GetInstance().DestroyBusinessCardBgEffect(m_uiData.VIPCardEffectRoot.transform);
        }
        if (m_uiData.singleAvtRoot != null)
        {
            FashionCenterMgr.GetInstance().DestroyBisnessRoleEffect(m_uiData.avtEffectRoot.transform);
        }

        m_jewelryBoxPanel.Destroy();
        m_relationPanel.Destroy();
        m_marryCard.ClearData();

        // The flags are reset directly and not through the properties, because the sub-panels have
        // already been destroyed.
        m_isShowJewelryBox = false;
        m_isShowRelationPanel = false;
        m_isShowPresentPanel = false;
    }

    public override void OnDestroyUIObject()
    {   
        m_marryCard.DeleteIcon();
    }

    public override Vector3 showBackgroundPos
    {
        get { return vShowBackgroundPos; }
    }

    /// <summary>
    /// Back asks the manager to close the window and returns true.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        BusinessCardMgr.Instance.CloseUI();
        return true;
    }

    /// <summary>
    /// Shows a card: ignored when info is null or either card controller is missing, and the
    /// sub-panel stays hidden while the editor is open.
    /// </summary>
    public void setBusinessCardInfo(BusinessCardInfo info)
    {
        if(info == null)
        {
            return;
        }

        if (null == m_uiData.cardPanelCtrl || null == m_uiData.cardInfoDetailCtrl)
        {
            return;
        }

        m_uiData.LoveLicenseObj_Active = false;
        m_uiData.panelBG_Active = true;

        if (!EditMode)
        {
            ShowSubPanel = true;
        }

        // Ownership is decided by comparing the card's CharId with the controlled player's id, and
        // drives the background, follow and share buttons.
        isSelf = info.CharId == PlayerControl.GetInstance().GetControlPlayerCharId();
        m_uiData.infoPanelBgSprite_spriteName = isSelf ? Self_BgSpriteName : Other_BgSpriteName;

        m_uiData.cardPanelCtrl.setBusinessCardInfo(info);
        m_uiData.cardInfoDetailCtrl.ShowDetail(info);
        setFashion(info.CardFashionIds, isSelf);
        m_uiData.followBtn_Active = !isSelf;
        // Share appears only on the player's own card and only while sharing is enabled;
        // ShareBtnControl repeats this check on switch updates.
        m_uiData.shareBtn_Active = ShareManager.m_Instance.IsOpenShareFunc && isSelf;
    }

    /// <summary>
    /// Reports the card that the card panel currently holds.
    /// </summary>
    [MonoToScriptFun("GUIBusinessCard.OnClickReport")]
    private void OnClickReport(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null)
        {
            return;
        }

        GUIReport.InitFromBusinessCardUI(ReportPlayerEnum.ReportBusinessCardUI, m_uiData.cardPanelCtrl.BusinessCardInfo);
        DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.ReportUI, EUIShowType.PopChild);
    }

    private void ShareBtnControl(object param)
    {
        m_uiData.shareBtn_Active = ShareManager.m_Instance.IsOpenShareFunc && isSelf;
    }

    /// <summary>
    /// For the player's own card the passed dictionary is replaced by the player's own fashions, so
    /// the fashions argument only matters for other players.
    /// </summary>
    public void setFashion(Dictionary<byte, Int64> fashions, bool isSelf)
    {
        if (isSelf)
        {
            fashions = FashionCenterMgr.GetInstance().getSelfFishions();
        }
        if (fashions == null)
        {
            return;
        }
        // Key 3 sets the card background, key 4 its effect and key 5 the role effect; other keys,
        // and keys whose target object is missing, are skipped.
        foreach(byte id in fashions.Keys)
        {
            if (id == 4 && m_uiData.VIPCardEffectRoot != null)
            {
                // Each stored Int64 goes through longTo2int twice, once with false and once with
                // true, and both results are passed to the show call.
                FashionCenterMgr.GetInstance().ShowBusinessCardBgEffect(m_uiData.VIPCardEffectRoot.transform, FashionCenterMgr.longTo2int(fashions[id], false), isSelf, FashionCenterMgr.longTo2int(fashions[id], true));
            }
            else if (id == 3 && m_uiData.VIPCardBgGO != null)
            {
                 FashionCenterMgr.GetInstance().ShowBusinessCardBg(m_uiData.VIPCardBgGO.transform , FashionCenterMgr.longTo2int(fashions[id],false), isSelf, FashionCenterMgr.longTo2int(fashions[id], true));
            }
            else if (id == 5 && m_uiData.avtEffectRoot != null)
            {
                FashionCenterMgr.GetInstance().ShowBusinessRoleEffect(m_uiData.avtEffectRoot.transform, FashionCenterMgr.longTo2int(fashions[id], false), isSelf, FashionCenterMgr.longTo2int(fashions[id], true), ELayer.UI2D);
            }
        }
    }

    /// <summary>
    /// Needs both the card and editor controllers; it opens edit mode first and then loads the
    /// current card into the editor.
    /// </summary>
    public void EditBusinessCard()
    {
        if (null == m_uiData.cardPanelCtrl)
        {
            return;
        }
        
        if (null == m_uiData.cardEditorCtrl)
        {
            return;
        }

        EditMode = true;
        m_uiData.cardEditorCtrl.InitBusinessCardInfo(m_uiData.cardPanelCtrl.BusinessCardInfo);
    }

    /// <summary>
    /// Sends only the fields that differ from the controlled player's stored card; an unchanged
    /// string stays null and an unchanged constellation stays 255.
    /// </summary>
    public void EditBusinessCardDone()
    {
        if (null == m_uiData.cardEditorCtrl)
        {
            return;
        }

        // Blocks a second save until isHeadIconIdChange is set back to false through its public
        // setter.
        if (isHeadIconIdChange == true)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SAVEING_HEAD_ICON_WAIT_TIP, 2f);
            return;
        }

        bDoneByPlayer = true;

        BusinessCardInfo src = PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo;

        string Birthday = null;
        if (m_uiData.cardEditorCtrl.Birthday != src.Birthday)
        {
            Birthday = m_uiData.cardEditorCtrl.Birthday;
        }

        byte constellationId = 255;
        if (m_uiData.cardEditorCtrl.ConstellationId != src.ConstellationId)
        {
            constellationId = m_uiData.cardEditorCtrl.ConstellationId;
        }

        string MoodMessage = null;
        if (m_uiData.cardEditorCtrl.MoodMessage != src.MoodMessage)
        {
            MoodMessage = m_uiData.cardEditorCtrl.MoodMessage;
        }

        string VoiceMessage = null;
        if (m_uiData.cardEditorCtrl.VoiceMessage != src.MoodMessageByVoice)
        {
            VoiceMessage = m_uiData.cardEditorCtrl.VoiceMessage;
        }
        // In this build and environment the mood message goes through a word review before the
        // save.
        if ((CommonDefines.isZenvalorAndroidVersion()||CommonDefines.IsZENVALORIOSVersion()) && CommonDefines.ISEnvironmentOpen())
        {
            short level = PlayerControl.GetInstance().ControlPlayer.Level;
            string jsonStr = ChannelSdkController.zenvalor_reviewWords(level.ToString(), ECHAT_CHANNEL.CHAT_CHANNEL_WORLD.ToString(), MoodMessage);
            ClientLog.Instance.Log("EditBusinessCardDone jsonStr: " + jsonStr);

            try
            {
                object obj = MiniJSON.jsonDecode(jsonStr);
                if (obj != null && obj.GetType()== typeof(Hashtable))
                {
                    Hashtable map = obj as Hashtable;
                    if (map != null)
                    {
                        int nErrorCode = 0;
                        if (map.ContainsKey("code"))
                        {
                            int.TryParse(map["code"].ToString(), out nErrorCode);
                        }

                        // A code of 201 or 202 shows a tip and returns before anything is sent; a
                        // missing or unparsable code stays 0 and the save goes on.
                        if (nErrorCode == 202 || nErrorCode == 201)
                        {
                            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ONEMONEY_ECHAT_NOT_RIGHT, 2f);
                            return;
                        }  
                    }
                }
            }
            catch (Exception e)
            {
                ClientLog.Instance.Log("jsonStr err: " + e.Message);
            }
        }

        // Secrecy is sent inverted from the editor's KeepSecret flag, and the first argument is
        // always null here.
        BusinessCardMgr.Instance.SendSaveBusinessCardInfoMsg(null, Birthday, constellationId, MoodMessage, VoiceMessage,
            0, 0, !m_uiData.cardEditorCtrl.KeepSecret, m_uiData.cardEditorCtrl.TagID);

        // A new head icon is uploaded through an event, and the upload flag then blocks further
        // saves. The photo upload is also requested unless the album is full.
        if (m_uiData.cardEditorCtrl.HeadIconId != src.HeadIconId)
        {
            isHeadIconIdChange = true;
            EventMgr.Instance.FireEvent(EEventType.PhotoPick_DoUploadHeadIcon, true);
            ClientLog.Instance.LogEx("android logcat PhotoPick_DoUploadHeadIcon");
            if (!PhotoAlbumMgr.Instance.ReachMaxCount)
            {
                ClientLog.Instance.LogEx("android logcat PhotoPick_DoUploadPhoto");
                EventMgr.Instance.FireEvent(EEventType.PhotoPick_DoUploadPhoto, true);
            }
        }
    }

    /// <summary>
    /// Forwards a page index from the grid to the jewelry box so it can request that page.
    /// </summary>
    public void OnMoveJewelryGrid(int index)
    {
        if (m_jewelryBoxPanel != null)
        {
            m_jewelryBoxPanel.RequestNextPageData(index);
        }
    }

    public void OnMoveRelationGrid(int index)
    {
        if (m_relationPanel != null)
        {
            m_relationPanel.RequestNextPageData(index);
        }
    }

    /// <summary>
    /// Registered with the share manager for the player's own card. On false it saves the active
    /// state of four controls, hides them and opens the share screen; on true it puts back the
    /// saved states.
    /// </summary>
    void DisPoseScreenButtonUIState(bool visible)
    {
        if (m_uiData == null)
        {
            return;
        }

        if (visible)
        {
            if (m_uiData.editBtn != null)
            {
                // Keys are the itemType number plus the object name, for example "0" plus the edit
                // button's name for GridItem, and must match the keys stored below.
                m_uiData.editBtn_Active = ShareManager.m_Instance.GetRecordDate(((int)itemType.GridItem).ToString() + m_uiData.editBtn.name).isVisible;
            }

            if (m_uiData.playerReportBtn != null)
            {
                m_uiData.playerReportBtn_Active = ShareManager.m_Instance.GetRecordDate(((int)itemType.GridItem).ToString() + m_uiData.playerReportBtn.name).isVisible;
            }

            if (m_uiData.functionPanelGo != null)
            {
                m_uiData.functionPanelGo_Active = ShareManager.m_Instance.GetRecordDate(((int)itemType.First).ToString() + m_uiData.functionPanelGo.name).isVisible;
            }

            if (m_uiData.returnBtn != null)
            {
                m_uiData.returnBtn_Active = ShareManager.m_Instance.GetRecordDate(((int)itemType.Second).ToString() + m_uiData.returnBtn.name).isVisible;
            }
        }
        else
        {
            // Dictionary.Add throws on a duplicate key, so two of these objects with the same
            // prefix and name would stop the hide step.
            Dictionary<string, GameObjectStateRecordInfo> screenDic = new Dictionary<string, GameObjectStateRecordInfo>();
            if (m_uiData.editBtn != null)
            {
                screenDic.Add(((int)itemType.GridItem).ToString() + m_uiData.editBtn.name, new GameObjectStateRecordInfo(((int)itemType.GridItem).ToString() + m_uiData.editBtn.name, m_uiData.editBtn_Active));
                m_uiData.editBtn_Active = false;
            }
            if (m_uiData.playerReportBtn != null)
            {
                screenDic.Add(((int)itemType.GridItem).ToString() + m_uiData.playerReportBtn.name, new GameObjectStateRecordInfo(((int)itemType.GridItem).ToString() + m_uiData.playerReportBtn.name, m_uiData.playerReportBtn_Active));
                m_uiData.playerReportBtn_Active = false;
            }
            if (m_uiData.functionPanelGo != null)
            {
                screenDic.Add(((int)itemType.First).ToString() + m_uiData.functionPanelGo.name, new GameObjectStateRecordInfo(((int)itemType.First).ToString() + m_uiData.functionPanelGo.name, m_uiData.functionPanelGo_Active));
                m_uiData.functionPanelGo_Active = false;
            }
            if (m_uiData.returnBtn != null)
            {
                screenDic.Add(((int)itemType.Second).ToString() + m_uiData.returnBtn.name, new GameObjectStateRecordInfo(((int)itemType.Second).ToString() +m_uiData.returnBtn.name, m_uiData.returnBtn_Active));
                m_uiData.returnBtn_Active = false;
            }

            // States are stored before the share UI opens, so the restore step above can read them
            // back.
            ShareManager.m_Instance.SetRecordDate(screenDic);
            ShareManager.m_Instance.OpenShareMainUI(true);
        }
    }

    /// <summary>
    /// When the button row is shown, the rotation is replayed so the buttons match the current
    /// marriage card state.
    /// </summary>
    public void ShowJewelryBtn(bool isShow)
    {
        m_uiData.jewelryBoxBtn_Active = isShow;
        m_uiData.MarryCardBtnUIAnimation_Active = isShow;
        if (isShow)
            RotateToBusinessCard(isMarryCard);
    }

    /// <summary>
    /// Switches to the marriage card view, hiding the sub-panel and shared background, and asks the
    /// server for the marriage card of the character in showCharId.
    /// </summary>
    public void ShowMarryCard()
    {
        IsMarryCardUI = true;
        m_uiData.LoveLicenseObj_Active = true;
        m_uiData.subPanel_UIPanel_Active = false;
        m_uiData.panelBG_Active = false;
        CSQueryMarryCard sendMarryCardInfoReqCmd = new CSQueryMarryCard();
        sendMarryCardInfoReqCmd.QueryCharId = BusinessCardMgr.Instance.showCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(sendMarryCardInfoReqCmd);
    }
}
