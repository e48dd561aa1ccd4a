/*
 * Drives the hot spring room list screen, where players page through rooms, create a room with an
 * optional four-digit password, and join a room by clicking it or at random. OnInitMainUI builds a
 * CommonListPage that calls back into GetPageKey, CreatePageCopy and CreateItemCopy to clone page
 * and room widgets from hidden templates. It also registers three event handlers, which
 * OnDestroyUI removes. Server page data arrives through OnRecvPageData and detail updates through
 * OnUpdateGroundRoomInfos, and both are forwarded to the list page. The last room name is read
 * from ConfigDB on init and written back on destroy, so it carries across openings of the screen.
 */
using UnityEngine;
using System.Collections;
using IxbeLix;
using System.Text;
using System;

public class GUIHotSpringList : GUIBase
{
    /// <summary>
    /// Lock state of the create-room form; m_szCreateRoomPsw holds a generated password only while
    /// this is true and is emptied when it is switched off.
    /// </summary>
    private bool m_bCreateRoomLock = false;
    private string m_szCreateRoomName;
    private string m_szCreateRoomPsw;
    /// <summary>
    /// Text the name field held before any saved name was written into it; OnSureCreateRoom
    /// compares against it to tell whether the player entered a name.
    /// </summary>
    private string m_InitRoomNameInUI;

    private HotSpringListUIData m_UIData = new HotSpringListUIData();

    private CommonListPage m_ListPage;

    #region GUIBase Methods
    public override void OnInitMainUI()
    {
        // 初始化UI数据
        m_UIData.Init(m_UIObject);

        m_szCreateRoomName = ConfigDB.GetCreateRoomName();

        // The page size constant sets how many rooms each page holds, the null argument leaves
        // that callback unset, and finished page moves refresh the page counter label.
        m_ListPage = new CommonListPage(
            CommonDataCache.GetGroundRoomInstance(), m_UIData.RoomPageDragPanel, m_UIData.RoomPagePanel, m_UIData.RoomListCenter, m_UIData.RoomListGrid, m_UIData.RoomPageGrid,
            new CommonListPage.GetPageKeyFunc(GetPageKey),
            new CommonListPage.CreatePageCopyFunc(CreatePageCopy), new CommonListPage.CreateItemCopyFunc(CreateItemCopy),
            null, new CommonListPage.OnPagemoveFinish(RefrshPageLabel), IxbeLix.Constants.PAGE_SIZE_SPRING_GROUND_ROOM);


        // Event
        EventMgr.Instance.RegisterEvent(EEventType.Ground_UpdateSpringList, new HandleEvent(OnUpdateGroundRoomInfos));
        EventMgr.Instance.RegisterEvent(EEventType.Ground_RecvPageData, new HandleEvent(OnRecvPageData));
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        //更新创建房间界面所有动态控件
        m_InitRoomNameInUI = m_UIData.CreateRoomName_Text;
        if (!string.IsNullOrEmpty(m_szCreateRoomName))
        {
            m_UIData.CreateRoomName_Text = m_szCreateRoomName;
        }
        // The room and page templates stay hidden; only their clones made in CreatePageCopy and
        // CreateItemCopy are activated.
        m_UIData.roomIDTitle_Active = false;
        m_UIData.CreateRoomGroup_Active = false;
        m_UIData.RoomCopyObject_Active = false;
        m_UIData.RoomPageCopy_Active = false;
    }

    public override void OnInitMainUIResources()
    {
        // The avatar preview is refreshed from the local player's current appearance, but only
        // when the preview widget exists.
        if (null != m_UIData.PlayerShowCtrl)
        {
            ControlPlayer controlPlayer = PlayerControl.GetInstance().ControlPlayer;

            var showAvatarInfoList = controlPlayer.GetShowAvatarInfoList();
            var vipShowAvatarInfoList = controlPlayer.GetVipAvatarInfoList();
            m_UIData.PlayerShowCtrl.RefreshAvatar(controlPlayer.PlayerSex, controlPlayer.ModelId, 0, showAvatarInfoList, controlPlayer.StatureStage, vipShowAvatarInfoList, controlPlayer.CharId, controlPlayer.badgeList, m_UIData.mPlayerRotSliderEvent);
            m_UIData.PlayerShowCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.HotSpringList, 1));
        }

        // 创建温泉场景房间列表中的分页和单个房间
        if (m_ListPage != null)
        {
            // Pages and room entries are built here, once resources are ready, rather than in
            // OnInitMainUI.
            m_ListPage.UpdateList(true);
        }
    }

    public override void OnDestroyUI()
    {
        if (m_ListPage != null)
        {
            m_ListPage.Delete();
            m_ListPage = null;
        }

        // Event
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UpdateSpringList, new HandleEvent(OnUpdateGroundRoomInfos));
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_RecvPageData, new HandleEvent(OnRecvPageData));
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);


        // Persists the name so the next OnInitMainUI can restore it; a name left at the field's
        // initial text was stored as empty in OnSureCreateRoom.
        ConfigDB.SetCreateRoomName(m_szCreateRoomName);
    }

    public override bool OnSystemKeyReturn()
    {
        // The back key closes to the root UI, and returning true marks the key as handled.
        OnCloseHotSpringList(null);
        return true;
    }
    #endregion

    void CheckSystemSwitch(object objParam)
    {
        // Closes the whole screen when the Ground system switch is reported off.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Ground, false))
        {
            OnCloseHotSpringList(null);
        }
    }

    public override void OnFocus(object obj)
    {
    }

    #region Private Methods
    private void UpdateCreateRoomLock()
    {
        // Locked shows the generated password, and unlocked shows dashes in its place.
        m_UIData.LockSwitchSprite_spriteName = m_bCreateRoomLock ? "Common-LockIcon" : "Common-UnlockIcon";
        m_UIData.CreateRoomPassword_Text = m_bCreateRoomLock ? m_szCreateRoomPsw : "----";
    }

    #region 房间列表的分页支持
    public long GetPageKey()
    {
        // The manager's current query type serves as the page key, so pages are grouped by query
        // type.
        return HotSpringListMgr.GetInstance().GetQueryType();
    }

    public CommonListPageCopy CreatePageCopy()
    {
        // Returns null without cloning when the page template or the room list grid is missing.
        if (null == m_UIData.RoomPageCopy || null == m_UIData.RoomListGrid)
        {
            return null;
        }

        // Each page is a clone of the page template placed under the room list grid, and it is
        // activated because the template is hidden.
        GameObject goPageGrid = NGUITools.AddCloneChild(m_UIData.RoomListGrid.gameObject, m_UIData.RoomPageCopy);
        if (null == goPageGrid)
        {
            return null;
        }
        goPageGrid.SetActive(true);

        HotSpringPageCopy pageCopy = new HotSpringPageCopy();
        pageCopy.Init(goPageGrid);
        return pageCopy;
    }

    public CommonListItemCopy CreateItemCopy(CommonListPageCopy pParentPage, string szName)
    {
        if (null == m_UIData.RoomCopyObject || null == pParentPage)
        {
            return null;
        }

        // The cast expects the parent to be a HotSpringPageCopy; the room clone goes into that
        // page's own grid and takes szName as its object name.
        HotSpringPageCopy pageCopy = (HotSpringPageCopy)pParentPage;
        if (null == pageCopy || null == pageCopy.RoomPageGrid)
        {
            return null;
        }

        GameObject goCopy = NGUITools.AddCloneChild(pageCopy.RoomPageGrid.gameObject, m_UIData.RoomCopyObject);
        if (null == goCopy)
        {
            return null;
        }
        goCopy.SetActive(true);
        goCopy.name = szName;

        HotSpringRoomCopy itemCopy = new HotSpringRoomCopy();
        itemCopy.Init(goCopy);
        return itemCopy;
    }

    private void OnRecvPageData(object obj)
    {
        if (obj == null)
        {
            return;
        }

        SCGroundRoomInfos pInfo = (SCGroundRoomInfos)obj;
        if (pInfo == null)
        {
            return;
        }

        // The counter label is refreshed before the list page applies the new page ids.
        RefrshPageLabel();

        if (m_ListPage != null)
        {
            // Missing page info becomes a null id list, and the query type is passed on so the
            // list can match it with its page key.
            m_ListPage.OnRecvPageData(pInfo.GroundRoomPageInfos == null ? null : pInfo.GroundRoomPageInfos.PageIds, pInfo.QueryType);
        }
    }
    #endregion

    private void OnUpdateGroundRoomInfos(object obj)
    {
        if (m_ListPage != null)
        {
            m_ListPage.UpdateItemDetailInfos();
        }
    }

    // Message Proc
    [MonoToScriptFunAttribute("GUIHotSpringList.OnSureCreateRoom")]
    private void OnSureCreateRoom(MonoToScriptBase MonoParam)
    {
        // If the field still shows its initial text, an empty name is sent instead of that text.
        if (!m_InitRoomNameInUI.Equals(m_UIData.CreateRoomName_Text))
        {
            m_szCreateRoomName = m_UIData.CreateRoomName_Text;
        }
        else
        {
            m_szCreateRoomName = string.Empty;
        }

        // 添加屏蔽校验
        if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
        {
            if (CommonDefines.ISEnvironmentOpen())
            {
                // On the builds matched above, and with the environment check on, the name is
                // passed to the channel SDK, whose JSON reply is parsed for a code.
                string jsonStr = ChannelSdkController.zenvalor_reviewNickname(m_szCreateRoomName);
                try
                {
                    object tempObj = MiniJSON.jsonDecode(jsonStr);
                    System.Collections.Hashtable retHash = null;
                    if (tempObj != null && tempObj.GetType() == typeof(System.Collections.Hashtable))
                    {
                        retHash = tempObj as System.Collections.Hashtable;
                    }
                    if (retHash != null)
                    {
                        int result = 0;
                        if (retHash.ContainsKey("code"))
                            int.TryParse(retHash["code"].ToString(), out result);

                        // A code of 201 or 202 rejects the name, so a tip is shown for two
                        // seconds, nothing is sent, and the form stays open.
                        if (result == 202 || result == 201)
                        {
                            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.INPUT_NOT_RIGHT, 2.0f);
                            return;           //请求验证未通过，取消请求
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // A reply that fails to parse is only logged, and room creation still goes
                    // ahead.
                    ClientLog.Instance.Log("jsonStr err: " + e.Message);
                }
            }
        }

        // The form is hidden only after the request is sent; when unlocked, the password sent is
        // empty.
        HotSpringListMgr.GetInstance().Send_CreateRoomMsg(m_szCreateRoomName, m_szCreateRoomPsw);
        m_UIData.CreateRoomGroup_Active = false;
    }

    [MonoToScriptFunAttribute("GUIHotSpringList.OnCloseCreateRoom")]
    private void OnCloseCreateRoom(MonoToScriptBase MonoParam)
    {
        m_UIData.CreateRoomGroup_Active = false;
    }
    [MonoToScriptFunAttribute("GUIHotSpringList.OnSwitchLock")]
    private void OnSwitchLock(MonoToScriptBase MonoParam)
    {
        // Each switch to locked generates a fresh password, so locking again replaces the previous
        // one.
        m_bCreateRoomLock = !m_bCreateRoomLock;
        if (m_bCreateRoomLock)
        {
            m_szCreateRoomPsw = CreateRoomPassword();
        }
        else
        {
            m_szCreateRoomPsw = string.Empty;
        }
        UpdateCreateRoomLock();
    }

    private static string CreateRoomPassword()
    {
        // Four random bytes become an unsigned value folded into the range 1000 to 9998, so the
        // password always has four digits; for example, a value of 9000 gives 9000 % 8999 = 1 and
        // the password 1001.
        byte[] bytes = new byte[4];
        using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
        {
            rng.GetBytes(bytes);
        }
        uint value = BitConverter.ToUInt32(bytes, 0);
        return (1000 + value % 8999).ToString();
    }

    /// <summary>
    /// 左侧上方主页按钮
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIHotSpringList.OnCloseHotSpringList")]
    void OnCloseHotSpringList(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }


    /// <summary>
    /// 右下刷新按钮
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIHotSpringList.OnRefreshHotSpringList")]
    void OnRefreshHotSpringList(MonoToScriptBase MonoParam)
    {
        if (m_ListPage != null)
        {
            // Refresh rebuilds the list the same way it is built when resources are initialized.
            m_ListPage.UpdateList(true);
        }
    }

    [MonoToScriptFunAttribute("GUIHotSpringList.OnRandJoinRoom")]
    void OnRandJoinRoom(MonoToScriptBase MonoParam)
    {
        HotSpringListMgr.GetInstance().Send_RandJoinRoomMsg();
    }

    [MonoToScriptFunAttribute("GUIHotSpringList.OnClickCreateRoom")]
    void OnClickCreateRoom(MonoToScriptBase MonoParam)
    {
        m_UIData.CreateRoomGroup_Active = true;
        UpdateCreateRoomLock();
    }

    [MonoToScriptFunAttribute("GUIHotSpringList.OnJoinIdRoom")]
    void OnJoinIdRoom(MonoToScriptBase MonoParam)
    {

    }




    // Logic Method
    private void RefrshPageLabel()
    {
        // Shows the grid's current page index against the manager's page count, for example "2 /
        // 5".
        m_UIData.pageCountLabel_Text = m_UIData.RoomListGrid.GetCurPageIndex(false).ToString() + " / " + HotSpringListMgr.GetInstance().pageCount;
    }

    [MonoToScriptFunAttribute("GUIHotSpringList.OnRoomLeftBtn")]
    void OnRoomLeftBtn(MonoToScriptBase MonoParam)
    {
        if (null != m_UIData.RoomListCenter)
        {
            // The page buttons do nothing if the center component is missing.
            m_UIData.RoomListCenter.MovePagePrevious();
        }
    }

    [MonoToScriptFunAttribute("GUIHotSpringList.OnRoomRightBtn")]
    void OnRoomRightBtn(MonoToScriptBase MonoParam)
    {
        if (null != m_UIData.RoomListCenter)
        {
            m_UIData.RoomListCenter.MovePageNext();
        }
    }

    // 点击加入某个房间
    [MonoToScriptFunAttribute("GUIHotSpringList.OnClickRoom")]
    void OnClickRoom(MonoToScriptBase MonoParam)
    {
        // The room's sequence id comes from the clicked widget's first integer parameter; 0 means
        // no id is set, and nothing is sent.
        int nSequeceId = MonoParam.GetProgramParam1Int(0);

        if (nSequeceId == 0)
        {
            return;
        }
        // Joining by click always sends an empty password.
        HotSpringListMgr.GetInstance().Send_JoinRoomMsg(nSequeceId, string.Empty);
    }
    #endregion
}
