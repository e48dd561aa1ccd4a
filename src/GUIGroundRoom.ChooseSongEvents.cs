/*
 * Drives the choose-song part of the ground room UI. It covers the panel listing queued songs, the
 * catalog panel where a player picks, previews, downloads and pays to queue a song, and the paid
 * prompt that moves a queued song to the top. The handlers share the current pick in
 * m_lastChooseSongItem, m_lastChooseSongData and m_lastChooseSongId, and track in-flight downloads
 * by prefab name in m_downloadMusicNameList. The expected order is: pick a song in
 * OnClickChooseSongItem, press OK to show the cost box, then ChooseSongConfirm sends the add
 * request. Closing the catalog panel resets the pick to 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using IxbeLix;

public partial class GUIGroundRoom : GUIBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnAddNewChooseSong(object obj)
    {
        // Added songs are ignored while the list panel is hidden. Opening it through
        // OnClickSongListBtn clears and reinitializes the whole list anyway.
        if (!m_UIData.songListPanelGO_Active)
        {
            return;
        }
        // The direct cast throws if obj is some other type. A null obj passes the cast and is
        // caught by the check below.
        IxbeLix.NetGroundMusic netGroundMusic = (IxbeLix.NetGroundMusic)obj;
        if (netGroundMusic == null)
        {
            return;
        }
        CreateNewChoosedSongItem(netGroundMusic);
        // The grid is repositioned so the new row is laid out. The info label is refreshed because
        // the player's own song count may have changed.
        m_UIData.songListGrid_Reposition();
        UpdateMyChooseSongInfo();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnTopChoosedSong(object obj)
    {
        // Nothing is moved. Every existing row is rewritten in order from the room's current
        // chosen-song list.
        IxbeLix.NetGroundMusicList muscList = GroundRoom.GetInstance().GetChoosedSongList();
        if (muscList == null || muscList.MusicList == null || muscList.MusicList.Count == 0)
        {
            return;
        }
        // The loop runs over the UI rows, not over the songs. With 5 rows and 3 songs, rows 4 and
        // 5 get indices 4 and 5 and Update(null). With more songs than rows, the extra songs get
        // no row.
        for (int i = 0; i < m_songItemList.Count; i++)
        {
            IxbeLix.NetGroundMusic musc = null;
            if (i < muscList.MusicList.Count)
            {
                musc = muscList.MusicList[i];
            }
            GroundRoomSongItem item = m_songItemList[i];
            if (item != null)
            {
                // The displayed index is one-based.
                item.SetItemIndex(i + 1);
                item.Update(musc);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClearChooseSongItemList(object obj)
    {
        ClearChooseSongItemList();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickChooseSongItemDownLoad(MonoToScriptBase MonoParam)
    {
        // The clicked row carries its catalog line as the first program parameter.
        MusicListTabLine musicData = (MusicListTabLine)MonoParam.GetProgramParam1();
        if (musicData == null)
        {
            return;
        }
        // Rows are looked up by prefab name, the same key the progress and finish callbacks use.
        GroundRoomChooseSongItem item = GetChooseSongItem(musicData.M_PrefabsName);
        if (item != null)
        {
            item.SetDownloadTagVisible(false);
        }
        MusicDownloadStart(musicData);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void MusicDownloadStart(MusicListTabLine musicData)
    {
        if (musicData == null)
        {
            return;
        }
        // This is the duplicate guard. A name already recorded as downloading shows a tip, and no
        // second download is requested.
        if (IsMusicDownlading(musicData.M_PrefabsName))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MUSIC_IS_DOWNLOAD, 1f);
            return;
        }
        // The name is recorded before the request, so MusicDownloadFinishCall can remove it when
        // the download ends.
        m_downloadMusicNameList.Add(musicData.M_PrefabsName);
        // This is a reference comparison. The selected row shows its download group only when this
        // exact line object is the current pick.
        if (m_lastChooseSongData == musicData && m_lastChooseSongItem != null)
        {
            m_lastChooseSongItem.SetDownloadGroudVisible(true);
        }
        MusicMgr.Instance.DownloadMusic(musicData.M_wId, new AssetDownloadCallback(MusicDownloadFinishCall), new AssetDownloadProgress(MusicDownloadingCall), 1);
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_MUSIC_START, 2f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void MusicDownloadingCall(string szName, float fProgress, bool bBeginDown)
    {
        // Progress reports arriving while the ground room UI is absent or hidden are dropped; only
        // the visuals are skipped.
        if (DynamicUI.GetInstance().GroundRoomUI == null)
        {
            return;
        }
        if (!DynamicUI.GetInstance().GroundRoomUI.IsShow())
        {
            return;
        }
        if (string.IsNullOrEmpty(szName))
        {
            return;
        }
        // The selected row is updated on its own, so it shows the download group even when the
        // lookup below finds no row.
        if (m_lastChooseSongData != null && m_lastChooseSongData.M_PrefabsName == szName && m_lastChooseSongItem != null)
        {
            m_lastChooseSongItem.SetDownloadGroudVisible(true);
        }
        GroundRoomChooseSongItem item = GetChooseSongItem(szName);
        if (item == null)
        {
            return;
        }
        item.SetDownloadGroudVisible(true);
        item.SetDownloadTagVisible(false);
        item.SetDownLoadProgress(fProgress);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MusicDownloadFinishCall(bool bDownloadError, ParamData Param)
    {
        // The name is removed before the visibility check. This keeps m_downloadMusicNameList in
        // step even when the room UI is hidden or gone.
        if (Param != null)
        {
            if (IsMusicDownlading(Param.szAssetName))
            {
                m_downloadMusicNameList.Remove(Param.szAssetName);
            }
        }
        if (DynamicUI.GetInstance().GroundRoomUI == null || !DynamicUI.GetInstance().GroundRoomUI.IsShow())
        {
            return;
        }
        if (bDownloadError)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_MUSIC_FAILD, 2f);
            return;
        }
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_MUSIC_SUCC, 2f);
        // When the finished asset is the current pick, its extra data is marked as no longer
        // needing a download. Its id is then sent in a one-element list through
        // SendAppendMusicList.
        if (m_lastChooseSongData != null && m_lastChooseSongData.M_PrefabsName == Param.szAssetName)
        {
            MusicExtraData extraData = SelectMuscMgr.Instance.GetMusicExtraData(m_lastChooseSongData.M_wId);
            if (extraData != null)
            {
                extraData.IsNeedDownload = false;
            }
            List<short> musicIdList = new List<short>();
            musicIdList.Add(m_lastChooseSongData.M_wId);
            SelectMuscMgr.SendAppendMusicList(musicIdList);
        }
        // The matching row has both the download tag and the progress group hidden, which ends its
        // download display.
        GroundRoomChooseSongItem item = GetChooseSongItem(Param.szAssetName);
        if (item == null)
        {
            return;
        }
        item.SetDownloadTagVisible(false);
        item.SetDownloadGroudVisible(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateDownLoadProgressValue(object obj)
    {
        // This is the event-driven counterpart of MusicDownloadingCall. It has no UI-visibility or
        // selected-row handling. Negative progress values and empty names are ignored.
        DownloadMusicCallbackData param = (DownloadMusicCallbackData)obj;
        if (param == null || param._fProgress < 0f)
        {
            return;
        }
        if (string.IsNullOrEmpty(param._szAssetName))
        {
            return;
        }
        GroundRoomChooseSongItem item = GetChooseSongItem(param._szAssetName);
        if (item == null)
        {
            return;
        }
        item.SetDownloadGroudVisible(true);
        item.SetDownloadTagVisible(false);
        item.SetDownLoadProgress(param._fProgress);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickChooseSongItemFav(MonoToScriptBase MonoParam)
    {
        MusicListTabLine musicData = (MusicListTabLine)MonoParam.GetProgramParam1();
        if (musicData != null)
        {
            // Only SelectMuscMgr is called; this handler changes no row state itself.
            SelectMuscMgr.Instance.AddDelFavorite(musicData);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickSongListBtn(MonoToScriptBase MonoParam)
    {
        // The panel is activated first. Then the row list is cleared and rebuilt, and the info
        // label is refreshed.
        m_UIData.songListPanelGO_Active = true;
        ClearSongItemList();
        InitChoosedSongList();
        UpdateMyChooseSongInfo();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateMyChooseSongInfo()
    {
        bool bChooseFlag = false;
        // GetMyChooseSongCount returns the count and sets bChooseFlag through ref. The flag picks
        // the Info2 template over Info1.
        int songCount = GetMyChooseSongCount(ref bChooseFlag);
        bool hasMySong = songCount > 0;
        // A count of 0 shows the no-song tag and leaves the info label text unchanged. For
        // example, a count of 3 with the flag set formats 3 into the Info2 template.
        m_UIData.noMySongTag_Active = !hasMySong;
        m_UIData.myChooseSongTag_Active = hasMySong;
        if (!hasMySong)
        {
            return;
        }
        string format = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.Ground_MyChooseSong_Info1);
        if (bChooseFlag)
        {
            format = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.Ground_MyChooseSong_Info2);
        }
        string infoText = StringFormat.Format(format, new object[] { songCount });
        m_UIData.myChooseSongInfoLabel_Text = infoText;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickToChooseSongListBtn(MonoToScriptBase MonoParam)
    {
        // The list panel is closed, which also resets its drag position, before the catalog panel
        // opens. The two panels are swapped, not stacked.
        OnClickSongListCloseBtn(null);
        OnClickChooseSongListBtn(null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickToSongListBtn(MonoToScriptBase MonoParam)
    {
        // This hides the catalog panel without the cleanup in OnClickChooseSongPanelCloseBtn. The
        // pick, the preview and m_lastChooseSongId stay as they were.
        m_UIData.chooseSongPanelGO_Active = false;
        OnClickSongListBtn(null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickChooseSongListBtn(MonoToScriptBase MonoParam)
    {
        if (m_UIData == null)
        {
            return;
        }
        m_UIData.chooseSongPanelGO_Active = true;
        m_UIData.chooseSongPresentInfo_MsgId = 49580;
        if (m_UIData.chooseSongChannel_TabCtrl != null)
        {
            // Clicking the tab named Button0 in code loads the first channel each time the panel
            // opens.
            m_UIData.chooseSongChannel_TabCtrl.PerformClickByName("Button0", true, false);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickMySongTopBtn(MonoToScriptBase MonoParam)
    {
        // The as cast lets musc be null. It travels as the message box parameter, and
        // TopChooseSongCall returns on null.
        IxbeLix.NetGroundMusic musc = MonoParam.GetProgramParam1() as IxbeLix.NetGroundMusic;
        NewBaseCfg newCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (newCfg == null || newCfg.GroundRoomCfg == null)
        {
            return;
        }
        if (newCfg.GroundRoomCfg.ChooseSongCfg == null)
        {
            return;
        }
        ChooseSongCfg cfg = newCfg.GroundRoomCfg.ChooseSongCfg;
        string msg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Ground_TopMusicCostTips);
        IxbeLix.NumberType numType = GlobalFunction.GetNumberTypeByCostType(cfg.SongUpGoldType);
        // The price is SongUpGoldRatio, paid in the currency type mapped from SongUpGoldType.
        MessageBox.Instance.CreateMoneyCostMsgBox(msg, numType, cfg.SongUpGoldRatio, TopChooseSongCall, null, null, musc);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void TopChooseSongCall(bool bOK, object param)
    {
        if (!bOK)
        {
            return;
        }
        IxbeLix.NetGroundMusic musc = (IxbeLix.NetGroundMusic)param;
        if (musc == null)
        {
            return;
        }
        // The request names the queue entry by its MusiceInstanceId, not by the song's M_wId.
        GroundRoom.GetInstance().Send_CSTopGroundMusic(musc.MusiceInstanceId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickChooseSongItem(MonoToScriptBase MonoParam)
    {
        MusicListTabLine metaData = MonoParam.GetProgramParam1() as MusicListTabLine;
        if (metaData == null)
        {
            return;
        }
        GroundRoomChooseSongItem newItem = null;
        // This is a linear search by M_wId; the first matching row wins.
        for (int i = 0; i < m_chooseSongItemList.Count; i++)
        {
            GroundRoomChooseSongItem item = m_chooseSongItemList[i];
            if (item != null && item.musicData.M_wId == metaData.M_wId)
            {
                newItem = item;
                break;
            }
        }
        if (newItem == null)
        {
            return;
        }
        if (newItem.musicData == null)
        {
            return;
        }
        // The previous row's highlight is cleared before the new row is highlighted. The three
        // pieces of pick state are then updated together.
        if (m_lastChooseSongItem != null)
        {
            m_lastChooseSongItem.SetSelectBgEnabled(false);
        }
        newItem.SetSelectBgEnabled(true);
        m_lastChooseSongItem = newItem;
        m_lastChooseSongData = newItem.musicData;
        m_lastChooseSongId = newItem.musicData.M_wId;
        // The song is previewed only when it exists locally. Otherwise the pick is still recorded,
        // without playback.
        if (MusicMgr.Instance.IsExistMusic(m_lastChooseSongId))
        {
            MusicMgr.Instance.PlaySelectedMusic(m_lastChooseSongId, 0, true);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickPresentSongBtn(MonoToScriptBase MonoParam)
    {
        // An id of 0 means nothing is picked, the value OnClickChooseSongPanelCloseBtn resets to.
        if (m_lastChooseSongId == 0)
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Ground_NoSelectedChooseSongTips, null, null);
            return;
        }
        if (!MusicMgr.Instance.IsExistMusic(m_lastChooseSongId))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_NoDownloadMusicTips, 2f);
            return;
        }
        ShowSelectTargetUI(GroundRoom.GetInstance().GetRoomPlayerList(), ESelectTargetType.GroundRoomChooseSong);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowSelectTargetUI(List<GroundRoomPlayer> playerList, ESelectTargetType selectTargeType)
    {
        // GUISelectTarget is configured through its static setters before CreateUI builds it as a
        // child UI.
        GUISelectTarget.SetType(selectTargeType);
        GUISelectTarget.SetGroundPlayerList(playerList);
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SelectTarget, GUIBase.EUIShowType.Child);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickChooseSongOKBtn(MonoToScriptBase MonoParam)
    {
        NewBaseCfg newCfg = DataLoader.GetInstance().GetNewBaseCfg();
        // The checks run in this order: configuration, selection, catalog line, local music file.
        // Each failure stops before the cost box.
        if (newCfg == null || newCfg.GroundRoomCfg == null || newCfg.GroundRoomCfg.ChooseSongCfg == null)
        {
            return;
        }
        if (m_lastChooseSongId == 0)
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Ground_NoSelectedChooseSongTips, null, null);
            return;
        }
        MusicListTabLine metaData = DataLoader.GetInstance().GetMusicList(m_lastChooseSongId);
        if (metaData == null)
        {
            return;
        }
        if (!(MusicMgr.Instance.IsExistMusic(m_lastChooseSongId)))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_NoDownloadMusicTips, 2f);
            return;
        }
        ChooseSongCfg cfg = newCfg.GroundRoomCfg.ChooseSongCfg;
        // The currency type comes from SongUpGoldType, the same field the top prompt uses. The
        // amount here is SongConsumeCurrencyNumber.
        string msgBoxMessageTxt = StringFormat.Format(MESSAGE_ID.Ground_ChooseSongCostTips, new object[] { metaData.M_szName });
        IxbeLix.NumberType numType = GlobalFunction.GetNumberTypeByCostType(cfg.SongUpGoldType);
        MessageBox.Instance.CreateMoneyCostMsgBox(msgBoxMessageTxt, numType, cfg.SongConsumeCurrencyNumber, ChooseSongConfirm, null, null, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ChooseSongConfirm(bool bOK, object param)
    {
        if (!bOK)
        {
            return;
        }
        // The id is checked again because the confirmation arrives later, and the close handler
        // can reset m_lastChooseSongId to 0.
        if (m_lastChooseSongId == 0)
        {
            return;
        }
        m_groundMgr.Send_CSAddGroundMusic(m_lastChooseSongId, 0L);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickSongListCloseBtn(MonoToScriptBase MonoParam)
    {
        if (m_UIData.chooseSongList_dragPanel != null)
        {
            // The scroll position is reset so the next opening starts from the initial position.
            m_UIData.chooseSongList_dragPanel.ResetPositionToInit();
        }
        m_UIData.songListPanelGO_Active = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickChooseSongPanelCloseBtn(MonoToScriptBase MonoParam)
    {
        // When a song was picked, its preview is stopped. The room's current song then resumes at
        // its playing time truncated to an int, so 73.8 becomes 73.
        if (m_lastChooseSongId != 0)
        {
            SoundTools.StopSound(m_lastChooseSongId);
            float playingTime = GroundRoom.GetInstance().GetCurSongPlayingTime();
            short curSongId = GroundRoom.GetInstance().CurSongId;
            MusicMgr.Instance.PlaySelectedMusic(curSongId, (int)playingTime, false);
        }
        if (m_UIData.chooseSongList_TabCtrl != null)
        {
            m_UIData.chooseSongList_TabCtrl.Reset(true);
        }
        if (m_lastChooseSongItem != null)
        {
            m_lastChooseSongItem.Selected = false;
        }
        // Resetting to 0 is what the present and OK handlers treat as no selection. The music type
        // filter returns to All, and the catalog rows are cleared.
        m_lastChooseSongItem = null;
        m_lastChooseSongId = 0;
        m_curMusicType = EMusicType.All;
        ClearChooseSongItemList();
        m_UIData.chooseSongPanelGO_Active = false;
    }
}
