/*
 * Lets the player pick another player as the target of an action (gifting an item, donating VIP, a
 * wardrobe or counter gift, a guild leader transfer, a wedding invite, or a ground-room song
 * choice or kick). Callers set the static mode with SetType before the window opens, and every
 * lifecycle method branches on it. In the two ground-room modes, rows are built from the static
 * player list given to SetGroundPlayerList. In the other modes, the window registers for
 * UpdateItemSelectTarget, fetches contacts for a relation type, sorts and filters them, and hands
 * them to an OptListCtrl. Clicking a row copies that player into m_selectCharItem, which
 * GetSelectedCharId returns until OnDestroyUI resets it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


#region 选择目标类型
/// <summary>
/// Order matters: the trailing comments give each member's position, and max serves as the "no mode
/// set" value.
/// </summary>
public enum ESelectTargetType
{
    UseItem,        //0、赠送道具
    DonateVip,      //1、赠送VIP
    WARDROBESENDGIFT,     //2、衣柜赠送礼物
    GuildLeaderTrans,     //3、工会会长转让
    Wedding_Invite,       //4、邀请好友
    AllSendGift,    //5、专柜赠送礼物
    GroundRoomChooseSong,	//场景房间选择礼物时候，使用
    GroundRoomInteractiveKick,	//踢人
    /// <summary>
    /// Starting and reset value of the static mode; FilterPlayer passes lists through unchanged for
    /// it.
    /// </summary>
    max,
};
#endregion
		

public class GUISelectTarget : GUIBase
{
    // 赠送物类型
    private static ESelectTargetType m_SelectTargetType = ESelectTargetType.max;
    //购物车物品总价格
    private static int m_totalPrice = 0;
    //当前用户的道具栏
    private GameObject m_objCopy = null;
    //快捷按钮的父对象
    private GameObject m_BtnsGrid;
    private UIGrid m_Grid = null;
    private UITabCrtl m_BtnsGridTab = null;
    private UITabCrtl m_PanelGridTab = null;
    //用户列表的父对象
    private GameObject m_objParent = null;
    private List<TargetItem> m_lstItem = new List<TargetItem>();
    //在线列表滚动条
    private UIDraggablePanel m_Panel;
    //赠送目标面板标题
    private UILabel m_WinTitle = null;
    //快捷按钮
    private SelectTargetEventScript m_evt = null;
    //当前选择列表Type
    private ERelationType current_Type = new ERelationType();

    // new UI
    private SelectTarget_UIData m_uiData = new SelectTarget_UIData();
    /// <summary>
    /// Rows for the ground-room modes, built by InitGroundRoomList and destroyed by ClearItemList.
    /// </summary>
    private List<SelectPlayerItem> m_itemList = new List<SelectPlayerItem>();
    // 场景群聊列表
    private static List<GroundRoomPlayer> m_groundlayerList = new List<GroundRoomPlayer>();
    // select player
    private long m_selectCharId;
    /// <summary>
    /// Filled field by field in OnClickItem; OnDestroyUI swaps in a new instance.
    /// </summary>
    private SelectTargetPlayerInfo m_selectCharItem = new SelectTargetPlayerInfo();

    /// <summary>
    /// Stays 0 after OnDestroyUI until a row is clicked again.
    /// </summary>
    public long SelectPlayerCharId { get { return m_selectCharId; } }

    //设置赠送类型
    public static void SetType(ESelectTargetType type)
    {
        // Read by OnInitMainUI, OnInitMainUIResources and OnDestroyUI, so it must be set before
        // the window initialises.
        m_SelectTargetType = type;
    }

    //设置赠送物品总价格
    public static void SetTotalPrice(int tprice)
    {
        // The price is copied into the selection at click time, so a later call does not change a
        // selection already made.
        m_totalPrice = tprice;
    }
    //获取赠送物品总价格
    public static int GetTotalPrice()
    {
        return m_totalPrice;
    }
    //获取赠送类型
    public static ESelectTargetType GetType()
    {
        // Has the same name and empty parameter list as object.GetType, so unqualified GetType()
        // calls inside this class resolve to this static mode getter.
        return m_SelectTargetType;
    }

    //设置场景群聊列表
    public static void SetGroundPlayerList(List<GroundRoomPlayer> playerList)
    {
        // Stores the caller's list reference, so later changes the caller makes to it are seen
        // when InitGroundRoomList runs.
        m_groundlayerList = playerList;
    }

    // ---------------------------------
    // 一级菜单按钮 颜色等状态 沙漏点击屏蔽等开关
    private void SetSubTabBtnClickEnabled(bool isEnabled)
    {
        // Besides DisableAll, each child's BoxCollider is switched, so disabled tabs also stop
        // receiving clicks.
        if (null == m_uiData.rightBtns_TabCtrl) { return; }
        m_uiData.rightBtns_TabCtrl.DisableAll(!isEnabled);
        for (int i = 0; i < m_uiData.rightBtns_TabCtrl.GetChildCount(); ++i)
        {
            UITabcrtlContents curData = m_uiData.rightBtns_TabCtrl.GetChildFromIndex(i);
            if (null == curData) { continue; }
            BoxCollider curCollider = curData.GetComponent<BoxCollider>();
            if (null == curCollider) { continue; }
            curCollider.enabled = isEnabled;
        }
    }
    // event
    [MonoToScriptFunAttribute("GUISelectTarget.OnClickItem")]
    private void OnClickItem(MonoToScriptBase MonoParam)
    {
        // The parameter must carry a SelectTargetPlayerInfo; a different type fails the cast, and
        // a null leads to a NullReferenceException on the next line.
        SelectTargetPlayerInfo infop = (SelectTargetPlayerInfo)MonoParam.GetProgramParam1();
        m_selectCharId = infop.charID;
        m_selectCharItem.charID = infop.charID;
        m_selectCharItem.guildID = infop.guildID;
        m_selectCharItem.name = infop.name;
        // Uses the current static total, not a value stored on the clicked row.
        m_selectCharItem.totalPrice = GetTotalPrice();
    }


    //初始化当前界面
    public override void OnInitMainUI()
    {
        // 界面对象不存在时不做初始化
        if (null == m_UIObject)
        {
            return;
        }

        // new ui
        m_uiData.Init(m_UIObject);
        // Ground-room modes lock the tabs and hide the template, then return before the event
        // registration below; OnDestroyUI skips the matching unregister in the same modes.
        if (IsOtherType()) // !npc
        {
            SetSubTabBtnClickEnabled(false);
            m_uiData.selectTargetItemGO_Active = false;
            return;
        }

        SetSubTabBtnClickEnabled(true);
        // Paired with UnRegisterEvent in OnDestroyUI; the event argument is the relation type to
        // list.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateItemSelectTarget, UpdateGrid);
        // Switched back off with false in OnDestroyUI.
        FriendLogicMain.Instance.AutoQueryAttentionOnlineList(true);

        GameObject objTemp = null;
        // Every path is relative to m_strUIRoot; a missing object leaves its field null, and later
        // code checks for that.
        m_BtnsGrid = GameObject.Find(m_strUIRoot + "/Main/RightArea/Grid");
        if (null != m_BtnsGrid)
        {
            m_BtnsGridTab = m_BtnsGrid.GetComponent<UITabCrtl>();
        }

        objTemp = GameObject.Find(m_strUIRoot + "/Main/Panel");
        if (null != objTemp)
        {
            m_Panel = objTemp.GetComponent<UIDraggablePanel>();
            // 加载滚动条附件 people list
            noticeList = NGUITools.EnsureComponent<OptListCtrl>(objTemp);
        }

        objTemp = GameObject.Find(m_strUIRoot + "/Main/BGP/Title");
        if (null != objTemp)
        {
            m_WinTitle = objTemp.GetComponent<UILabel>();
        }

        objTemp = GameObject.Find(m_strUIRoot + "/Main/CloseButton");
        if (objTemp != null)
        {
            m_evt = objTemp.GetComponent<SelectTargetEventScript>();
        }

        m_objParent = GameObject.Find(m_strUIRoot + "/Main/Panel/Offset");
        if (null != m_objParent)
        {
            m_Grid = m_objParent.GetComponent<UIGrid>();
            m_PanelGridTab = m_objParent.GetComponent<UITabCrtl>();
        }

        m_objCopy = GameObject.Find(m_strUIRoot + "/Main/Panel/Offset/Template");
        if (null != m_objCopy)
        {
            m_objCopy.SetActive(false);
        }

        // 初始化赠送目标窗口标题
        if (GetType() == ESelectTargetType.Wedding_Invite && null != m_WinTitle)
        {
            // Only Wedding_Invite replaces the window title text.
            m_WinTitle.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.SELECT_TARGET_UI_INVITE);
        }

        // 进入界面时向服务器请求在线的亲密好友与伴侣信息
        PlayerChat.Instance.QueryOnlineList(ERelationType.CloseFriend);
        PlayerChat.Instance.QueryOnlineList(ERelationType.Lover);
    }

	/// <summary>
	/// Reloads guild (Company) contacts through AppendGuildData.
	/// </summary>
	void OnGuildDataBack()
	{
		AppendGuildData();
	}

    //初始化当前界面所需资源
    public override void OnInitMainUIResources()
    {
        if (IsOtherType())
        {
            InitGroundRoomList();
        }
        else
        {

            if (GetType() == ESelectTargetType.GuildLeaderTrans)
            {
                // GuildLeaderTrans lists guild members directly and hides the quick relation
                // buttons.
                UpdateGrid((object)ERelationType.Company);
                if (m_BtnsGrid != null)
                    m_BtnsGrid.SetActive(false);
            }
            else
            {
                if (null != m_BtnsGridTab)
                {
                    // 转赠要选择工会成员就不转到快速选择那个界面了
                    m_BtnsGridTab.PerformClickByName("1FriendButton", true, true);
                }
            }
        }
    }

    /// <summary>
    /// 销毁当前界面
    /// </summary>
    /// 
    public override void OnDestroyUI()
    {
        // The selection is cleared before the mode branch, so both kinds of mode start empty next
        // time.
        m_selectCharId = 0;
        m_selectCharItem = new SelectTargetPlayerInfo();
        if (IsOtherType())
        {
            ClearItemList();
            return;
        }

        // Only non-ground modes reset the static mode to max; after a ground-room mode the old
        // value stays.
        SetType(ESelectTargetType.max) ;
        ClearGrid();
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateItemSelectTarget,UpdateGrid);
        FriendLogicMain.Instance.AutoQueryAttentionOnlineList(false);
        Bag.Instance.CancelUseItem();
	}

    ///<summary>
    ///当用户按下返回键时会调用此函数
    ///拥有当前UI时操作返回键时会执行本函数
    ///参考：GUIPlayerAttrib.cs
    /// </summary>
    /// 
    public override bool OnSystemKeyReturn()
    {
        // Returns true whether or not the close-button script was found.
        if (m_evt != null)
            m_evt.OnReturn();

        return true;
    }

    ///<summary>
    ///当有全局性消息弹出(对话框、提示框等)，并且本UI失去焦点时，
    ///或者当有全局性消息消失，并且本UI获得焦点时会调用本函数
    ///注：本函数只能由GUIManager来调用
    ///参考：GUIPlayerAttrib.cs
    /// </summary>
    ///
    public override void OnFocus(System.Object obj)
    {
    }

    /// <summary>
    /// 返回当前选择的人物角色ID
    /// </summary>
    /// <returns></returns>
    public SelectTargetPlayerInfo GetSelectedCharId()
    {
        return m_selectCharItem;
    }

    //获取首个询问在线好友的UI
    public GameObject GetUIItemForGuide(int iIndex)
    {
        // Indexes m_lstItem first and falls back to the OptListCtrl's summary object for the same
        // index.
        if (m_lstItem.Count > iIndex && iIndex >= 0)
        {
            return m_lstItem[iIndex].GetRootObject();
        }

        if (noticeList != null)
            return noticeList.GetSummaryObjectByIndex(iIndex);

        return null;
    }
    #region 在线好友
    //清空列表
    private void ClearGrid()
    {
        if (m_lstItem != null)
        {
            foreach (TargetItem item in m_lstItem)
            {
                if (null != item)
                {
                    item.Desory();
                }
            }
            m_lstItem.Clear();
        }
    }

    //修改目标列表保存当前说对应列表
    private void UpdateGrid(object obj)
    {
        ClearGrid();
        if (obj != null && m_lstItem != null)
        {
            // obj must box a relation value; a null obj leaves the list cleared and current_Type
            // unchanged.
            ERelationType eArg = (ERelationType)(int)obj;
            // Set before InitGridUIItem because InitTargetItem checks it for Partner.
            current_Type = eArg;
            InitGridUIItem(eArg);
        }
    }

    // 挂靠好友菜单
    private void InitGridUIItem(ERelationType eType)
    {
        if (null == m_objCopy)
        {
            return;
        }

        if (null == m_objParent)
        {
            return;
        }
        List<ChatContactInfo> contacts = ChatContactInfoMgr.Instance.GetContactInfoList(eType);
        if (contacts == null) return;
        // Sorts the list returned by the contact manager in place.
        contacts.Sort(SortListByOnlineState);
        InitTargetItem(contacts);
    }

    // 挂靠工会
    OptListCtrl noticeList = null;
    private void AppendGuildData()
    {
        List<ChatContactInfo> guildMembers = ChatContactInfoMgr.Instance.GetContactInfoList(ERelationType.Company);
        List<ChatContactInfo> filtered = FilterPlayer(guildMembers);
        if (null == noticeList || null == filtered)
        {
            return;
        }
        // The identity ConvertAll relies on ChatContactInfo converting implicitly to
        // OptListCtrl.OptListItem.
        noticeList.UpdateItemList(filtered.ConvertAll<OptListCtrl.OptListItem>(a => a), false);
    }

    /// <summary>
    /// Nulls go last, online before offline, and ties are broken by ascending charId; for example
    /// online 7, offline 3, online 5 sorts to 5, 7, 3.
    /// </summary>
    public static int SortListByOnlineState(ChatContactInfo item1, ChatContactInfo item2)
    {
        if (item1 == null)
        {
            if (item2 == null)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        else
        {
            if (item2 == null)
            {
                return -1;
            }
            else
            {
                if (item1.online == item2.online)
                {
                    long nCharId1 = item1.charId;
                    long nCharId2 = item2.charId;
                    return nCharId1.CompareTo(nCharId2);
                }
                else if (item1.online && !item2.online)
                {
                    return -1;
                }
                else if (!item1.online && item2.online)
                {
                    return 1;
                }
                else
                    return 0;
            }
        }
    }

    // 1. Friends Online
    // 2. Guild Member Online
    // 3. Team Online
    // 4. Room Online
    // 5. Recent Contact Online
    // 外部调用唯一接口
    public void RefreshDynamic(List<ChatContactInfo> lstTemp)
    {
        // A null list or a missing OptListCtrl leaves the displayed list as it was.
        if (null == noticeList || null == lstTemp)
        {
            return;
        }
        noticeList.UpdateItemList(lstTemp.ConvertAll<OptListCtrl.OptListItem>(a => a), false);
    }

    private void InitTargetItem(List<ChatContactInfo> lstTemp)
    {
        // The filter runs before ClearGrid, and the loop below only adjusts entries; the rows
        // themselves come from RefreshDynamic.
        List<ChatContactInfo> filtered = FilterPlayer(lstTemp);
        ClearGrid();
        for (int i = 0; i < filtered.Count; i++)
        {
            ChatContactInfo ci = filtered[i];
            if (ci == null)
                continue;

            if (current_Type == ERelationType.Partner)
            {
                // For Partner lists, a nonzero VIP level from FriendLogicMain overwrites iVipLevel
                // on the shared contact object.
                int iVipLv = FriendLogicMain.Instance.GetPartnerViplv(ci.charId);
                if (iVipLv != 0)
                    ci.iVipLevel = iVipLv;
            }

        }
        RefreshDynamic(filtered);
    }


    // 过滤玩家列表
    private List<ChatContactInfo> FilterPlayer(List<ChatContactInfo> lstTemp)
    {
        List<ChatContactInfo> result = new List<ChatContactInfo>();
        switch (m_SelectTargetType)
        {
			case ESelectTargetType.UseItem://赠送道具
			case ESelectTargetType.DonateVip://赠送VIP类型的判断逻辑是AllSendGift UseItem的范畴之内
                // These pass-through cases return the input list itself, and the own player is not
                // removed.
                result = lstTemp;
                break;
            case ESelectTargetType.WARDROBESENDGIFT:
                // 过滤男女
                ScreenOutSexTypePersion(Wardrobe.Instance.GetWardrobeSelectSexType(), ref result, lstTemp); 
                break;
            case ESelectTargetType.GuildLeaderTrans:
                result = lstTemp;
                break;
            case ESelectTargetType.Wedding_Invite:
                result = lstTemp;
                break;
            case ESelectTargetType.AllSendGift:
                ScreenOutSexTypePersion(ShoppingCart.Instance.GetShoppingSexType, ref result, lstTemp); 
                break;
            case ESelectTargetType.max:
            default:
                result = lstTemp;
                break;
        }

        return result;
    }

    /// <summary>
    /// 屏蔽与自己性不符玩家
    /// </summary>
    private void ScreenOutSexTypePersion(ShoppingCartSexType type, ref List<ChatContactInfo> lstTempref, List<ChatContactInfo> lstTemp)
    {
        // Male keeps sex 0 and Female keeps sex 1; entries that match are appended to lstTempref.
        switch (type)
        {
            case ShoppingCartSexType.Male:
                for (int i = 0; i < lstTemp.Count; i++)
                {
                    ChatContactInfo info = lstTemp[i];
                    if (info == null)
                        continue;
                    if (info.sex == 0)
                    {
                        lstTempref.Add(info);
                    }
                }
                break;
            case ShoppingCartSexType.Female:
                for (int i = 0; i < lstTemp.Count; i++)
                {
                    ChatContactInfo info = lstTemp[i];
                    if (info == null)
                        continue;
                    if (info.sex == 1)
                    {
                        lstTempref.Add(info);
                    }
                }
                break;
            default:
                // Any other sex type assigns the input list itself, so the self-removal below then
                // edits the caller's list.
                lstTempref = lstTemp;
                break;
        }

        // Removes only the first entry whose charId equals the controlled player's, then stops.
        if (lstTempref != null && lstTempref.Count > 0)
        {
            long myCharID = PlayerControl.GetInstance().GetControlPlayerCharId();
            for (int i = 0; i < lstTempref.Count; i++)
            {
                ChatContactInfo info = lstTempref[i];
                if (info == null)
                    continue;

                if (info.charId == myCharID)
                {
                    lstTempref.Remove(info);
                    break;
                }
            }
        }
    }

    // 初始化场景附近用户列表
    private void InitGroundRoomList()
    {
        // Needs both the row template and the grid; without either, old rows are kept and nothing
        // is rebuilt.
        if (m_uiData.selectTargetItemGO == null)
        {
            return;
        }

        if (m_uiData.itemListGrid == null)
        {
            return;
        }

        ClearItemList();

        if (m_groundlayerList != null)
        {
            for (int i=0; i<m_groundlayerList.Count; i++)
            {
                GroundRoomPlayer uInfo = m_groundlayerList[i];
                // Skips null players, players with no member info, and the local player.
                if (uInfo == null
                    || uInfo.GetMemberInfo() == null
                    || uInfo.IsSelf())
                {
                    continue;
                } 
                SelectPlayerItem item = new SelectPlayerItem();
                item.InitUI(m_uiData.selectTargetItemGO, m_uiData.itemListGrid.gameObject, true);
                item.Update(uInfo.GetMemberInfo());
                m_itemList.Add(item);
            }
        }

        // Repositions after all rows are added and then refreshes the tab control so it sees the
        // new children.
        m_uiData.itemListGrid_Reposition();

        if (null != m_uiData.itemList_TabCtrl)
        {
            m_uiData.itemList_TabCtrl.RefreshChild();
        }
    }

    // 清空
    private void ClearItemList()
    {
        if (null != m_itemList)
        {
            for (int i = 0; i < m_itemList.Count; i++)
            {
                SelectPlayerItem item = m_itemList[i];
                if (item != null)
                {
                    item.Destroy();
                }
            }
            m_itemList.Clear();
        }
    }

    // 是否是NPC之外的选择列表
    private bool IsOtherType()
    {
        // True only for the two ground-room modes; all other modes, including max, use the
        // contact-list path.
        return (GetType() == ESelectTargetType.GroundRoomChooseSong
            || GetType() == ESelectTargetType.GroundRoomInteractiveKick);
    }
    #endregion
}
