/*
 * Orders the room's player UI copies and handles the share, sidebar and song-choosing parts of the
 * ground room screen. InitSortRoomPlayerList splits players into the controlled player, the
 * partner, close friends, friends and everyone else. It sorts each of the last three groups with
 * its own comparer, writes each player's resulting position into the GameObject name, and then
 * repositions the grid. DisPoseScreenButtonUIState stores the room and chat UI active states in
 * ShareManager before hiding them, and later restores them under the same "0"/"1"-prefixed keys.
 * The song-choosing part registers script callbacks and event handlers in pairs that
 * RemoveChooseEvent undoes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

public partial class GUIGroundRoom : GUIBase
{
    #region Sort RoomPlayer

    /// <summary>
    /// Position is carried by GameObject names. The controlled player gets "001Player" and the
    /// partner gets "002Player". Every other player gets a name made from their group's SORT_*_TYPE
    /// base plus their index after sorting. When m_hasOpenedWardrobe is set, the partner's and
    /// friends' name and VIP level are copied from friend data into the room's DancePlayer, and the
    /// title is refreshed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitSortRoomPlayerList()
    {
        // An empty list has nothing to order.
        if (m_listPlayerUI.Count < 1)
        {
            return;
        }

        GroundRoom room = GroundRoom.GetInstance();
        long uin = 0;
        // A lone player is named as the first slot without checking who it is, and the grid is not
        // repositioned on this path.
        if (m_listPlayerUI.Count == 1)
        {
            GroundUIPlayerCopy tmpUI = m_listPlayerUI[0];
            if (tmpUI == null || tmpUI.PlayerCopy == null)
            {
                return;
            }

            tmpUI.PlayerCopy.name = "001Player";

            return;
        }

        // Only these three groups are sorted. The controlled player and the partner get fixed
        // names and are never added to a list.
        List<GroundUIPlayerCopy> closeFriendList = new List<GroundUIPlayerCopy>();        
        List<GroundUIPlayerCopy> friendList = new List<GroundUIPlayerCopy>();
        List<GroundUIPlayerCopy> otherList = new List<GroundUIPlayerCopy>();

        for (int idx = 0, count = m_listPlayerUI.Count; idx < count; idx++)
        {
            GroundUIPlayerCopy tmpUI = m_listPlayerUI[idx];
            if(tmpUI == null || tmpUI.PlayerCopy == null)
            {
                continue;
            }

            // A copy without a click event has no uin to read, so it keeps its current name and
            // joins no group.
            if (tmpUI.PlayerClickEvent == null)
            {
                continue;
            }

            // The uin is the first long parameter of the click event, and all three comparers read
            // it the same way.
            uin = tmpUI.PlayerClickEvent.GetProgramParam1Long(0);
           
            // Null when the uin is not in the room's player table; every refresh branch below
            // checks for that.
            DancePlayer tmpDancePlayer = room.GetRoomPlayer(uin);
                      
            // This test runs before the partner and friend tests, so the controlled player takes
            // "001Player" even if it would also match another group.
            if (PlayerControl.GetInstance().IsControlPlayer(uin))
            {
                tmpUI.PlayerCopy.name = "001Player";
                continue;
            }

            //version4.0.1(2014-12-12) - 队友在当前房间里
            if (LoverLogicMain.Instance.IsLover(uin))
            {
                // The partner takes a fixed slot instead of a sorted one.
                tmpUI.PlayerCopy.name = "002Player";

                // The partner's data comes from MyLoverInfo, not from a lookup by uin.
                if (LoverLogicMain.Instance.MyLoverInfo != null && m_hasOpenedWardrobe && LoverLogicMain.Instance.MyLoverInfo.PlayerBaseInfo != null && tmpDancePlayer != null)
                {
                    IxbeLix.CloseFriendInfo friInfo = LoverLogicMain.Instance.MyLoverInfo;
                    // tmpDancePlayer comes from the room. A partner who is not in the room's
                    // player table skips this refresh.
                    tmpDancePlayer.PlayerName = friInfo.PlayerBaseInfo.Name;
                    tmpDancePlayer.VipLvl = friInfo.PlayerBaseInfo.VipLevel;
                    
                    UpdateFriendInfo(tmpDancePlayer, tmpUI);
                }

                continue;
            }

            //亲密度优化
            if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(uin))
            {
                // A close friend is added to the list even when the refresh is skipped. Only the
                // title update depends on the wardrobe flag and the cached info.
                IxbeLix.CloseFriendInfo friInfo = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(uin);
                if (m_hasOpenedWardrobe && friInfo != null && friInfo.PlayerBaseInfo != null && tmpDancePlayer != null)
                {
                    tmpDancePlayer.PlayerName = friInfo.PlayerBaseInfo.Name;
                    tmpDancePlayer.VipLvl = friInfo.PlayerBaseInfo.VipLevel;

                    UpdateFriendInfo(tmpDancePlayer, tmpUI);
                }

                closeFriendList.Add(tmpUI);

                continue;
            }

            // Close-friend membership is tested first, so a uin that is both a close friend and a
            // friend is sorted with the close friends.
            if (FriendLogicMain.Instance.HaveThisFriend(uin))
            {
                IxbeLix.FriendInfo friInfo = FriendLogicMain.Instance.GetFriendInfo(uin);
                // friInfo is checked for null here, as in the close-friend branch above, and
                // SortFriends also allows for a null.
                if (m_hasOpenedWardrobe && friInfo != null && friInfo.SimpleCardInfo != null && tmpDancePlayer != null)
                {
                    tmpDancePlayer.PlayerName = friInfo.SimpleCardInfo.Name;
                    tmpDancePlayer.VipLvl = friInfo.SimpleCardInfo.VipLevel;                    

                    UpdateFriendInfo(tmpDancePlayer, tmpUI);
                }

                friendList.Add(tmpUI);

                continue;
            }

            // Anyone who is not the controlled player, the partner, a close friend or a friend
            // ends up here.
            otherList.Add(tmpUI);
        }

        // A list of zero or one entry needs no sort.
        if (closeFriendList.Count > 1)
        {
            closeFriendList.Sort(SortCloseFriends);
        }

       if (friendList.Count> 1)
        {
            friendList.Sort(SortFriends);
        }

        if (otherList.Count > 1)
        {
            otherList.Sort(SortOtherPlayers);
        }

        // Names are written after sorting, so each list index becomes the position. For example,
        // the third friend after sorting gets the SORT_FRIEND_TYPE base plus 2.
        SetUIPlayerSortKey(SORT_CLOSEFRIEND_TYPE, closeFriendList);

        SetUIPlayerSortKey(SORT_FRIEND_TYPE, friendList);

        SetUIPlayerSortKey(SORT_OTHER_TYPE, otherList);

        // Repositioning runs only after all names are set, so the grid sees the final names.
        m_UIData.PlayerGrid_Reposition();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetUIPlayerSortKey(int type, List<GroundUIPlayerCopy> UIplayerList)
    {
        for (int idx = 0, count = UIplayerList.Count; idx < count; idx++)
        {
            GroundUIPlayerCopy tmpUIPlayer = UIplayerList[idx];
            if(tmpUIPlayer == null || tmpUIPlayer.PlayerCopy == null)
            {
                continue;
            }

            // The parentheses make the sum an int before concatenation. For example, a type of 100
            // with idx 3 gives "103Player", not "1003Player".
            tmpUIPlayer.PlayerCopy.name = (type + idx) + "Player";
        }
    }

    /// <summary>
    /// Pushes the DancePlayer's current name, sex, VIP level, tag and guild into the UI title.
    /// Callers first overwrite name and VIP level from friend data. pUIPlayer is dereferenced
    /// without a null check, so callers must pass a non-null copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateFriendInfo(DancePlayer pPlayer, GroundUIPlayerCopy pUIPlayer)
    {
        if (null != pPlayer)
        {
            if (null != pUIPlayer.PlayerTitle)
            {
                pUIPlayer.PlayerTitle.ResetInfo(pPlayer.PlayerName, pPlayer.PlayerSex, pPlayer.VipLvl, pPlayer.TagID, pPlayer.GuildName);
            }
        }
    }

    /// <summary>
    /// Comparer for List.Sort. It orders by higher IntimacyVal first, then by higher VipLevel when
    /// both base infos exist, then by lower uin. For example, intimacy 50 vs 30 returns -1, so 50
    /// comes first. Equal intimacy with VIP 3 vs 5 returns 1, placing VIP 5 first. With all else
    /// equal, uins 10 and 20 return -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SortCloseFriends(GroundUIPlayerCopy UIPlayer1, GroundUIPlayerCopy UIPlayer2)
    {
        // A missing click event compares as equal rather than throwing.
        if (UIPlayer2.PlayerClickEvent == null)
        {
            return 0;
        }

        if (UIPlayer1.PlayerClickEvent == null)
        {
            return 0;
        }

        long uin1 = UIPlayer1.PlayerClickEvent.GetProgramParam1Long(0);
        long uin2 = UIPlayer2.PlayerClickEvent.GetProgramParam1Long(0);
        IxbeLix.CloseFriendInfo tmpFriend1 = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(uin1);
        IxbeLix.CloseFriendInfo tmpFriend2 = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(uin2);

        // A uin with no cache entry also compares as equal, so its place relative to others is
        // left to the sort.
        if (tmpFriend1 == null || tmpFriend2 == null)
        {
            return 0;
        }

        if (tmpFriend1.IntimacyVal > tmpFriend2.IntimacyVal)
        {
            return -1;
        }

        if (tmpFriend1.IntimacyVal < tmpFriend2.IntimacyVal)
        {
            return 1;
        }

       
        //版本：4.1.0.寻找用户在我的亲密度列表里面也显示亲密度（2015-1-8） VIP等级排序
        if (tmpFriend1.PlayerBaseInfo != null && tmpFriend2.PlayerBaseInfo != null)
        {
            if (tmpFriend1.PlayerBaseInfo.VipLevel > tmpFriend2.PlayerBaseInfo.VipLevel)
            {
                return -1;
            }

            if (tmpFriend1.PlayerBaseInfo.VipLevel < tmpFriend2.PlayerBaseInfo.VipLevel)
            {
                return 1;
            }
        }

        // The uin is the last tiebreak, so two distinct uins never compare as equal at this step.
        if (uin1 < uin2)
        {
            return -1;
        }

        if (uin1 > uin2)
        {
            return 1;
        }

        return 0;
    }
    /// <summary>
    /// Uses the same order as SortCloseFriends, but over FriendInfo: Intimacy descending, then
    /// SimpleCardInfo.VipLevel descending, then uin ascending.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SortFriends(GroundUIPlayerCopy UIPlayer1, GroundUIPlayerCopy UIPlayer2)
    {
        if (UIPlayer2.PlayerClickEvent == null)
        {
            return 0;
        }

        if (UIPlayer1.PlayerClickEvent == null)
        {
            return 0;
        }

        long uin1 = UIPlayer1.PlayerClickEvent.GetProgramParam1Long(0);
        long uin2 = UIPlayer2.PlayerClickEvent.GetProgramParam1Long(0);
        IxbeLix.FriendInfo tmpFriend1 = FriendLogicMain.Instance.GetFriendInfo(uin1);
        IxbeLix.FriendInfo tmpFriend2 = FriendLogicMain.Instance.GetFriendInfo(uin2);

        // FriendInfo can be null here even though the player was placed in the friend list, so the
        // pair compares as equal.
        if (tmpFriend1 == null || tmpFriend2 == null)
        {
            return 0;
        }

        if (tmpFriend1.Intimacy > tmpFriend2.Intimacy)
        {
            return -1;
        }

        if (tmpFriend1.Intimacy < tmpFriend2.Intimacy)
        {
            return 1;
        }

        //版本：4.1.0.寻找用户在我的亲密度列表里面也显示亲密度（2015-1-8） VIP等级排序
        if (tmpFriend1.SimpleCardInfo != null && tmpFriend2.SimpleCardInfo != null)
        {
            if (tmpFriend1.SimpleCardInfo.VipLevel > tmpFriend2.SimpleCardInfo.VipLevel)
            {
                return -1;
            }

            if (tmpFriend1.SimpleCardInfo.VipLevel < tmpFriend2.SimpleCardInfo.VipLevel)
            {
                return 1;
            }
        }

        if (uin1 < uin2)
        {
            return -1;
        }

        if (uin1 > uin2)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Other players have no intimacy value, so the room's DancePlayer VIP level decides first, in
    /// descending order. Ascending uin breaks ties and also orders players missing from the room
    /// table.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SortOtherPlayers(GroundUIPlayerCopy UIPlayer1, GroundUIPlayerCopy UIPlayer2)
    {
        if (UIPlayer2.PlayerClickEvent == null)
        {
            return 0;
        }

        if (UIPlayer1.PlayerClickEvent == null)
        {
            return 0;
        }

        long uin1 = UIPlayer1.PlayerClickEvent.GetProgramParam1Long(0);
        long uin2 = UIPlayer2.PlayerClickEvent.GetProgramParam1Long(0);
        DancePlayer tmpdancePlayer1 = GroundRoom.GetInstance().GetRoomPlayer(uin1);
        DancePlayer tmpdancePlayer2 = GroundRoom.GetInstance().GetRoomPlayer(uin2);

        if (tmpdancePlayer1 != null && tmpdancePlayer2 != null)
        {
            if (tmpdancePlayer1.VipLvl > tmpdancePlayer2.VipLvl)
            {
                return -1;
            }

            if (tmpdancePlayer1.VipLvl < tmpdancePlayer2.VipLvl)
            {
                return 1;
            }
        }

        if (uin1 < uin2)
        {
            return -1;
        }

        if (uin1 > uin2)
        {
            return 1;
        }

        return 0;
    }
    #endregion

    #region 分享功能

    [MonoToScriptFunAttribute("GUIGroundRoom.OnClickShareBtn")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickShareBtn(MonoToScriptBase MonoParam)
    {
        // For the two versions tested here, SetCurrentFBShareEntiry runs before the capture
        // starts; every other version captures directly.
        if (CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion())
        {
            ShareManager.m_Instance.SetCurrentFBShareEntiry();
            ShareManager.m_Instance.StarCaptureScreen();
        }
        else
        {
            ShareManager.m_Instance.StarCaptureScreen();
        }
    }

    /// <summary>
    /// With visible false, records each UI root's activeSelf under a "0" (room) or "1" (chat)
    /// prefix plus the object's name, hides both, stores the records in ShareManager and opens the
    /// share UI. With visible true, reads the records back by the same keys, so the object names
    /// must not change between the two calls. Nothing happens while m_UIData is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DisPoseScreenButtonUIState(bool visible)
    {
        if (m_UIData != null)
        {
            if (visible)
            {
                // Acts on the instance held by DynamicUI, which need not be this object.
                GUIGroundRoom mainUnityInstance = DynamicUI.GetInstance().GroundRoomUI;
                if (mainUnityInstance != null && mainUnityInstance.m_UIObject != null)
                {
                    // The record from GetRecordDate is dereferenced directly, so an earlier hide
                    // call must have stored it.
                    mainUnityInstance.m_UIObject.SetActive(ShareManager.m_Instance.GetRecordDate("0" + mainUnityInstance.m_UIObject.name).isVisible);
                }

                GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
                if (mChatUI != null && mChatUI.GetUIObject() != null)
                {
                    mChatUI.GetUIObject().SetActive(ShareManager.m_Instance.GetRecordDate("1" + mChatUI.GetUIObject().name).isVisible);
                }
            }
            else
            {
                // A new dictionary is built on each hide, so SetRecordDate receives only the two
                // states captured now.
                Dictionary<string, GameObjectStateRecordInfo> recordDic = new Dictionary<string, GameObjectStateRecordInfo>();
                GUIGroundRoom mainUnityInstance = DynamicUI.GetInstance().GroundRoomUI;
                if (mainUnityInstance != null && mainUnityInstance.m_UIObject != null)
                {
                    // activeSelf is saved, not activeInHierarchy. An object that was hidden only
                    // by a parent will therefore be restored as self-active.
                    recordDic.Add("0" + mainUnityInstance.m_UIObject.name, new GameObjectStateRecordInfo("0" + mainUnityInstance.m_UIObject.name,mainUnityInstance.m_UIObject.activeSelf));
                    mainUnityInstance.m_UIObject.SetActive(false);
                }

                GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
                if (mChatUI != null && mChatUI.GetUIObject() != null)
                {
                    recordDic.Add("1" + mChatUI.GetUIObject().name, new GameObjectStateRecordInfo("1" + mChatUI.GetUIObject().name, mChatUI.GetUIObject().activeSelf));
                    mChatUI.GetUIObject().SetActive(false);
                }

                // The records are saved before the share UI opens.
                ShareManager.m_Instance.SetRecordDate(recordDic);
                ShareManager.m_Instance.OpenShareMainUI(true);
            }
        }

    }

    #endregion

    #region 侧边栏
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetHideSideBarBtnVisible(bool isVisible)
    {
        // Writes the flag straight to m_UIData; there is no null check here, unlike the other
        // m_UIData setters.
        m_UIData.hideSideBarBtn_Active = isVisible;
    }
    #endregion

    #region 点歌
    [MethodImpl(MethodImplOptions.NoInlining)]
    public short GetSelectedSongId()
    {
        return m_lastChooseSongId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetChooseSongPresentInfo(string info)
    {
        if (m_UIData != null)
        {
            m_UIData.chooseSongPresentInfo_Text = info;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private GroundRoomChooseSongItem GetChooseSongItem(string assetName)
    {
        // Linear search that returns the first item whose music prefab name equals assetName, or
        // null if none matches.
        for (int i = 0; i < m_chooseSongItemList.Count;i++ )
        {
            GroundRoomChooseSongItem item = m_chooseSongItemList[i];

            if (item != null && item.musicData != null && item.musicData.M_PrefabsName == assetName)
            {
                return item;
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsMusicDownlading(string musicName)
    {
        // Exact string match against the names currently being downloaded.
        return m_downloadMusicNameList.Contains(musicName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitChooseSongMonoEvent()
    {
        // Each name registered here is unregistered with the same string in RemoveChooseEvent, so
        // a new entry needs both.
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickSongListBtn", OnClickSongListBtn);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickChooseSongListBtn", OnClickChooseSongListBtn);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickToChooseSongListBtn", OnClickToChooseSongListBtn);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickSongListCloseBtn", OnClickSongListCloseBtn);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickChooseSongPanelCloseBtn", OnClickChooseSongPanelCloseBtn);

        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickMySongTopBtn", OnClickMySongTopBtn);

        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickChooseSongItem", OnClickChooseSongItem);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickChooseSongItemFav", OnClickChooseSongItemFav);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickChooseSongItemDownLoad", OnClickChooseSongItemDownLoad);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickToSongListBtn", OnClickToSongListBtn);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickPresentSongBtn", OnClickPresentSongBtn);
        MonoToScript.GetInstance().RegisterFunction("GUIGroundRoom.ClickChooseSongOKBtn", OnClickChooseSongOKBtn);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddChooseEvent()
    {
        // Every subscription here has a matching UnRegisterEvent with the same handler in
        // RemoveChooseEvent.
        EventMgr.Instance.RegisterEvent(EEventType.Ground_AddNewChooseSong, OnAddNewChooseSong);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_TopChoosedSong, OnTopChoosedSong);
        EventMgr.Instance.RegisterEvent(EEventType.Ground_UpdateHasChoosedSongList, OnUpdatedHasChoosedSongList);

        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_InitMusicLst, OnInitChooseSongList);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_VisbleMusicLstLoading, VisMusicLstLoading);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_ClearMusicList, OnClearChooseSongItemList);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateFavorite, OnUpdateFavorite);
        EventMgr.Instance.RegisterEvent(EEventType.LoadCacheMusicOK, LoadCacheMusicOK);

        EventMgr.Instance.RegisterEvent(EEventType.DownloadMusicOK, CheckMusicDownloadOk);


    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RemoveChooseEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_AddNewChooseSong, OnAddNewChooseSong);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_TopChoosedSong, OnTopChoosedSong);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ground_UpdateHasChoosedSongList, OnUpdatedHasChoosedSongList);

        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_InitMusicLst, OnInitChooseSongList);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_VisbleMusicLstLoading, VisMusicLstLoading);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_ClearMusicList, OnClearChooseSongItemList);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateFavorite, OnUpdateFavorite);
        EventMgr.Instance.UnRegisterEvent(EEventType.LoadCacheMusicOK, LoadCacheMusicOK);

        EventMgr.Instance.UnRegisterEvent(EEventType.DownloadMusicOK, CheckMusicDownloadOk);

        // The script callbacks from InitChooseSongMonoEvent are released here as well, so
        // callbacks and events are removed together.
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickSongListBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickChooseSongListBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickToChooseSongListBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickSongListCloseBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickChooseSongPanelCloseBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickMySongTopBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickChooseSongItem");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickChooseSongItemFav");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickChooseSongItemDownLoad");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickToSongListBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickPresentSongBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIGroundRoom.ClickChooseSongOKBtn");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdateFavorite(object obj)
    {
       // This is a direct cast, so obj must be a MusicListTabLine or null; any other type throws.
       MusicListTabLine musicData = (MusicListTabLine)obj;

       if (musicData == null)
       {
           return;
       }

       // Favorite state is looked up by id, while the UI item is found by prefab name.
       bool isFav = SelectMuscMgr.Instance.IsFavoriteMusic(musicData.M_wId);

       GroundRoomChooseSongItem item= GetChooseSongItem(musicData.M_PrefabsName);
       if (item!=null)
       {
           item.SetFavoriteTagVisible(isFav);
       }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void VisMusicLstLoading(object obj)
    {
        if (m_UIData != null)
        {
            // obj must be a boxed bool, or the unboxing throws.
            m_UIData.chooseSongPanelLoading_Active = (bool)obj;
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckMusicDownloadOk(object obj)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadCacheMusicOK(object obj)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnInitChooseSongList(object objValue)
    {
        // objValue is unboxed as an int and then converted to EMusicType.
        EMusicType type = (EMusicType)(int)objValue;
        InitChooseSongListPanel(type);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdatedHasChoosedSongList(object obj)
    {
        // The list is rebuilt only while the song list panel is shown.
        if (!m_UIData.songListPanelGO_Active)
        {
            return;
        }

        // Old items are cleared before InitChoosedSongList builds new ones, and then the player's
        // own choice info is refreshed.
        ClearSongItemList();

        InitChoosedSongList();
        UpdateMyChooseSongInfo();
    }
    #endregion
}
