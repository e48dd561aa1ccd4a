/*
 * Runs the guild screen. It finds the NGUI widgets under m_UIObject, switches between the list,
 * detail, member, create, donate, shop and task boards, and passes button presses on to
 * GuildLogicMain and Sington<GuildTaskManager>. OnInitMainUI wires the widgets and registers
 * EventMgr and Frame handlers, OnInitMainUIResources builds the paged guild list and queries data,
 * and OnDestroyUI unregisters those same handlers and deletes the items this class created. Each
 * Show... method calls DisableAllPanel before turning its own board on, and records the choice in
 * ShowGuildType, which other methods read to gate buttons. Most visibility flags and label texts
 * go through the m_UIData wrapper rather than the widgets themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class GUIGuildMain : GUIBase
{
    /// <summary>
    /// Created with the object, but its widget references are only filled by
    /// m_UIData.Init(m_UIObject) at the start of OnInitMainUI, so every m_UIData property used
    /// before that point would be empty.
    /// </summary>
    public GuildMainUIData m_UIData = new GuildMainUIData();          //界面数据
    /// <summary>
    /// Built in OnInitMainUIResources and set back to null in OnDestroyUI. Every handler that pages
    /// the guild list checks it for null first, so events that arrive outside that window are
    /// ignored.
    /// </summary>
    CommonListPage m_ListPage;                // 公会列表的页面
    GuildMemberListCtrlNew cboGuildMemberListCtrlNew;           //下拉列表控件
    /// <summary>
    /// Board inside the guild list panel that shows the guild currently picked in the list.
    /// m_GuildDetailInfo below shows the player's own guild on the detail panel.
    /// </summary>
    GuildInfoBoard m_GuildListInfo;
    GuildInfoBoard m_GuildDetailInfo;
    FriendInfoDetail cboFriendInfoDetails;

    GameObject m_GuildDetailObj; //详细信息界面
    GameObject m_GuildListObj;    //列表界面
    GameObject m_GuildMemListObj;  //成员界面
    GameObject m_GuildCreateObj;           // 创建UI界面
    GameObject m_GuildSelectionAreaObj;          //公会选择区域
    GameObject m_GuildDonateGroupObj;          //捐献区域
    GameObject m_GuildNoticeEditObj;      //公会公告编辑
    GameObject m_GuildNoticeShowObj;   //公会公告show
    GameObject m_TranButtonObj;   //公会转让按钮
    GameObject m_WorshipBtn;                                //膜拜按钮

    GameObject m_ApplyListObj;
    GameObject m_ApplyListObjLabel;
    GameObject m_SignInBtnObj;
    GameObject m_MemberBodyPanel;
    GameObject m_MemberCtrlInfo;

    GameObject m_Hightlight_My;
    GameObject m_Hightlight_Mem;
    GameObject m_Hightlight_Course;
    GameObject m_Hightlight_Apply;
    UITabCrtl m_SelectionBtnTab;
    GameObject m_Hightlight_Sort1;
    GameObject m_Hightlight_Sort2;
    GameObject m_Hightlight_Sort3;
    GameObject m_Hightlight_Sort4;
    GameObject m_Hightlight_Sort5;
    GameObject m_Hightlight_Sort6;
    GameObject m_RedpacketBtn;

    UITabCrtl m_SortBtnTab;

    GameObject m_ExitGuildBtn;
    GameObject m_DissolveGuildBtn;
    GameObject m_InviteAllBtn;
    GameObject m_PhotoEditBtn;
    GameObject objPrePhotoPicker;           // 上传肖像图标UI对象
    UILabel m_DonateGoldLabel;
    UILabel m_DonateDiamondLabel;

    public enum GuildMoneyType
    { 
        GuildMoney = 0,                     // 公会资金
        GuildFund = 1,                      // 基金
    }

    /// <summary>
    /// Set to GuildUIShowType.Max in OnInitMainUI, so no board counts as shown yet. The early
    /// returns in ShowGuildListBoard, ShowGuildCreateBpard and ShowGuildShop compare against this
    /// value, so it must be updated whenever a board is switched.
    /// </summary>
    GuildUIShowType m_GuildUIShowType;                             //公会UI目前所显示的界面

    public IxbeLix.PlayerAppearanceInfo CurrentAvtShowInfo { get { return m_curAvtShowInfo; } }
    public GuildUIShowType ShowGuildType { set { m_GuildUIShowType = value; } get { return m_GuildUIShowType; } }

    UILabel m_CreateGuildNameLbl;            //创建公会名字lable
    UILabel m_CreateGuildNoticeLbl;         //创建公会
    UILabel m_LeftDonateTimes;              //本周剩余捐献次数
    UILabel m_SearchNameLabel;
    /// <summary>
    /// Captured from the search label's text at init, so OnSearchByName can treat an unchanged
    /// placeholder the same as an empty query.
    /// </summary>
    string m_SearchNameDefaultStr;
    UIInput m_newGuildName;                 //公会名称输入框
    UIInput m_newGuildNotice;               //公会公告输入框
    UIInput m_serchGuildInput;              //搜索公会的输入框
    UIGrid m_SelectionAreaGrid;
    GameObject m_infoBtn;
    GameObject m_SelectionAreaContain;
    GameObject m_SelectedGuildDetailObj;

    UITexture photoTexture;                                        //输出hi用的贴图
    UserHeadIconWidget headIconWidget;
    public UILabel m_GuildVipExpLabel;

    IxbeLix.PlayerAppearanceInfo m_curAvtShowInfo;

    /// <summary>
    /// Help rows created by showHelpList; kept so clearHelpList can delete the cloned objects
    /// before a new tab's rows are built.
    /// </summary>
    List<GuildHelpItem> m_helpItemList = new List<GuildHelpItem>();
    /// <summary>
    /// Honour icons created by showHonorList and deleted by clearHonorList on rebuild and in
    /// OnDestroyUI.
    /// </summary>
    List<GuildHonorItem> m_honorItemList = new List<GuildHonorItem>();
    BaseIconDisplay m_TaskOwnerHeadIconWidget;

    /// <summary>
    /// Handler for EEventType.GuildApplyTips. A null parameter hides the apply red dot; otherwise
    /// the parameter must be a boxed short config id, because the unboxing cast below throws for
    /// any other boxed type.
    /// </summary>
    void SetApplyTipsState(object param)
    {
        short confID = -1;
        if (null == param)
        {
            m_UIData.ApplyTipsObj_Active = false;
        }
        else
        {
            confID = (short)param;
            m_UIData.ApplyTipsObj_Active = GuildLogicMain.Instance.RedTipsState(GuildLogicMain.EGuildRedTips.APPLY, confID);
        }
    }

    /// <summary>
    /// Handler for EEventType.GuildApplyTipsVisible; the parameter must be a boxed bool.
    /// </summary>
    void SetApplyTipsVisible(object param)
    {
        bool isShow = (bool)param;
        m_UIData.ApplyTipsObj_Active = isShow;
    }

    /// <summary>
    /// Frame callback registered in OnInitMainUI; it copies the task manager's tip flag into the
    /// task red dot each time a task state update arrives.
    /// </summary>
    void Recv_GuildTaskNotice(GuildTaskStateUpdateEvent obj)
    {
        m_UIData.TaskTipsObj_Active = Sington<GuildTaskManager>.Instance.isShowGuildTaskTips;
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnClickCloseBtn")]
    void OnClickCloseBtn(MonoToScriptBase mono)
    {        
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnGuiGuildHonorPress")]
    void OnGuiGuildHonorPress(MonoToScriptBase mono)
    {
    }

    /// <summary>
    /// Hold and release form a pair: the honour detail panel is shown only while the press is held,
    /// and HideAllListBoard also forces it off.
    /// </summary>
    [MonoToScriptFunAttribute("GUIGuildMain.OnGuiGuildHonorHold")]
    void OnGuiGuildHonorHold(MonoToScriptBase mono)
    {
        m_UIData.mGuildHonorDetailPanel_Active = true;
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnGuiGuildHonorRelease")]
    void OnGuiGuildHonorRelease(MonoToScriptBase mono)
    {
        m_UIData.mGuildHonorDetailPanel_Active = false;
    }

    /// <summary>
    /// Deletes the widget behind each tracked honour item and then empties the list, so a later
    /// showHonorList starts from an empty grid.
    /// </summary>
    void clearHonorList()
    {
        if (null == m_honorItemList)
            return;

        for (int i = 0, iCount = m_honorItemList.Count; i < iCount; i++)
        {
            GuildHonorItem item = m_honorItemList[i];
            if (null == item)
                continue;

            item.Delete();
        }

        m_honorItemList.Clear();
    }

    /// <summary>
    /// Rebuilds the honour grid from a list of icon strings. Each entry clones the template under
    /// the grid and wraps it in a GuildHonorItem. Only entries whose string is non-null get an icon
    /// and are tracked in m_honorItemList. The grid is repositioned once at the end so the layout
    /// reflects the final count.
    /// </summary>
    void showHonorList(List<System.Object> pList)
    {
        if (null == pList || null == m_UIData)
            return;

        clearHonorList();

        if (null == m_UIData.mGuildHonorGrid || null == m_UIData.GuildHonorItemTemplate)
            return;

        for (int i = 0, iCount = pList.Count; i < iCount; i++)
        {
            GameObject go = NGUITools.AddCloneChild(m_UIData.mGuildHonorGrid.gameObject, m_UIData.GuildHonorItemTemplate, false);
            GuildHonorItem item = new GuildHonorItem();
            item.Init(go);

            string itemStr = (string)pList[i];
            if (null == itemStr)
                continue;

            item.IconDisplay.SetIcon(itemStr);

            m_honorItemList.Add(item);
        }

        m_UIData.mGuildHonorGrid.Reposition();
    }

    /// <summary>
    /// Reads the view type through DynamicUI's GuildMainUI instance rather than this object, and is
    /// true only on the member board while GuildLogicMain is showing the apply list.
    /// </summary>
    bool isShowMemberApply()
    {
        return DynamicUI.GetInstance().GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList &&
               GuildLogicMain.Instance.GuildMemShowType == GuildMemList_ShowType.ApplyList;
    }

    bool isShowMemberList()
    {
        return (DynamicUI.GetInstance().GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList) &&
               GuildLogicMain.Instance.GuildMemShowType == GuildMemList_ShowType.GuildMember;
    }

    /// <summary>
    /// The sort dropdown belongs to the member list view and the one-button accept/refuse pair
    /// belongs to the apply view. The sort panel itself is always collapsed here and is only
    /// reopened by ClickLocationOption.
    /// </summary>
    void refreshSortVisible()
    {
        m_UIData.MemberSortObj_Active = isShowMemberList();
        m_UIData.OneBtnAccept_Active = isShowMemberApply();
        m_UIData.OneBtnDifuse_Active = isShowMemberApply();
        m_UIData.MemberSortPanel_Active = false;
    }

    //列表排序选项
    [MonoToScriptFunAttribute("GUIGuildMain.ClickLocationOption")]
    void ClickLocationOption(MonoToScriptBase mono)
    {
        // The panel is activated before its TweenScale toggles, so the tween plays on a visible
        // object. Without a TweenScale component the panel simply appears.
        m_UIData.MemberSortPanel_Active = true;

        TweenScale tween = m_UIData.MemberSortPanel.GetComponent<TweenScale>();
        if (null != tween)
        {
            tween.Toggle();
        }
    }

    [MonoToScriptFunAttribute("GUIGuildMain.ClickLocationOptionDefault")]
    void ClickLocationOptionDefault(MonoToScriptBase mono)
    {
        // The four sort handlers share one pattern: set the dropdown caption from a message id,
        // then sort. Sort direction comes only from whether a sender was passed, so a call with a
        // null mono sorts in the other direction.
        if (null == cboGuildMemberListCtrlNew)
            return;

        m_UIData.searchAreaLabel_Text = DataLoader.GetInstance().GetMessageTxt(2216);
        bool positive = mono != null;
        cboGuildMemberListCtrlNew.sortMember(GuildMemberListCtrlNew.SortType.SortDefault, positive);
    }

    [MonoToScriptFunAttribute("GUIGuildMain.ClickLocationOptionWeekC")]
    void ClickLocationOptionWeekC(MonoToScriptBase mono)
    {
        if (null == cboGuildMemberListCtrlNew)
            return;

        m_UIData.searchAreaLabel_Text = DataLoader.GetInstance().GetMessageTxt(2217);
        bool positive = mono != null;
        cboGuildMemberListCtrlNew.sortMember(GuildMemberListCtrlNew.SortType.WeekC, positive);
    }
    [MonoToScriptFunAttribute("GUIGuildMain.ClickLocationOptionLv")]
    void ClickLocationOptionLv(MonoToScriptBase mono)
    {
        if (null == cboGuildMemberListCtrlNew)
            return;

        m_UIData.searchAreaLabel_Text = DataLoader.GetInstance().GetMessageTxt(2218);
        bool positive = mono != null;
        cboGuildMemberListCtrlNew.sortMember(GuildMemberListCtrlNew.SortType.Lv, positive);
    }
    [MonoToScriptFunAttribute("GUIGuildMain.ClickLocationOptionVipLv")]
    void ClickLocationOptionVipLv(MonoToScriptBase mono)
    {
        if (null == cboGuildMemberListCtrlNew)
            return;

        m_UIData.searchAreaLabel_Text = DataLoader.GetInstance().GetMessageTxt(2219);
        bool positive = mono != null;
        cboGuildMemberListCtrlNew.sortMember(GuildMemberListCtrlNew.SortType.VipLv, positive);
    }

    /// <summary>
    /// Both one-button handlers hide the other button first, send the choice (true accepts all,
    /// false refuses all), and clear the local apply list at once instead of waiting for a reply.
    /// Their own button is hidden last.
    /// </summary>
    [MonoToScriptFunAttribute("GUIGuildMain.OneBtnAgree")]
    void OneBtnAgree(MonoToScriptBase mono)
    {
        //全部同意
        m_UIData.OneBtnDifuse_Active = false;
        GuildLogicMain.Instance.send_OneBtnHandle(true);
        GuildLogicMain.Instance.RemoveAllApply();
        m_UIData.OneBtnAccept_Active = false;
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OneBtnDifuse")]
    void OneBtnDifuse(MonoToScriptBase mono)
    {
        //全部拒绝
        m_UIData.OneBtnAccept_Active = false;
        GuildLogicMain.Instance.send_OneBtnHandle(false);
        GuildLogicMain.Instance.RemoveAllApply();
        m_UIData.OneBtnDifuse_Active = false;

    }


    /// <summary>
    /// Runs once per screen creation. The order matters: m_UIData.Init must come first because
    /// almost every following line reads m_UIData, and HideAllListBoard and CheckSystemSwitch run
    /// last because they depend on the widget fields found in between.
    /// </summary>
    public override void OnInitMainUI()
    {
        GameObject findObj = null;

        m_UIData.Init(m_UIObject);

        //商店
        InitShopUI();

        m_UIData.mTaskPanel_Active = false;
        // The task manager receives the task panel root here; its Visible and OnDestroy calls
        // elsewhere in this class act on that panel.
        Sington<GuildTaskManager>.Instance.Init(m_UIData.mTaskPanel);
        m_UIData.SignInGroupObj_Active = false;
        m_UIData.OneBtnAccept_Active = false;

        // Each EventMgr and Frame registration in this method has a matching UnRegisterEvent or
        // RemoveEventCallBack in OnDestroyUI. A handler added here without its removal would keep
        // firing on a destroyed screen.
        EventMgr.Instance.RegisterEvent(EEventType.Guild_ReName, OnGuildRename);

        EventMgr.Instance.RegisterEvent(EEventType.Guild_UpdateGuildList, OnUpdateGuildList);
        EventMgr.Instance.RegisterEvent(EEventType.Guild_RecvGuildPageData, OnRecvGuildPageData);
        EventMgr.Instance.RegisterEvent(EEventType.Guild_RefreshGuildList, OnRefreshGuildList);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.RegisterEvent(EEventType.GuildApplyTips, SetApplyTipsState);
        EventMgr.Instance.RegisterEvent(EEventType.GuildApplyTipsVisible, SetApplyTipsVisible);

        m_UIData.OneBtnDifuse_Active = false;
        m_UIData.MemberSortObj_Active = false;

        m_UIData.GuildPageCopy_Active = false;
        m_UIData.GuildItemCopyObject_Active = false;

        m_UIData.mHelpGroupObj_Active = false;
        m_UIData.ApplyTipsObj_Active = false;
        m_UIData.GuildHelpItemTemplate_Active = false;

        //捐献
        if (null != m_UIData.DonateGoldInput)
        {
            m_UIData.DonateGoldInput.onFocus = OnDonateGoldInputFocus;
        }

        if (null != m_UIData.DonateDiamondInput)
        {
            m_UIData.DonateDiamondInput.onFocus = OnDonateDiamondInputFocus;
        }

        m_UIData.donate1Label_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GUILD_DONATE_GOLDINTRO), GuildLogicMain.Instance.getCfgDonateGold2());
        m_UIData.donate2Label_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GUILD_DONATE_DIAMONDINTRO), GuildLogicMain.Instance.getCfgDonateDiamond2());

        m_UIData.donate1MaxLabel_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GUILD_DONATE_GOLDMAXINTRO), GuildLogicMain.Instance.getCfgDonateMaxGold());
        m_UIData.donate2MaxLabel_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GUILD_DONATE_DIAMONDMAXINTRO), GuildLogicMain.Instance.getCfgDonateMaxDiamond());

        // 成就任务
        Frame.Instance.RegisterEvent<GuildTaskStateUpdateEvent>(Recv_GuildTaskNotice);
        Frame.Instance.RegisterEvent<SCGuildTaskContribRankPrizes>(ShowAwardRankInfo);

        //添加头像更换按钮的管理
        EventMgr.Instance.RegisterEvent(EEventType.PhotoPick_ShowPrePickerCtrl, ShowPrePickerCtrl);
        EventMgr.Instance.RegisterEvent(EEventType.PhotoPick_GuildIconClipOK, OnGuildIconClipOK);

        // Max marks "no board shown", so the first real Show... call is never skipped by a
        // same-type guard.
        ShowGuildType = GuildUIShowType.Max;

        //成员列表
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/GuildMemberPanel/Main/GuildMembersInfo");
        // The member list control is looked up as a component. If the object is missing, every
        // member-list method below does nothing because each one checks cboGuildMemberListCtrlNew
        // for null, except SetGuildMemDegree.
        if (null != findObj)
        {
            cboGuildMemberListCtrlNew = findObj.GetComponent<GuildMemberListCtrlNew>();
        }

        m_GuildListObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel");
        m_GuildMemListObj = NGUITools.FindChild(m_UIObject, "MainUI/GuildMemberPanel");
        if (null != m_GuildListObj)
        {
            m_GuildVipExpLabel = NGUITools.FindChildComponent<UILabel>(m_GuildListObj, "Info/Info/Info/VIPExp");
        }

        m_RedpacketBtn = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/LeftGroup/LeftButtonGroup/RedPacketBtn");
        m_GuildDetailObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo");
        m_GuildNoticeShowObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/Main/Info/Notice");
        m_GuildNoticeEditObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/Main/Info/Notice/Input");
        m_SignInBtnObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/LeftGroup/LeftButtonGroup/SignBtn");
        m_SignInBtnObj.SetActive(false);

        m_ExitGuildBtn = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/Main/Button/QuitBtn");
        m_DissolveGuildBtn = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/Main/Button/DissolveBtn");
        m_TranButtonObj = NGUITools.FindChild(m_UIObject, "MainUI/GuildMemberPanel/Detail/CtrlInfo/TranBtn");
        m_InviteAllBtn = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/LeftGroup/LeftButtonGroup/InviteBtn");
        m_PhotoEditBtn = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/Main/Info/Photo/Button");
        objPrePhotoPicker = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/Main/PrePhotoPickerCtrl");

        findObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/Main/Info/Photo/PhotoTex");
        if (null != findObj)
        {
            photoTexture = findObj.GetComponent<UITexture>();
        }

        if (null != objPrePhotoPicker)
        {
            objPrePhotoPicker.SetActive(false);
        }

        //公会详细信息区
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupDetailInfo/Main/Info");
        // The detail board starts empty (SetInfo(null)) and is filled later through
        // SetGuildMiddleBoard once guild data is known.
        m_GuildDetailInfo = new GuildInfoBoard(findObj, this);
        if (m_GuildDetailInfo != null)
        {
            m_GuildDetailInfo.SetInfo(null);
        }

        m_GuildSelectionAreaObj = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea");
        m_GuildDonateGroupObj = NGUITools.FindChild(m_UIObject, "MainUI/DonateGroup");
        m_GuildCreateObj = NGUITools.FindChild(m_UIObject, "MainUI/CreateGroup");

        if (null != m_GuildDonateGroupObj)
        {
            m_GuildDonateGroupObj.SetActive(false);
        }

        if (null != m_GuildCreateObj)
        {
            m_GuildCreateObj.SetActive(false);
        }

        findObj = NGUITools.FindChild(m_UIObject, "MainUI/DonateGroup/Donate1/Input/Label");
        if (null != findObj)
        {
            m_DonateGoldLabel = findObj.GetComponent<UILabel>();
        }

        findObj = NGUITools.FindChild(m_UIObject, "MainUI/DonateGroup/Donate2/Input/Label");
        if (null != findObj)
        {
            m_DonateDiamondLabel = findObj.GetComponent<UILabel>();
        }

        //申请列表按钮
        m_ApplyListObj = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea/BtnPanel/Grid/Button5");
        if (null != m_ApplyListObj)
        {
            m_ApplyListObjLabel = NGUITools.FindChild(m_ApplyListObj, "Sprite");
        }

        //公会名称
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/CreateGroup/InputName/Input");
        if (findObj != null)
        {
            m_newGuildName = findObj.GetComponent<UIInput>();
            if (null != m_newGuildName)
            {
                m_newGuildName.defaultText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GUILD_DEFAULT_INPUT_GUILDNAME);

                // Only when CommonDefines.IsVNVersion() is true does the guild name input get a
                // character limit, read from the ini key CreateGuildNameCharLimit with 14 as the
                // default.
                if (CommonDefines.IsVNVersion())
                {
                    m_newGuildName.maxChars = DataLoader.GetInstance().GetDefaultIniInt("NameCharLimit", "CreateGuildNameCharLimit", 14);
                }
            }
        }

        //公会公告
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/CreateGroup/Notice/Input");
        if (findObj != null)
        {
            m_newGuildNotice = findObj.GetComponent<UIInput>();
            if (null != m_newGuildNotice)
            {
                m_newGuildNotice.defaultText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GUILD_DEFAULT_INPUT_GUILDNOTICE);
            }
        }

        findObj = NGUITools.FindChild(m_UIObject, "MainUI/CreateGroup/InputName/Input/Label");
        if (findObj != null)
        {
            m_CreateGuildNameLbl = findObj.GetComponent<UILabel>();
        }

        findObj = NGUITools.FindChild(m_UIObject, "MainUI/CreateGroup/Notice/Input/Label");
        if (findObj != null)
        {                                     
            m_CreateGuildNoticeLbl = findObj.GetComponent<UILabel>();
        }

        //膜拜相关
        m_MemberBodyPanel = NGUITools.FindChild(m_UIObject, "MainUI/GuildMemberPanel/Detail/BodyPanel");
        m_MemberCtrlInfo = NGUITools.FindChild(m_UIObject, "MainUI/GuildMemberPanel/Detail/CtrlInfo");
        m_WorshipBtn = NGUITools.FindChild(m_UIObject, "MainUI/GuildMemberPanel/Detail/CtrlInfo/WorshipBtn");

        findObj = NGUITools.FindChild(m_UIObject, "MainUI/GuildMemberPanel/Detail");
        if (null != findObj)
        {
            cboFriendInfoDetails = findObj.GetComponent<FriendInfoDetail>();
        }
        
        //公会选择 区域
        m_SelectionAreaContain = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea/BtnPanel/Contains");
        // m_SelectionAreaGrid and m_infoBtn (Button1) are used by setLeaderBtns to re-lay out the
        // bottom tabs and by ShowGuildDetailBoard to select the info tab.
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea/BtnPanel/Grid");
        if (findObj != null)
        {
            m_SelectionAreaGrid = findObj.GetComponent<UIGrid>();
        }
        if (m_SelectionAreaGrid != null)
        {
            m_infoBtn = NGUITools.FindChild(m_SelectionAreaGrid.gameObject, "Button1");
        }



        //公会列表区
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Info/Info");
        m_SelectedGuildDetailObj = findObj;
        m_GuildListInfo = new GuildInfoBoard(findObj, this);//
        if (m_GuildListInfo != null)
        {
            m_GuildListInfo.SetInfo(null);
        }
       
        //捐献次数
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/DonateGroup/LeftTimesGroup/Times");
        if (findObj != null)
        {
            m_LeftDonateTimes = findObj.GetComponent<UILabel>();
        }

        //公会搜索
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Main/SearchGroup/NameInput/Label");
        if (findObj != null)
        {
            m_SearchNameLabel = findObj.GetComponent<UILabel>();
            if (null != m_SearchNameLabel)
            {
                // The label's text at this moment is its placeholder, so it is stored before the
                // user can type anything.
                m_SearchNameDefaultStr = m_SearchNameLabel.text;
            }
        }

        //排序
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Main/SelectionArea/BtnPanel/Grid");
        if (null != findObj)
        {
            m_SortBtnTab = findObj.GetComponent<UITabCrtl>();
        }

        // The six sort buttons, in order, map to the GuildSortType values in HightLightSortObj:
        // MemberActive, VipExp, Honor, MemberPopularity, MemberCount and MemberLevel.
        m_Hightlight_Sort1 = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Main/SelectionArea/BtnPanel/Grid/Button01");
        m_Hightlight_Sort2 = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Main/SelectionArea/BtnPanel/Grid/Button02");
        m_Hightlight_Sort3 = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Main/SelectionArea/BtnPanel/Grid/Button03");
        m_Hightlight_Sort4 = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Main/SelectionArea/BtnPanel/Grid/Button04");
        m_Hightlight_Sort5 = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Main/SelectionArea/BtnPanel/Grid/Button05");
        m_Hightlight_Sort6 = NGUITools.FindChild(m_UIObject, "MainUI/GroupInfoPanel/Main/SelectionArea/BtnPanel/Grid/Button06");

        //底部4个大按钮
        findObj = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea/BtnPanel/Grid");
        if (null != findObj)
        {
            m_SelectionBtnTab = findObj.GetComponent<UITabCrtl>();
        }
        m_Hightlight_My = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea/BtnPanel/Grid/Button1");
        m_Hightlight_Mem = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea/BtnPanel/Grid/Button2");
        m_Hightlight_Apply = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea/BtnPanel/Grid/Button5");

        //UI初始化
        HideAllListBoard();

        // Called directly with null so the guild system switch and the red-packet button are
        // checked once at open. If the switch is off, the screen closes immediately.
        CheckSystemSwitch(null);

        m_UIData.TaskTipsObj_Active = Sington<GuildTaskManager>.Instance.isShowGuildTaskTips;
    }

    /// <summary>
    /// Builds the paged guild list and requests fresh data. A player in a guild gets the own-guild
    /// query and red-tip state; a player without one gets the list tab clicked automatically, which
    /// asks for the first page.
    /// </summary>
    public override void OnInitMainUIResources()
    {
        // CommonListPage drives paging through the callbacks passed here: GetPageKey picks the
        // cache key, the two Create... methods clone page and item widgets, and
        // CreateGuildListFinish refreshes the tab control. Constants.PAGE_SIZE_GUILD_INFO sets the
        // items per page.
        m_ListPage = new CommonListPage(CommonDataCache.GetGuildInstance(),
                                        m_UIData.GuildPageDragPanel,
                                        m_UIData.GuildPagePanel,
                                        m_UIData.GuildListCenter,
                                        m_UIData.GuildListGrid,
                                        m_UIData.GuildPageCopyGrid,
                                        GetPageKey,
                                        CreateGuildPageCopy,
                                        CreateGuildItemCopy,
                                        CreateGuildListFinish,
                                        null,
                                        Constants.PAGE_SIZE_GUILD_INFO
                                        );

        RefreshSigninBtn();

        SetDonateTimes();

        UpdateLeaderBtns();

        if (GuildLogicMain.Instance.isInGuild)
        {
            GuildLogicMain.Instance.Send_CSQueryMyGuildInfoMsg();
            GuildLogicMain.Instance.Query_RedTipsState();
        }
        else
        {
            //客户端会自动选择一个公会，否则老是打开界面就会请求一次公会列表.
            PerformanceClickDefaultGuildList();
        }
    }

    /// <summary>
    /// Feeding null ids with key 0 makes the list page redraw as empty.
    /// </summary>
    public void ClearGuildListPage()
    {
        if (null != m_ListPage)
        {
            m_ListPage.OnRecvPageData(null, 0);
        }
    }

    public void PerformanceClickDefaultGuildList()
    {
        if (null != m_UIData.GuildInfoSelectionAreaTabCtrl)
        {
            // The second argument true is passed so the click is performed as if pressed, which
            // runs the tab's handler and thus the list query.
            m_UIData.GuildInfoSelectionAreaTabCtrl.PerformClickByName("Button01", true);
        }
    }

    /// <summary>
    /// Tears down in one try block, so an exception in any step skips all later steps, including
    /// the remaining event unregistrations. The message is only logged.
    /// </summary>
    public override void OnDestroyUI()
    {
        try
        {
            if (m_TaskOwnerHeadIconWidget != null)
            {
                m_TaskOwnerHeadIconWidget.Delete();
            }

            clearHonorList();

            clearHelpList();
            if (null != m_ListPage)
            {
                m_ListPage.Delete();
            }

            // Nulling the page makes the list handlers that may still be called after this point
            // return early.
            m_ListPage = null;

            GuildLogicMain.Instance.DestroyUIFinish();

            Frame.Instance.RemoveEventCallBack<GuildTaskStateUpdateEvent>(Recv_GuildTaskNotice);
            Frame.Instance.RemoveEventCallBack<SCGuildTaskContribRankPrizes>(ShowAwardRankInfo);     

            DestoryShopData();
            EventMgr.Instance.UnRegisterEvent(EEventType.PhotoPick_ShowPrePickerCtrl, ShowPrePickerCtrl);
            EventMgr.Instance.UnRegisterEvent(EEventType.PhotoPick_GuildIconClipOK, OnGuildIconClipOK);
            EventMgr.Instance.UnRegisterEvent(EEventType.Guild_ReName, OnGuildRename);

            EventMgr.Instance.UnRegisterEvent(EEventType.Guild_UpdateGuildList, OnUpdateGuildList);
            EventMgr.Instance.UnRegisterEvent(EEventType.Guild_RecvGuildPageData, OnRecvGuildPageData);
            EventMgr.Instance.UnRegisterEvent(EEventType.Guild_RefreshGuildList, OnRefreshGuildList);
            EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
            EventMgr.Instance.UnRegisterEvent(EEventType.GuildApplyTips, SetApplyTipsState);
            EventMgr.Instance.UnRegisterEvent(EEventType.GuildApplyTipsVisible, SetApplyTipsVisible);

            UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);

            Sington<GuildTaskManager>.Instance.OnDestroy();
        }
        catch (Exception ex)
        {
            ClientLog.Instance.Log("guiguildmain onDestory exception:" + ex.Message);
        }

    }

    /// <summary>
    /// The system back key closes the screen like the close button; returning true reports the key
    /// as handled.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        OnClickCloseBtn(null);
        return true;
    }

    /// <summary>
    /// Also the UpdateSystemSwitch handler, so turning the guild switch off while the screen is
    /// open closes it. The red-packet button follows its own server flag each time.
    /// </summary>
    public void CheckSystemSwitch(System.Object objParam)
    {
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Guild, false) == false)
        {
            OnClickCloseBtn(null);
        }
        if (m_RedpacketBtn != null)
        {
            m_RedpacketBtn.SetActive(ServerInfoMgr.Instance.LuckyMoneyGuildOpen());
        }
    }
    public override void OnFocus(System.Object obj)
    {
    }

    public override Vector3 showBackgroundPos
    {
        // Fixed background position for this screen; the large z value is returned on every call.
        get { return new Vector3(0, 0, 2000); }
    }

    /// <summary>
    /// Write-only. Each assignment swaps the head icon widget so the guild photo texture shows the
    /// given icon; the previous widget is handed to ChangeUserHeadIconWidget.
    /// </summary>
    public string guildIcon
    {
        set
        {
            headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, value, photoTexture);
        }
    }

    /// <summary>
    /// A player counts as guildless when MyGuildInfo is null or its GuildId is 0. That choice swaps
    /// create/apply buttons for the my-guild button, and the leader-only buttons are always
    /// re-evaluated after.
    /// </summary>
    public void UpdateLeaderBtns()
    {
        if (GuildLogicMain.Instance.MyGuildInfo == null || GuildLogicMain.Instance.MyGuildInfo.GuildId == 0)
        {
            ShowMyGuildBtn(false);
        }
        else
        {
            ShowMyGuildBtn(true);
        }

        setLeaderBtns();
    }
    //会长按钮隐藏与显示
    public void setLeaderBtns()
    {
        // Every button below depends on the permission record. When GetMyGuildAuthority returns
        // null, bAuthority is false and each gated button hides, including the exit button.
        bool bLeader = GuildLogicMain.Instance.IsGuildLeader();

        GuildAuthority auth = GuildLogicMain.Instance.GetMyGuildAuthority();
        bool bAuthority = auth != null;

        EditNoticeInput(bAuthority && auth.ChangeGuildNotice);

        if (null != m_TranButtonObj)
        {
            // The transfer button needs every condition at once: the transfer permission, being
            // leader, the chosen member not being the leader, and the member list (not the apply
            // list) on screen.
            m_TranButtonObj.SetActive(bAuthority &&
                                        auth.Transfer &&
                                        bLeader == true &&
                                        !GuildLogicMain.Instance.GetChooseMemberIsLeader() &&
                                        isShowMemberList()
                                      );
        }

        if (null != m_DissolveGuildBtn)
        {            
            // Equivalent to bAuthority && auth.Transfer && bLeader: dissolving is offered only to
            // a leader whose role carries the transfer permission.
            m_DissolveGuildBtn.SetActive(!bAuthority || !auth.Transfer ? false : bLeader);//隐藏
        }

        if (null != m_ExitGuildBtn)
        {
            m_ExitGuildBtn.SetActive(bAuthority && !bLeader);
        }

        if (null != m_InviteAllBtn)
        {
            m_InviteAllBtn.SetActive(bAuthority && auth.SendRecruitMessage);
        }

        if (null != m_PhotoEditBtn)
        {
            m_PhotoEditBtn.SetActive(bAuthority && auth.ChangeGuildIcon);
        }

        
        if (null != m_ApplyListObj)
        {
            if (null != m_ApplyListObjLabel)
            {
                // The label is disabled while its object's local scale is set to the font size,
                // then enabled again, so the label is rebuilt at that scale when re-enabled.
                UILabel label = m_ApplyListObjLabel.GetComponent<UILabel>();
                if (null != label)
                {
                    label.enabled = false;
                    m_ApplyListObjLabel.transform.localScale = new Vector3(label.fontSize, label.fontSize, 1.0f);
                    label.enabled = true;
                }
            }

            // The apply tab is visible only with the PassApply permission. It is re-parented under
            // the grid each time so repositionNow below lays it out with the other tabs.
            m_ApplyListObj.SetActive(bAuthority && auth.PassApply);
            if (m_SelectionAreaGrid != null)
            {
                m_ApplyListObj.transform.parent = m_SelectionAreaGrid.transform;
            }
        }

        
        if (m_SelectionAreaGrid != null)
        {
            // Asks the grid to re-lay out its children, so tabs hidden above leave no gap.
            m_SelectionAreaGrid.repositionNow = true;
        }
    }

    //刷新成员界面的信息部分
    public void DelGuildMemberListHandle()
    {
        // Clears the member control's selected id so no stale member stays selected after a
        // removal.
        if (null != cboGuildMemberListCtrlNew)
        {
            cboGuildMemberListCtrlNew.ResetSelectId();
        }
    }

    //刷新成员界面的列表部分 
    public void RefreshGuildMemList(GuildMemList_ShowType eType, List<IxbeLix.GuildMemInfo> listGuildMem)
    {
        // A null or empty list hides the member body and detail panel. The one-button
        // accept/refuse pair shows only for a non-empty list while the apply view is on screen;
        // both buttons share one result.
        bool bEmptyList = ((null == listGuildMem) || (listGuildMem.Count == 0));

        SetMemberBodyVisible(!bEmptyList);
        
        m_UIData.OneBtnAccept_Active = !bEmptyList;
        m_UIData.OneBtnAccept_Active = m_UIData.OneBtnAccept_Active && isShowMemberApply();
        m_UIData.OneBtnDifuse_Active = m_UIData.OneBtnAccept_Active;

        if (null != cboGuildMemberListCtrlNew)
        {
            cboGuildMemberListCtrlNew.UpdateGuildmemberList(eType, listGuildMem);
        }
    }

    void SetMemberBodyVisible(bool pValue)
    {
        if (null != m_MemberBodyPanel)
        {
            m_MemberBodyPanel.SetActive(pValue);
        }

        if (null != m_MemberCtrlInfo)
        {
            m_MemberCtrlInfo.SetActive(pValue);
        }
    }

    // 设置公会列表界面的公会信息
    public void SetGuildLeftBoard(IxbeLix.GuildBaseInfo info)
    {
        // The list board is filled only once MyGuildProperty exists; before that the call does
        // nothing.
        if (m_UIData != null && m_GuildListInfo != null && GuildLogicMain.Instance.MyGuildProperty != null)
        {
            m_GuildListInfo.SetInfo(info);
        }
    }

    public void SetGuildMiddleBoard(IxbeLix.GuildBaseInfo info)
    {
        if (m_GuildDetailInfo != null)
        {
            m_GuildDetailInfo.SetInfo(info, true);
        }

        // A null guild while the detail board is visible switches to the list board, so a player
        // who just left or lost their guild is not left on an empty detail page.
        if (info == null && null != m_GuildDetailObj)
        {
            if (m_GuildDetailObj.activeInHierarchy == true)
            {
                ShowGuildListBoard();
            }
        }
    }

    void SetGuildListBoardVisible(bool bShow)
    {
        if (m_GuildListObj != null)
        {
            m_GuildListObj.SetActive(bShow);
        }
    }

    //成员界面显示和隐藏
    private void SetGuildMemListBoardVisible(bool bShow)
    {
        if (m_GuildMemListObj != null)
        {
            m_GuildMemListObj.SetActive(bShow);

            if (bShow)
            {
                // Showing the member board resets GuildMemberInfoSummary's static last selection
                // to 0, so a member picked on an earlier visit is not pre-selected.
                GuildMemberInfoSummary.LastSelectCharId = 0;
            }
        }
    }

    private void SetGuildDetailBoardVisible(bool bShow)
    {
        if (m_GuildDetailObj != null)
        {
            m_GuildDetailObj.SetActive(bShow);
        }

        // Opening the detail board redraws the player's own avatar with the current outfit, VIP
        // avatars and badges, and applies the ride/wing display type configured for this UI asset
        // id.
        if (bShow)
        {
            var player = PlayerControl.GetInstance().ControlPlayer;

            if (m_UIData.playerAvtCtrl != null)
            {
                m_UIData.playerAvtCtrl.RefreshAvatar(player.PlayerSex, player.ModelId, 0, player.GetShowAvatarInfoList(true), player.StatureStage, player.GetVipAvatarInfoList(), player.CharId, player.badgeList);
                m_UIData.playerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GuildMainUI, 1));
            }
        }
    }

    public void SetGuildCreateBoardVisible(bool bShow)
    {
        if (m_GuildCreateObj != null)
        {
            m_GuildCreateObj.SetActive(bShow);
        }
    }

    private void SetGuildSelectionAreaVisible(bool bShow)
    {
        if (m_GuildSelectionAreaObj != null)
        {
            m_GuildSelectionAreaObj.SetActive(bShow);
        }
    }

    public void SetGuildDonateAreaVisible(bool bShow)
    {
        if (m_GuildDonateGroupObj != null)
        {
            m_GuildDonateGroupObj.SetActive(bShow);
        }
    }

    // 详细界面按钮状态
    public void updateGuildMoeny()
    {
        // Also refreshes the shop's money labels, which UpdateShopMoneyInfo only writes while the
        // shop panel is active.
        if (m_UIData == null || GuildLogicMain.Instance.MyGuildProperty == null)
            return;

        m_UIData.myGuildMoneyLabel_Text = GuildLogicMain.Instance.MyGuildProperty.GuildGold.ToString();

        UpdateShopMoneyInfo();
    }

    public void RefreshSigninBtn()
    {
        if (m_SignInBtnObj == null)
            return;

        if (GuildLogicMain.Instance.MyGuildProperty == null)
        {
            m_SignInBtnObj.SetActive(false);
            return;
        }

        // The sign-in button shows only while today's sign-in is still open; without a property
        // record it stays hidden.
        bool bShow = !GuildLogicMain.Instance.MyGuildProperty.HasSigned;

        m_SignInBtnObj.SetActive(bShow);
    }

    /// <summary>
    /// Already signed players get a message box and no panel. Otherwise the panel opens before the
    /// reward config is checked, so a missing config row or icon config leaves it open with its
    /// previous text.
    /// </summary>
    public void showGuildSignAward()
    {
        if (GuildLogicMain.Instance.MyGuildProperty != null && GuildLogicMain.Instance.MyGuildProperty.HasSigned)
        {
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.GUILD_SIGNED);
            return;
        }

        m_UIData.SignInGroupObj_Active = true;

        int signDay = GuildLogicMain.Instance.SignDay;
        // Rewards are looked up for the next day: with SignDay 2 the row for day 3 is read, while
        // the title is formatted with 2.
        GuildSign sign = DataLoader.GetInstance().GetGuildSign(signDay + 1);
        if (sign == null)
            return;

        //标题
        string title = StringFormat.Format(MESSAGE_ID.Guild_SignInfo, signDay);

        IconCfg iconCfg = DataLoader.GetInstance().GetNewBaseCfg().IconCfg;
        if (iconCfg == null)
            return;

        //元宝标题
        string signTitleMoney = DataLoader.GetInstance().GetMessageTxt(43678);
        string iconYuanbao = iconCfg.GuildCoinIcon;

        //贡献标题
        string signTitleContribution = DataLoader.GetInstance().GetMessageTxt(43679);
        string iconContribution = iconCfg.GuildDonateIcon;

        //公会等级加成
        float bonus = 1f;
        if (GuildLogicMain.Instance.MyGuildInfo != null)
        {
            GuildExp guildExp = DataLoader.GetInstance().GetGuildExp(GuildLogicMain.Instance.MyGuildInfo.Level);
            if (guildExp != null)
            {
                // The guild level's bonus is a percentage added to 1: a GuildSignAwardBonus of 20
                // gives 1.2, so a GuildCoin of 150 shows Mathf.RoundToInt(180f) = 180.
                bonus = 1f + guildExp.GuildSignAwardBonus / 100f;
            }
        }

        m_UIData.SignTitleLabel_Text = title;

        //元宝描述
        if (null != m_UIData.SignMoney)
        {
            if (null != m_UIData.SignMoney.Name)
            {
                m_UIData.SignMoney.Name.text = signTitleMoney;
            }

            if (null != m_UIData.SignMoney.Count)
            {
                m_UIData.SignMoney.Count.text = "" + Mathf.RoundToInt(sign.GuildCoin * bonus);
            }

            if (null != m_UIData.SignMoney.Icon)
            {
                HeadIconLoader.Instance.LoadIcon(iconYuanbao, m_UIData.SignMoney.Icon);
            }
        }

        //贡献描述
        if (null != m_UIData.SignContribution)
        {
            if (null != m_UIData.SignContribution.Name)
            {
                m_UIData.SignContribution.Name.text = signTitleContribution;
            }

            if (null != m_UIData.SignContribution.Count)
            {
                m_UIData.SignContribution.Count.text = Mathf.RoundToInt(sign.Contribution * bonus).ToString();
            }

            if (null != m_UIData.SignContribution.Icon)
            {
                HeadIconLoader.Instance.LoadIcon(iconContribution, m_UIData.SignContribution.Icon);
            }
        }
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnGetSignAward")]
    void OnGetSignAward(MonoToScriptBase mono)
    {
        // Closes the reward panel first; the sign-in request itself is left to GuildLogicMain.
        m_UIData.SignInGroupObj_Active = false;
        GuildLogicMain.Instance.OnSigninClick();
    }

    void HideAllListBoard()
    {
        m_UIData.mHelpGroupObj_Active = false;
        m_UIData.mGuildHonorDetailPanel_Active = false;

        DisableAllPanel();

        if (GuildLogicMain.Instance.isInGuild)
        {
            SetGuildDetailBoardVisible(true);
        }
        else
        {
            SetGuildListBoardVisible(true);
        }

        UpdateLeaderBtns();
    }

    //显示预览界面
    public void ShowGuildListBoard(bool pMustShow = false)
    {
        // Already on the list board, the call does nothing unless pMustShow forces a redraw. With
        // it, UpdateList(true) redraws the list again.
        if (ShowGuildType == GuildUIShowType.GuildList && pMustShow == false)
            return;

        DisableAllPanel();
        SetGuildListBoardVisible(true);
       
        ShowGuildType = GuildUIShowType.GuildList;
        refreshSortVisible();

        if (m_ListPage != null)
        {
            m_ListPage.UpdateList(true);
        }
    }

    void delayRestrictPanel(System.Object tObj)
    {
        if (null == m_UIData)
            return;

        if (null != m_UIData.GuildPageDragPanel)
        {
            m_UIData.GuildPageDragPanel.RestrictWithoutBoundsV(false, true);
        }
    }

    // 成员界面显示 
    public void ShowGuildMemListBoard()
    {
        // No same-type guard: each call re-hides all boards, collapses the sort panel tween and
        // clears the member control, so the caller must refill the list (RefreshGuildMemList)
        // afterwards.
        DisableAllPanel();

        SetGuildMemListBoardVisible(true);
        SetGuildSelectionAreaVisible(true);

        if (null != m_UIData.MemberSortPanelScale)
        {
            m_UIData.MemberSortPanelScale.Play(false);
        }

        ShowGuildType = GuildUIShowType.GuildMemList;
        if (cboGuildMemberListCtrlNew != null)
        {
            cboGuildMemberListCtrlNew.Reset();
            cboGuildMemberListCtrlNew.ClearGuildMemberList();
        }

        refreshSortVisible();
    }


    /// <summary>
    /// 更新公会成员贡献度
    /// </summary>
    public void updateMemberContribute(long charID, int addContributValue)
    {
        // The added value goes to both the total donation and last week's donation of the cached
        // summary, then the control redraws from its cached data without a server round trip.
        // Unknown members are ignored.
        if (cboGuildMemberListCtrlNew == null)
            return;

        var memInfo = cboGuildMemberListCtrlNew.GetGuildMemberInfoSummary(charID);
        if (null == memInfo)
            return;

        memInfo.DonateValue += addContributValue;
        memInfo.LastWeekDonation += addContributValue;

        cboGuildMemberListCtrlNew.RefreshObjData();
    }

    //工会详细界面显示
    public void ShowGuildDetailBoard()
    {
        // Button1 is put into its selected look before boards change, so the bottom tabs show the
        // info tab as active.
        GameObject btn = NGUITools.FindChild(m_UIObject, "MainUI/SelectionArea/BtnPanel/Grid/Button1");
        if (null != btn)
        {
            UITabcrtlContents ct = btn.GetComponent<UITabcrtlContents>();

            if (ct != null)
            {
                ct.OnSelectedState();
            }
        }

        DisableAllPanel();
        SetGuildDetailBoardVisible(true);

        SetGuildSelectionAreaVisible(true);

        // When MyGuildInfo is null, SetGuildMiddleBoard sees the just-activated detail board and
        // switches to the list board.
        SetGuildMiddleBoard(GuildLogicMain.Instance.MyGuildInfo);

        ShowGuildType = GuildUIShowType.GuildDetail;
        refreshSortVisible();

        // Clicking m_infoBtn through the tab control keeps the control's own selected state
        // matched to this board.
        if (m_infoBtn != null && m_SelectionAreaGrid != null)
        {
            UITabCrtl tc = m_SelectionAreaGrid.gameObject.GetComponent<UITabCrtl>();
            if (null != tc)
            {
                tc.PerformClickByObject(m_infoBtn, true);
            }
        }

        var player = PlayerControl.GetInstance().ControlPlayer;
        if (m_UIData.playerAvtCtrl != null)
        {
            m_UIData.playerAvtCtrl.RefreshAvatar(player.PlayerSex, player.ModelId, 0, player.GetShowAvatarInfoList(true), player.StatureStage, player.GetVipAvatarInfoList(), player.CharId, player.badgeList);
            m_UIData.playerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.GuildMainUI, 1));

            if (null != m_UIData.playerAvtCtrl.waitLoading)
            {
                m_UIData.playerAvtCtrl.waitLoading.SetActive(false);
            }
        }
    }



    //公会创建界面显示
    public void ShowGuildCreateBpard()
    {
        // Skips the redraw while the create board is already current.
        if (ShowGuildType == GuildUIShowType.GuildCreate)
        {
            return;
        }

        DisableAllPanel();
        SetGuildCreateBoardVisible(true);
        ShowGuildType = GuildUIShowType.GuildCreate;
        refreshSortVisible();
    }

    //公会捐献界面显示
    public void ShowGuildDonateBoard()
    {
        if (ShowGuildType == GuildUIShowType.GuildCreate)
        {
            return;
        }

        DisableAllPanel();

        SetGuildDonateAreaVisible(true);

        refreshSortVisible();

        // reset
        if (null != m_DonateGoldLabel && null != guildCfg && null != m_UIData.DonateGoldInput)
        {
            // Opening the donate board resets both the display labels and the inputs to 0, but
            // only when the guild base config loads; then the remaining-times label is refreshed.
            m_DonateGoldLabel.text = "0";
            m_UIData.DonateGoldInput.text = "0";
        }

        if (null != m_DonateDiamondLabel && null != guildCfg && null != m_UIData.DonateDiamondInput)
        {
            m_DonateDiamondLabel.text = "0";
            m_UIData.DonateDiamondInput.text = "0";
        }

        SetDonateTimes();
    }

    /// <summary>
    /// Selects the bottom tab that matches the current view. The member view chooses between the
    /// member tab and the apply tab from GuildLogicMain's member show type. Create, donate and any
    /// other type leave the tabs untouched.
    /// </summary>
    public void ShowCurrentGuildTypeBtn()
    {
        if (null == m_UIData.SelectionAreaTabCtrl)
            return;

        GuildUIShowType t = ShowGuildType;
        switch (t)
        {
            case GuildUIShowType.GuildShop:
                m_UIData.SelectionAreaTabCtrl.PerformClickByObject(m_UIData.mGuildBtn3, false);
                break;
            case GuildUIShowType.GuildTask:
                m_UIData.SelectionAreaTabCtrl.PerformClickByObject(m_UIData.mGuildBtn4, false);
                break;
            case GuildUIShowType.GuildDetail:
                m_UIData.SelectionAreaTabCtrl.PerformClickByObject(m_UIData.mGuildBtn1, false);
                break;
            case GuildUIShowType.GuildMemList:
                if (GuildLogicMain.Instance.GuildMemShowType == GuildMemList_ShowType.GuildMember)
                {
                    m_UIData.SelectionAreaTabCtrl.PerformClickByObject(m_UIData.mGuildBtn2, false);
                }
                else
                {
                    m_UIData.SelectionAreaTabCtrl.PerformClickByObject(m_UIData.mGuildBtn5, false);
                }
                break;
            case GuildUIShowType.GuildCreate:
            case GuildUIShowType.GuildDonate:
            default:
                break;
        }
    }

    // 显示(开启) 成就任务界面
    public void ShowGuildTaskBoard()
    {
        // Opening the task board clears the task red tip first, then hides all boards and shows
        // the task panel with the bottom tabs.
        Sington<GuildTaskManager>.Instance.CloseGuildTaskTips();
                
        DisableAllPanel();
             
        Sington<GuildTaskManager>.Instance.Visible(true);
        SetGuildSelectionAreaVisible(true);

        ShowGuildType = GuildUIShowType.GuildTask;
    }

    //New: 任务成就: 显示排行奖励详情
    [MonoToScriptFunAttribute("GUIGuildMain.ShowTaskAwardRank")]
    public void ShowTaskAwardRank(MonoToScriptBase mono)
    {
        DisableAllPanel();

        m_UIData.TaskAwardPanelObj_Active = true;

        // The reply arrives as SCGuildTaskContribRankPrizes and is drawn by ShowAwardRankInfo,
        // registered with Frame in OnInitMainUI.
        Sington<GuildTaskManager>.Instance.Send_CSGuildTaskContribRankPrizes();
    }
    
    //New: 任务成就: 关闭排行奖励详情
    [MonoToScriptFunAttribute("GUIGuildMain.CloseTaskAwardRank")]
    public void CloseTaskAwardRank(MonoToScriptBase mono)
    {
        // Returns from the award panel to the task board; DisableAllPanel also hides the award
        // panel.
        DisableAllPanel();

        SetGuildSelectionAreaVisible(true);

        Sington<GuildTaskManager>.Instance.Visible(true);
    }

    // 显示任务前3名排行奖励
    private void ShowAwardRankInfo(SCGuildTaskContribRankPrizes data)
    {
        // Rebuilds the award rows: every previous child except the template is destroyed with
        // DestroyImmediate, so removed rows are gone before new ones are added. The template is
        // then hidden and one active clone is made per non-null prize.
        if (null == m_UIData.GuildInfoItemTemplate || null == data)
            return;

        if (null == data.ContribRankPrizes)
            return;

        if (null == m_UIData.mGuildAwardInfoPanelGrid)
            return;

        foreach (Transform child in m_UIData.mGuildAwardInfoPanelGrid.TransList)
        {
            if (null == child)
                continue;

            if (child == m_UIData.GuildInfoItemTemplate.transform)
                continue;

            GameObject.DestroyImmediate(child.gameObject);
        }
        m_UIData.GuildInfoItemTemplate.SetActive(false);

        for (int index = 0; index < data.ContribRankPrizes.Count; index++)
        {
            GuildTaskContribRankPrize prize = data.ContribRankPrizes[index];
            if (null == prize)
                continue;

            GameObject go = NGUITools.AddChild(m_UIData.mGuildAwardInfoPanelGrid.gameObject, m_UIData.GuildInfoItemTemplate);
            go.SetActive(true);
            // Names are the 1-based index padded to two digits, e.g. index 0 gives "item_01".
            go.name = "item_" + (index + 1).ToString("D2");

            GuildInfItemCopy copy = new GuildInfItemCopy();
            copy.Init(go);

            string title = string.Empty;

            // Title choice: a single rank (start equals end) uses the one-rank text, a range in
            // the last entry uses the text given only its start rank, and any other range uses the
            // text given start and end.
            if (prize.StartRank == prize.EndRank)
            {
                title = string.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GuildTaskRankFirst), prize.StartRank);
            }
            else if (prize == data.ContribRankPrizes[data.ContribRankPrizes.Count - 1])
            {
                title = string.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GuildTaskRankThree), prize.StartRank);
            }
            else
            {
                title = string.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GuildTaskRankSecond), prize.StartRank, prize.EndRank);
            }

            copy.InfoLab_Text = title;

            Sington<GuildTaskPanel>.Instance.ShowPrizeInfo(copy.AwardGrid, copy.AwardCopy, prize.PrizeInfo);
        }

        m_UIData.mGuildAwardInfoPanelGrid_Reposition();
    }

    public void ClearGuildMemList()
    {
        if (null != cboGuildMemberListCtrlNew)
        {
            cboGuildMemberListCtrlNew.ClearGuildMemberList();
        }
    }

    public void InitGuildMemListSummary()
    {
    }

    public void EditNoticeInput(bool bShow)
    { 
        if (null != m_GuildNoticeEditObj)
        {
            m_GuildNoticeEditObj.SetActive(bShow);
        }

        if (null != m_GuildNoticeShowObj)
        {
            // Besides toggling the edit input, this copies the current notice into the show label
            // whenever a notice exists.
            UILabel showLbl = NGUITools.FindChildComponent<UILabel>(m_GuildNoticeShowObj, "Label");
            if(null != showLbl && null != GuildLogicMain.Instance.MyGuildInfo && null != GuildLogicMain.Instance.MyGuildInfo.NoticeBoard)
            {
                showLbl.text = GuildLogicMain.Instance.MyGuildInfo.NoticeBoard;
            }
        }
    }

    /// <summary>
    /// The text sent comes from the show label under m_GuildNoticeShowObj, not from the edit input
    /// object.
    /// </summary>
    public void OnNoticeEditOkClick()
    {
        if (null == m_GuildNoticeEditObj)
        {
            return;
        }

        if (null == m_GuildNoticeShowObj)
            return;

        UILabel lbl = NGUITools.FindChildComponent<UILabel>(m_GuildNoticeShowObj, "Label");
        if (null != lbl)
        {
            // When those version checks and CommonDefines.ISEnvironmentOpen() pass, the text is
            // first sent through ChannelSdkController.zenvalor_reviewWords with the player's level
            // and the world chat channel name.
            if ((CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion()) && CommonDefines.ISEnvironmentOpen())
            {
                short level = PlayerControl.GetInstance().ControlPlayer.Level;
                string result = ChannelSdkController.zenvalor_reviewWords(level.ToString(), ECHAT_CHANNEL.CHAT_CHANNEL_WORLD.ToString(), lbl.text);
                try
                {
                    object mo = MiniJSON.jsonDecode(result);
                    if (mo != null && mo.GetType() == typeof(Hashtable))
                    {
                        Hashtable returnStrTable = mo as Hashtable;
                        int code = 0;

                        if (returnStrTable != null)
                        {
                            if (returnStrTable.ContainsKey("code"))
                            {
                                int.TryParse(returnStrTable["code"].ToString(), out code);
                            }

                            // A decoded code of 201 or 202 shows a tip and cancels the change. Any
                            // other code, a reply that is not a JSON object, or a parse exception
                            // lets the notice be sent.
                            if (code == 201 || code == 202)
                            {
                                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.INPUT_NOT_RIGHT, 2);
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClientLog.Instance.Log("jsonStr err: " + ex.Message);
                }
            }
            GuildLogicMain.Instance.Send_CSModifyGuildNoticeMsg(lbl.text);
        }
    }

    public void OnNoticeEditCancelClick()
    {
        if (null == m_GuildNoticeEditObj)
        {
            return;
        }

    }

    // 设置公会列表(搜索)信息中的字段值
    public void SetGuildListInfoFlag(long iId, byte bFlag)
    {
        // Updates the cached guild entry's ApplyFlag, then redraws with UpdateList(false), the
        // flag OnRefreshGuildList passes as bNeedJumpToTopPage, so the current page stays in view.
        if (m_ListPage == null)
            return;

        var info = m_ListPage.GetCellDataById(iId) as IxbeLix.GuildBaseInfo;
        if (null != info)
        {
            info.ApplyFlag = bFlag;
        }

        m_ListPage.UpdateList(false);
    }

    // 更新(刷新)公会成员列表界面 中的 公会信息
    public void ResetGuildMemListInfo(IxbeLix.GuildMemInfo info)
    {
        if (cboGuildMemberListCtrlNew != null)
        {
            cboGuildMemberListCtrlNew.ResetInfo(info);
        }
    }

    public void ShowPlayerAvtShow(IxbeLix.PlayerAppearanceInfo info)
    {
        // The info is stored for CurrentAvtShowInfo even when it is null. A null info hides the
        // member body and detail panel.
        m_curAvtShowInfo = info;

        if (null != cboFriendInfoDetails)
        {
            SetMemberBodyVisible(!(null == info));

            if (info != null && info.PlayerBaseInfo != null)
            {
                cboFriendInfoDetails.ShowFriendDetail(info);
            }
        }

        // Worship is offered only for another player's appearance whose base info has a non-zero
        // guild id.
        if (info != null && info.PlayerBaseInfo != null && info.PlayerBaseInfo.CharId != PlayerControl.GetInstance().GetControlPlayerCharId() && info.PlayerBaseInfo.GuildId != 0)
        {
            if (null != m_WorshipBtn)
            {
                m_WorshipBtn.SetActive(true);
            }
        }
        else
        {
            if (m_WorshipBtn != null)
            {
                m_WorshipBtn.SetActive(false);
            }
        }
    }

    /// <summary>
    /// In-guild players see only the my-guild button; guildless players see the create and apply
    /// buttons instead.
    /// </summary>
    public void ShowMyGuildBtn(bool bShow)
    {
        m_UIData.GuildCreateBtn_Active = !bShow;
        m_UIData.MyGuildBtn_Active = bShow;
        m_UIData.GuildApplyBtn_Active = !bShow;
    }

    public void OnSureCreateGuildClick()
    {
        // Pays from bind diamonds first. If the price is 0 or bind diamonds cover it, the callback
        // runs at once as confirmed.
        int money = DataLoader.GetInstance().GetCreateGuildMoney();

        string msg = string.Empty;
        int diff = 0;

        if (money == 0 || Bag.Instance.BindDiamond >= money)
        {
            //账户绑钻足够，或者创建所需钻石为0
            checkCreateMoneyCallback(true, null);
            return;
        }

        // diff is the shortfall in bind diamonds, shown in the confirm text: a price of 100 with
        // 60 bound gives 40.
        diff = money - Bag.Instance.BindDiamond;
        msg = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GUILD_CRATE_BINDDIAMONDNOTENOUGH);            

        msg = StringFormat.Format(msg, "" + diff);

        // If bind plus normal diamonds still fall short (60 bound and 30 normal against 100), only
        // a tip shows. With 50 normal the confirm box opens and its answer goes to
        // checkCreateMoneyCallback.
        if (Bag.Instance.BindDiamond + Bag.Instance.Diamond < money)
        {
            MessageTxt txt = DataLoader.GetInstance().GetMessageTxtData(MESSAGE_ID.GUILD_CREATE_TotalLess);
            if (null != txt)
            {
                MessageBox.Instance.CreateTipBox(txt.SzMessage, txt);
            }
        }
        else
        {
            //弹出提示框
            MessageBox.Instance.CreateMsgBox(msg, checkCreateMoneyCallback, null);
        }
    }

    /// <summary>
    /// Runs after the money check. Creation goes ahead only when the name label is non-empty and
    /// the input's label differs from the default placeholder.
    /// </summary>
    void checkCreateMoneyCallback(bool pOk, System.Object pPram)
    {
        if (false == pOk)
        {
            return;
        }

        // Despite its name, bHasInput is true when the input's label still equals the default
        // placeholder, meaning nothing was typed.
        bool bHasInput = false;

        string defaultStr = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GUILD_DEFAULT_INPUT_GUILDNAME);
        if (null != defaultStr)
        {
            if (null != m_newGuildName && null != m_newGuildName.label)
            {
                bHasInput = (defaultStr == m_newGuildName.label.text);
            }
        }

        if (null != m_CreateGuildNameLbl && null != m_CreateGuildNoticeLbl && false == string.IsNullOrEmpty(m_CreateGuildNameLbl.text) && false == bHasInput)
        {
            if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
            {
                if (CommonDefines.ISEnvironmentOpen())
                {
                    // On the builds selected by these version checks, with the environment flag
                    // on, the name is reviewed first through zenvalor_reviewNickname. Code 201 or
                    // 202 shows the name tip and cancels. The message field is read but not used
                    // here.
                    string result = ChannelSdkController.zenvalor_reviewNickname(m_CreateGuildNameLbl.text);
                    try
                    {
                        object mo = MiniJSON.jsonDecode(result);
                        if (mo != null && mo.GetType() == typeof(Hashtable))
                        {
                            Hashtable returnStrTable = mo as Hashtable;
                            if (returnStrTable != null)
                            {
                                int code = 0;
                                string message = "";
                                if (returnStrTable.ContainsKey("code"))
                                {
                                    int.TryParse(returnStrTable["code"].ToString(), out code);
                                }
                                if (returnStrTable.ContainsKey("message"))
                                {
                                    message = (string)(returnStrTable["message"]);
                                }
                                if (code == 201)
                                {
                                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DANCE_NAME_NOT_RIGHT, 2);
                                    return;
                                }
                                if (code == 202)
                                {

                                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DANCE_NAME_NOT_RIGHT, 2);
                                    return;
                                }
                            }                      
                        }
                    }
                    catch (Exception ex)
                    {
                        ClientLog.Instance.Log("jsonStr err: " + ex.Message);
                    }
                }
            }

            // The notice gets the same review through the same nickname call. A rejection shows a
            // different tip; parse errors are only logged and creation continues.
            if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
            {                
                if (CommonDefines.ISEnvironmentOpen())
                {
                    int code = 0;
                    string result = ChannelSdkController.zenvalor_reviewNickname(m_CreateGuildNoticeLbl.text);
                    try
                    {
                        object mo = MiniJSON.jsonDecode(result);
                        if (mo != null && mo.GetType() == typeof(Hashtable))
                        {
                            Hashtable returnStrTable = mo as Hashtable;
                            if (returnStrTable != null)
                            {
                                if (returnStrTable.ContainsKey("code"))
                                {
                                    int.TryParse(returnStrTable["code"].ToString(), out code);
                                }
                                if (code == 201 || code == 202)
                                {
                                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ONEMONEY_ECHAT_NOT_RIGHT, 2);
                                    return;
                                }
                            }                      
                        }
                    }
                    catch (Exception ex)
                    {
                        ClientLog.Instance.Log("jsonStr err: " + ex.Message);
                    }
                }
            }

            // The list click is fired before the create request is sent.
            GuildLogicMain.Instance.OnGuildListClick();

            GuildLogicMain.Instance.Send_CSGuildCreateMsg(m_CreateGuildNameLbl.text, m_CreateGuildNoticeLbl.text);
        }
        else
        {
            // Falls through to the empty-name tip when the name is empty or still the placeholder.
            // A failure because the notice label is null gets no tip.
            if ((null != m_CreateGuildNameLbl && string.IsNullOrEmpty(m_CreateGuildNameLbl.text)) || bHasInput)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Guild_GUILDNAME_EMPTY, 2);
            }
        }
    }

    /// <summary>
    /// A null Tab makes the call do nothing. A null Obj resets the tab control to no selection;
    /// otherwise the tab with the object's name is clicked.
    /// </summary>
    public void HightLightObj(UITabCrtl Tab, GameObject Obj)
    {
        if (null == Tab)
        {
            return;
        }

        if (null != Obj)
        {
            Tab.PerformClickByName(Obj.name);
        }
        else
        {
            Tab.Reset(false);
        }
    }

    /// <summary>
    /// Sort types without a matching button clear the highlight instead of leaving the previous one
    /// lit.
    /// </summary>
    public void HightLightSortObj(GuildSortType type)
    {
        if (type == GuildSortType.MemberActive)
        {
            HightLightObj(m_SortBtnTab, m_Hightlight_Sort1);
        }
        else if (type == GuildSortType.VipExp)
        {
            HightLightObj(m_SortBtnTab, m_Hightlight_Sort2);
        }
        else if (type == GuildSortType.Honor)
        {
            HightLightObj(m_SortBtnTab, m_Hightlight_Sort3);
        }
        else if (type == GuildSortType.MemberPopularity)
        {
            HightLightObj(m_SortBtnTab, m_Hightlight_Sort4);
        }
        else if (type == GuildSortType.MemberCount)
        {
            HightLightObj(m_SortBtnTab, m_Hightlight_Sort5);
        }
        else if (type == GuildSortType.MemberLevel)
        {
            HightLightObj(m_SortBtnTab, m_Hightlight_Sort6);
        }
        else
        {
            HightLightObj(m_SortBtnTab, null);
        }
    }

    /// <summary>
    /// Opens the pre-picker only if it is not already active, and points every PrePhotoPickerEvent
    /// under it at GuildLogicMain's upload callback so the picked photo is routed to the guild
    /// icon.
    /// </summary>
    public void UploadGuildIconClick()
    {
        if (null != objPrePhotoPicker && !objPrePhotoPicker.activeSelf)
        {
            objPrePhotoPicker.SetActive(true);
            PrePhotoPickerEvent[] list = objPrePhotoPicker.GetComponentsInChildren<PrePhotoPickerEvent>();

            if (null != list)
            {
                // 抽象出一个按键监听的回调函数
                foreach (PrePhotoPickerEvent prePhotoPickerEvent in list)
                {
                    prePhotoPickerEvent.callBack = new PhotoPickerMgr.UserPicUploadCallBack(GuildLogicMain.OnUploadGuildIconCallBack);
                }
            }
        }
    }

    // 显示与隐藏预备拍照UI
    private void ShowPrePickerCtrl(object param)
    {
        // The event parameter must be a boxed bool.
        bool bShow = (bool)param;
        if (null != objPrePhotoPicker)
        {
            objPrePhotoPicker.SetActive(bShow);
        }
    }

    public void OnGuildIconClipOK(object param)
    {
        HeadIconClipResult clipResult;
        // Only an exact HeadIconClipResult is accepted; anything else is ignored.
        if (param.GetType() == typeof(HeadIconClipResult))
        {
            clipResult = (HeadIconClipResult)param;
        }
        else
            return;

        if (null != photoTexture)
        {
            photoTexture.mainTexture = clipResult.texTempHeadIcon;

            // 强制刷新一下UI
            photoTexture.gameObject.SetActive(false);
            // Deactivating and reactivating the texture's object forces NGUI to redraw with the
            // new texture.
            photoTexture.gameObject.SetActive(true);
        }

        // Shows the clipped icon locally first, then fires the upload event and hides the photo
        // picker UI.
        EventMgr.Instance.FireEvent(EEventType.PhotoPick_DoUploadGuildIcon, true);

        PhotoPickerMgr.Instance.HideUI();
    }

    /// <summary>
    /// Both config properties are re-read from DataLoader on every access and return null when the
    /// base config has not loaded, so callers check them each time.
    /// </summary>
    NewGuildCfg newGuildCfg
    {
        get
        {
            if (DataLoader.GetInstance().GetNewBaseCfg() == null)
                return null;

            return DataLoader.GetInstance().GetNewBaseCfg().NewGuildCfg;
        }
    }

    GuildCfg guildCfg
    {
        get
        {
            if (DataLoader.GetInstance().GetBaseCfg() == null)
                return null;

            return DataLoader.GetInstance().GetBaseCfg().GuildCfg;
        }
    }

    /// <summary>
    /// Adds one diamond step unless that would pass the maximum. With a step of 100 and a maximum
    /// of 500, a current 400 becomes 500 and a current 500 stays 500.
    /// </summary>
    public void OnDonateAddDiamondClick()
    {
        if (null == newGuildCfg)
            return;

        if(null == m_DonateDiamondLabel)
            return;

        int count = GetCurrentDiamondDonate();

        if (count <= newGuildCfg.MaxDonateDiamond - newGuildCfg.GuildIBExp)
        {
            count += newGuildCfg.GuildIBExp;
        }

        m_DonateDiamondLabel.text = count.ToString();
    }

    /// <summary>
    /// Rounds the typed diamond amount down to a whole number of GuildIBExp steps and caps it at
    /// MaxDonateDiamond. A step of 100 with input 250 gives 200; a step of 0 or less returns 0.
    /// </summary>
    int GetCurrentDiamondDonate()
    {
        if (null == m_DonateDiamondLabel)
            return 0;

        if (null == newGuildCfg)
            return 0;

        int totalDiamond = newGuildCfg.GuildIBExp;
        if (totalDiamond <= 0)
            return 0;
   
        // The step is only a fallback for a missing input or label. int.TryParse writes 0 on text
        // it cannot parse, which then gives 0.
        int curDonate = totalDiamond;
        if(null != m_UIData.DonateDiamondInput && null != m_UIData.DonateDiamondInput.label)
        {
            int.TryParse(m_UIData.DonateDiamondInput.label.text, out curDonate);
        }

        int totalNum = curDonate / totalDiamond;

        int totalGetMoney;

        totalGetMoney = totalNum * totalDiamond;
        if (totalGetMoney > newGuildCfg.MaxDonateDiamond)
        {
            totalGetMoney = newGuildCfg.MaxDonateDiamond;
        }

        return totalGetMoney;
    }

    /// <summary>
    /// Same stepping as the diamond button but with GuildGoldExp and MaxDonateGold: a step of 1000
    /// with a maximum of 5000 takes 4000 to 5000.
    /// </summary>
    public void OnDonateAddGoldClick()
    {
        if (null == newGuildCfg)
            return;

        if(null == m_DonateGoldLabel)
            return;

        int count = GetCurrentGoldDonate();

        if (count <= newGuildCfg.MaxDonateGold - newGuildCfg.GuildGoldExp)
        {
            count += newGuildCfg.GuildGoldExp;
        }

        m_DonateGoldLabel.text = count.ToString();
    }

    //接口返回的值
    public void OnSureDonateClick()
    {
        // Blocks only when both amounts round to 0. Otherwise both are recomputed from the inputs
        // and sent together, and the screen returns to the detail board without waiting for a
        // reply.
        if (null == newGuildCfg)
            return;

        if (null == m_DonateGoldLabel)
            return;

        if (GetCurrentDiamondDonate() == 0)
        {
            if (GetCurrentGoldDonate() == 0)
            {
                MessageBox.Instance.CreateTipIdBox(43697, 2);

                return;
            }
        }

        GuildLogicMain.Instance.Send_CSGuildDonateMsg(GetCurrentGoldDonate(), GetCurrentDiamondDonate());
        ShowGuildDetailBoard();
    }

    /// <summary>
    /// Rounds the typed gold amount down to a multiple of GuildGoldExp and caps it at
    /// MaxDonateGold. A step of 1000 with input 2500 gives 2000, and a capped 9000 against a
    /// maximum of 5000 gives 5000.
    /// </summary>
    int GetCurrentGoldDonate()
    {
        if (null == newGuildCfg)
            return 0;

        int totalGold = newGuildCfg.GuildGoldExp;
        if (totalGold <= 0)
            return 0;

        if(null == m_DonateGoldLabel)
            return 0;

        int curDonate = totalGold;
        if(null != m_UIData.DonateGoldInput && null != m_UIData.DonateGoldInput.label)
        {
            int.TryParse(m_UIData.DonateGoldInput.label.text, out curDonate);
        }

        int totalNum = curDonate / totalGold;


        int retTotalMoney = totalNum * totalGold;
        if (retTotalMoney > newGuildCfg.MaxDonateGold)
        {
            retTotalMoney = newGuildCfg.MaxDonateGold;
        }

        return retTotalMoney;
    }

    /// <summary>
    /// Shows the remaining donations over the maximum: a maximum of 5 with 2 used displays "3/5".
    /// Nothing is written until the property and both configs are available.
    /// </summary>
    public void SetDonateTimes()
    {
        if (GuildLogicMain.Instance.MyGuildProperty == null)
            return;

        if (guildCfg == null)
            return;

        if (null == m_LeftDonateTimes)
        {
            return;
        }

        if (null == newGuildCfg)
        {
            return;
        }

        int donateTimes = GuildLogicMain.Instance.getMydonateTimes();

        int max = GuildLogicMain.Instance.getDonateMaxCount(5);
        m_LeftDonateTimes.text = ((max - donateTimes)).ToString() + "/" + max.ToString();
    }

    // 搜索按钮
    public void OnSearchByName(bool pIsClick)
    {
        // pIsClick decides whether failures show a tip. Both the cooldown and an empty or
        // placeholder query stop the search either way.
        if (m_SearchNameLabel == null)
        {
            return;
        }

        if (false == GuildLogicMain.Instance.GetIsCanSearchGuild())
        {
            if (pIsClick)
            {
                ClientLog.Instance.Log("OnSearchByName time");
                MessageTxt txt = DataLoader.GetInstance().GetMessageTxtData(MESSAGE_ID.GUILD_Watitime_SearchGuild);
                if (txt != null)
                {
                    {
                        txt.SzMessage = StringFormat.Format(txt.SzMessage, GuildLogicMain.Instance.GetSearchCoolDown(5));
                        MessageBox.Instance.CreateTipBox(txt.SzMessage, txt);
                    }
                }
            }
            return;
        }
 
        // Input is trimmed, so a query of only spaces counts as empty.
        string msg = m_SearchNameLabel.text.Trim(); 

        if (string.IsNullOrEmpty(msg) || msg == m_SearchNameDefaultStr)
        {
            if (pIsClick)
            {
                ClientLog.Instance.Log("OnSearchByName name");
                MessageTxt txt = DataLoader.GetInstance().GetMessageTxtData(MESSAGE_ID.GUILD_CRATE_SearchEmpty);
                if (txt != null)
                {
                    MessageBox.Instance.CreateTipBox(txt.SzMessage, txt);
                }
            }
        }
        else
        {
            // A valid query redraws the list and clears page cache 6 before the search request
            // goes out.
            if (m_ListPage != null)
            {
                m_ListPage.UpdateList(true);
                m_ListPage.ClearPageCache(6);
            }

            GuildLogicMain.Instance.Send_CSSearchGuildListMsg(msg);
        }
    }

    private void OnGuildRename(object param)
    {
        SetGuildMiddleBoard(GuildLogicMain.Instance.MyGuildInfo);
    }

    /// <summary>
    /// Marks the member's new degree in the cached summary and redraws the control from that data.
    /// </summary>
    public void SetGuildMemDegree(long charID,IxbeLix.GuildDegree degree)
    {
        var memInfo = cboGuildMemberListCtrlNew.GetGuildMemberInfoSummary(charID);
        if (null != memInfo)
        {
            memInfo.Degree = degree;
        }

        cboGuildMemberListCtrlNew.RefreshObjData();
    }

    #region guildinfo
    public void RefreshGuildLeaderInfo(IxbeLix.GuildBaseInfo info)
    {
        if (m_GuildListInfo != null)
        {
            m_GuildListInfo.SetLeaderInfo(info);
        }
    }

    // 公会列表

    void DoClickGuildList(long iId)
    {
        // Ids of 0 or less mean no selection and are ignored.
        if (iId <= 0)
        {
            return;
        }

        if (m_ListPage == null)
        {
            return;
        }

        var info = CommonDataCache.GetGuildInstance().GetGuildInfoData(iId);
        if (null != info)
        {
            // The logic layer is told about the selection first. Then the matching item widget, if
            // it is on the current page, is given its selected look.
            GuildLogicMain.Instance.OnGuildItemClick(info, true);

            // 1.获取相应的物体
            GuildListItemCopy copy = (GuildListItemCopy)m_ListPage.GetItemCopyById(info.GuildId);
            if (copy != null)
            {
                copy.LastOnNormalState();
                copy.OnSelected(true);
                copy.GuildItemTabContent.OnSelectedState();
            }
        }
    }


    //大卡上的加入按钮响应
    [MonoToScriptFunAttribute("GUIGuildMain.OnClickGuildList")]
    void OnClickGuildList(MonoToScriptBase MonoParam)
    {
        if (null == MonoParam)
        {
            return;
        }

        // The guild id travels as the sender's first program parameter.
        DoClickGuildList(MonoParam.GetProgramParam1Long());
    }

    //申请加入按钮
    [MonoToScriptFunAttribute("GUIGuildMain.OnApplyJoinClick")]
    void OnApplyJoinClick(MonoToScriptBase MonoParam)
    {
        // Applies to the guild last selected in the list (static LastSelectGuildId), not to the
        // button's parameter.
        if (GuildListItemCopy.LastSelectGuildId == 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SELECT_APPLY_GUILD, 2);
            return;
        }

        IxbeLix.GuildBaseInfo info = CommonDataCache.GetGuildInstance().GetGuildInfoData(GuildListItemCopy.LastSelectGuildId);

        if (info == null)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SELECT_APPLY_GUILD, 2);
            return;
        }

        // A non-zero ApplyFlag means an application is already pending, so a second one is refused
        // locally.
        if (info.ApplyFlag != 0)
        {
            //提示已经申请过了
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ALREADY_APPLY_GUILD, 2);
            return;
        }

        GuildLogicMain.Instance.OnApplyJoinClick(info);

    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnNotApplyJoinClick")]
    void OnNotApplyJoinClick(MonoToScriptBase MonoParam)
    {
        if (null == MonoParam)
        {
            return;
        }

        IxbeLix.GuildBaseInfo info = CommonDataCache.GetGuildInstance().GetGuildInfoData(MonoParam.GetProgramParam1Long());


        if (info != null)
        {
            GuildLogicMain.Instance.OnNotApplyJoinClick(info);
        }
    }


    public long GetPageKey()
    {
        // The page key is the current query type, so OnRecvGuildPageData passes the reply's
        // QueryType as an int in the same form.
        return (int)GuildLogicMain.Instance.GuildListQueryType;
    }

    public CommonListPageCopy CreateGuildPageCopy()
    {
        if (null == m_UIData.GuildPageCopy)
            return null;

        if (null == m_UIData.GuildListGrid)
            return null;

        // Page widgets are cloned from the page template under the list grid and activated,
        // because the template stays inactive from init.
        GameObject pageObj = NGUITools.AddCloneChild(m_UIData.GuildListGrid.gameObject, m_UIData.GuildPageCopy, false);

        if (null == pageObj)
            return null;

        GuildListPageCopy pageCopy = new GuildListPageCopy();

        pageObj.SetActive(true);
        pageCopy.Init(pageObj);

        return pageCopy;
    }

    /// <summary>
    /// Item widgets are cloned into the parent page's own grid and renamed to szName. The parent
    /// must be a GuildListPageCopy or the cast throws.
    /// </summary>
    public CommonListItemCopy CreateGuildItemCopy(CommonListPageCopy pParentPage, string szName)
    {
        if (null == m_UIData.GuildItemCopyObject)
            return null;

        GuildListPageCopy _pParentPage = (GuildListPageCopy)pParentPage;

        if (_pParentPage == null)
            return null;

        if (null == _pParentPage.GuildPageCopyGrid)
            return null;

        GameObject itemObj = NGUITools.AddCloneChild(_pParentPage.GuildPageCopyGrid.gameObject, m_UIData.GuildItemCopyObject, false);

        if (null == itemObj)
            return null;

        itemObj.SetActive(true);
        itemObj.name = szName;

        GuildListItemCopy ret = new GuildListItemCopy();
        ret.Init(itemObj);

        return ret;
    }

    /// <summary>
    /// Called when the list page finishes building items, so the tab control picks up the newly
    /// created children.
    /// </summary>
    public void CreateGuildListFinish()
    {
        if (null != m_UIData.GuildListTab)
        {
            m_UIData.GuildListTab.RefreshChild();
        }
    }

    /// <summary>
    /// Handles a list page reply. The detail area is hidden when the reply carries no page data,
    /// and the page is redrawn from the reply's page ids, or as empty when there are none.
    /// </summary>
    void OnRecvGuildPageData(object obj)
    {
        if (m_ListPage == null)
            return;

        if (obj == null)
            return;

        IxbeLix.SCGuildListResultMsg data = (IxbeLix.SCGuildListResultMsg)obj;
        if (data == null)
            return;

        if (null != m_SelectedGuildDetailObj)
        {
            m_SelectedGuildDetailObj.SetActive(data.GuildPageInfos != null);
        }

        // 刷新数据
        m_ListPage.OnRecvPageData(data.GuildPageInfos == null ?
                                null : data.GuildPageInfos.PageIds, (int)data.QueryType);

        // 查询不到情况.
        if (null == data.GuildPageInfos && data.QueryType == GuildSortType.Search)
        {
            // A search that found nothing clears the list's detail board and shows a tip, and
            // leaves the selection untouched.
            if (null != m_GuildListInfo)
            {
                m_GuildListInfo.SetInfo(null);
            }

            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GUILD_SEARCH_NOT_FIND, 2);
            return;
        }

        // Keeps the previous selection if it is on the shown page. Otherwise it moves to the shown
        // page's first guild, and with no prior selection to the first guild in the whole list.
        // With nothing loaded selectId stays 0 and DoClickGuildList ignores it.
        long selectId = GuildListItemCopy.LastSelectGuildId;
        if (0 != selectId && false == m_ListPage.IsInNowShowPage(selectId))
        {
            // 选择不在此页中
            var nowPageFirstCellData = m_ListPage.GetFirstCellDataInNowpage() as IxbeLix.GuildBaseInfo;
            if (null != nowPageFirstCellData)
            {
                selectId = nowPageFirstCellData.GuildId;
            }
        }

        if (selectId == 0)
        {
            var oldFirstCellData = m_ListPage.GetFirstCellData() as IxbeLix.GuildBaseInfo;
            if (null != oldFirstCellData)
            {
                selectId = oldFirstCellData.GuildId;
            }
        }

        GuildListItemCopy.LastSelectGuildId = selectId;
        DoClickGuildList(selectId);
        ShowGuildType = GuildUIShowType.GuildList;
        // The view type is fixed to the list board before surplus pages are cleared.
        m_ListPage.ClearSurplusPage(false);
    }

    private void OnUpdateGuildList(object obj)
    {
        if (null == m_ListPage)
            return;

        m_ListPage.UpdateItemDetailInfos();
    }

    /// <summary>
    /// The event parameter must be a boxed bool telling the page whether to jump back to the top
    /// page.
    /// </summary>
    private void OnRefreshGuildList(object obj)
    {
        if (null == m_ListPage)
            return;

        if (null == obj)
            return;

        bool bNeedJumpToTopPage = (bool)(obj);
        m_ListPage.UpdateList(bNeedJumpToTopPage);
    }
    #endregion

    /// <summary>
    /// Every board, the shop panel, the task panel and the award panel are switched off. Each
    /// Show... method calls this first, so it must list any board added later.
    /// </summary>
    void DisableAllPanel()
    {
        SetGuildDetailBoardVisible(false);
        SetGuildListBoardVisible(false);
        SetGuildMemListBoardVisible(false);
        SetGuildCreateBoardVisible(false);
        SetGuildSelectionAreaVisible(false);
        SetGuildDonateAreaVisible(false);
        SetGuildShopVisible(false);

        Sington<GuildTaskManager>.Instance.Visible(false);

        m_UIData.TaskAwardPanelObj_Active = false;
    }

    void SetGuildHelpVisible(bool bShow)
    {
        m_UIData.mHelpGroupObj_Active = bShow;

        // Opening help with no rows yet clicks the first tab, which fills the rows through
        // OnHelpTabClick.
        if (null != m_UIData.mHelpTablCtrl && null != m_UIData.mHelpTab1 && null != m_helpItemList && m_helpItemList.Count == 0)
        {
            m_UIData.mHelpTablCtrl.PerformClickByObject(m_UIData.mHelpTab1.gameObject, true);
        }
    }

    public void OnGuildHelpClick()
    {
        SetGuildHelpVisible(true);
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnHelpTabClick")]
    void OnHelpTabClick(MonoToScriptBase mono)
    {
        if (null == m_UIData)
            return;

        if (null == m_UIData.mHelpTab1 ||
            null == m_UIData.mHelpTab2 ||
            null == m_UIData.mHelpTab3)
            return;

        // Picks the rule, shop or task help text by comparing the pressed object with the three
        // tab objects. Any other sender is ignored.
        GameObject t = mono.gameObject;

        if (null == t)
            return;

        if (t == m_UIData.mHelpTab1.gameObject)
        {
            showHelpList(HelpInfoMgr.GetInstance().GetGuildRuleList());
            return;
        }
        else if (t == m_UIData.mHelpTab2.gameObject)
        {
            showHelpList(HelpInfoMgr.GetInstance().GetGuildShopList());
            return;
        }
        else if (t == m_UIData.mHelpTab3.gameObject)
        {
            showHelpList(HelpInfoMgr.GetInstance().GetGuildTaskList());
            return;
        }
    }

    void clearHelpList()
    {
        for (int i = 0, iCount = m_helpItemList.Count; i < iCount; i++)
        {
            GuildHelpItem item = m_helpItemList[i];
            if (null == item)
                continue;

            item.Delete();
        }

        m_helpItemList.Clear();
    }

    /// <summary>
    /// Rebuilds the help rows. When rows already exist, the drag panel is restricted to its bounds
    /// before clearing, so the scroll position is corrected for the new content.
    /// </summary>
    void showHelpList(List<string> pHelpList)
    {
        if (null == pHelpList || null == m_UIData)
            return;

        if (null != m_UIData.mGuildHelpDragPanel &&
            null != m_helpItemList &&
            m_helpItemList.Count > 0)
        {
            m_UIData.mGuildHelpDragPanel.RestrictWithoutBoundsV(false, true);
        }

        clearHelpList();

        if (null == m_UIData.mGuildHelpGrid || null == m_UIData.GuildHelpItemTemplate)
            return;

        for (int i = 0, iCount = pHelpList.Count; i < iCount; i++)
        {
            GameObject go = NGUITools.AddCloneChild(m_UIData.mGuildHelpGrid.gameObject, m_UIData.GuildHelpItemTemplate, false);
            GuildHelpItem item = new GuildHelpItem();
            item.Init(go);

            string itemStr = pHelpList[i];
            // A null string or missing content label skips the row's text and tracking, although
            // its widget was already cloned.
            if (null == itemStr || null == item.GuildHelpItemContent)
                continue;

            item.GuildHelpItemContent.text = itemStr;

            m_helpItemList.Add(item);
        }

        m_UIData.mGuildHelpGrid.Reposition();
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnCloseHelpClick")]
    void OnCloseHelpClick(MonoToScriptBase mono)
    {
        SetGuildHelpVisible(false);
    }
    #region Shop Logic Define

    /// <summary>
    /// One group per shop page with items. The list stays filled across visits, so ShowGuildShop
    /// only refreshes it, until OnUpdateShopData or DestoryShopData clears it.
    /// </summary>
    List<GuildShopPageGroup> m_shopPageList = new List<GuildShopPageGroup>(); // 公会商业列表（分页显示）
    /// <summary>
    /// Only one item is selected at a time. It is cleared by SetGuildShopVisible and
    /// DestoryShopData, and BuyItemSuccessHandler updates it.
    /// </summary>
    GuildShopListItem m_lastShopItem = null;                            // 最近选中的道具对象

    void AddShopMonoEvent()
    {
    }

    /// <summary>
    /// One reused avatar entry for previewing a shop item on the player model; its template id and
    /// custom picture are overwritten on each preview.
    /// </summary>
    IxbeLix.AvatarInfo mShopAvatarInfo = new IxbeLix.AvatarInfo(); // 玩家头像

    /// <summary>
    /// Registered from InitShopUI during OnInitMainUI and removed in DestoryShopData during
    /// OnDestroyUI.
    /// </summary>
    void AddShopEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.Guild_Shop_UpdatePageNum, OnUpdateShopPageNum);                // 公会商店当前页码更新
        EventMgr.Instance.RegisterEvent(EEventType.Guild_Shop_UpdateDataList, OnUpdateShopData);                // 更新数据列表
    }

    void RemoveShopEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Guild_Shop_UpdatePageNum, OnUpdateShopPageNum);
        EventMgr.Instance.UnRegisterEvent(EEventType.Guild_Shop_UpdateDataList, OnUpdateShopData);
    }

    /// <summary>
    /// A new data list drops every page group and rebuilds them, because UpdateShopList does
    /// nothing while groups exist.
    /// </summary>
    void OnUpdateShopData(object param)
    {
        ClearShopPageList();
        UpdateShopList();
    }

    void OnUpdateShopPageNum(object param)
    {
        if (null == m_UIData)
            return;

        int pageNum = (int)param;

        // The page number arrives zero-based, so page 0 of 3 shows "1/3".
        m_UIData.shopPageNumLabel_Text = (pageNum + 1) + "/" + GuildLogicMain.Instance.GetShopPageCount();
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnHoldSelectShopItem")]
    void OnHoldSelectShopItem(MonoToScriptBase monoParam)
    {
        // The first program parameter must be the item's GuildShopItemInfo.
        IxbeLix.GuildShopItemInfo itemInfo = (IxbeLix.GuildShopItemInfo)monoParam.GetProgramParam1();

        if (null == itemInfo)
            return;

        m_UIData.shopItemInfoTips_Active = true;

        if (null != m_UIData.shopItemInfoTips_ItemContent)
        {
            // The tooltip shows the item as a plain item prize with count 0 and the shop entry's
            // expiry type, plus its description and time-limit text.
            var item = new IxbeLix.ItemPrize();
            item.ItemId = itemInfo.ItemId;
            item.Count = 0;
            item.m_prizeType = PrizeTypeBase.ITEMPRIZE;
            item.ValidTimeType = itemInfo.Expiry;
            item.RemainTime = -1;

            m_UIData.shopItemInfoTips_ItemContent.Init(item);

            string strName = string.Empty;
            string strDesc = string.Empty;
            Item.GetItemInfo(itemInfo.ItemId, out strName, out strDesc);

            m_UIData.itemInfoContentLabel_Text = strDesc;
            m_UIData.itemInfoLimitTimeLabel_Text = GlobalFunction.GetTimeLimitStr(itemInfo.Expiry);
        }
    }

    [MonoToScriptFunAttribute("GUIGuildMain.OnReleaseSelectShopItem")]
    void OnReleaseSelectShopItem(MonoToScriptBase monoParam)
    {
        m_UIData.shopItemInfoTips_Active = false;
    }

    // 最后选择的商店道具
    [MonoToScriptFunAttribute("GUIGuildMain.OnPressSelectShopItem")]
    void OnPressSelectShopItem(MonoToScriptBase monoParam)
    {
        // Pressing the already selected item does nothing. Otherwise the old item loses its
        // selection and buy button.
        GuildShopListItem shopItem = (GuildShopListItem)monoParam.GetProgramParam1();
        if (null == shopItem || null == shopItem.itemInfo)
            return;

        if (null != m_lastShopItem)
        {
            if (shopItem == m_lastShopItem)
                return;

            m_lastShopItem.Selected = false;
            m_lastShopItem.buyBtnVisible = false;
        }

        shopItem.Selected = true;
        // The buy button is shown only for unlocked items.
        shopItem.buyBtnVisible = !shopItem.isLocked;

        m_lastShopItem = shopItem;
        // Avatar items are previewed on the shop model; other items reset the model to the
        // player's own look.
        if (Item.IsAvatar(shopItem.itemInfo.ItemId))
        {
            RefreshShopPlayerAvatar(shopItem.itemInfo.ItemId);
        }
        else
        {
            RefreshShopPlayerAvatar();
        }
    }

    // 购买按钮
    [MonoToScriptFunAttribute("GUIGuildMain.OnBuyShopItem")]
    void OnBuyShopItem(MonoToScriptBase monoParam)
    {
        IxbeLix.GuildShopItemInfo itemInfo = (IxbeLix.GuildShopItemInfo)monoParam.GetProgramParam1();

        if (null == itemInfo)
            return;

        // PriceType 0 is checked against guild gold and 1 against guild fund. With too little, a
        // tip shows and no dialog opens.
        if (itemInfo.PriceType == 0)
        {
            if (GuildLogicMain.Instance.MyGuildProperty.GuildGold < itemInfo.Price)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GUILD_REFRESH_NOMONEY, 2);
                return;
            }
        }
        else if (itemInfo.PriceType == 1)
        {
            if (GuildLogicMain.Instance.MyGuildProperty.FundAmount < itemInfo.Price)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Guild_NoFundTips, 2);
                return;
            }
        }

        var numberType = NumberType.GUILD_IB;
        if (itemInfo.PriceType == 1)
        {
            numberType = NumberType.GUILD_FUND;
        }

        // The remaining purchases (limit minus times bought) and the item name fill the confirm
        // text, and the item's Id is handed to the callback as its parameter.
        int leftCount = itemInfo.MaxTimesLimit - itemInfo.BuyTimes;

        MessageBox.Instance.CreateMoneyCostMsgIdBox(MESSAGE_ID.Guild_BuyConfirm, numberType, itemInfo.Price,
                                                        BuyItemConfirmCall, itemInfo.Id,
                                                        new object[] {
                                                            itemInfo.ItemName,                                                            
                                                             leftCount
                                                        }
                                                      );
    }

    // 购买确认框回调
    void BuyItemConfirmCall(bool bOK, object param)
    {
        // The callback parameter is the shop entry id boxed as int, so the cast must match what
        // OnBuyShopItem passed.
        if (bOK)
        {
            GuildLogicMain.Instance.Send_CSBuyGuildItem((int)param);
        }
    }

    // 重置玩家显示模型
    [MonoToScriptFunAttribute("GUIGuildMain.OnResetShopAvtater")]
    void OnResetShopAvtater(MonoToScriptBase monoParam)
    {
        RefreshShopPlayerAvatar();
    }

    // 进入刷新
    void RefreshShopPlayerAvatar(int pAvatarID = 0)
    {
        // An id of 0 draws only what the player wears. A non-zero id appends mShopAvatarInfo to
        // the shown avatar list.
        mShopAvatarInfo.TemplateId = pAvatarID;

        ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;

        List<IxbeLix.AvatarInfo> avatarInfo = player.GetShowAvatarInfoList();

        // Guild avatars carry the guild icon as their custom picture; any other avatar's picture
        // is cleared, so a previous guild item's icon is not reused.
        if (mShopAvatarInfo.TemplateId != 0)
        {
            if (mShopAvatarInfo.DiyAreas == null)
            {
                mShopAvatarInfo.DiyAreas = new IxbeLix.AvatarDiyArea();
            }

            BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(mShopAvatarInfo.TemplateId);
            if (null != avatar && avatar.IsGuildAvatar())
            {
                mShopAvatarInfo.DiyAreas.CustomPicId = GuildLogicMain.Instance.GetGuildIcon();   
            }
            else
            {
                mShopAvatarInfo.DiyAreas.CustomPicId = string.Empty;
            }

            avatarInfo.Add(mShopAvatarInfo);
        }

        if (m_UIData.shopPlayerAvtCtrl != null)
        {
            m_UIData.shopPlayerAvtCtrl.RefreshAvatar(player.PlayerSex, player.ModelId, 0, avatarInfo, player.StatureStage, null, player.CharId, player.badgeList);
        }
    }

    // 初始化UI商店界面
    void InitShopUI()
    {
        // Shop widgets start hidden with empty money labels, and the shop events are registered
        // from here.
        m_UIData.shopPageGO_Active = false;
        m_UIData.guildShopItemGO_Active = false;
        m_UIData.shopItemInfoTips_Active = false;
        m_UIData.shopRedTips_Active = false;

        m_UIData.myGuildMoneyLabel_shop_Text = string.Empty;
        m_UIData.guildFund_shop_Text = string.Empty;

        AddShopEvent();
    }

    // 玩家头像刷新
    void InitShopAvatar()
    {
        // Draws the player's current look on the shop model without VIP avatars.
        if (null != m_UIData.shopPlayerAvtCtrl)
        {
            ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;
            if (null != player)
               m_UIData.shopPlayerAvtCtrl.RefreshAvatar(player.PlayerSex, player.ModelId, 0, player.GetShowAvatarInfoList(true), player.StatureStage, null, player.CharId, player.badgeList);
        }
    }


    // 公会商店总界面
    public void ShowGuildShop()
    {
        // Re-entering the shop while it is shown is skipped. Otherwise the shop board opens, money
        // labels update, and the page list is refreshed if already built or built from cached
        // data.
        if (null == m_UIData)
            return;

        if (ShowGuildType == GuildUIShowType.GuildShop)
            return;

        DisableAllPanel();

        SetGuildSelectionAreaVisible(true);
        SetGuildShopVisible(true);

        InitShopAvatar();

        ShowGuildType = GuildUIShowType.GuildShop;

        refreshSortVisible();

        m_UIData.shopRefreshTimeLabel_Text = GetShopRefreshTime();

        UpdateShopMoneyInfo();

        if (m_shopPageList.Count > 0)
        {
            RefreshShopList();
        }
        else
        {
            UpdateShopList();
        }

        // A fresh shop info request is sent on every opening even though cached pages are drawn
        // first.
        GuildLogicMain.Instance.Send_CSGuilShopInfo();
        RefreshShopPlayerAvatar();  // 服务器没有发送购买头像的记录，这次只能自己记录
    }

    public void UpdateShopMoneyInfo()
    {
        // Writes the money labels only while the shop panel is active.
        if (m_UIData.shopPanelGO_Active)
        {
            m_UIData.myGuildMoneyLabel_shop_Text = GuildLogicMain.Instance.MyGuildProperty.GuildGold.ToString();
            m_UIData.guildFund_shop_Text = GuildLogicMain.Instance.MyGuildProperty.FundAmount.ToString();
        }
    }

    // 刷新商店列表信息（详细）
    void UpdateShopList()
    {
        // Builds page groups only when none exist and all four templates are present. A page whose
        // item list is null gets no group, so groups can be fewer than GetShopPageCount.
        int shopPage, pageCount;
        if (null != m_UIData.shopPageGO && null != m_UIData.shopPageListGrid
            && null != m_UIData.guildShopItemGO && null != m_UIData.shopItemListGrid)
        {
            if (m_shopPageList.Count > 0)
                return;

            pageCount = GuildLogicMain.Instance.GetShopPageCount();
            for (shopPage = 0; shopPage < pageCount; ++shopPage)
            {
                List<IxbeLix.GuildShopItemInfo> itemList = GuildLogicMain.Instance.GetShopPageItemInfos(shopPage);
                if (itemList != null)
                {
                    var shopPageGroup = new GuildShopPageGroup();

                    shopPageGroup.InitUI(m_UIData.shopPageGO, m_UIData.shopPageListGrid.gameObject, true);
                    shopPageGroup.SetListItemGO(m_UIData.guildShopItemGO);

                    shopPageGroup.Update(itemList);

                    m_shopPageList.Add(shopPageGroup);
                }
            }

            m_UIData.shopPageListGrid_Reposition();
        }
    }


    // 刷新每个页面
    void RefreshShopList()
    {
        // Redraws existing groups in place without recreating widgets.
        int i;
        if (null != m_UIData.shopPageGO && null != m_UIData.shopPageListGrid
            && null != m_UIData.guildShopItemGO && null != m_UIData.shopItemListGrid)
        {
            for (i = 0; i < m_shopPageList.Count; ++i)
            {
                GuildShopPageGroup shopPageGroup = m_shopPageList[i];

                if (null != shopPageGroup)
                {
                    shopPageGroup.RefreshInfo();
                }
            }
        }
    }

    // 物品刷新限制
    public void BuyItemSuccessHandler(int confId, int upNum)
    {
        // Only the last pressed item gets its lock state refreshed with upNum.
        if (null == m_lastShopItem)
            return;

        m_lastShopItem.RefreshItemLockState(upNum);
    }

    string GetShopRefreshTime()
    {
        // ResetTime is read as hours times 100 plus minutes: 905 splits into 9 and 5 and shows
        // "09:05".
        RefreshTime refTime = DataLoader.GetInstance().GetRefreshTimeConf(ESystemRefresh.GUILD_SHOP_FREE_BUY_TIMES);
        if (refTime == null)
        {
            return string.Empty;
        }

        int relFreeTime = refTime.ResetTime;
        string strTime = string.Empty;
        int hour = relFreeTime / 100;
        int min = relFreeTime % 100;
        string strHour = hour <= 9 ? ("0" + hour) : hour.ToString();
        string strMin = min <= 9 ? ("0" + min) : min.ToString();
        strTime = strHour + ":" + strMin;
        return strTime;
    }

    // 清空商店列表
    void ClearShopPageList()
    {
        // Each group's widgets are destroyed before the list is emptied.
        for (int i = 0; i < m_shopPageList.Count; i++)
        {
            GuildShopPageGroup item = m_shopPageList[i];
            if (item == null)
                continue;

            item.Destroy();
        }

        m_shopPageList.Clear();
    }

    /// <summary>
    /// Runs from OnDestroyUI. It clears pages and the selection and removes the shop event handlers
    /// added by InitShopUI.
    /// </summary>
    public void DestoryShopData()
    {
        ClearShopPageList();
        m_lastShopItem = null;

        RemoveShopEvent();
    }

    #endregion

    void SetGuildShopVisible(bool bShow)
    {
        if (null == m_UIData)
            return;

        // The selection is dropped on both hide and show, so DisableAllPanel clears it on every
        // board switch.
        m_lastShopItem = null;

        m_UIData.shopPanelGO_Active = bShow;
    }

    void OnDonateGoldInputFocus(bool bIsSelect, string input)
    {
        if (false == bIsSelect)
        {
            // When the gold input loses focus, the label snaps to the stepped value: with a step
            // of 1000, typing 2500 shows 2000.
            int count = GetCurrentGoldDonate();
            if (null != m_DonateGoldLabel)
                m_DonateGoldLabel.text = count.ToString();
        }
    }

    void OnDonateDiamondInputFocus(bool bIsSelect, string input)
    {
        if (false == bIsSelect)
        {
            // Same snapping for diamonds: with a step of 100, typing 250 shows 200 once focus
            // leaves the input.
            int count = GetCurrentDiamondDonate();
            if (null != m_DonateDiamondLabel)
                m_DonateDiamondLabel.text = count.ToString();
        }
    }
}
