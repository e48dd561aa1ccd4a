/*
 * Runs the ranking song-list screen. On init it finds its widgets by path and pre-creates one list
 * row per song in the data table, keyed by song id. It then registers EventMgr handlers that
 * rebuild the shown list, click filter and difficulty tabs, show download progress and lay out a
 * music activity panel. Selecting a row highlights it and loads its cover. Looking at a row plays
 * the song and opens the ranking detail for it. Each frame, Check toggles each shown row by
 * whether it lies inside the panel's clip area, enlarged vertically. OnDestroyUI clears the rows
 * and unregisters the same handlers.
 */
using System.Collections.Generic;
using UnityEngine;
//排行榜歌曲列表界面
public class GUIRankingSongList : GUIBase
{
    /// <summary>
    /// Difficulty tab control; together with m_DifficultEasyTabObject it is used only in
    /// UpdateMusicList, to click Easy on the first list build.
    /// </summary>
    private UITabCrtl m_DifficultTab;
    private GameObject m_DifficultEasyTabObject;

    /// <summary>
    /// Hidden template row; InitMusicMaxListItem clones it once per song under m_objMusicParent.
    /// </summary>
    private GameObject m_objMusicItemCopy = null;
    private GameObject m_objMusicParent = null;
    private GameObject m_objMusicPanel = null;
    /// <summary>
    /// Passed to every row on creation, together with the list parent.
    /// </summary>
    private GameObject m_objFar = null;     //远景剪裁物体
    private float m_MusicPanelOldPosY = 0.0f;
    /// <summary>
    /// Filter tab grid; UpdateFilter clicks its tabs by the child names stored in
    /// m_FilterBtnTypeName.
    /// </summary>
    private UITabCrtl m_FilterGridTab = null;
    private UIGrid m_MusicGrid = null;
    private UITabCrtl m_MusicPanelTab = null;


    /// <summary>
    /// Rows currently shown, in the order SelectMuscMgr returned their songs; Check and
    /// GetUIRankingMusicItem walk this list.
    /// </summary>
    private List<UIRankingMusicItem> m_lstItem = new List<UIRankingMusicItem>();
    /// <summary>
    /// Every pre-created row, keyed by song id; UpdateMusicList refills m_lstItem from here instead
    /// of cloning new rows.
    /// </summary>
    private Dictionary<ushort, UIRankingMusicItem> m_dicItem = new Dictionary<ushort, UIRankingMusicItem>();
    /// <summary>
    /// Row highlighted now; ResetLastSelect unhighlights it and clears the field.
    /// </summary>
    private UIRankingMusicItem m_LastSelect = null;
    private Vector4 m_oldClipRect;
    private UIPanel m_MusicListPanel = null;
    private UISprite m_FavoriteSprite = null;
    /// <summary>
    /// Filter type to tab child name, filled in OnInitMainUI; when two tabs share a type, the first
    /// one found is kept.
    /// </summary>
    private Dictionary<EMusicType, string> m_FilterBtnTypeName = new Dictionary<EMusicType, string>();
    private UITexture m_CoverTex = null;
    private bool m_bRotaCover = false;
    /// <summary>
    /// Cover's resting rotation, captured at init and restored in ResetLastSelect.
    /// </summary>
    private Quaternion m_OldRota;
    private GameObject m_objFavoritePos = null;         //收藏目标位置
    private UILabel m_DownLoadPerLabel = null;
    private UISlider m_DownLoadProgressbarSlider = null;
    private UIDraggablePanel m_DraggablePanel = null;
    private float m_fPanelY;
    /// <summary>
    /// Enlarged clip area in panel space, rebuilt by every Check call.
    /// </summary>
    private Rect m_ClipRect;
    /// <summary>
    /// Music list's local position; it is added to each row's local position so rows are compared
    /// with the clip area in panel space.
    /// </summary>
    private Vector3 m_GirdOffset;
    /// <summary>
    /// True until UpdateMusicList has clicked the Easy tab once.
    /// </summary>
    private bool m_bNeedInitDifficultTab;

    //活动
    private GameObject m_ActivityObj = null;
    private UIPanel m_ActivityPanel = null;
    private UILabel m_ActivityInstruction = null;
    private GameObject m_ActivityInstructionObj = null;
    private UILabel m_ActivityReward = null;
    private GameObject m_ActivityRewardObj = null;
    private GameObject m_ActivityMusicObj = null;
    private UIGrid m_ActivityMusicGrid = null;
    private UILabel m_ActivityMusicTemplate = null;

    /// <summary>
    /// Shared client data loader, read through the global script instance manager.
    /// </summary>
    private ClientDataLoader loader
    {
        get
        {
            return GlobalScriptInstanceMgr.Instance._DataLoader;
        }
    }

	#region Handle Mono_Message_Event 
    //查看选中音乐
    [MessageHandler((ushort)GIM.LOOK_SELECT_MUSIC)]
    [MonoToScriptFunAttribute("GUIRankingSongList.OnLookSelectMusic")]
    private void OnLookSelectMusic(MonoToScriptBase MonoParam)
    {
        //摧毁播放器
        MusicListTabLine CurrentData = (MusicListTabLine)MonoParam.GetProgramParam1();
        {
            // A null payload leaves the current player, music and ranking state untouched.
            if (null == CurrentData)
            {
                return;
            }
        }
        // The current player is destroyed before the selected song is played.
        MusicPlayerMgr.Instance.Destory();
        MusicMgr.Instance.PlaySelectedMusic(CurrentData.M_wId, 0, true);
        // The selected id must be set before ShowRankingDetailByType, so the detail opens for this
        // song, on the points-total ranking.
        RankingsLogic.Instance.CurrentSelMusicId = CurrentData.M_wId;
        ERankingType InitShowType = ERankingType.SinglePointsTotal;
        RankingsLogic.Instance.ShowRankingDetailByType(InitShowType);
    }
    //选中父物体
    [MessageHandler((ushort)GIM.SELECT_MUSIC_ITEM)]
    [MonoToScriptFunAttribute("GUIRankingSongList.OnSelectMusicItem")]
    private void OnSelectMusicItem(MonoToScriptBase MonoParam)
    {
        {
            // Runs before the null check, so even an empty payload unhighlights the old row and
            // hides the cover.
            ResetLastSelect();
        }
        MusicListTabLine CurrentData = (MusicListTabLine)MonoParam.GetProgramParam1();
        if (CurrentData == null)
        {
            return;
        }
        // Linear search of the shown rows; if the song is not in the current list, nothing is
        // highlighted, the cover still loads, and m_LastSelect ends up null.
        UIRankingMusicItem NowSelect = GetUIRankingMusicItem(CurrentData);
        {
            if (NowSelect != null)
            {
                NowSelect.SetSelectRanking(true);
            }
            if ((null != m_CoverTex))
            {
                // When loading finishes, LoadCoverDone fades the texture from the 0.1 alpha set in
                // ResetLastSelect to opaque white.
                MusicCoverLoader.Instance.LoadCover(CurrentData.M_szCover, m_CoverTex, LoadCoverDone, null);
            }
        }
        m_LastSelect = NowSelect;
    }
    //关闭按钮
    [MessageHandler((ushort)GIM.BTN_BUY_UI_CLOSE)]
    private void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        // 销毁界面对象
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RankingSongList);
        // The screen object is destroyed first, then the ranking logic is told to hide its main UI
        // with false.
        RankingsLogic.Instance.HideMainUI(false);
    }
	#endregion

    //初始化界面
    public override void OnInitMainUI()
    {
        // Re-armed on every init, so each new screen clicks Easy once on its first list build.
        m_bNeedInitDifficultTab = true;
        GameObject obj = null;
        if (null != (obj = NGUITools.FindChild(m_UIObject, "Main/RightGroup/DifficultySelect")))
        {
            m_DifficultTab = obj.GetComponent<UITabCrtl>();
            m_DifficultEasyTabObject = NGUITools.FindChild(obj, "0Easy");
        }

        //活动
        m_ActivityObj = NGUITools.FindChild(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel");
        // Activity widgets are looked up relative to m_UIObject. Later lookups use GameObject.Find
        // with the root path instead.
        m_ActivityPanel = NGUITools.FindChildComponent<UIPanel>(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel");
        m_ActivityInstructionObj = NGUITools.FindChild(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel/Instruction");
        m_ActivityInstruction = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel/Instruction/Instruction");
        m_ActivityRewardObj = NGUITools.FindChild(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel/Reward");
        m_ActivityReward = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel/Reward/Reward0");
        m_ActivityMusicObj = NGUITools.FindChild(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel/Song");
        m_ActivityMusicGrid = NGUITools.FindChildComponent<UIGrid>(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel/Song/Grid");
        m_ActivityMusicTemplate = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel/Song/Grid/Song0");
        if (null != m_ActivityMusicTemplate)
        {
            // The template label stays inactive. It is only a clone source, and
            // OnShowMusicActivity removes only active children, so it survives each rebuild.
            m_ActivityMusicTemplate.gameObject.SetActive(false);
        }
        if (null != m_ActivityObj)
        {
            m_ActivityObj.SetActive(false);
        }

        m_objMusicItemCopy = GameObject.Find(m_strUIRoot + "/Main/RightGroup/MusicPanel/MusciCopy");
        m_objMusicParent = GameObject.Find(m_strUIRoot + "/Main/RightGroup/MusicPanel/MusicList");
        m_objMusicPanel = GameObject.Find(m_strUIRoot + "/Main/RightGroup/MusicPanel");
        m_objFavoritePos = GameObject.Find(m_strUIRoot + "/Main/RightGroup/FilterArea/FavoriteTarget");
        m_objFar = GameObject.Find(m_strUIRoot + "/Main/RightGroup/Far");
        obj = GameObject.Find(m_strUIRoot + "/Main/RightGroup/FilterArea/Pannel/Grid/Button5");
        // The favorite target is moved under the UI root at unit scale and placed at the world
        // position of filter Button5.
        if (null != m_objFavoritePos && null != obj)
        {
            m_objFavoritePos.transform.parent = m_UIObject.transform;
            m_objFavoritePos.transform.localScale = Vector3.one;
            m_objFavoritePos.transform.position = obj.transform.position;
        }
        if (null != m_objMusicPanel)
        {
            // The panel's original clip range is kept in m_oldClipRect.
            m_fPanelY = m_objMusicPanel.transform.localPosition.y;
            m_MusicListPanel = m_objMusicPanel.GetComponent<UIPanel>();
            if (null != m_MusicListPanel)
            {
                m_oldClipRect = m_MusicListPanel.clipRange;
            }
            m_DraggablePanel = m_objMusicPanel.GetComponent<UIDraggablePanel>();
            if (null != m_DraggablePanel)
            {
                // While dragging, PanelMove adds the movement to m_fTotalOffset; MoveReset trims
                // it back to less than one cell.
                m_DraggablePanel.onPanelMove = new UIDraggablePanel.OnPanelMove(PanelMove);
                m_DraggablePanel.onMoveReset = new UIDraggablePanel.OnMoveReset(MoveReset);
            }
        }
        if (null != m_objMusicItemCopy)
        {
            m_objMusicItemCopy.SetActive(false);
        }
        if (null != m_objMusicParent)
        {
            m_MusicGrid = m_objMusicParent.GetComponent<UIGrid>();
            m_MusicPanelTab = m_objMusicParent.GetComponent<UITabCrtl>();
            // Captured once. Check assumes the list keeps this local offset inside the panel.
            m_GirdOffset = m_objMusicParent.transform.localPosition;
        }
        obj = GameObject.Find(m_strUIRoot + "/Main/MusicCD/Collect/Sprite ");
        if (null != obj)
        {
            m_FavoriteSprite = obj.GetComponent<UISprite>();
        }
        obj = GameObject.Find(m_strUIRoot + "/Main/MusicCD/CoverPanel/Cover");
        if (null != obj)
        {
            m_CoverTex = obj.GetComponent<UITexture>();
            if (null != m_CoverTex)
            {
                m_OldRota = m_CoverTex.transform.localRotation;
            }
        }
        obj = GameObject.Find(m_strUIRoot + "/Main/MusicCD/StartButton/DownLoaderPer");
        if (null != obj)
        {
            m_DownLoadPerLabel = obj.GetComponent<UILabel>();
        }
        obj = GameObject.Find(m_strUIRoot + "/Main/MusicCD/ProgressBar");
        if (null != obj)
        {
            m_DownLoadProgressbarSlider = obj.GetComponent<UISlider>();
        }
        m_FilterGridTab = NGUITools.FindChildComponent<UITabCrtl>(m_UIObject, "Main/RightGroup/FilterArea/Pannel/Grid");
        if (null != m_FilterGridTab)
        {
            // Maps each filter tab's SelectMusicEvent filter type to the tab's object name, so a
            // filter type can later be turned into a tab click.
            int nCount = m_FilterGridTab.GetChildCount();
            for (int i = 0; i < nCount; i++)
            {
                UITabcrtlContents content = m_FilterGridTab.GetChildFromIndex(i);
                if (null == content)
                {
                    continue;
                }
                SelectMusicEvent selectEvent = content.gameObject.GetComponent<SelectMusicEvent>();
                if (null != selectEvent && !m_FilterBtnTypeName.ContainsKey(selectEvent.mFilter))
                {
                    m_FilterBtnTypeName.Add(selectEvent.mFilter, content.gameObject.name);
                }
            }
        }
        // Both SelectMusic_UpdateMusicList and SelectMusic_UpdateFilterGroup route to
        // UpdateFilter. Each registration has a matching UnRegisterEvent with the same handler in
        // OnDestroyUI.
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_InitMusicLst, new HandleEvent(UpdateMusicList));
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateMusicList, new HandleEvent(UpdateFilter));
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_VisbleDownLoadInfo, new HandleEvent(VisbleDownLoadInfo));
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateDownLoadProgressValue, new HandleEvent(UpdateDownLoadProgressValue));
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_InitListPos, new HandleEvent(InitListPos));
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_ClearMusicList, new HandleEvent(ClearMusicList));
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowMusicActivity, new HandleEvent(OnShowMusicActivity));
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateFilterGroup, new HandleEvent(UpdateFilter));

        // Rows are built before InitData runs, so any list rebuild that follows finds every song's
        // row in m_dicItem.
        ResetMoveOffset();
        InitMusicMaxListItem();
        // Difficulty and mode are set before InitData, since the data is built from them. The
        // rankings' level opens on Easy as well (the activity's prizes and the look read it).
        SelectMuscMgr.Instance.MusicDifficulty = EMusicLevel.EMusicLevel_Easy;
        RankingsLogic.Instance.CurrentSelMusicLevel = EMusicLevel.EMusicLevel_Easy;
        SelectMuscMgr.Instance.MusicMode = RankingsLogic.Instance.CurrentSelMusicMode;
        SelectMuscMgr.Instance.InitData(EMusicType.All);
        // The activity panel is laid out from the message the ranking logic already holds, using
        // the Easy level just set; then the All filter tab is clicked.
        OnShowMusicActivity(RankingsLogic.Instance.MusicActivityMsg);
        UpdateFilter(EMusicType.All);
    }

    //返回键
    public override bool OnSystemKeyReturn()
    {
        // The return key does what the close button does; returning true reports the key as
        // handled.
        OnClickCloseBtn(null);
        return true;
    }

    //销毁界面
    public override void OnDestroyUI()
    {
        // Destroys the shown rows and drops the selection before the select-music data is released
        // and the handlers are removed.
        ClearMusicList(null);
        m_LastSelect = null;
        SelectMuscMgr.Instance.DestoryData();
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_InitMusicLst, new HandleEvent(UpdateMusicList));
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateMusicList, new HandleEvent(UpdateFilter));
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_VisbleDownLoadInfo, new HandleEvent(VisbleDownLoadInfo));
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateDownLoadProgressValue, new HandleEvent(UpdateDownLoadProgressValue));
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_InitListPos, new HandleEvent(InitListPos));
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_ClearMusicList, new HandleEvent(ClearMusicList));
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowMusicActivity, new HandleEvent(OnShowMusicActivity));
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateFilterGroup, new HandleEvent(UpdateFilter));
        MusicCoverAltasLoader.Instance.DeleteAll();
    }

    [MessageHandler((ushort)GIM.SELECT_MUSIC_PANEL_DIFFICULT)]
    public void OnSelectDifficult(GameObject Obj)
    {
        // The clicked object must carry a RankingSongModeSelectEvent; without one, only the
        // activity panel is refreshed.
        RankingSongModeSelectEvent eventsc = Obj.GetComponent<RankingSongModeSelectEvent>();
        if (null != eventsc)
        {
            // Data is rebuilt only when the level actually changes, under the current filter type;
            // both the ranking level and the select-music level are updated.
            if (SelectMuscMgr.Instance.MusicDifficulty != eventsc.level)
            {
                RankingsLogic.Instance.CurrentSelMusicLevel = eventsc.level;
                SelectMuscMgr.Instance.MusicDifficulty = eventsc.level;
                SelectMuscMgr.Instance.InitData(SelectMuscMgr.Instance.MusicFilterType);
            }
        }

        // Always refreshed, because the activity reward text is read from the prize list of the
        // current level.
        OnShowMusicActivity(RankingsLogic.Instance.MusicActivityMsg);
    }

    void InitMove(int nIndex)
    {
        // Clamps the start index to the shown song range. For 10 songs, 15 becomes 9 and -2
        // becomes 0; with no songs the upper clamp gives -1. Drag offset is then zeroed and
        // visibility rechecked.
        m_nFirst = nIndex;
        if (m_nFirst < 0)
        {
            m_nFirst = 0;
        }

        if (m_nFirst > SelectMuscMgr.Instance.ShowMusicDataList.Count - 1)
        {
            m_nFirst = SelectMuscMgr.Instance.ShowMusicDataList.Count - 1;
        }
        m_fTotalOffset = 0;

        Check();
    }


    void MoveReset()
    {
        // Keeps only the part of the drag below one cell. With cellHeight 100, 250 becomes 50 and
        // -250 becomes -50, since C# % keeps the sign.
        m_fTotalOffset %= m_MusicGrid.cellHeight;
    }

    void ResetMoveOffset()
    {
        m_fTotalOffset = 0;
        m_nFirst = 0;
    }


    /// <summary>
    /// Drag callback from the draggable panel. Offsets pile up in m_fTotalOffset until they reach a
    /// whole cell. With cellHeight 100, moves of 60 then 70 total 130, which gives one cell:
    /// m_nFirst rises by 1 and 30 is kept.
    /// </summary>
    void PanelMove(ref Vector3 offset, int nflag)
    {
        //使用NGUI的反弹系统，跟踪数据变化
        bool bUp = false;
        if (offset.y > 0)
        {
            bUp = true;
        }
        m_fTotalOffset += offset.y;
        float height = m_MusicGrid.cellHeight;
        // Truncation toward zero means a drag must reach a full cell height in either direction
        // before the index moves.
        int iOffsetCount = (int)(m_fTotalOffset / height);
        if (iOffsetCount == 0)
        {
            return;
        }

        MoveData(iOffsetCount, bUp);

        MoveReset();
    }

    void MoveData(int nCount, bool bUp)
    {
        // Shifts the start index by whole cells and clamps it to 0..count-1. With no shown songs
        // the upper clamp sets -1.
        m_nFirst += nCount;
        if (m_nFirst < 0)
        {
            m_nFirst = 0;
        }
        if (m_nFirst > SelectMuscMgr.Instance.ShowMusicDataList.Count - 1)
        {
            m_nFirst = SelectMuscMgr.Instance.ShowMusicDataList.Count - 1;
        }
    }

    //移动指定数量
    public void MoveData(int nCount)
    {
    }

    //检查
    public void Check()
    {
        if (m_DraggablePanel == null) return;

        //剪切处理
        bool bCheckTop = true;
        // clipRange is center x, center y, width and height. Adding 400 to the height grows the
        // area by 200 above and 200 below, so rows just outside the view are shown early. For
        // example, (0, 0, 600, 800) becomes Rect(-300, -600, 600, 1200).
        Vector4 clipRange = m_DraggablePanel.panel.clipRange;
        clipRange.w += 400;
        m_ClipRect = new Rect(clipRange.x - clipRange.z * 0.5f,
                                         clipRange.y - clipRange.w * 0.5f,
                                          clipRange.z, clipRange.w);


        int nCount = m_lstItem.Count;
        for (int i = 0; i < nCount; i++)
        {
            UIRankingMusicItem item = m_lstItem[i];
            if (item == null || item.objItem == null)
            {
                continue;
            }
            // Row positions are local to the list, so the list offset captured at init is added to
            // compare them with the panel's clip area.
            Vector3 localPosition = item.objItem.transform.localPosition + m_GirdOffset;
            if (m_ClipRect.Contains(localPosition))
            {
                // The first row inside the area is stored as m_nNewFirst, the top visible index.
                if (bCheckTop)
                {
                    bCheckTop = false;
                    MoveData(i - m_nNewFirst);
                    m_nNewFirst = i;
                }
                // Every shown row gets a CheckShow call each pass, true inside the area and false
                // outside.
                m_lstItem[i].CheckShow(true);
            }
            else
            {
                m_lstItem[i].CheckShow(false);
            }
        }
    }



    #region 控件处理过程


    //重置最后选择 
    void ResetLastSelect()
    {
        //恢复上次选择
        if ((null != m_CoverTex))
        {
            //显示低调
            m_CoverTex.color = new Color(1, 1, 1, 0.1f);
            m_CoverTex.gameObject.SetActive(false);
            MusicCoverLoader.Instance.DeleteAll();
            m_CoverTex.transform.localRotation = m_OldRota;
        }
        if (null != m_LastSelect)
        {
            m_LastSelect.SetSelectRanking(false);
            m_LastSelect = null;
        }
        m_bRotaCover = false;
    }

    //下载完成大底图
    void LoadCoverDone()
    {
        if (null == m_CoverTex)
        {
            return;
        }
        // Fades the cover to opaque white over one second.
        TweenColor.Begin(m_CoverTex.gameObject, 1, Color.white);
    }


    /// <summary>
    /// 获取索引
    /// </summary>
    int GetMusicItemIndex(UIRankingMusicItem item)
    {
        // When the grid's transform list is empty, the grid's Start is run by message. The index
        // comes from List.IndexOf, which gives -1 for a row not found.
        List<Transform> lstTrans = m_MusicGrid.TransList;
        if (lstTrans.Count == 0)
        {
            m_MusicGrid.SendMessage("Start", SendMessageOptions.DontRequireReceiver);
        }


        return lstTrans.IndexOf(item.objItem.transform);
    }


    /// <summary>
    /// m_nFirst is the start index moved by drags, clamped to the shown songs. m_nNewFirst is the
    /// first visible row from Check. m_fTotalOffset is the drag not yet turned into whole cells.
    /// </summary>
    private int m_nFirst = 0;
    private int m_nNewFirst = 0;
    private float m_fTotalOffset = 0;
    private int m_nFirstOffset = 0;

    //根据歌曲ID取得控件对象
    UIRankingMusicItem GetUIRankingMusicItem(MusicListTabLine Data)
    {
        // Returns the first shown row whose MusicID equals the song id, or null for null data or
        // no match.
        if (null == Data)
        {
            return null;
        }
        if (null != m_lstItem)
        {
            foreach (UIRankingMusicItem item in m_lstItem)
            {
                if (null != item )
                {
                    if (Data.M_wId == item.MusicID )
                    {
                        return item;
                    }
                }
            }
        }
        return null;
    }

    //选择筛选按钮 0.所有歌曲 1.
    private void UpdateFilter(object obj)
    {
        // The payload must unbox to int, as the boxed EMusicType.All from OnInitMainUI does. A
        // type with no mapped tab is ignored. The click is made with both flags false.
        if (null == m_FilterGridTab)
        {
            return;
        }
        if (null == obj)
        {
            return;
        }
        EMusicType type = (EMusicType)(int)obj;
        string tabName = string.Empty;
        if (m_FilterBtnTypeName.TryGetValue(type, out tabName))
        {
            m_FilterGridTab.PerformClickByName(tabName, false, false);
        }
    }

    //清空歌曲列表
    private void ClearMusicList(object obj)
    {
        if (null != m_dicItem)
        {
            // Destroys each shown row that still has an object and empties the shown list.
            // m_dicItem still keeps its entries.
            foreach (UIRankingMusicItem item in m_lstItem)
            {
                if (null != item)
                {
                    if (null != item.objItem)
                    {
                        item.Destory();
                    }
                }
            }
            m_lstItem.Clear();
        }
        return;
    }

    private void DeleteGridItem(object obj)
    {

        if (null == obj)
        {
            return;
        }
        if (null == m_lstItem)
        {
            return;
        }
        MusicListTabLine CurrentData = (MusicListTabLine)obj;
        {
            if (null == CurrentData)
            {
                return;
            }
        }
        // Removes only the first row with the song's id, then resets the selection. The grid
        // repositions and the tab control refreshes even when nothing matched.
        for (int i = 0; i < m_lstItem.Count; ++i)
        {
            if (null == m_lstItem[i])
            {
                continue;
            }
            else if (CurrentData.M_wId == m_lstItem[i].MusicID)
            {
                m_lstItem[i].Destory();
                m_lstItem.RemoveAt(i);
                ResetLastSelect();
                break;
            }
        }
        if (null != m_MusicGrid)
        {
            m_MusicGrid.repositionNow = true;
        }
        if (null != m_MusicPanelTab)
        {
            m_MusicPanelTab.RefreshChild();
        }
    }

    /// <summary>
    /// Clears the id map, then clones the template once per non-null song row. Each clone is
    /// active, at zero local position and unit scale, and named MusicItem plus the id. A repeated
    /// id makes Dictionary.Add throw.
    /// </summary>
    private void InitMusicMaxListItem()
    {
        if (null == m_objMusicItemCopy)
            return;
        if (null == m_dicItem)
            return;
        m_dicItem.Clear();
        int iCount = DataLoader.GetInstance().GetMusicListCount();
        for (int i = 0; i < iCount; ++i)
        {
            MusicListTabLine pData = loader.GetMusicDataByIndex(i);
            if (null != pData)
            {
                Object Obj = Object.Instantiate(m_objMusicItemCopy) as GameObject;
                if (null != Obj)
                {
                    GameObject obj = Obj as GameObject;
                    obj.SetActive(true);
                    obj.transform.parent = m_objMusicParent.transform;
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localPosition = Vector3.zero;

                    obj.name = "MusicItem" + pData.M_wId;
                    m_dicItem.Add((ushort)pData.M_wId, new UIRankingMusicItem(obj,m_objFar,m_objMusicParent));
                }
            }
        }
    }

    //加载选择的音乐ID
    private void UpdateMusicList(object obj)
    {
        // Rebuilds the shown list. Old rows are cleared first, so a guard that returns afterwards
        // leaves the list empty.
        ClearMusicList(null);
        if (null == m_lstItem || null == m_objMusicItemCopy)
        {
            return;
        }
        if (null == m_MusicGrid)
        {
            return;
        }
        if ((null == m_objMusicParent) || (null == m_objMusicPanel))
        {
            return;
        }
        if (obj == null
            || null == m_MusicListPanel)
        {
            return;
        }
        // The payload must unbox to int; the song list for that filter type comes from
        // SelectMuscMgr.
        EMusicType type = (EMusicType)(int)obj;
        List<MusicListTabLine> lstData = SelectMuscMgr.Instance.GetMusicDataLst(type);
        MusicExtraData Data = null;

        if (m_objMusicParent.transform.GetChildCount() > 0)
        {
            // Diagnostic only: when the list already has children, the child count of the far
            // clipping object is logged.
            ClientLog.Instance.LogEx("Child Count : " + m_objFar.transform.GetChildCount());
        }

        UIRankingMusicItem FirstItem = null;
        for (int i = 0; i < lstData.Count; ++i)
        {
            MusicListTabLine temp = lstData[i];
            if (null == temp)
            {
                continue;
            }
            UIRankingMusicItem CurrentItem = null;
            // Songs with no pre-built row are skipped. Kept rows are renamed Item plus their
            // position in the filtered list.
            m_dicItem.TryGetValue((ushort)temp.M_wId, out CurrentItem);
            if (null == CurrentItem || null == CurrentItem.objItem)
            {
                continue;
            }
            CurrentItem.objItem.name = "Item" + i;
            CurrentItem.ShowObj(true,true);
            Data = SelectMuscMgr.Instance.GetMusicExtraData(temp.M_wId);
            // The lock state is always read at Easy, whatever difficulty is selected.
            bool bMusicLocked = SelectMuscMgr.Instance.IsMusicLock(temp.M_wId,EMusicLevel.EMusicLevel_Easy);
            CurrentItem.SetInfoRanking(temp, bMusicLocked);
            m_lstItem.Add(CurrentItem);
            if (null == FirstItem)
            {
                FirstItem = CurrentItem;
            }
        }

        // Repositions the grid, resets the scroll, and highlights the select-music data's row if
        // it is shown; then the tab control picks up the new children.
        InitListPos(SelectMuscMgr.Instance.SelectMusicData);
        if ((null != m_MusicPanelTab))
        {
            m_MusicPanelTab.RefreshChild();
        }
        //初始化界面选中
        if (null != FirstItem && null != FirstItem.GetTabContentObject()
            && (null != m_MusicPanelTab))
        {
            // The first shown row is clicked, so a fresh list opens with a selection.
            m_MusicPanelTab.PerformClickByObject(FirstItem.GetTabContentObject(), true, false);
        }
        //初始化难度选中
        if (null != m_DifficultTab && null != m_DifficultEasyTabObject && m_bNeedInitDifficultTab)
        {
            // The flag is cleared before the click, so later list rebuilds leave the difficulty
            // tab alone.
            m_bNeedInitDifficultTab = false;
            m_DifficultTab.PerformClickByObject(m_DifficultEasyTabObject, false, false);
        }
    }
    /// <summary>
    /// 歌曲排序比较
    /// </summary>
    private static int SortMusicListByID(UIRankingMusicItem item1, UIRankingMusicItem item2)
    {
        // Orders rows by MusicID, ascending; a null row sorts before a non-null one.
        if (null == item1 && null == item2)
            return 0;
        if (null != item1 && null == item2)
            return 1;
        if (null == item1 && null != item2)
            return -1;
        if (item1.MusicID > item2.MusicID)
            return 1;
        else if (item1.MusicID < item2.MusicID)
            return -1;
        else
            return 0;
    }

    //更新下载进度条
    public void VisbleDownLoadInfo(object obj)
    {
        if (null == m_DownLoadPerLabel)
        {
            return;
        }
        // Only shows the percentage label; the value comes from UpdateDownLoadProgressValue.
        m_DownLoadPerLabel.gameObject.SetActive(true);
    }

    public void UpdateDownLoadProgressValue(object obj)
    {
        // The payload must be a boxed float from 0 to 1. The label truncates it: 0.456 shows as
        // 45%, and the slider gets the raw value.
        float fValue = (float)obj;
        {
            if (null != m_DownLoadPerLabel)
            {
                m_DownLoadPerLabel.text = (int)(fValue * 100) + "%";
            }
        }
        if (null != m_DownLoadProgressbarSlider)
        {
            m_DownLoadProgressbarSlider.sliderValue = fValue;
        }
    }


    //初始坐标位置
    public void InitListPos(object obj)
    {
        if (null == m_MusicGrid)
        {
            return;
        }
        if (null == m_MusicListPanel)
        {
            return;
        }
        // Repositions the grid, then snaps the draggable panel back to its start. A null payload
        // or a song not in the list highlights nothing.
        m_MusicGrid.Reposition();
        if (m_DraggablePanel != null)
        {
            m_DraggablePanel.ResetPositionToInit();
        }
        MusicListTabLine SelectMusicData = (MusicListTabLine)obj;
        UIRankingMusicItem NowSelect = null;
        if (null != SelectMusicData)
        {
            NowSelect = GetUIRankingMusicItem(SelectMusicData);
        }
        if (NowSelect != null)
        {
            NowSelect.SetSelectRanking(true);
        }
    }



    //每帧调用的函数
    public override void Update()
    {
        // Runs Check every frame, so row visibility follows the panel while it moves.
        Check();
    }

    #region 开启活动
    void OnShowMusicActivity(object param)
    {
        // The panel stays hidden unless the message has at least one song id and exactly three
        // prize lists. Prizes is later indexed by the integer value of CurrentSelMusicLevel, so
        // that value must be 0, 1 or 2.
        IxbeLix.SCQueryMusicActivityMsg ActivityMsg = (IxbeLix.SCQueryMusicActivityMsg)param;
        if (null == ActivityMsg || null == ActivityMsg.MusicIdList || 0 == ActivityMsg.MusicIdList.Count || null == ActivityMsg.Prizes ||  ActivityMsg.Prizes.Count != 3)
        {
            m_ActivityObj.SetActive(false);
            return;
        }

        m_ActivityObj.SetActive(true);
        // 提示
        m_ActivityInstruction.text = ActivityMsg.Title;

        // Blocks are stacked top to bottom. The song block starts 20 below the title text: the
        // title object's y, plus the label's own y, minus its rendered height. For example, 0 +
        // (-10) - 48 - 20 = -78.
        Vector3 localPos = m_ActivityInstructionObj.transform.localPosition;
        float fPosY = localPos.y;
        Vector2 vSize = m_ActivityInstruction.textRelativeSize;
        float fPreferHeight = vSize.y * m_ActivityInstruction.cachedTransform.localScale.y;
        fPosY += m_ActivityInstruction.gameObject.transform.localPosition.y - fPreferHeight;
        fPosY += -20;

        // 曲名
        localPos = m_ActivityMusicObj.transform.localPosition;
        localPos.y = fPosY;
        m_ActivityMusicObj.transform.localPosition = localPos;
        if(null!=m_ActivityMusicGrid)
        {
            Transform transMusic = m_ActivityMusicGrid.gameObject.transform;
            int childCount = transMusic.childCount;
            // 先删除所有的剩余的孩子
            for(int iMusic=childCount-1;iMusic>=0;--iMusic)
            {
                Transform transChild = transMusic.GetChild(iMusic);
                if(null!=transChild && transChild.gameObject.activeSelf)
                {
                    transChild.parent = null;
                    Object.DestroyImmediate(transChild.gameObject);
                }
            }
        }

        int nMusicCount = 0;
        if (null != m_ActivityMusicTemplate)
        {
            // One label is cloned per song id found in the data; unknown ids are skipped.
            // nMusicCount counts the clones, which sets the block's height.
            for (int iMusic = 0; iMusic < ActivityMsg.MusicIdList.Count; ++iMusic)
            {
                MusicListTabLine musicData = loader.GetMusicData(ActivityMsg.MusicIdList[iMusic]);
                if (null == musicData)
                {
                    continue;
                }
                GameObject objMusic = NGUITools.AddCloneChild(m_ActivityMusicTemplate.gameObject.transform.parent.gameObject, m_ActivityMusicTemplate.gameObject, false);
                if (null == objMusic)
                {
                    continue;
                }
                objMusic.SetActive(true);
                UILabel labelMusic = objMusic.GetComponent<UILabel>();
                if (null != labelMusic)
                {
                    labelMusic.text = musicData.M_szName;
                }
                ++nMusicCount;
            }
        }
        if (null != m_ActivityMusicGrid)
        {
            m_ActivityMusicGrid.Reposition();
        }
        fPosY += m_ActivityMusicGrid.gameObject.transform.localPosition.y;
        // Moves below the song rows and a 20 gap. With the grid at y 0, cellHeight 30 and 3 songs,
        // -78 becomes -188.
        fPosY += m_ActivityMusicGrid.cellHeight * -nMusicCount - 20;

        // 奖励
        localPos = m_ActivityRewardObj.transform.localPosition;
        localPos.y = fPosY;
        m_ActivityRewardObj.transform.localPosition = localPos;
        if (null != m_ActivityReward)
        {
            // Builds one line per prize of the current level, formatted from the tip message with
            // the rank text and a reward string. Money entries are joined with commas. Each item
            // is added after a comma, and avatars for the other sex are skipped.
            string strPrize = string.Empty;
            int nLevel = (int)RankingsLogic.Instance.CurrentSelMusicLevel;
            List<IxbeLix.MusicRankPrize> lstPrize = ActivityMsg.Prizes[nLevel];
            int nPrizeIndex = 0;
            string strPrizeMaterial = loader.GetMessageTxt(MESSAGE_ID.RANK_MUSIC_LEVEL_ACTIVITY_TIP);
            foreach (IxbeLix.MusicRankPrize prize in lstPrize)
            {
                ++nPrizeIndex;
                // A prize without BuyItemInfos adds no line but is still counted, so the newline
                // test keeps matching its position in the list.
                if (null == prize.BuyItemInfos)
                {
                    continue;
                }
                string kk = string.Empty;
                List<IxbeLix.NumberPrize> lstMoney = prize.BuyItemInfos.MoneyPrizeList;
                if (null != lstMoney)
                {
                    for (int i = 0; i < lstMoney.Count; ++i)
                    {
                        var item = lstMoney[i];
                        string szIconAsset;
                        string szSuffix;
                        GlobalFunction.GetIconAssetName(item.Numbertype, out szIconAsset, out szSuffix);
                        kk += item.Count + szSuffix + (i == lstMoney.Count - 1 ? string.Empty : ", ");
                    }
                }
                List<IxbeLix.BuyItemInfo> lstItems = prize.BuyItemInfos.Items;
                if (null != lstItems)
                {
                    string szItemName = string.Empty;
                    byte bySex = PlayerControl.GetInstance().GetControlPlayerSex();
                    for (int i = 0; i < lstItems.Count; ++i)
                    {
                        int nItemId = lstItems[i].ItemId;
                        EBagItemType bagType = Item.GetBagType(nItemId);
                        szItemName = null;
                        if (bagType == EBagItemType.EBagItemType_BaseItem)
                        {
                            BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(nItemId);
                            if (null != baseItem)
                            {
                                szItemName = baseItem.SzName;
                            }
                        }
                        else if (bagType == EBagItemType.EBagItemType_BaseAvatar)
                        {
                            BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(nItemId);
                            if (null != baseAvatar)
                            {
                                if (bySex != baseAvatar.eSex)
                                {
                                    continue;
                                }
                                szItemName = baseAvatar.szName;
                            }
                        }
                        // An item whose name cannot be found is logged and left out of the reward
                        // string.
                        if (string.IsNullOrEmpty(szItemName))
                        {
                            ClientLog.Instance.LogError("OnShowMusicActivity BaseItem Not Found.");
                        }
                        else
                        {
                            kk += ", " + szItemName + "x" + lstItems[i].Count;
                        }
                    }
                }
                // Lines are joined by newlines, none after the last, and the whole text gets one
                // trailing newline.
                strPrize += StringFormat.Format(strPrizeMaterial, prize.RankDesc, kk) + (nPrizeIndex != lstPrize.Count ? "\n" : string.Empty);
            }
            strPrize += "\n";

            m_ActivityReward.text = strPrize;
        }
        localPos = m_ActivityRewardObj.transform.localPosition;
        Vector3 vActiveMusicPos = m_ActivityMusicObj.transform.localPosition;
        // The reward y is set again from the song block's final position, this time with a 10 gap.
        // It replaces the value set before the text was built.
        localPos.y = vActiveMusicPos.y + m_ActivityMusicGrid.gameObject.transform.localPosition.y-m_ActivityMusicGrid.cellHeight*nMusicCount-10;
        m_ActivityRewardObj.transform.localPosition = localPos;
    }
    #endregion
    #endregion
}
