/*
 * Manages a shared overlay layer that sits above other screens. It holds system tips, loading and
 * play-wait indicators, a progress bar, attribute tips, level-up labels, present and red-packet
 * panels, a reconnect dialog and a queued share prompt. OnInitMainUI binds child objects by path
 * under m_strUIRoot, hides most of them and subscribes handlers on EventMgr; OnDestroyUI tears
 * down the sub-panels and unsubscribes the same eight handlers, so the two lists must stay paired.
 * Update ticks the sub-panels and drains the share queue. Flags on m_UIData such as
 * mfbSharePanel_Active and DisconnectDialog_Active are state shared by event handlers, button
 * callbacks and that per-tick queue.
 */
using IxbeLix;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class GUIPublic : GUIBase
{
    /// <summary>
    /// Binding object for this overlay's widgets. It is handed to the award, item description and
    /// serial number panels at init, and also holds the reconnect dialog, share panel and
    /// red-packet detail widgets, so those panels and this class read and write the same flags.
    /// </summary>
    private PublicUIData m_UIData = new PublicUIData();
    private DestopSystip m_SysTip = new DestopSystip();
    private LoadingWaitUI m_LoadingWaitUI = new LoadingWaitUI();
    private PlayWaitUI m_PlayWaitUI = new PlayWaitUI();
    private PlayerPosition m_PlayerPosition = new PlayerPosition();
    private AttrTip m_AttrTip = new AttrTip();
    private CoursePublic m_CoursePublic = new CoursePublic();
    private PublicAwardPanel m_awardPanel = new PublicAwardPanel();
    private PublicItemDescPanel m_itemDescPanel = new PublicItemDescPanel();
    private PublicSerialNoPanel m_SerialNoPanel = new PublicSerialNoPanel();
    private ProgressBarPanel m_ProgressBarPanel = new ProgressBarPanel();
    /// <summary>
    /// Level-up group, found by path at init and hidden there; it stays null if the object is
    /// missing, and the LevelUpGroup property returns it as is.
    /// </summary>
    private GameObject m_objLevelUpGroup;
    private UILabel m_LevTitleLabel;
    private UILabel m_LevUpLabel;
    private GameObject m_objEffectParent;
    /// <summary>
    /// Needs at least two float params: index 0 is the width padding added to the back sprite, and
    /// index 1 is the padding added to the decal sprite.
    /// </summary>
    private UIParams m_PresentTextParams;
    private UILabel m_txtPresentText;
    private UISprite m_sprPresentTextBack;
    private UISprite m_sprPresentTextDecal;
    private UIParams m_PresentMsgParams;
    private UILabel m_txtPresentMsgText;
    private UISprite m_sprPresentMsgBack;
    private UISprite m_sprPresentMsgDecal;
    private Transform m_objPresentEffectParent;
    private UITexture m_texPresentUI;
    private UILabel m_lblPresentName;
    /// <summary>
    /// Last item id given to PlayPresentTexture, kept so that DeletePresentTexture releases the
    /// icon for that same item.
    /// </summary>
    private int m_iPresentItemID;
    /// <summary>
    /// Its local scale acts as the show state of the present icon: PlayPresentTexture tweens it to
    /// one, and Close/DeletePresentTexture snap it to zero.
    /// </summary>
    private GameObject m_objPresentEffect;
    private UIItemContent m_uiItemContent;
    private GameObject m_redPacketEffect;
    private PresentEffectCtrl m_PresentEffectCtrl;
    private GameObject m_objCountMobile;
    private GameObject m_CommonMainBack;
    private UILabel m_txtPresentMsgTextForRed;
    private RedPacketEffectCtrl m_PresentEffectCtrlForRed;
    private UILabel m_txtPresentTextForRed;
    private UILabel m_txtMoneytTextForRed;
    private Transform m_objPresentEffectParentForRed;
    private UITexture m_MainRedPacketTexture;
    private BaseIconDisplay m_mainReddisPlay = new BaseIconDisplay();
    private UserHeadIconWidget headIconWidget;
    /// <summary>
    /// Time on the realtimeSinceStartup clock before which clicks on the progress bar mask show no
    /// tip. A value of 0 lets the next click through.
    /// </summary>
    private float m_clickProgressBarInterval = 0f;
    /// <summary>
    /// Id of the pending delayed-hide timer for the loading UI. It is unregistered before a new one
    /// is registered, and again on destroy.
    /// </summary>
    private int m_timeUID;
    /// <summary>
    /// FIFO queue of share trigger payloads. AddRalvilorShare appends only when the list exists,
    /// and ProcessRalvilorShare removes at most one entry per call.
    /// </summary>
    private List<object> m_listRalvilorShare;

    /// <summary>
    /// Bound by name through the attribute. UI param 1 is a message id and param 2 a cooldown in
    /// seconds. Example: with cooldown 3, a click at t=10 shows the tip and sets the limit to 13,
    /// so clicks at 11 and 12.9 show nothing and a click at 13.1 shows it again. Real time is used,
    /// so a changed timeScale does not stretch the cooldown.
    /// </summary>
    [MonoToScriptFunAttribute("GUIPublic.OnClickProgressBarPanelMask")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickProgressBarPanelMask(MonoToScriptBase MonoParam)
    {
        int tipMessageId = MonoParam.GetUIParam1Int(0);
        float cooldownSeconds = MonoParam.GetUIParam2Float(0f);
        // Strict comparison: a click at exactly the stored time is still ignored. With a cooldown
        // of 0, every click after the previous one shows a tip.
        if (this.m_clickProgressBarInterval < Time.realtimeSinceStartup)
        {
            this.m_clickProgressBarInterval = Time.realtimeSinceStartup + cooldownSeconds;
            MessageBox.Instance.CreateTipIdBox((MESSAGE_ID) tipMessageId, 2f);
        }
    }

    /// <summary>
    /// Without a root object this returns before any event is registered or any widget is bound, so
    /// every field keeps its default. m_UIData is initialized first because the award, description
    /// and serial panels receive it below.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUI()
    {
        if (null == this.m_UIObject)
        {
            return;
        }
        this.m_UIData.Init(this.m_UIObject);
        EventMgr.Instance.RegisterEvent(EEventType.Add_SysTip, new HandleEvent(this.OnAddSysTip));
        TopSystemNoticeMgr.Instance.RegisterEvent();
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_ShowCommonMainBack, new HandleEvent(this.ShowCommonMainBack));
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_HideCommonMainBack, new HandleEvent(this.HideCommonMainBack));
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_ShowReconnect, new HandleEvent(this.ShowReconnectLoading));
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_ShowGuideBlock, new HandleEvent(this.ShowGuideBlock));
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_ShowProgressBar, new HandleEvent(this.ShowProgressBar));
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_CancleProgressBar, new HandleEvent(this.CancleProgressBar));
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_ShareUIInit, new HandleEvent(this.AddRalvilorShare));
        // Each sub-panel gets its own child path under the root. The loading, play-wait, progress
        // and course panels are hidden right after Init, so the overlay starts with none of them
        // showing.
        this.m_SysTip.Init(this.m_strUIRoot + "/SysTip");
        this.m_LoadingWaitUI.Init(this.m_strUIRoot + "/LoadWaitUI");
        this.m_LoadingWaitUI.Visible = false;
        this.m_PlayWaitUI.Init(this.m_strUIRoot + "/PlayWaitUI");
        this.m_PlayWaitUI.Visiable(false);
        this.m_ProgressBarPanel.Init(this.m_strUIRoot + "/ProgressBarPanel");
        this.m_ProgressBarPanel.Visiable(false);
        this.m_PlayerPosition.Init(this.m_strUIRoot + "/PlayerPosition");
        this.m_awardPanel.Init(this.m_strUIRoot + "/AwardPanel", this.m_UIData);
        this.m_itemDescPanel.Init(this.m_strUIRoot + "/DescribePanel", this.m_UIData);
        this.m_SerialNoPanel.Init(this.m_strUIRoot + "/SerialNoPanel", this.m_UIData);
        this.m_AttrTip.Init(this.m_strUIRoot + "/AttrTip");
        this.m_CoursePublic.Init(this.m_strUIRoot + "/CourseInfo");
        this.m_CoursePublic.Visble(false, false);
        // Labels are looked up one by one. A missing object leaves its field null, and the null
        // checks in the methods below rely on that.
        GameObject foundObject = GameObject.Find(this.m_strUIRoot + "/LevUp/Title");
        if (null != foundObject)
        {
            this.m_LevTitleLabel = foundObject.GetComponent<UILabel>();
        }
        foundObject = GameObject.Find(this.m_strUIRoot + "/LevUp/LevUp");
        if (null != foundObject)
        {
            this.m_LevUpLabel = foundObject.GetComponent<UILabel>();
            // The level-up text starts empty so no stale value shows when the group is first
            // activated.
            if (this.m_LevUpLabel != null)
            {
                this.m_LevUpLabel.text = string.Empty;
            }
        }
        this.m_objEffectParent = GameObject.Find(this.m_strUIRoot + "/LevUp/EffectParent");
        this.m_objLevelUpGroup = GameObject.Find(this.m_strUIRoot + "/LevUp");
        if (null != this.m_objLevelUpGroup)
        {
            this.m_objLevelUpGroup.SetActive(false);
        }
        this.m_objPresentEffect = GameObject.Find(this.m_strUIRoot + "/PresentEffect/Main/Present");
        this.m_PresentTextParams = NGUITools.FindChildComponent<UIParams>(this.m_UIObject, "PresentEffect/Main/TitleGroup");
        this.m_txtPresentText = NGUITools.FindChildComponent<UILabel>(this.m_UIObject, "PresentEffect/Main/TitleGroup/Label");
        this.m_sprPresentTextBack = NGUITools.FindChildComponent<UISprite>(this.m_UIObject, "PresentEffect/Main/TitleGroup/Back");
        this.m_sprPresentTextDecal = NGUITools.FindChildComponent<UISprite>(this.m_UIObject, "PresentEffect/Main/TitleGroup/Decal");
        this.m_uiItemContent = this.m_objPresentEffect.GetComponent<UIItemContent>();
        // The icon texture and name label are taken from the item content only when it has an
        // icon. Otherwise m_texPresentUI stays null and the present icon methods still run on
        // m_uiItemContent.
        if ((this.m_uiItemContent != null) && (this.m_uiItemContent.Icon != null))
        {
            this.m_texPresentUI = this.m_uiItemContent.Icon;
            this.m_lblPresentName = this.m_uiItemContent.Name;
        }
        this.m_PresentMsgParams = NGUITools.FindChildComponent<UIParams>(this.m_UIObject, "PresentEffect/Main/MessageGroup");
        this.m_txtPresentMsgText = NGUITools.FindChildComponent<UILabel>(this.m_UIObject, "PresentEffect/Main/MessageGroup/Label");
        this.m_sprPresentMsgBack = NGUITools.FindChildComponent<UISprite>(this.m_UIObject, "PresentEffect/Main/MessageGroup/Back");
        this.m_sprPresentMsgDecal = NGUITools.FindChildComponent<UISprite>(this.m_UIObject, "PresentEffect/Main/MessageGroup/Decal");
        this.m_txtPresentMsgTextForRed = NGUITools.FindChildComponent<UILabel>(this.m_UIObject, "RedPacketEffect/Main/MainPanel/Message");
        this.m_txtPresentTextForRed = NGUITools.FindChildComponent<UILabel>(this.m_UIObject, "RedPacketEffect/Main/MainPanel/Style/Label");
        this.m_txtMoneytTextForRed = NGUITools.FindChildComponent<UILabel>(this.m_UIObject, "RedPacketEffect/Main/MainPanel/Money/Money");
        this.m_MainRedPacketTexture = NGUITools.FindChildComponent<UITexture>(this.m_UIObject, "RedPacketEffect/Main/BGP/Texture");
        // Binds the red-packet main texture to its icon display. PlayRedPacketMainTexture and
        // DeleteRedPacketMainTexture both check this texture before using the display.
        this.m_mainReddisPlay.Init(this.m_MainRedPacketTexture);
        foundObject = GameObject.Find(this.m_strUIRoot + "/RedPacketEffect/EffectParent");
        if (null != foundObject)
        {
            this.m_objPresentEffectParentForRed = foundObject.transform;
        }
        foundObject = GameObject.Find(this.m_strUIRoot + "/PresentEffect/Main/EffectParent");
        if (null != foundObject)
        {
            this.m_objPresentEffectParent = foundObject.transform;
        }
        // The red-packet root and both effect controllers start hidden. They are shown only
        // through the Show*Group methods.
        this.m_redPacketEffect = GameObject.Find(this.m_strUIRoot + "/RedPacketEffect");
        if (this.m_redPacketEffect != null)
        {
            this.m_redPacketEffect.SetActive(false);
        }
        this.m_PresentEffectCtrl = NGUITools.FindChildComponent<PresentEffectCtrl>(this.m_UIObject, "PresentEffect");
        if (null != this.m_PresentEffectCtrl)
        {
            this.m_PresentEffectCtrl.Visible = false;
        }
        this.m_PresentEffectCtrlForRed = NGUITools.FindChildComponent<RedPacketEffectCtrl>(this.m_UIObject, "RedPacketEffect");
        if (null != this.m_PresentEffectCtrlForRed)
        {
            this.m_PresentEffectCtrlForRed.Visible = false;
        }
        this.m_objCountMobile = NGUITools.FindChild(this.m_UIObject, "CountMobile");
        if (null != this.m_objCountMobile)
        {
            this.m_objCountMobile.SetActive(false);
        }
        this.m_CommonMainBack = GameObject.Find(this.m_strUIRoot + "/MainBack");
        // The reconnect dialog starts closed. When the OK animation finishes, its callback closes
        // the dialog and ends the reconnect sequence started by ShowReconnectLoading.
        this.m_UIData.DisconnectDialog_Active = false;
        if (null != this.m_UIData.ReconnectOKAnim)
        {
            this.m_UIData.ReconnectOKAnim.SetTweenerFinishFunc(new UIAnimation.OnTweenerFinished(this.OnReconnectOKAnimFinished));
        }
        this.m_UIData.mPutOnPanel_Active = false;
        // The share panel starts closed; ProcessRalvilorShare opens no queued share while this
        // flag is true.
        this.m_UIData.mfbSharePanel_Active = false;
    }

    /// <summary>
    /// Resets the click cooldown, destroys the sub-panels, releases the present icon, cancels any
    /// pending loading-hide timer and releases the head icon widget, then unsubscribes the handlers
    /// registered in OnInitMainUI.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDestroyUI()
    {
        this.m_clickProgressBarInterval = 0f;
        this.m_LoadingWaitUI.Destory();
        this.m_PlayWaitUI.Destory();
        this.m_AttrTip.Destroy();
        this.m_CoursePublic.Destory();
        this.m_ProgressBarPanel.Destory();
        this.DeletePresentTexture();
        TimeMgr.Instance.unRegister(this.m_timeUID);
        UserHeadIconWidget.ReleaseUserHeadIconWidget(this.headIconWidget);
        EventMgr.Instance.UnRegisterEvent(EEventType.Add_SysTip, new HandleEvent(this.OnAddSysTip));
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_ShowCommonMainBack, new HandleEvent(this.ShowCommonMainBack));
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_HideCommonMainBack, new HandleEvent(this.HideCommonMainBack));
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_ShowReconnect, new HandleEvent(this.ShowReconnectLoading));
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_ShowGuideBlock, new HandleEvent(this.ShowGuideBlock));
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_ShowProgressBar, new HandleEvent(this.ShowProgressBar));
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_CancleProgressBar, new HandleEvent(this.CancleProgressBar));
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_ShareUIInit, new HandleEvent(this.AddRalvilorShare));
    }

    /// <summary>
    /// Handles the back key one layer at a time: the item description panel closes first, then the
    /// award panel. True means the key was consumed. Example: with both open, the first press hides
    /// the description, the second closes the award panel, and the third returns false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool OnSystemKeyReturn()
    {
        if ((null != this.m_itemDescPanel) && this.m_itemDescPanel.visible)
        {
            this.m_itemDescPanel.visible = false;
            return true;
        }
        if ((null != this.m_awardPanel) && this.m_awardPanel.visible)
        {
            this.m_awardPanel.ClosePanel();
            return true;
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnFocus(object obj)
    {
    }

    /// <summary>
    /// Per-tick driver. Level-up processing runs first, then each sub-panel's update, so tips
    /// queued by AddAttrTip or OnAddSysTip appear on the following ticks.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Update()
    {
        LevUpMgr.Instance.Process();
        this.m_SysTip.Update();
        this.m_AttrTip.ProcessAttr();
        this.m_CoursePublic.Update();
        this.m_LoadingWaitUI.Update();
        this.m_ProgressBarPanel.Update();
        // The share queue is serviced only in the RALVILOR build.
        if (CommonDefines.IsRALVILORVersion())
        {
            this.ProcessRalvilorShare();
        }
    }

    /// <summary>
    /// Closes the award and description panels through their own close handlers with a null sender,
    /// hides the serial number panel and resets the mask click cooldown. Event subscriptions are
    /// left untouched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose()
    {
        this.m_awardPanel.OnClickCloseBtn(null);
        this.m_itemDescPanel.OnClickCloseBtn(null);
        this.m_SerialNoPanel.SetVisible(false);
        this.m_clickProgressBarInterval = 0f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadEff()
    {
        if (this.m_CoursePublic != null)
        {
            this.m_CoursePublic.LoadEff();
        }
    }

    public GameObject LevelUpGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_objLevelUpGroup;
        }
    }

    public UILabel LevUpLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_LevUpLabel;
        }
    }

    public UILabel TitleLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_LevTitleLabel;
        }
    }

    public GameObject EffectParent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_objEffectParent;
        }
    }

    public PlayerPosition PlayerPos
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_PlayerPosition;
        }
    }

    public PublicAwardPanel awardPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_awardPanel;
        }
    }

    public PublicItemDescPanel itemDescPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_itemDescPanel;
        }
    }

    public PublicSerialNoPanel SerialNoPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_SerialNoPanel;
        }
    }

    /// <summary>
    /// Hiding also clears the info text so the next show does not flash old text; strInfo is
    /// ignored when hiding.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void VisiablePlayWaitUI(bool bVisiable, string strInfo)
    {
        if (!bVisiable)
        {
            this.m_PlayWaitUI.SetInfo(string.Empty);
            this.m_PlayWaitUI.Visiable(false);
            return;
        }
        this.m_PlayWaitUI.SetInfo(strInfo);
        this.m_PlayWaitUI.Visiable(true);
    }

    /// <summary>
    /// Showing sets the progress to 0, cancels any pending hide and shows at once. Hiding sets the
    /// progress to 1 and defers the actual hide through a TimeMgr timer registered with 0.5f. The
    /// cancel on the show path stops a hide timer left over from the previous load from hiding the
    /// new loading screen.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void VisiableLoadingWaitUI(bool bVisiable)
    {
        if (this.m_LoadingWaitUI == null)
        {
            return;
        }
        if (bVisiable)
        {
            this.m_LoadingWaitUI.UpdateLoadingProgress(0f);
            TimeMgr.Instance.unRegister(this.m_timeUID);
            this.HideLoading(bVisiable);
            return;
        }
        this.m_LoadingWaitUI.UpdateLoadingProgress(1f);
        TimeMgr.Instance.unRegister(this.m_timeUID);
        // The callback captures bVisiable, which is false on this path, so when the timer fires it
        // hides the UI and reports that loading is over.
        this.m_timeUID = TimeMgr.Instance.register(1L, 0.5f, delegate (object param) {
            this.HideLoading(bVisiable);
        }, false);
    }

    /// <summary>
    /// Sets visibility and broadcasts Loader_IsLoading with the same flag, so listeners get true
    /// when the loading UI appears and false when it goes away.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HideLoading(bool bVisiable)
    {
        this.m_LoadingWaitUI.Visible = bVisiable;
        EventMgr.Instance.FireEvent(EEventType.Loader_IsLoading, bVisiable);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetLoadingVisible()
    {
        if (this.m_LoadingWaitUI == null)
        {
            return false;
        }
        return this.m_LoadingWaitUI.Visible;
    }

    /// <summary>
    /// Attribute change tips are dropped while in the dance room or while any of the three dynamic
    /// screens checked here is showing. Otherwise they are queued in AttrTip, which Update drains
    /// through ProcessAttr.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddAttrTip(EAttrType eType, long lValue)
    {
        if (MusicDanceMain.GetInstance().InDanceRoom)
        {
            return;
        }
        if ((DynamicUI.GetInstance().PlayStatUI != null) && DynamicUI.GetInstance().PlayStatUI.IsShow())
        {
            return;
        }
        if ((DynamicUI.GetInstance().DynamicMainUI != null) && DynamicUI.GetInstance().DynamicMainUI.IsShow())
        {
            return;
        }
        if ((DynamicUI.GetInstance().TrdtMainUI != null) && DynamicUI.GetInstance().TrdtMainUI.IsShow())
        {
            return;
        }
        this.m_AttrTip.AddAttrTip(eType, lValue);
    }

    /// <summary>
    /// Handler for Add_SysTip. The payload must be a string, and any other non-null type makes the
    /// cast throw. Null, empty text and tips arriving during athletic mode are all dropped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnAddSysTip(object obj)
    {
        if (obj == null)
        {
            return;
        }
        MusicDanceMain main = MusicDanceMain.GetInstance();
        if ((main != null) && main.IsAthletic())
        {
            return;
        }
        string text = (string) obj;
        if (!string.IsNullOrEmpty(text))
        {
            this.m_SysTip.AddTip(text);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRecvPresentMsg()
    {
    }

    /// <summary>
    /// The float overload hands a display time to the red-packet controller. The bool overload
    /// below only sets its visibility directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowPresentEffectGroupForRed(float showTime)
    {
        if (null != this.m_PresentEffectCtrlForRed)
        {
            this.m_PresentEffectCtrlForRed.ShowPresentGroup(showTime);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowPresentEffectGroupForRed(bool show)
    {
        if (this.m_PresentEffectCtrlForRed != null)
        {
            this.m_PresentEffectCtrlForRed.Visible = show;
        }
    }

    /// <summary>
    /// Same pair as the red-packet versions, but for the normal present controller;
    /// ScreenUIEffectShow reports only this controller's visibility.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowPresentEffectGroup(float showTime)
    {
        if (null != this.m_PresentEffectCtrl)
        {
            this.m_PresentEffectCtrl.ShowPresentGroup(showTime);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowPresentEffectGroup(bool show)
    {
        if (null != this.m_PresentEffectCtrl)
        {
            this.m_PresentEffectCtrl.Visible = show;
        }
    }

    /// <summary>
    /// Sets the title text, then sizes the back and decal sprites to the rendered text width plus
    /// their padding params. Only the x scale changes. Example: text width 120 with params [20, 40]
    /// gives back x 140 and decal x 160. With fewer than two params the text is still set but the
    /// sprites keep their old width.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayPresentText(string text)
    {
        if (null == this.m_txtPresentText)
        {
            return;
        }
        this.m_txtPresentText.text = text;
        Vector3 realTextSize = this.m_txtPresentText.realTextSize;
        if ((null == this.m_PresentTextParams) || (2 > this.m_PresentTextParams.GetFloatParamsLength()))
        {
            return;
        }
        Transform spriteTrans = null;
        if (null != this.m_sprPresentTextBack)
        {
            spriteTrans = this.m_sprPresentTextBack.gameObject.transform;
            Vector3 localScale = spriteTrans.localScale;
            localScale.x = realTextSize.x + this.m_PresentTextParams.GetFloatParams(0);
            spriteTrans.localScale = localScale;
        }
        if (null != this.m_sprPresentTextDecal)
        {
            spriteTrans = this.m_sprPresentTextDecal.gameObject.transform;
            Vector3 decalScale = spriteTrans.localScale;
            decalScale.x = realTextSize.x + this.m_PresentTextParams.GetFloatParams(1);
            spriteTrans.localScale = decalScale;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetRedPacketMoney(string money)
    {
        if (this.m_txtMoneytTextForRed != null)
        {
            this.m_txtMoneytTextForRed.text = money;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayPresentTextForRed(string text)
    {
        if (null != this.m_txtPresentTextForRed)
        {
            this.m_txtPresentTextForRed.text = text;
        }
    }

    /// <summary>
    /// Same width logic as PlayPresentText, using the message group's params. In addition the whole
    /// message group, which is the label's parent, is hidden for empty text, whatever the params
    /// are.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayPresentMsgText(string text)
    {
        if (null == this.m_txtPresentMsgText)
        {
            return;
        }
        this.m_txtPresentMsgText.text = text;
        Vector3 realTextSize = this.m_txtPresentMsgText.realTextSize;
        if ((null != this.m_PresentMsgParams) && (2 <= this.m_PresentMsgParams.GetFloatParamsLength()))
        {
            Transform spriteTrans = null;
            if (null != this.m_sprPresentMsgBack)
            {
                spriteTrans = this.m_sprPresentMsgBack.gameObject.transform;
                Vector3 localScale = spriteTrans.localScale;
                localScale.x = realTextSize.x + this.m_PresentMsgParams.GetFloatParams(0);
                spriteTrans.localScale = localScale;
            }
            if (null != this.m_sprPresentMsgDecal)
            {
                spriteTrans = this.m_sprPresentMsgDecal.gameObject.transform;
                Vector3 decalScale = spriteTrans.localScale;
                decalScale.x = realTextSize.x + this.m_PresentMsgParams.GetFloatParams(1);
                spriteTrans.localScale = decalScale;
            }
        }
        GameObject messageGroup = this.m_txtPresentMsgText.transform.parent.gameObject;
        if (messageGroup != null)
        {
            messageGroup.SetActive(!string.IsNullOrEmpty(text));
        }
    }

    /// <summary>
    /// Fills the red-packet sender details from baseInfo: the title line, the VIP head and the
    /// photo. The VIP head is reset only when key 2 in BaseFashionIds gives a non-zero id.
    /// TryGetValue leaves 0 when the key is missing, so the previous head image stays.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateRedPacketDetailShow(IxbeLix.PlayerBaseInfo baseInfo)
    {
        if (baseInfo == null)
        {
            return;
        }
        UIPlayerTitle playerTitle = this.m_UIData.playerTitle;
        if (playerTitle != null)
        {
            playerTitle.ResetInfo(baseInfo.Name, baseInfo.Sex, baseInfo.VipLevel, baseInfo.TagId, baseInfo.GuildName, -1);
        }
        VipHeadIcon vipHead = this.m_UIData.vipHead;
        if ((vipHead != null) && (baseInfo.BaseFashionIds != null))
        {
            int vipHeadId = 0;
            baseInfo.BaseFashionIds.TryGetValue(2, out vipHeadId);
            if (vipHeadId != 0)
            {
                vipHead.Reset(vipHeadId);
            }
        }
        if (null != this.m_UIData.photoTexture)
        {
            // The returned widget replaces the stored one so that OnDestroyUI releases whichever
            // widget is current.
            this.headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(this.headIconWidget, baseInfo.HeadIcon, this.m_UIData.photoTexture);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayRedPacketMsgTextForRed(string text)
    {
        if (null != this.m_txtPresentMsgTextForRed)
        {
            this.m_txtPresentMsgTextForRed.text = text;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayPresentName(string text)
    {
        if (this.m_uiItemContent == null)
        {
            return;
        }
        this.m_uiItemContent.SetItemName(text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayRedPacketMainTexture(string textureName)
    {
        if (null == this.m_MainRedPacketTexture)
        {
            return;
        }
        this.m_mainReddisPlay.SetIcon(textureName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteRedPacketMainTexture()
    {
        if (null == this.m_MainRedPacketTexture)
        {
            return;
        }
        this.m_mainReddisPlay.Delete();
    }

    /// <summary>
    /// Loads the item into the present slot, remembers its id for later release, and tweens the
    /// icon scale from its current value, zero after a close, up to one over 0.25.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayPresentTexture(int ItemID)
    {
        if (null == this.m_uiItemContent)
        {
            return;
        }
        this.m_uiItemContent.Init(ItemID, string.Empty, PrizeTypeBase.ITEMPRIZE);
        this.m_iPresentItemID = ItemID;
        TweenScale.Begin(this.m_objPresentEffect, 0.25f, Vector3.one, false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void visablePresentEffect(bool bvisable)
    {
        if (null == this.m_objPresentEffect)
        {
            return;
        }
        this.m_objPresentEffect.SetActive(bvisable);
    }

    /// <summary>
    /// Releases the icon loaded for the last present item and collapses the slot.
    /// ClosePresentTexture below only collapses it and leaves the icon loaded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeletePresentTexture()
    {
        if (null == this.m_objPresentEffect)
        {
            return;
        }
        ItemIconLoader.Instance.Delete(this.m_iPresentItemID, this.m_texPresentUI);
        this.m_objPresentEffect.transform.localScale = Vector3.zero;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClosePresentTexture()
    {
        if (null == this.m_objPresentEffect)
        {
            return;
        }
        this.m_objPresentEffect.transform.localScale = Vector3.zero;
    }

    /// <summary>
    /// Spawns the effect under the red-packet effect parent with the given time, through
    /// AutoPlayAndDel, and returns that call's result. It returns 0 without playing when the parent
    /// was not found at init.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int PlayPresentEffectForRed(int effectId, float time)
    {
        if (null != this.m_objPresentEffectParentForRed)
        {
            EffLoadParam param = new EffLoadParam(time, true, this.m_objPresentEffectParentForRed, Vector3.one, Vector3.zero, false, null, true, null);
            return EffectTools.Instance.AutoPlayAndDel((EFFECT_ID) effectId, param);
        }
        return 0;
    }

    /// <summary>
    /// Same as the red-packet version but parented under the present effect parent; it also returns
    /// 0 when that parent is missing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int PlayPresentEffect(int effectId, float time)
    {
        if (null != this.m_objPresentEffectParent)
        {
            EffLoadParam param = new EffLoadParam(time, true, this.m_objPresentEffectParent, Vector3.one, Vector3.zero, false, null, true, null);
            return EffectTools.Instance.AutoPlayAndDel((EFFECT_ID) effectId, param);
        }
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ScreenUIEffectShow()
    {
        return ((this.m_PresentEffectCtrl != null) && this.m_PresentEffectCtrl.Visible);
    }

    /// <summary>
    /// The same flag is passed for both of Visble's arguments, whereas init passes false for both.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void visbleCourseBtn(bool bVisble)
    {
        this.m_CoursePublic.Visble(bVisble, bVisble);
    }

    /// <summary>
    /// Event handlers for PublicUI_Show/HideCommonMainBack; the event payload is ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowCommonMainBack(object param)
    {
        if (null == this.m_CommonMainBack)
        {
            return;
        }
        this.m_CommonMainBack.SetActive(true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void HideCommonMainBack(object param)
    {
        if (null == this.m_CommonMainBack)
        {
            return;
        }
        this.m_CommonMainBack.SetActive(false);
    }

    /// <summary>
    /// Opens at most one queued share per call. It waits while a guide or story plays, while the
    /// share panel is open, and while dancing before the athletics state reaches
    /// BEGIN_STATE_COUNTDOWN in enum order. Because opening sets mfbSharePanel_Active, the next
    /// entry waits until the panel is closed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ProcessRalvilorShare()
    {
        if (NoviceGuideMgr.instance.IsPlayingGuide())
        {
            return;
        }
        if (StoryManager.GetInstance().IsPlayingStory())
        {
            return;
        }
        if (this.m_UIData.mfbSharePanel_Active)
        {
            return;
        }
        if (MusicDanceMain.GetInstance().isDancing && (MusicDanceMain.GetInstance().GetAthleticsState() < EAthleticsState.BEGIN_STATE_COUNTDOWN))
        {
            return;
        }
        if ((this.m_listRalvilorShare != null) && (this.m_listRalvilorShare.Count > 0))
        {
            // The entry is removed before it is opened, so a payload with no matching share config
            // is dropped rather than retried.
            object nextShare = this.m_listRalvilorShare[0];
            this.m_listRalvilorShare.RemoveAt(0);
            this.OpenRalvilorSharePanel(nextShare);
        }
    }

    /// <summary>
    /// The payload is cast to SCRalvilorTriggerShare and throws for other types. The award slot
    /// uses only the first prize: number prizes take precedence over merged item prizes. Example: a
    /// first number prize with count 50 shows the money item for its type labeled "50". The award
    /// slot may be filled even when the share config lookup fails and the panel stays closed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OpenRalvilorSharePanel(object param)
    {
        if (param == null)
        {
            return;
        }
        IxbeLix.SCRalvilorTriggerShare share = (IxbeLix.SCRalvilorTriggerShare) param;
        if (share == null)
        {
            return;
        }
        ClientLog.Instance.Log("nowLevel��" + share.Param);
        int shareId = share.ShareId;
        ClientLog.Instance.Log("ShareID:" + shareId);
        SharePush sharePush = DataLoader.GetInstance().GetSharePushById(shareId);
        IxbeLix.PrizeInfo prizeInfo = share.Prizeinfo;
        if (prizeInfo != null)
        {
            if ((prizeInfo.NumberPrizes != null) && (prizeInfo.NumberPrizes.Count > 0))
            {
                IxbeLix.NumberPrize numberPrize = prizeInfo.NumberPrizes[0];
                if (this.m_UIData.m_shareAwardItem != null)
                {
                    int moneyItemId = GlobalFunction.GetMoneyItemId(numberPrize.Numbertype);
                    ClientLog.Instance.Log("nowAwardID:" + moneyItemId);
                    this.m_UIData.m_shareAwardItem.Init(moneyItemId, numberPrize.Count.ToString(), PrizeTypeBase.NUMBERPRIZE);
                }
            }
            else if ((prizeInfo.mergeItemPrize != null) && (prizeInfo.mergeItemPrize.Count > 0))
            {
                IxbeLix.ItemPrize prize = prizeInfo.mergeItemPrize[0];
                if (this.m_UIData.m_shareAwardItem != null)
                {
                    this.m_UIData.m_shareAwardItem.Init(prize.ItemId, prize.Count.ToString(), prize.m_prizeType);
                }
                ClientLog.Instance.Log("nowAwardID:" + prize.ItemId);
            }
        }
        if (sharePush == null)
        {
            return;
        }
        this.m_UIData.mfbSharePanel_Active = true;
        this.m_UIData.m_shareAwardItem_Active = true;
        // The title comes from the message table by MessageTitle. The input text formats MessageID
        // with share.Param as its only argument.
        this.m_UIData.shareTitleDes_Text = DataLoader.GetInstance().GetMessageTxt(sharePush.MessageTitle);
        this.m_UIData.shareInput.text = StringFormat.Format(sharePush.MessageID, new object[] { share.Param });
    }

    /// <summary>
    /// Handler for PublicUI_ShareUIInit; each payload is queued for ProcessRalvilorShare to open
    /// later.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddRalvilorShare(object param)
    {
        if (null != this.m_listRalvilorShare)
        {
            this.m_listRalvilorShare.Add(param);
        }
    }

    /// <summary>
    /// Closing the panel clears the flag that blocks ProcessRalvilorShare, so the next queued share
    /// can open on a later tick.
    /// </summary>
    [MonoToScriptFunAttribute("GUIPublic.OnShareCancelBtnClick")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnShareCancelBtnClick(MonoToScriptBase mono)
    {
        this.m_UIData.mfbSharePanel_Active = false;
    }

    /// <summary>
    /// Builds the share entity from ShareManager's download link, its description and web image
    /// URL, plus the current input label text, with no local picture. It starts the Facebook share,
    /// then closes the panel through the cancel handler.
    /// </summary>
    [MonoToScriptFunAttribute("GUIPublic.OnShareFackbookBtnClick")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnShareFackbookBtnClick(MonoToScriptBase mono)
    {
        RalvilorShareEntity entity = new RalvilorShareEntity();
        entity.ralvilor_share_link = ShareManager.m_Instance.GetClientDownLoadUrl();
        entity.ralvilor_share_link_name = ShareManager.m_Instance.GetDownLoadDes();
        entity.ralvilor_share_description = this.m_UIData.shareInputLabel_Text;
        entity.ralvilor_share_local_picture_url = string.Empty;
        entity.ralvilor_share_web_picture_url = ShareManager.m_Instance.GetRalvilorShareImageUrl();
        ClientLog.Instance.Log("�\u05FB÷����DƬ��" + entity.ralvilor_share_web_picture_url);
        entity.ralvilor_share_type = RalvilorCons.RALVILOR_SHARE_FACEBOOK;
        ShareManager.m_Instance.StartShareForFacebook(entity, 0);
        this.OnShareCancelBtnClick(null);
    }

    /// <summary>
    /// objParam must be a boxed int. State 0 opens the dialog in loading mode unless the root UI
    /// state is RootUIState_Three. State 1 switches an open dialog to the OK view, whose animation
    /// end then closes it. Any other state closes an open dialog. Example: 0 then 1 shows loading,
    /// then OK, then the dialog closes when the animation finishes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowReconnectLoading(object objParam)
    {
        int reconnectState = (int) objParam;
        if (reconnectState == 0)
        {
            if ((UIRootState) DynamicUI.GetInstance().GetRootUIState() != UIRootState.RootUIState_Three)
            {
                this.m_UIData.DisconnectDialog_Active = true;
                this.m_UIData.ReconnectLoading_Active = true;
                this.m_UIData.ReconnectOK_Active = false;
            }
        }
        else if (this.m_UIData.DisconnectDialog_Active)
        {
            if (reconnectState == 1)
            {
                this.m_UIData.ReconnectLoading_Active = false;
                this.m_UIData.ReconnectOK_Active = true;
            }
            else
            {
                this.m_UIData.DisconnectDialog_Active = false;
            }
        }
        // Only state 2 goes on to this cleanup, and it runs even when no dialog was opened: the
        // top notice is hidden, offline tips are cleared, the relogin box is checked and present
        // effects stop.
        if (reconnectState != 2)
        {
            return;
        }
        if (DynamicUI.GetInstance().TopSystemNoticeUI != null)
        {
            DynamicUI.GetInstance().TopSystemNoticeUI.SetNoticeVisable(false);
        }
        if (this.m_SysTip != null)
        {
            this.m_SysTip.OfflinePlayClear();
        }
        MessageBox.Instance.CheckReloginMsgBox();
        ScreenUIEffectMgr.GetInstance().StopPresentEffect();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnReconnectOKAnimFinished(UIAnimation Owner)
    {
        this.m_UIData.DisconnectDialog_Active = false;
    }

    /// <summary>
    /// The payload must be a boxed bool. It enables or disables the block object's BoxCollider,
    /// which turns that object's catching of UI input on or off.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ShowGuideBlock(object objParam)
    {
        bool blockInput = (bool) objParam;
        if (null != this.m_UIData.BeforeGuideOpenBlock)
        {
            BoxCollider blockCollider = this.m_UIData.BeforeGuideOpenBlock.GetComponent<BoxCollider>();
            if (blockCollider != null)
            {
                blockCollider.enabled = blockInput;
            }
        }
    }

    /// <summary>
    /// Event handlers and a setter that forward straight to the progress bar panel; the cancel
    /// handler ignores its payload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowProgressBar(object objParam)
    {
        this.m_ProgressBarPanel.ShowProgress(objParam);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CancleProgressBar(object objParam)
    {
        this.m_ProgressBarPanel.Cancleprogress();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetProgressBarPosition(Vector3 vPos)
    {
        this.m_ProgressBarPanel.SetPosotion(vPos);
    }

    /// <summary>
    /// Exposes the same AttrTip instance that AddAttrTip feeds and Update processes.
    /// </summary>
    public AttrTip _AttrYip
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_AttrTip;
        }
    }
}
