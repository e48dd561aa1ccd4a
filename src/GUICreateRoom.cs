/*
 * Drives the create-room panel: OnInitMainUI looks up widgets under m_strUIRoot, subscribes
 * handlers to the CreateRoom events on EventMgr, seeds the room-name label from RoomListMgrNew's
 * CreateRoomData, and builds a selectable name list from DataLoader room filters. The handlers and
 * button callbacks keep the password input, the lock and watch icons, the channel text and two
 * mutually exclusive drop-downs (names and channels) in step with CreateRoomData. Callers read the
 * result through GetRoomName and GetRandPwd. A static flag set before opening puts the panel into
 * wedding mode, which hides the popup, level text and watch group. OnDestroyUI undoes the setup:
 * it unregisters every handler, clears both wedding flags and destroys the cloned name items.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using IxbeLix;

public class GUICreateRoom : GUIBase
{
    //---------------------------------
    /////Static Data
	private static bool m_bCreateWeddingRoom = false;

    //---------------------------------
    CreateRoom_UIData m_uiData = new CreateRoom_UIData();
    /// <summary>
    /// Toggle state of the name drop-down, mirrored into roomNameListGO_Active every time it
    /// changes.
    /// </summary>
    private bool m_roomNameVisible = false;
    /// <summary>
    /// Filled by InitRoomNameList and emptied by ClearNameItemList; its count also sets the height
    /// of the list background.
    /// </summary>
    private List<CreateRoomNameItem> m_nameItemList = new List<CreateRoomNameItem>();

    //密码
    private UIInput m_PwdInput = null;
    //频道说明
    private UILabel m_RoomChannelTip = null;
    //频道列表
    private GameObject m_objChannelList = null;
    //文本显示
    private UILabel m_ChannelText = null;
    //观众进房间GameObject
    private GameObject m_objWatchGroup = null;
    //观众进房间Icon
    private UISprite m_WatchSprite = null;
    //开关锁Icon
    private UISprite m_SwitchSprite = null;
    //选择gameobject
    private GameObject m_objSelectBtn = null;
    //房间名
    private UILabel m_RoomNameLabel = null;
    //弹出框
    private GameObject m_objPopup = null;
    //结婚：房间名
    private GameObject m_ojbWeddingTitle = null;
    //结婚：说明（等级）
    private GameObject m_objLevelLimitTxt = null;
    //---------------------------------
    //默认的UI上字符
    private string m_InitRoomNameInUI = null;

    //---------------------------------
    /// <summary>
	/// 设为true，则是采用婚礼房间的数据来创建房间客户端UI
	/// </summary>
	/// <param name="b"></param>
    public static void bCreateWeddingRoom( bool b)
	{
		m_bCreateWeddingRoom = b;
	}

    public string GetRoomName()
    {
        // The label's design-time text counts as no name. For example, if the label still shows
        // the text captured in OnInitMainUI, the caller gets an empty string rather than that
        // placeholder.
        if (null == m_RoomNameLabel || m_RoomNameLabel.text.Equals(m_InitRoomNameInUI))
        {
            return string.Empty;
        }
        else
        {
            return m_RoomNameLabel.text;
        }
    }

    public string GetRandPwd()
    { 
		// Returns empty when the password input was not found under the UI root.
		if(null == m_PwdInput)
		{
			return string.Empty;
		}
		else
		{
			return m_PwdInput.text;
		}
    }
    //----------------------------------
    void SetTipText(string strText)
    {
        if (null == m_RoomChannelTip)
        {
            return;
        }
        else
        {
            m_RoomChannelTip.text = strText;
        }
    }

    //----------------------------------
    //This is registed to roomNameBtn control of CreateRoom_UIData
    [MonoToScriptFunAttribute("GUICreateRoom.OnClickRoomNameBtn")]
    void OnClickRoomNameBtn(MonoToScriptBase MonoParam)
    {
        // Each click flips visibility; opening the name list closes the channel list so both are
        // never shown together.
        m_roomNameVisible = !m_roomNameVisible;
        m_uiData.roomNameListGO_Active = m_roomNameVisible;
        if (m_roomNameVisible)
        {
            //如果名字列表是可视的,那么频道列表一定不可视
            VisiableChannelList(false);
        }
        // Re-lays out the grid after the visibility change so the cells are positioned correctly.
        m_uiData.roomNameListGrid_Reposition();
    }

    //-----------------------------------
    //This is registed to roomNameListGrid_Cell
    [MonoToScriptFunAttribute("GUICreateRoom.OnSelectRoomName")]
    void OnSelectRoomName(MonoToScriptBase MonoParam)
    {
        string strRoomName = MonoParam.GetProgramParam1String();
        int Index = MonoParam.GetProgramParam2Int(0);
        // An empty parameter keeps the current label text, but the list is still closed below.
        if (!string.IsNullOrEmpty(strRoomName))
        {
            m_uiData.roomNameLabel_Text = strRoomName;
        }
        HideRoomList();
    }
    //-----------------------------------
    void HideRoomList()
    {
        // Resets the toggle as well as the GameObject, so the next click on the name button opens
        // the list again.
        m_roomNameVisible = false;
        m_uiData.roomNameListGO_Active = m_roomNameVisible;
    }
    //-----------------------------------
    void UpdateWatch(object obj)
    {
        if (null == m_WatchSprite)
        {
            return;
        }
        // Payload must be a boxed bool; null leaves the sprite unchanged.
        if (obj != null)
        {
            bool _bOpen = (bool)obj;
            m_WatchSprite.spriteName = _bOpen ? "ON" : "OFF";
        }
    }

    //----------------------------------
    void UpdateSwitchPassState(object obj)
    {
        if (RoomListMgrNew.Instance.CreateRoomData == null)
        {
            return;
        }
        if (null == m_SwitchSprite)
        {
            return;
        }
        // The icon follows CreateRoomData.LockState, not the event argument: 1 shows the locked
        // icon and any other value the unlocked one.
        if (RoomListMgrNew.Instance.CreateRoomData.LockState == 1)
        {
            m_SwitchSprite.spriteName = "Common-LockIcon";
        }
        else
        {
            m_SwitchSprite.spriteName = "Common-UnlockIcon";
        }
    }

    //-----------------------------------
    //频道变化，显示的文本变化
    void UpdateChannelText(object obj)
    {
        if (null == m_ChannelText)
        {
            return;
        }
        if (RoomListMgrNew.Instance.CreateRoomData == null)
        {
            return;
        }

        string strText = string.Empty;
        RoomChannel rc = RoomListMgrNew.Instance.CreateRoomData.RoomChannel;

        // Only the FREE channel has text; any other channel clears the label to an empty string.
        if (RoomChannel.FREE == rc)
        {
            strText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ROOM_LIST_FREE);
        }

        m_ChannelText.text = strText;

    }

    //-----------------------------------
    ///显示和隐藏频道列表
    void VisiableChannelList(object obj)
    {
        if (null == obj)
        {
            return;
        }

        // The event payload is a boxed bool; null was rejected above.
        bool VisiableChannel = (bool)obj;

        if (null != m_objChannelList)
        {
            m_objChannelList.SetActive(VisiableChannel);
        }

        // Showing the channel list forces the name list closed, the mirror of OnClickRoomNameBtn.
        if (VisiableChannel)
        {
            //如果频道列表是可视的，那么名字列表一定不可视
            HideRoomList();
        }
    }
    //-----------------------------------
    private void UpdateRandLabelPasswordLabel(object obj)
    {
        if (null == m_PwdInput)
        {
            return;
        }

        if (null == obj)
        {
            return;
        }

        // The payload is cast to string and replaces the input's text.
        m_PwdInput.text = (string)obj;
    }
    //-----------------------------------
    //从XXXXXXXX.unity加载进来，是入口函数
    public override void OnInitMainUI()
    {
        // The password handler is registered first and paired with an unregister in OnDestroyUI,
        // like the four handlers below.
        EventMgr.Instance.RegisterEvent(EEventType.CreateRoom_RandPwd, UpdateRandLabelPasswordLabel);
        
        if (RoomListMgrNew.Instance.CreateRoomData != null)
        {
            // Paired with ReadRoomName(false) in OnDestroyUI.
            RoomListMgrNew.Instance.CreateRoomData.ReadRoomName(true);
        }

        m_uiData.Init(m_UIObject);
        // The copy object is only a template that InitRoomNameList clones, so it stays hidden.
        m_uiData.roomNameCopyGO_Active = false;

        m_objWatchGroup = GameObject.Find(m_strUIRoot + "/Main/LockInstall/LookSwitch");

        //打开创建房间时,不管观众进入的权限有没有，都注册这个消息
        EventMgr.Instance.RegisterEvent(EEventType.CreateRoom_VisiableChannel, VisiableChannelList);
        EventMgr.Instance.RegisterEvent(EEventType.CreateRoom_UpdateChannelText, UpdateChannelText);
        EventMgr.Instance.RegisterEvent(EEventType.CreateRoom_UpdateSwitchPassState, UpdateSwitchPassState);
        EventMgr.Instance.RegisterEvent(EEventType.CreateRoom_UpdateSwitchWatch, UpdateWatch);

        //面板
        m_objChannelList = GameObject.Find(m_strUIRoot + "/Main/ChannelInstall/List");
        //频道说明选择按钮
        m_objSelectBtn = GameObject.Find(m_strUIRoot + "/Main/ChannelInstall/Popup/Button");

        //密码InputGameObject
        GameObject objTmp = null;
        objTmp = GameObject.Find(m_strUIRoot + "/Main/LockInstall/Input");
        if (null != objTmp)
        {
            m_PwdInput = objTmp.GetComponent<UIInput>();
        }

        GameObject objLabel = GameObject.Find(m_strUIRoot + "/Main/ChannelInstall/InstruLabel");
        if (null != objLabel)
        {
            m_RoomChannelTip = objLabel.GetComponent<UILabel>();
        }
        //扫描房间房间名Label
        objLabel = GameObject.Find(m_strUIRoot + "/Main/NameInstall/Input/Label");
        if (null != objLabel)
        {
            m_RoomNameLabel = objLabel.GetComponent<UILabel>();
        }

        //记录初始房间名
        if (null != m_RoomNameLabel)
        {
            // Captured before the stored name overwrites the label, so GetRoomName can tell the
            // placeholder from a real name. If the stored name equals the placeholder, GetRoomName
            // still returns empty.
            m_InitRoomNameInUI = m_RoomNameLabel.text;
            // Without CreateRoomData the label keeps its design-time text.
            string _strRoomName = RoomListMgrNew.Instance.CreateRoomData != null ? RoomListMgrNew.Instance.CreateRoomData.RoomName : null;
            if (!string.IsNullOrEmpty(_strRoomName))
            {
                m_RoomNameLabel.text = _strRoomName;
            }
        }

        objLabel = GameObject.Find(m_strUIRoot + "/Main/ChannelInstall/Popup/Label");
        if (null != objLabel)
        {
            //文本绑定
            m_ChannelText = objLabel.GetComponent<UILabel>();
        }

        //扫描开关密码控件
        objLabel = GameObject.Find(m_strUIRoot + "/Main/LockInstall/LockSwitch/Background");
        if (null != objLabel)
        {
            //改变开关密码时，Icon变化
            m_SwitchSprite = objLabel.GetComponent<UISprite>();
        }

        //查找观众进入图标
        objLabel = GameObject.Find(m_strUIRoot + "/Main/LockInstall/LookSwitch/Background");
        if(null != objLabel)
        {
            //改变观众进入开关时，Icon变化
            m_WatchSprite = objLabel.GetComponent<UISprite>();
        }

        //设置频道列表不可视
        VisiableChannelList(false);
        //设置当前频道为自由模式
        RoomListMgrNew.Instance.SelectCreateRoomChannel(RoomChannel.FREE);
        //设置当前频道说明
        SetTipText(string.Empty);
        //这个函数会依赖CreateRoomData,所以尽量往后放吧
        if (RoomListMgrNew.Instance.CreateRoomData != null)
        {
            RoomListMgrNew.Instance.CreateRoomData.IsWatch = true;
        }
        // The argument is ignored; this refreshes the lock icon from the current LockState.
        UpdateSwitchPassState(0);

        if (null != m_objWatchGroup)
        {
            // The watch group is shown only when the controlled player has a watch count above
            // zero.
            m_objWatchGroup.SetActive(PlayerControl.GetInstance().ControlPlayer.GetWatchCount() > 0);
        }

        //打开创建房间时,不管结婚蜜月相关的字段存不存在，都初始化结婚蜜月相关的数据
        InitCreateWeddingRoomData();
        //Add CreateRoomName ScrollView
        InitRoomNameList();
        // The name list starts closed, matching m_roomNameVisible's initial false.
        m_uiData.roomNameListGO_Active = false;
    }//OnInitMainUI

    public override void OnFocus(object obj)
    {
    }

    //-----------------------------------
    public override void OnDestroyUI()
    {
        if (RoomListMgrNew.Instance.CreateRoomData != null)
        {
            RoomListMgrNew.Instance.CreateRoomData.ReadRoomName(false);
        }

        // Removes the same five handlers OnInitMainUI added, so a closed panel no longer receives
        // CreateRoom events.
        EventMgr.Instance.UnRegisterEvent(EEventType.CreateRoom_UpdateSwitchWatch, UpdateWatch);
        EventMgr.Instance.UnRegisterEvent(EEventType.CreateRoom_RandPwd, UpdateRandLabelPasswordLabel);
        EventMgr.Instance.UnRegisterEvent(EEventType.CreateRoom_VisiableChannel, VisiableChannelList);
        EventMgr.Instance.UnRegisterEvent(EEventType.CreateRoom_UpdateChannelText, UpdateChannelText);
        EventMgr.Instance.UnRegisterEvent(EEventType.CreateRoom_UpdateSwitchPassState, UpdateSwitchPassState);
        //临时清除结婚蜜月相关数据
		//把标记继续设为false，是为了创建房间返回的时候不要保留婚礼房间的数据
        m_bCreateWeddingRoom = false;
        RoomListMgrNew.Instance.bCreateWeddingRoom = false;

        // Destroys the cloned items and empties the list so that a later InitRoomNameList starts
        // from zero items.
        ClearNameItemList();

    }//OnDestroyUI

    //------------------------
    void InitCreateWeddingRoomData()
    {
        // Looked up in both modes because the normal mode must hide it.
        m_ojbWeddingTitle = GameObject.Find(m_strUIRoot + "/Main/ChannelInstall/WeddingRoomGroup");

        if(false == m_bCreateWeddingRoom)
        {
			////不是创建结婚蜜月房间时，隐藏多处显示为结婚蜜月相关的元素
            if(null != m_ojbWeddingTitle)
            {
                m_ojbWeddingTitle.SetActive(false);
            }
			
            return;
        }

		////结婚蜜月相关的Gameobject
        m_objPopup = GameObject.Find(m_strUIRoot + "/Main/ChannelInstall/Popup");
        // Same object as the channel tip label, so hiding it in wedding mode also hides that tip.
        m_objLevelLimitTxt = GameObject.Find(m_strUIRoot + "/Main/ChannelInstall/InstruLabel");

        if (null != m_objWatchGroup)
        {
            m_objWatchGroup.SetActive(false);
        }
        if (null != m_objPopup)
        {
            m_objPopup.SetActive(false);
        }


        if (null != m_objLevelLimitTxt)
        {
            m_objLevelLimitTxt.SetActive(false);
        }

        if (null != m_ojbWeddingTitle)
        {
            m_ojbWeddingTitle.SetActive(true);
        }

    }

    void InitRoomNameList()
    {
        // Any missing source (filter map, its list, the grid or the template) leaves the name list
        // empty without error.
        if (DataLoader.GetInstance().m_roomFilterMap == null)
        {
            return;
        }
        if (DataLoader.GetInstance().m_roomFilterMap.VRoomFilter == null)
            return;
        if (m_uiData.roomNameListGrid == null || m_uiData.roomNameCopyGO == null)
            return;
        List<RoomFilter> list = DataLoader.GetInstance().m_roomFilterMap.VRoomFilter;
        for (int i = 0; i < list.Count; i++)
        {
            RoomFilter rf = list[i];
            if (rf != null)
            {
                // Only filters with FuncType 5 become name items; null entries are skipped.
                if (rf.FuncType == 5)
                {
                    CreateRoomNameItem nameItem = new CreateRoomNameItem();
                    // Each item is cloned from the hidden template under the grid's transform.
                    nameItem.InitItemUI(m_uiData.roomNameCopyGO, m_uiData.roomNameListGrid.transform, true);
                    nameItem.Update(rf);
                    m_nameItemList.Add(nameItem);
                }
            }
        }
        m_uiData.roomNameListGrid_Reposition();

        //动态重置名字列表的Bg
        if (m_uiData.roomNameListBg != null)
        {
            // The cast applies to cellHeight alone, before multiplying. Each item adds one cell
            // minus 5, plus one extra cell; e.g. cellHeight 40 and 3 items give 40×4 − 15 = 145.
            int totalHeight = (int)m_uiData.roomNameListGrid.cellHeight * (m_nameItemList.Count + 1) - m_nameItemList.Count * 5;
            Vector3 scale = m_uiData.roomNameListBg.transform.localScale;
            scale.y = totalHeight;
            m_uiData.roomNameListBg.transform.localScale = scale;
        }
    }
    //-----------------------------------
    void ClearNameItemList()
    {
        if (m_nameItemList != null)
        {
            for (int i = 0; i < m_nameItemList.Count; i++)
            {
                CreateRoomNameItem nameItem = m_nameItemList[i];
                if (nameItem != null)
                {
                    // Null entries are skipped; Clear below empties the list either way.
                    nameItem.Destroy();
                }
            }
            m_nameItemList.Clear();
        }
    }
}//Class GUICreateRoom
