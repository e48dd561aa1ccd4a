/*
 * Drives a song selection screen built from NGUI widgets. OnInitMainUI finds the widgets under the
 * UI root and registers EventMgr handlers. Those handlers turn SelectMuscMgr and RandSelectMusic
 * notifications into updates of the song list, the detail panel, the records, the download
 * progress and the difficulty display. The song list is virtual: at most 16 cloned rows, one
 * random-pick entry plus up to 15 songs, are recycled as the drag panel scrolls. OnListPanelMove
 * renumbers the rows and OnListSpringFinished fills them with data. Clicks edit the tempState
 * snapshot, which is copied into curState only by the OK button, and OnDestroyUI unregisters the
 * same handlers and releases covers and rows.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class GUISelMusic : GUIBase
{
    /// <summary>
    /// Widget bundle for the list template, drag panel, grid and main difficulty/random groups,
    /// bound to m_UIObject at the start of OnInitMainUI.
    /// </summary>
    private SelectMusicUIData m_UIData = new SelectMusicUIData();
    /// <summary>
    /// Recycled list rows, kept in ascending list-index order so element 0 is always the topmost
    /// row; OnListPanelMove rotates rows between the ends of this list instead of creating new
    /// ones.
    /// </summary>
    private List<SelectMusicCopy> m_listMusicCopy = new List<SelectMusicCopy>();

    // For the type current in using.
    private MusicListTabLine m_SelectedMusicData = null;
    /// <summary>
    /// Filter of the list currently built; the scroll handlers call GetMusicDataLst with it so they
    /// index the same list that InitMusicList used.
    /// </summary>
    private EMusicType m_CurFilterType = EMusicType.All;
    /// <summary>
    /// Name of the cover now loaded into m_texMusicCover; empty means none, and it is passed to
    /// DeleteCover before another cover replaces it.
    /// </summary>
    private string m_MusicDetailInfoCover = "";

    #region SelectState
    /// <summary>
    /// Committed selection; it only changes at startup and when OnClickFinalOK copies tempState
    /// into it.
    /// </summary>
    public SelMusicAllFlag curState = new SelMusicAllFlag();
    /// <summary>
    /// Working selection edited by list clicks and the random pick; UpdateDifficulty,
    /// OnClickChangeDifficult and SwitchModeSelectMusic read this one, not curState.
    /// </summary>
    public SelMusicAllFlag tempState = new SelMusicAllFlag();

    /// <summary>
    /// Snapshot of a selection: whether the random pick is chosen, which song is chosen (null for
    /// random) and the matching SelectMusicState.
    /// </summary>
    public class SelMusicAllFlag
    {
        public bool selectedRandMusic;
        public MusicListTabLine curSelData;
        public SelectMusicState state;

        /// <summary>
        /// Copies the three fields from info; a null info leaves this snapshot unchanged.
        /// </summary>
        public void Clone(SelMusicAllFlag info)
        {
            if (null == info) return;
            selectedRandMusic = info.selectedRandMusic;
            curSelData = info.curSelData;
            state = info.state;

        }
    }

    #endregion

    private GameObject m_objMainGroup = null;
    private GameObject m_objMusicUnit = null;
    private UIPanel m_panelMusicLst = null;
    /// <summary>
    /// Position and clip range of the list panel at startup, restored by InitMusicList so each
    /// rebuilt list starts scrolled to the top.
    /// </summary>
    private Vector3 m_vpanelMusicLstPos = Vector3.zero;
    private Vector4 m_vpanelMusicLstClip = Vector4.zero;
    private UITabCrtl m_MusicListTab = null;
    private UIGrid m_gridMusicLst = null;
    private UICenterOnChild m_centerFilter = null;
    private GameObject m_objLoading = null;
    private List<FilterButtonUI> m_filterBtnLst = new List<FilterButtonUI>();
    private UITabCrtl m_FilterBtnTab = null;
    /// <summary>
    /// Template labels for the grade ranks, ordered from SSS downwards; SetGrade copies one of them
    /// onto m_labelGrade.
    /// </summary>
    private UILabel[] m_GradeRankLabel = null;
    private GameObject m_objMusicInfoGroup = null;
    private UIFilledSprite m_sprDifficultProgress = null;
    private UITexture m_texMusicCover = null;
    private GameObject m_DowloadObj = null;
    private UILabel m_labDownloadProgress = null;
    private UILabel m_labMusicName = null;
    private UILabel m_labSingerName = null;
    private UILabel m_labBpm = null;
    private UILabel m_labelGrade = null;
    private UILabel m_labelCollect = null;
    private List<DifficultyUI> m_DiffUILst = new List<DifficultyUI>();
    private List<RecordUI> m_RecordLst = new List<RecordUI>();
    private GameObject m_objRandMusic = null;
    private GameObject m_objRandButton = null;
    /// <summary>
    /// One checkmark per music level for the random-pick settings; OnInitMainUI fills only the
    /// first three slots and VisiableRandLev skips any slot left null.
    /// </summary>
    private GameObject[] m_objRandLev = new GameObject[(int)EMusicLevel.EMusicLevel_Max];
    private GameObject m_objContainNeedDownload = null;
    private SpringPanel MusicListSpringPanel = null;
    /// <summary>
    /// Click object of the selected list row; OnListPanelMove clears it when that row is recycled
    /// for another entry.
    /// </summary>
    private GameObject sel = null;

    public MusicListTabLine SelectedMusicData
    {
        get { return m_SelectedMusicData; }
    }

    /// <summary>
    /// Binds widgets and handlers; OnInitMainUIResources then relies on the lists and widgets found
    /// here, for example m_DiffUILst in UpdateDifficulty.
    /// </summary>
    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);

        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_InitMusicLst, InitMusicList);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_VisbleMusicLstLoading, VisMusicLstLoading);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_ClearMusicList, ClearMusicList);

        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_InitMusicInfo, InitMusicInfo);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_InitRecord, InitRecord);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateRecord, UpdateRecord);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_VisbleDownLoadInfo, VisibleMusicInfoDownload);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateDownLoadProgressValue, UpdateDownLoadProgressValue);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateFavorite, UpdateFavorite);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateDifficulty, UpdateDifficulty);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_MoveMusicList, OnMoveMusicLst);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_MoveFilter, OnMoveFilter);

        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_DownloadMusicEnd, DownLoadMusicEnd);

        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_VisiableRandMusic, UpdateVisiableRandMusic);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_UpdateRandMusicInfo, UpdateCheckBox);
        EventMgr.Instance.RegisterEvent(EEventType.SelectMusic_SelectMode, UpdateModeDisplay);

        // 播放音效的初始化需要
        MusicPlayerMgr.Instance.DestoryEx();
        // Emptied before the loops below refill them, so nothing is appended to entries from an
        // earlier call.
        m_DiffUILst.Clear();
        m_RecordLst.Clear();
        m_filterBtnLst.Clear();

        GameObject objMain = m_objMainGroup = GetChildObject(m_UIObject.transform, "Main");
        if (null != objMain)
        {
            // 单个音乐列表项
            m_objMusicUnit = GetChildObject(objMain.transform, "MusicSelect/MusicPanel/MusicUnit");
            // The template row under the panel is hidden; visible rows are clones of
            // m_UIData.MusicCopy.
            if (null != m_objMusicUnit)
            {
                // 隐藏。
                m_objMusicUnit.SetActive(false);
            }

            // 音乐类型过滤Panel
            m_panelMusicLst = NGUITools.FindChildComponent<UIPanel>(objMain, "MusicSelect/MusicPanel");
            // 处理界面上面的拖拽问题
            if (null != m_panelMusicLst)
            {
                // Saved so InitMusicList can put the panel back to its starting scroll offset.
                m_vpanelMusicLstPos = m_panelMusicLst.gameObject.transform.localPosition;
                m_vpanelMusicLstClip = m_panelMusicLst.clipRange;
            }

            // 音乐列表
            m_gridMusicLst = NGUITools.FindChildComponent<UIGrid>(m_objMainGroup, "MusicSelect/MusicPanel/MusicList");
            m_MusicListTab = NGUITools.FindChildComponent<UITabCrtl>(m_objMainGroup, "MusicSelect/MusicPanel/MusicList");

            // 过滤条件
            m_centerFilter = NGUITools.FindChildComponent<UICenterOnChild>(m_objMainGroup, "FilterGroup/Panel/Grid");
            m_FilterBtnTab = NGUITools.FindChildComponent<UITabCrtl>(m_objMainGroup, "FilterGroup/Panel/Grid");
            // Reads Button0 to Button8; a missing child still yields a FilterButtonUI, with a null
            // name and the default type, and it is added.
            for (int i = 0; i < 9; ++i)
            {
                FilterButtonUI newBtn = new FilterButtonUI(GetChildObject(objMain.transform, "FilterGroup/Panel/Grid/Button" + i));
                if (null != newBtn)
                {
                    m_filterBtnLst.Add(newBtn);
                }
            }
            
            m_objLoading = GetChildObject(m_objMainGroup.transform, "MusicSelect/Loading");
            // The loading indicator starts hidden and is toggled later through the
            // VisbleMusicLstLoading event.
            VisMusicLstLoading(false);

            // 动画，UI整体
            TweenScale.Begin(m_objMainGroup, 0.25f, new Vector3(1, 0, 1), new Vector3(1, 1, 1), true);
        }

        GameObject objMusicGroup = m_objMusicInfoGroup = GetChildObject(m_UIObject.transform, "MusicInfo");
        if (null != objMusicGroup)
        {
            m_sprDifficultProgress = NGUITools.FindChildComponent<UIFilledSprite>(m_objMusicInfoGroup, "MusicDifficulty/SelectedLine/DifficultProgress/Foreground");
            m_texMusicCover = NGUITools.FindChildComponent<UITexture>(m_objMusicInfoGroup, "MusicGroup/Cover");
            m_DowloadObj = GetChildObject(m_objMusicInfoGroup.transform, "MusicGroup/DownloadGroup");
            m_labDownloadProgress = NGUITools.FindChildComponent<UILabel>(m_objMusicInfoGroup, "MusicGroup/DownloadGroup/Label");
            m_labMusicName = NGUITools.FindChildComponent<UILabel>(m_objMusicInfoGroup, "MusicGroup/MusicName");
            m_labSingerName = NGUITools.FindChildComponent<UILabel>(m_objMusicInfoGroup, "MusicGroup/SingerName");
            m_labBpm = NGUITools.FindChildComponent<UILabel>(m_objMusicInfoGroup, "MusicGroup/BPM");
            m_labelGrade = NGUITools.FindChildComponent<UILabel>(m_objMusicInfoGroup, "MusicGroup/Grade");
            m_labelCollect = NGUITools.FindChildComponent<UILabel>(m_objMusicInfoGroup, "CollectButton/Background");

            UITabCrtl tabCtrl = null;
            GameObject DifficultGroup = GetChildObject(m_objMusicInfoGroup.transform, "MusicDifficulty");
            if(null != DifficultGroup)
            {
                tabCtrl = DifficultGroup.GetComponent<UITabCrtl>();
                if(null != tabCtrl)
                {
                    // Presses the tab named after the current difficulty's integer value, so a
                    // value of 1 presses "MusicDifficulty1".
                    string strDiff = string.Format("MusicDifficulty{0}", (int)SelectMuscMgr.Instance.MusicDifficulty);
                    tabCtrl.PerformClickByName(strDiff, false, false);
                }
            }
           
            // 难度UI
            for (int i = 0; i < (int)EMusicLevel.EMusicLevel_Max; ++i)
            {
                // Missing children are skipped, and UpdateDifficulty treats each list position as
                // a level, so positions match levels only while every MusicDifficulty{i} child
                // exists.
                GameObject objDiff = GetChildObject(m_objMusicInfoGroup.transform, string.Format("MusicDifficulty/MusicDifficulty{0}", i));
                if (null != objDiff)
                {
                    m_DiffUILst.Add(new DifficultyUI(objDiff));
                }
            }
            
            // 成绩UI
            for (int i = 0; i < CommonHeader.RECORD_NUM; ++i)
            {
                // One record slot per CommonHeader.RECORD_NUM; InitMusicInfo queries exactly that
                // many records.
                GameObject objRecord = GetChildObject(m_objMusicInfoGroup.transform, string.Format("Record/Record{0}", i));
                if (null != objRecord)
                {
                    m_RecordLst.Add(new RecordUI(objRecord));
                }
            }

            // 默认不显示详细信息
            VisMusicInfo(false);
        }

        // 一键随机
        m_objRandButton = GameObject.Find(m_strUIRoot + "/Main/BottomGroup/RandButton");
        m_objRandMusic = GameObject.Find(m_strUIRoot + "/DifficultySelect");
        // Checkmark that mirrors RandSelectMusic.IsContainNeedDownload.
        m_objContainNeedDownload = GameObject.Find(m_strUIRoot + "/DifficultySelect/Label4/Checkbox/Checkmark");

        // Label1 to Label3 map to level slots 0 to 2 of m_objRandLev.
        m_objRandLev[0] = GameObject.Find(m_strUIRoot + "/DifficultySelect/DifficultGroup/Label1/Checkbox/Checkmark");
        m_objRandLev[1] = GameObject.Find(m_strUIRoot + "/DifficultySelect/DifficultGroup/Label2/Checkbox/Checkmark");
        m_objRandLev[2] = GameObject.Find(m_strUIRoot + "/DifficultySelect/DifficultGroup/Label3/Checkbox/Checkmark");

        // Seven slots are allocated, and the six below are assigned in order from SSS down to C.
        m_GradeRankLabel = new UILabel[7];
        // 难度等级的标签放在了主界面预设中
        m_GradeRankLabel[0] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/SSS");
        m_GradeRankLabel[1] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/SS");
        m_GradeRankLabel[2] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/S");
        m_GradeRankLabel[3] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/A");
        m_GradeRankLabel[4] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/B");
        m_GradeRankLabel[5] = NGUITools.FindChildComponent<UILabel>(m_UIObject, "GradeSprites/C");

        // 不显示，以防万一
        m_UIData.MusicCopy_Active = false;

        // Bounds are set by hand because only up to 16 rows exist while the list can be longer;
        // InitMusicList sets virtual bounds that cover every entry.
        if (null != m_UIData.MusicListDragPanel)
        {
            // 不要自动计算边界，自己计算。
            m_UIData.MusicListDragPanel.SetBoundsCalcManual(true);

            // 回弹结束回调
            m_UIData.MusicListDragPanel.onSpringFinished = OnListSpringFinished;
            // Both the end of a drag and the end of a spring go to OnListSpringFinished, so rows
            // receive their data however scrolling stops.
            m_UIData.MusicListDragPanel.onDragFinished = OnListSpringFinished;
            // Called while the panel moves, so rows are renumbered during scrolling and filled
            // with data only when it stops.
            m_UIData.MusicListDragPanel.onPanelMove = OnListPanelMove;
            MusicListSpringPanel = m_UIData.MusicListDragPanel.gameObject.GetComponent<SpringPanel>();
            if (null == MusicListSpringPanel)
            {
                MusicListSpringPanel = m_UIData.MusicListDragPanel.gameObject.AddComponent<SpringPanel>();
            }
            // The spring's own finish callback is also hooked, so OnListSpringFinished can run
            // more than once per scroll; it fills only rows still in their init state.
            MusicListSpringPanel.onFinished += OnListSpringFinished;
        }
        
        if (null != m_UIData.MusicListGrid)
        {
            // 设置一直显示。
            m_UIData.MusicListGrid.SetChildAlwaysShowInView(true);
        }
        

        m_UIData.MusicRandom_Active = false;
        // The random-pick button is shown only when the room is an invite room.
        VisibleRandButton(MatchRoom.Instance.InInviteRoom);
        VisibleRandMusic(false);
    }

    /// <summary>
    /// Sets the starting selection and asks the managers for the data the screen needs. When
    /// RandSelectMusic is already in use the random pick is selected; otherwise the room's MusicID
    /// is looked up and selected. Both snapshots start equal.
    /// </summary>
    public override void OnInitMainUIResources()
    {
        bool bIsRandMusic = RandSelectMusic.Instance.IsUseRandMusic;
        SelectMusicState state = bIsRandMusic ? SelectMusicState.Random : SelectMusicState.SelectTarget;
        if (!bIsRandMusic)
        {
            // In the random case this is skipped, so m_SelectedMusicData keeps its current value,
            // null on a fresh screen.
            m_SelectedMusicData = DataLoader.GetInstance().GetMusicList((short)MatchRoom.Instance.MusicID);  // 取一首歌
            SelectMuscMgr.Instance.SelectMusic(m_SelectedMusicData, false);
        }

        curState.curSelData = m_SelectedMusicData;
        curState.state = state;
        curState.selectedRandMusic = bIsRandMusic;
        tempState.Clone(curState);

        SelectMuscMgr.Instance.Send_QueryMusicLockInfo();
        SelectMuscMgr.Instance.InitData(EMusicType.All);

        // Paired with RestoreFromBackup in OnClickCloseSelectMusic, so closing without OK undoes
        // random-pick changes made here.
        RandSelectMusic.Instance.BackupRandSetting();

        // The mode goes through the object-typed handler, which converts it back by way of int.
        UpdateModeDisplay(SelectMuscMgr.Instance.MusicMode);
        // For a random selection UpdateDifficulty shows the random group and ignores the argument.
        UpdateDifficulty(m_SelectedMusicData);
    }
    

    /// <summary>
    /// Removes every handler registered in OnInitMainUI, with the same delegates, then frees the
    /// detail cover, the list rows and the manager data.
    /// </summary>
    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_InitMusicLst, InitMusicList);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_VisbleMusicLstLoading, VisMusicLstLoading);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_ClearMusicList, ClearMusicList);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_InitMusicInfo, InitMusicInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_InitRecord, InitRecord);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateRecord, UpdateRecord);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_VisbleDownLoadInfo, VisibleMusicInfoDownload);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateDownLoadProgressValue, UpdateDownLoadProgressValue);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateFavorite, UpdateFavorite);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateDifficulty, UpdateDifficulty);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_MoveMusicList, OnMoveMusicLst);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_MoveFilter, OnMoveFilter);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_DownloadMusicEnd, DownLoadMusicEnd);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_VisiableRandMusic, UpdateVisiableRandMusic);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_UpdateRandMusicInfo, UpdateCheckBox);
        EventMgr.Instance.UnRegisterEvent(EEventType.SelectMusic_SelectMode, UpdateModeDisplay);

        // The true flag also empties m_RecordLst, so record slots exist again only after
        // OnInitMainUI runs.
        ClearMusicInfo(true);
        ClearMusicList(null);
        SelectMuscMgr.Instance.DestoryData();
        MusicCoverLoader.Instance.DeleteAll();
    }

    public override bool OnSystemKeyReturn()
    {
        // The return key behaves like the close button, which restores the random backup and
        // returns to the root UI.
        OnClickCloseSelectMusic(null);
        return true; // 屏蔽ESC没有下一步
    }

    public UILabel GetGradeCopyLabel(EScoreRank eRank)
    {
        // The labels run from SSS down to C while the ranks count up from NONE to SSS, so the index
        // counts down from SSS; a none or master rank, beyond the array, returns null so the caller
        // can clear the grade.
        int index = (int)EScoreRank.EScoreRank_SSS - (int)eRank;
        // For eRank equal to SSS the index is 0, the SSS label; any index outside 0 to Length-1
        // returns null.
        if (index >= 0 && index < m_GradeRankLabel.Length)
        {
            return m_GradeRankLabel[index];
        }
        return null;
    }

    // 清除清单项，由于这个操作很频繁，尽量少生成GC，不用递减的方式进行clear
    private void ClearMusicList(object obj)
    {
        for (int i = 0,c = m_listMusicCopy.Count; i < c; i++)
        {
            m_listMusicCopy[i].Destroy();
        }
        m_listMusicCopy.Clear();
    }

    /// <summary>
    /// Read and written by the list handlers; InitMusicList re-clicks it after a rebuild.
    /// </summary>
    public GameObject SelectedObject
    {
        get { return sel; }
        set { sel = value; }
    }
    // 初始化音乐清单, objValue: 要显示的类型
    private void InitMusicList(object objValue)
    {
        SelectMuscMgr.Instance.EndLoadingMusicLstTick(false);

        // 清除原数据
        ClearMusicList(null);
        if (null == m_UIData.MusicCopy)
        {
            return;
        }
        if (null == m_UIData.MusicListGrid)
        {
            return;
        }

        if (null == objValue)
        {
            return;
        }

        m_CurFilterType = (EMusicType)(int)objValue;
        List<MusicListTabLine> MusicDataLst = SelectMuscMgr.Instance.GetMusicDataLst(m_CurFilterType);
        // An empty list leaves no rows at all, not even the random-pick row.
        if (null == MusicDataLst || MusicDataLst.Count < 1)
        {
            return;
        }

        if (null != m_panelMusicLst)
        {
            // Returning to the saved position and clip shows the top of the list; the SpringPanel
            // is disabled so an unfinished spring cannot pull the panel away again.
            m_panelMusicLst.gameObject.transform.localPosition = m_vpanelMusicLstPos;
            m_panelMusicLst.clipRange = m_vpanelMusicLstClip;
            SpringPanel mSP = m_panelMusicLst.GetComponent<SpringPanel>();
            if(null != mSP)
            {
                mSP.enabled = false;
            }
        }

        // No.0 为一键点歌
        GameObject objCopyRandomClone = NGUITools.AddCloneChild(m_UIData.MusicListGrid.gameObject, m_UIData.MusicCopy, true);
        SelectMusicCopy RandomMusicCopy = new SelectMusicCopy();
        RandomMusicCopy.InitCtrl(objCopyRandomClone, m_UIData, null, m_CurFilterType);
        RandomMusicCopy.SetIndexNameForGridSort(0); // 一键随机
        m_listMusicCopy.Add(RandomMusicCopy);

        // 初始化个数，最多15个。
        int iNewNum = Mathf.Min(15, MusicDataLst.Count % 2 != 0 ? MusicDataLst.Count : MusicDataLst.Count + 1);
        for (int i = 0; i < iNewNum; ++i)
        {
            bool bActive = true;
            MusicListTabLine MusicData = null;
            if (i < MusicDataLst.Count)
            {
                // 有数据
                MusicData = MusicDataLst[i];
            }
            else
            {
                // The extra row for an even count borrows song 0 only to initialise and is hidden
                // at once.
                MusicData = MusicDataLst[0];
                bActive = false;
            }

            GameObject objCopy = NGUITools.AddCloneChild(m_UIData.MusicListGrid.gameObject, m_UIData.MusicCopy, true);
            SelectMusicCopy oneCopy = new SelectMusicCopy();
            oneCopy.InitCtrl(objCopy, m_UIData, MusicData, m_CurFilterType);
            // Row indices are positions in the full virtual list: 0 is the random pick and index n
            // shows song n-1, as OnListSpringFinished reads it.
            oneCopy.SetIndexNameForGridSort(i + 1);
            m_listMusicCopy.Add(oneCopy);
            if(!bActive)
            {
                oneCopy.SetActive(false);
            }
        }

        // 设置最大可以显示的index，而且设置总数量。
        if (null != m_UIData.MusicListDragPanel && null != m_UIData.MusicListGrid)
        {
            // The total includes the random row, so 20 songs give 21 entries.
            int iTotalNum = MusicDataLst.Count + 1;
            m_UIData.MusicListGrid.SetChildShowInViewLeftCount(iTotalNum, 2);

            // 重写边界。
            Vector3 vMin, vMax;
            // The bounds span all entries, not just the cloned rows, so the drag range reaches the
            // end of the list.
            m_UIData.MusicListGrid.CalculateVirtualBounds(iTotalNum, 1, out vMin, out vMax, null);
            m_UIData.MusicListDragPanel.SetBoundsManual(vMin, vMax);
        }       
        m_UIData.MusicListGrid_Reposition();

        // 初始化清单ObjTab
        if (null != m_MusicListTab)
        {
            // The tab control is refreshed to see the new rows before any earlier selection is
            // clicked again.
            m_MusicListTab.RefreshChild();
            if (null != SelectedObject)
            {
                m_MusicListTab.PerformClickByObject(SelectedObject, true, true);
            }
        }
    }

    // UIDraggablePanel拖拽的时候调用
    private void OnListPanelMove(ref Vector3 offset, int nflag)
    {
        if (m_listMusicCopy.Count < 1)
        {
            return;
        }
        if (null == m_UIData.MusicListGrid)
        {
            return;
        }

        int iFirstIndex = m_UIData.MusicListGrid.GetFirstDisplayIndex(true);
        int iLstFirstIndex = m_listMusicCopy[0].GetListIndex();
        // 不改变
        if (iFirstIndex == iLstFirstIndex)
        {
            return;
        }

        List<MusicListTabLine> lstMusic = SelectMuscMgr.Instance.GetMusicDataLst(m_CurFilterType);
        if (null == lstMusic)
        {
            return;
        }

        // 总共的count
        int count = lstMusic.Count + 1;
        // 如果总的长度不够显示，就不滚动
        if (count <= 16)
        {
            return;
        }

        // 如果不足显示的必须保留在视野中，得提前。
       
        if (iFirstIndex + 16 > (count + 2))
        {
            // 已经显示到头了，不用再做更新。。
            return;
        }
        // Last index the rows should cover, capped at the final entry; with 30 entries and first
        // index 10 it is min(30, 26) - 1 = 25.
        int iIndexTo = Mathf.Min(count, iFirstIndex + 16) - 1;
        bool bMoveDown = iFirstIndex > iLstFirstIndex;
        int iColNum = m_UIData.MusicListGrid.maxPerLine;
        // Each pass moves one line of iColNum rows and passes repeat until the rows reach the
        // target; a stop on the first pass returns without a re-layout.
        for (int iMoved = 0; iMoved < m_listMusicCopy.Count; iMoved += iColNum)
        {
            // 向下。
            if (bMoveDown)
            {
                // 把最上面一行移动到下面。
                int incIndex = m_listMusicCopy[m_listMusicCopy.Count - 1].GetListIndex();
                if (incIndex >= iIndexTo)
                {
                    if (iMoved == 0)
                    {
                        return;
                    }
                    break;
                }

                for (int i = 0; i < iColNum; ++i)
                {
                    // Top rows get the indices that follow the bottom row; with iColNum 2 and a
                    // bottom index of 15 they become 16 and 17.
                    int index = incIndex + i + 1;
                    SelectMusicCopy copy = m_listMusicCopy[0];
                    copy.SetActive(true);
                    copy.SetIndexNameForGridSort(index);
                    m_listMusicCopy.RemoveAt(0); 
                    m_listMusicCopy.Add(copy);
                    
                    // A row that already held data may be the tab's selected row, so its tab state
                    // is reset and the selection forgotten before the row shows another entry.
                    if (null != m_MusicListTab && !copy.IsInitState())
                    {
                        if (SelectedObject == copy.MusicCopyClickObject)
                        {
                            SelectedObject = null;
                        }
                        m_MusicListTab.ResetByObject(copy.MusicCopyClickObject);
                    }
                    copy.ClearToInit();
                    // Rows numbered past the last entry stay in the list but are hidden.
                    if (index > iIndexTo)
                    {
                        copy.SetActive(false);
                    }
                }
            }
            else
            {
                // 把最下面一行移动到上面。
                int decIndex = m_listMusicCopy[0].GetListIndex();
                if (decIndex <= iFirstIndex || decIndex <= iColNum - 1)
                {
                    if (iMoved == 0)
                    {
                        return;
                    }
                    break;
                }

                for (int i = 0; i < iColNum; ++i)
                {
                    SelectMusicCopy copy = m_listMusicCopy[m_listMusicCopy.Count - 1];
                    copy.SetActive(true);
                    // Each bottom row is inserted at the front with the next lower index, so with
                    // a top index of 10 and iColNum 2 the new top rows are 8 and 9 and the list
                    // stays ascending.
                    copy.SetIndexNameForGridSort(decIndex - i - 1);
                    m_listMusicCopy.RemoveAt(m_listMusicCopy.Count - 1);
                    m_listMusicCopy.Insert(0, copy);

                    if (null != m_MusicListTab && !copy.IsInitState())
                    {
                        if (SelectedObject == copy.MusicCopyClickObject)
                        {
                            SelectedObject = null;
                        }
                        m_MusicListTab.ResetByObject(copy.MusicCopyClickObject);
                    }
                    copy.ClearToInit();
                }
            }
        }

        // Lays the rows out again after their indices changed.
        m_UIData.MusicListGrid_Reposition();
    }

    // SPringPanel回弹调用
    private void OnListSpringFinished()
    {
        if (m_listMusicCopy.Count < 1)
        {
            return;
        }
        if (null == m_UIData.MusicListGrid)
        {
            return;
        }
        List<MusicListTabLine> lstMusic = SelectMuscMgr.Instance.GetMusicDataLst(m_CurFilterType);
        if (null == lstMusic)
        {
            return;
        }
        // Kept to tell whether the selection changed during this call.
        GameObject tmp = SelectedObject;
        int iCount = lstMusic.Count + 1;
        // With 16 entries or fewer no row is ever recycled, so rows keep the data InitMusicList
        // gave them.
        if (iCount <= 16)
        {
            return;
        }

        Vector3 vOffset = Vector3.zero;
        OnListPanelMove(ref vOffset, 0);

        for (int i = 0; i < m_listMusicCopy.Count; ++i)
        {
            SelectMusicCopy copy = m_listMusicCopy[i];
            if (!copy.IsInitState())
            {
                continue;
            }
			int index = copy.GetListIndex();
            // 当浏览到头的时候，对应copy进入init状态
            if (index == 0)
            {
                copy.SetRandomData(m_UIData);
               
            }
            else if (index >= 1 && index < (iCount))
            {
                // Row index 3 shows lstMusic[2], because index 0 is the random row.
                MusicListTabLine tempLineData = lstMusic[index - 1];
                if (tempLineData == null)
                {
                    // A null entry leaves the row in its init state, so a later call tries it
                    // again.
                    continue;
                }
                copy.SetMusicData(tempLineData, m_CurFilterType);
            }
            else
            {
                 copy.SetActive(false);
            }
        }

        if (null != m_MusicListTab)
        {
            // The tab is clicked again only when the selection is non-null and differs from what
            // it was at the start of this call.
            if (null != SelectedObject && tmp != SelectedObject)
            {
                m_MusicListTab.PerformClickByObject(SelectedObject, true, true);
            }
        }
    }

    #region 音乐信息
    /// <summary>
    /// obj must be a boxed bool; showing the panel also replays a scale-in tween.
    /// </summary>
    private void VisMusicInfo(object obj)
    {
        // 是否显示。
        bool bVis = (bool)obj;
        if (null != m_objMusicInfoGroup)
        {
            m_objMusicInfoGroup.SetActive(bVis);
            if (bVis)
            {
                // 动画 
                TweenScale.Begin(m_objMusicInfoGroup, 0.25f, new Vector3(1, 0, 1), new Vector3(1, 1, 1), true);
            }
        }
    }

    // 音乐详细信息有没有在显示。
    private bool IsMusicInfoVisible()
    {
        return (null != m_objMusicInfoGroup && m_objMusicInfoGroup.activeSelf);
    }

    // 初始化音乐详细信息,传入一个MusicListTabLine
    private void InitMusicInfo(object obj)
    {
        MusicListTabLine MusicData = (MusicListTabLine)obj;
        if (null == MusicData)
        {
            return;
        }

        // 显示信息
        VisMusicInfo(true);

        UpdateDifficulty(MusicData);    // 显示难度
        InitRecord(null);               // 清空记录
        SelectMuscMgr.Instance.SendQueryMusicRecord(MusicData.M_wId, 0, CommonHeader.RECORD_NUM - 1);  // 发送查询记录
        
        // The cover loads only when its name differs from the one shown, and the old cover is
        // released first.
        if (null != m_texMusicCover && m_MusicDetailInfoCover != MusicData.M_szCover)
        {
            if (!string.IsNullOrEmpty(m_MusicDetailInfoCover))
            {
                MusicCoverLoader.Instance.DeleteCover(m_MusicDetailInfoCover, m_texMusicCover);
            }

            m_MusicDetailInfoCover = MusicData.M_szCover;
            MusicCoverLoader.Instance.LoadCover(MusicData.M_szCover, m_texMusicCover, null, null);
        }

        //下载
        if(null != m_DowloadObj)
        {
            // Download widgets start hidden; VisibleMusicInfoDownload shows them again when the
            // download matches this song.
            m_DowloadObj.SetActive(false);
        }
        
        if (null != m_labDownloadProgress)
        {
            m_labDownloadProgress.gameObject.SetActive(false);
        }
        if (null != m_labMusicName)
        {
            m_labMusicName.text = MusicData.M_szName;
        }
        if (null != m_labSingerName)
        {
            m_labSingerName.text = MusicData.M_szSinger;
        }
        if (null != m_labBpm)
        {
            m_labBpm.text = string.Format("BPM {0}", MusicData.M_szDisplayBPM);
        }
        // GetFavoriteData needs an index by reference; its value is not used here.
        int iIndexNoUse = -1;
        UpdateFavorite(SelectMuscMgr.Instance.GetFavoriteData(MusicData.M_wId, ref iIndexNoUse));

        SetGrade(MusicData);
    }
    // 清空音乐信息
    private void ClearMusicInfo(bool bReal)
    {
        if (!string.IsNullOrEmpty(m_MusicDetailInfoCover))
        {
            MusicCoverLoader.Instance.DeleteCover(m_MusicDetailInfoCover, m_texMusicCover);
        }

        m_MusicDetailInfoCover = string.Empty;

        if (null != m_texMusicCover)
        {
            // 还是要清理干净。
            m_texMusicCover.mainTexture = null;
            m_texMusicCover.mainTextureAlpha = null;
        }

        if (null != m_RecordLst)
        {
            foreach (RecordUI v in m_RecordLst)
            {
                v.Clear();
            }

            if (bReal)
            {
                // 还是清理干净的好
                m_RecordLst.Clear();
            }
        }
    }

    // 初始化记录
    private void InitRecord(object obj)
    {
        if (null == m_RecordLst)
        {
            return;
        }
        foreach (RecordUI v in m_RecordLst)
        {
            v.VisGroup(false);
            v.VisTip(false);
            v.VisLoading(true);
        }
    }
    
    // 更新记录，obj通过m_MusicListTabLine传入给具体UI项，这里要通过他传出去是为了有可能在GetMusicExtraData这块有改变
    private void UpdateRecord(object obj)
    {
        MusicListTabLine MusicData = (MusicListTabLine)obj;
        if (null == MusicData)
        {
            return;
        }
        MusicExtraData musicExtraData = SelectMuscMgr.Instance.GetMusicExtraData(MusicData.M_wId);
        if (null == musicExtraData)
        {
            return;
        }
        if (null == m_RecordLst)
        {
            return;
        }

        // Records are read for the current difficulty, so a difficulty change needs another
        // UpdateRecord to show the right scores.
        List<IxbeLix.MusicRecordInfo> lstRecord = musicExtraData.GetRecordInfoList(SelectMuscMgr.Instance.MusicDifficulty);
        // 给UI赋值。
        for (int i = 0; i < m_RecordLst.Count; ++i)
        {
            if (null == m_RecordLst[i])
            {
                continue;
            }
            bool bVis = false;
            string szIcon = string.Empty;
            string szName = string.Empty;
            byte bSex = 0;
            int iScore = 0;
            IxbeLix.PlayerBaseInfo baseInfo = null;

            // Slot i shows record i; slots past the end of the list or holding null get bVis false
            // and show the no-record tip, so with 2 records and 3 slots the third slot shows the
            // tip.
            if (null != lstRecord && i < lstRecord.Count && null != lstRecord[i])
            {
                bVis = true;
                szIcon = lstRecord[i].PlayerBaseInfo.HeadIcon;
                szName = lstRecord[i].PlayerBaseInfo.Name;
                bSex = lstRecord[i].PlayerBaseInfo.Sex;
                iScore = lstRecord[i].MaxScore;
                baseInfo = lstRecord[i].PlayerBaseInfo;
            }

            m_RecordLst[i].Refresh(bVis, szIcon, szName, bSex, iScore, baseInfo);
        }
    }
    #endregion

    // 根据曲子ID获取对应的记录
    private SelectMusicCopy GetMusicCopyData(string szMusicAssetName)
    {
        if (string.IsNullOrEmpty(szMusicAssetName))
        {
            return null;
        }

        for (int i = 0,c = m_listMusicCopy.Count; i < c; i++)
        {
            SelectMusicCopy copyData = m_listMusicCopy[i];
            if (copyData.GetMusicPrefabName() == szMusicAssetName)
            {
                return copyData;
            }
        }
        return null;
    }

    // 根据曲子ID获取对应的记录
    private SelectMusicCopy GetMusicCopyData(MusicListTabLine _MusicData)
    {
        if (null == _MusicData)
        {
            return null;
        }


        for (int i = 0, c = m_listMusicCopy.Count; i < c; i++)
        {
			SelectMusicCopy copyData = m_listMusicCopy[i];
            if (copyData.GetMusicData() == _MusicData)
            {
                return copyData;
            }
        }
        return null;
    }

    // 歌曲下载结束！
    // obj:string 资源资源名称，包含路径
    private void DownLoadMusicEnd(object obj)
    {
        if (null == obj)
        {
            return;
            }
            string szMusicAssetName = (string)obj;
            if (string.IsNullOrEmpty(szMusicAssetName))
            {
                return;
            }
        // UI上至不下载
        if (null != SelectMuscMgr.Instance.SelectMusicData)
        {
            if (SelectMuscMgr.Instance.SelectMusicData.M_PrefabsName == szMusicAssetName)
            {
                if (null != m_DowloadObj)
                {
                    m_DowloadObj.SetActive(false);
                }
                if (null != m_labDownloadProgress)
                {
                    m_labDownloadProgress.gameObject.SetActive(false);
                }
            }
        }


        // 小列表没下载
        SelectMusicCopy copyData = GetMusicCopyData(szMusicAssetName);
        if (null != copyData)
        {
            copyData.VisDownLoadGroup(false);
            copyData.VisDownLoadTag(false);
        }
    }
    // 根据参数visibility决定显示下载UI，下载的目标曲子必须与详细信息中的曲子一致，要不然就不显示。
    // obj:string, 下载资源路径
    private void VisibleMusicInfoDownload(object obj)
    {
        if (null == m_DowloadObj || null == m_labDownloadProgress || null == obj)
        {
            return;
        }

        // 详细信息还没显示，就不显示
        if (!IsMusicInfoVisible() || null == m_SelectedMusicData)
        {
            return;
        }

        // 资源路径出错就中断
        string szAssetName = (string)obj;
        if (string.IsNullOrEmpty(szAssetName))
        {
            return;
        }

        // 不是该资源对应的下载信息，就不显示它的进度，记住，可能会有多个资源也在下载。
        if (m_SelectedMusicData.M_PrefabsName != szAssetName)
        {
            return;
        }

        m_DowloadObj.SetActive(true);
        m_labDownloadProgress.gameObject.SetActive(true);
    }

    // 更新下载进度
    private void UpdateDownLoadProgressValue(object obj)
    {
        DownloadMusicCallbackData callBackData = (DownloadMusicCallbackData)obj;
        if (null == callBackData || callBackData._fProgress < 0.0f || string.IsNullOrEmpty(callBackData._szAssetName))
        {
            return;
        }
        if (null != m_labDownloadProgress && IsMusicInfoVisible() && null != SelectMuscMgr.Instance.SelectMusicData)
        {
            if (SelectMuscMgr.Instance.SelectMusicData.M_PrefabsName == callBackData._szAssetName)
            {
                // Progress is a fraction shown as a truncated percentage: 0.456 becomes "45%".
                m_labDownloadProgress.text = (int)(callBackData._fProgress * 100) + "%";
            }
        }

        SelectMusicCopy copyData = GetMusicCopyData(callBackData._szAssetName);
        if (null == copyData)
        {
            return;
        }

        // Any row that exists for the asset shows the progress bar, whether or not it is the
        // selected song.
        copyData.VisDownLoadGroup(true);
        // 此处为了让玩家直观的感受到进度，故覆盖pro显示的状态。
        copyData.VisDownLoadTag(false);
        copyData.SetDownLoadProgress(callBackData._fProgress);
    }

    /// <summary>
    /// Expects a MusicListTabLine or null; InitMusicInfo passes the result of GetFavoriteData here.
    /// Only a row that exists for the song is updated.
    /// </summary>
    private void UpdateFavorite(object obj)
    {
        MusicListTabLine MusicData = (MusicListTabLine)obj;
        if(null != MusicData)
        {
            bool bFav = SelectMuscMgr.Instance.IsFavoriteMusic(MusicData.M_wId);
            SelectMusicCopy copyData = GetMusicCopyData(MusicData);
            if(null != copyData)
            {
                copyData.SetFavorite(bFav);
            }
        }
    }

    /// <summary>
    /// Shows the difficulty for the current selection. A random selection shows only the random
    /// title, built from RandSelectMusic. Otherwise each level slot is shown if the song has that
    /// level in the current mode, tweened up if it is the chosen difficulty and down if not, and
    /// marked locked if the manager says so.
    /// </summary>
    private void UpdateDifficulty(object obj)
    {
        // 如果是随机歌曲，就只显示随机的难度
        if(tempState.selectedRandMusic)
        {
            m_UIData.MainDifficultGroup_Active = false;
            m_UIData.MainRandomGroup_Active = true;
            m_UIData.MainRandTitle_Text = RandSelectMusic.Instance.RandLevelToString();
            return;
        }
        
        MusicListTabLine objMusic = (MusicListTabLine)obj;
        if (null == objMusic || null == m_DiffUILst)
        {
            return;
        }

        for (int i = 0; i < m_DiffUILst.Count; ++i)
        {
            if (null == m_DiffUILst[i])
            {
                continue;
            }
            // The list position is used as the level, which holds only while m_DiffUILst contains
            // every level in order.
            EMusicLevel eLevel = (EMusicLevel)i;

            // 如果曲子有这个档次的难度，就呈现出来
            bool bExit = true;
            bool bForward = true;
            bool bChangeBG = true;

            if (!objMusic.IsHaveLevel(SelectMuscMgr.Instance.MusicMode, eLevel))
            {
                bExit = false;
            }

            m_DiffUILst[i].UpdateLv(objMusic, eLevel, SelectMuscMgr.Instance.MusicMode);

            m_DiffUILst[i].VisObj(bExit);

            if (SelectMuscMgr.Instance.MusicDifficulty != eLevel)
            {
                bForward = false;
                bChangeBG = false;
            }
            // TSObj and TCObj skip the tween when the widget is already at its target, so repeated
            // calls do not restart it.
            m_DiffUILst[i].TSObj(bForward);

            m_DiffUILst[i].TCObj(bChangeBG);
            // 如果难度已经被锁住，就呈现出来
            m_DiffUILst[i].VisLock(SelectMuscMgr.Instance.IsMusicLock(objMusic.M_wId, eLevel));
        }

        // 难度条
        float fStarLev = objMusic.GetStarLev(SelectMuscMgr.Instance.MusicMode, SelectMuscMgr.Instance.MusicDifficulty) / 10f;
        if (m_sprDifficultProgress)
        {
            m_sprDifficultProgress.fillAmount = fStarLev;
        }

        SetGrade(objMusic);

        m_UIData.MainDifficultGroup_Active = true;
        m_UIData.MainRandomGroup_Active = false;
        m_UIData.MainDifficultProgress_fillAmount = fStarLev;
        m_UIData.MainDifficultTitle_Text = GlobalFunction.GetDanceDifficultString(SelectMuscMgr.Instance.MusicDifficulty);
    }

    /// <summary>
    /// Copies the rank template for the current difficulty onto the grade label, or blanks it when
    /// no template matches; when the manager has no extra data for the song the label is left as it
    /// was.
    /// </summary>
    private void SetGrade(object obj)
    {
        MusicListTabLine objMusic = (MusicListTabLine)obj;
        if(null != objMusic)
        {
            if (null == m_labelGrade)
            {
                return;
            }

            EScoreRank eRank = EScoreRank.EScoreRank_NONE;
            MusicExtraData extraData = SelectMuscMgr.Instance.GetMusicExtraData(objMusic.M_wId);
            if (null != extraData)
            {
                eRank = extraData.GetRank(SelectMuscMgr.Instance.MusicDifficulty);
                UILabel targetLabel = GetGradeCopyLabel(eRank);
                if (null != targetLabel)
                {
                    targetLabel.CopyTo(m_labelGrade);
                } 
                else
                {
                    m_labelGrade.text = "";
                }
            }
        }
    }

    /// <summary>
    /// Closing passes false so the record slots survive for the next time the panel opens.
    /// </summary>
    private void CloseMusicInfoPanel()
    {
        ClearMusicInfo(false);
        VisMusicInfo(false);
    }

    // 显示音乐列表加载的时候的界面。
    private void VisMusicLstLoading(object obj)
    {
        if(null == m_objLoading)
        {
            return;
        }
        m_objLoading.SetActive((bool)obj);
    }

    // obj:true-move left, false-move right
    private void OnMoveMusicLst(object obj)
    {
        bool bMoveLeft = (bool)obj;
    }

    // 移动过滤器，每次移动一个位置
    private void OnMoveFilter(object obj)
    {
        bool bLeft = (bool)obj;
        if (null == m_centerFilter)
        {
            return;
        }
        int index = m_centerFilter.CenterIndex;
        if (bLeft)
        {
            --index;
        }
        else
        {
            ++index;
        }
        m_centerFilter.MoveIndex(index);
    }

    // 显示、不显示一键点歌
    private void VisibleRandMusic(bool bVis)
    {
        if (null != m_objRandMusic)
        {
            m_objRandMusic.SetActive(bVis);
            if (bVis)
            {
                // 动画 
                TweenScale.Begin(m_objRandMusic, 0.25f, new Vector3(1, 0, 1), new Vector3(1, 1, 1), true);
            }
        }
    }

    // 显示、不显示一键点歌按钮
    private void VisibleRandButton(bool bVis)
    {
        if (null != m_objRandButton)
        {
            m_objRandButton.SetActive(bVis);
        }
    }

    // 显示一键点歌
    private void UpdateVisiableRandMusic(object obj)
    {
        if (null == obj)
        {
            return;
        }
        bool bVis = (bool)obj;
        if (bVis)
        {
            InitRandMusicInfo();
        }
        VisibleRandMusic(bVis);
    }

    // 初始化一键点歌
    private void InitRandMusicInfo()
    {
        VisiableContainNeedDownload = RandSelectMusic.Instance.IsContainNeedDownload;
        for (int i = 0; i < (int)EMusicLevel.EMusicLevel_Max; ++i)
        {
            VisiableRandLev((EMusicLevel)i, RandSelectMusic.Instance.IsContainLev((EMusicLevel)i));
        }
    }
    /// <summary>
    /// Write-only; setting it shows or hides the "contains need download" checkmark.
    /// </summary>
    private bool VisiableContainNeedDownload
    {
        set
        {
            if (null == m_objContainNeedDownload)
            {
                return;
            }
            m_objContainNeedDownload.SetActive(value);
        }
    }

    // 更新难度选择
    private void VisiableRandLev(EMusicLevel eLev, bool bVisialbe)
    {
        if (null == m_objRandLev)
        {
            return;
        }
        int iIndex = (int)eLev;
        if ((iIndex < 0) || (iIndex >= (int)EMusicLevel.EMusicLevel_Max))
        {
            return;
        }
        if (null == m_objRandLev[iIndex])
        {
            return;
        }
        m_objRandLev[iIndex].SetActive(bVisialbe);
    }

    /// <summary>
    /// 更新选择状态，因为是Random选中，因此不用关心择优的问题。
    /// </summary>
    /// <param name="obj"></param>
    private void UpdateCheckBox(object obj)
    {
        InitRandMusicInfo();
    }

    // 更新模式展示
    private void UpdateModeDisplay(object obj)
    {
        // 接到配置做显示
        if (null == obj)
        {
            return;
        }
        EDanceMode eMode = (EDanceMode)(int)obj;
        m_UIData.ModeName_Text = GlobalFunction.GetDanceModeString(eMode);
    }

    // 切换过界面
    public bool SwitchModeSelectMusic()
    {
        if (null == tempState)
        {
            return true;
        }

        if (tempState.selectedRandMusic)
        {
            return true;
        }

        // 如果该模式下没有选中的歌曲，就改为一键随机
        if (null == tempState.curSelData || SelectMuscMgr.Instance.IsHasThisMusic(tempState.curSelData.M_wId) == false)
        {
            OnClickSelectRandMusic(null);
            return true;
        }
        return false;
    }

    #region UI响应函数
    // 点击OK按钮
    [MonoToScriptFunAttribute("GUISelMusic.OnClickFinalOK")]
    private void OnClickFinalOK(MonoToScriptBase MonoParam)
    {
        curState.Clone(tempState);
        if (curState.selectedRandMusic && RandSelectMusic.Instance.IsUseRandMusic)
        {
            MatchRoom.Instance.SetMusicIdModeLv(MatchRoom.Instance.MusicID, SelectMuscMgr.Instance.MusicMode, MatchRoom.Instance.MusicLev);
            MatchRoom.Instance.RandMusic();
            DynamicUI.GetInstance().ReturnToRootUI();
        }
        else
        {
            RandSelectMusic.Instance.Reset();
            SelectMuscMgr.Instance.Start();
        }
    }
    // 点击清单选中音乐
    [MonoToScriptFunAttribute("GUISelMusic.OnClickSelectMusic")]
    private void OnClickSelectMusic(MonoToScriptBase MonoParam)
    {
        // 不是随机选中的音乐
        MusicListTabLine MusicData = (MusicListTabLine)MonoParam.GetProgramParam1();
        if (null == MusicData)
        {
            // 如果没有参数，那么就是一键随机。
            OnClickSelectRandMusic(MonoParam);
            return;
        }
        tempState.curSelData = MusicData;
        tempState.selectedRandMusic = false;
        tempState.state = SelectMusicState.SelectTarget;
        m_SelectedMusicData = MusicData;
        UpdateDifficulty(m_SelectedMusicData);
        SelectMuscMgr.Instance.SelectMusic(m_SelectedMusicData, false);
    }

    // 点击一键点歌
    private void OnClickSelectRandMusic(MonoToScriptBase MonoParam)
    {
        tempState.curSelData = null;
        tempState.selectedRandMusic = true;
        tempState.state = SelectMusicState.Random;

        if (!RandSelectMusic.Instance.IsUseRandMusic)
        {
            RandSelectMusic.Instance.SetContainLev(EMusicLevel.EMusicLevel_Easy, true);
        }
        UpdateDifficulty(null);
    }

    // 点击修改模式
    [MonoToScriptFunAttribute("GUISelMusic.OnClickChangeMode")]
    private void OnClickChangeMode(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.MODESELECTMAIN, EUIShowType.PopMain);
    }

    // 点击修改难度
    [MonoToScriptFunAttribute("GUISelMusic.OnClickChangeDifficult")]
    private void OnClickChangeDifficult(MonoToScriptBase MonoParam)
    {
        if (tempState.selectedRandMusic)
        {
            RandSelectMusic.Instance.ShowUI(true);
        }
        else
        {
            // 初始化选择音乐难度相关UI
            SelectMuscMgr.Instance.SelectMusic(m_SelectedMusicData, true);
        }
    }

    // 点击关闭音乐信息
    [MonoToScriptFunAttribute("GUISelMusic.OnCloseMusicInfo")]
    private void OnCloseMusicInfo(MonoToScriptBase MonoParam)
    {
        CloseMusicInfoPanel();
    }
    // closeback
    [MonoToScriptFunAttribute("GUISelMusic.OnClickCloseSelectMusic")]
    private void OnClickCloseSelectMusic(MonoToScriptBase MonoParam)
    {
        RandSelectMusic.Instance.RestoreFromBackup();
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    // 点击取消随机点歌
    [MonoToScriptFunAttribute("GUISelMusic.OnClickCloseRandMusic")]
    private void OnClickCloseRandMusic(MonoToScriptBase MonoParam)
    {
        // 关闭随机点歌界面
        RandSelectMusic.Instance.ShowUI(false);
        // 更新难度选中状态
        UpdateDifficulty(null);
        
    }

    // 点击收藏音乐按钮
    [MonoToScriptFunAttribute("GUISelMusic.OnClickAddDelFavorite")]
    private void OnClickAddDelFavorite(MonoToScriptBase MonoParam)
    {
        MusicListTabLine MusicData = (MusicListTabLine)MonoParam.GetProgramParam1();
        if (null != MusicData)
        {
            SelectMuscMgr.Instance.AddDelFavorite(MusicData);
        }
    }

    // 点击音乐下载按钮
    [MonoToScriptFunAttribute("GUISelMusic.OnClickDownloadMusic")]
    private void OnClickDownloadMusic(MonoToScriptBase MonoParam)
    {
        MusicListTabLine MusicData = (MusicListTabLine)MonoParam.GetProgramParam1();
        if (null == MusicData)
        {
            return;
        }
        // UI底条
        {
            SelectMuscMgr.Instance.DownloadMusic(MusicData);
        }

        // 小列表中的
        SelectMusicCopy copyData = GetMusicCopyData(MusicData);
        if (null != copyData)
        {
            copyData.VisDownLoadTag(false);
        }
    }
    #endregion 


    #region FilterButtonUI
    public partial class FilterButtonUI
    {
        private string _BtnName = null;
        private EMusicType _eType;
        private SelectMusicEvent _event = null;

        public FilterButtonUI(GameObject objBtn)
        {
            if (null == objBtn)
            {
                return;
            }
            _BtnName = objBtn.name;
            _event = objBtn.GetComponent<SelectMusicEvent>();
            if (null != _event)
            {
                _eType = _event.mFilter;
            }
        }
        public EMusicType Type { get { return _eType; } set { _eType = value; } }

        
        public string GetBtnName()
        {
            return _BtnName;
        }
    }
    #endregion

    #region DifficultyUI
    public partial class DifficultyUI
    {
        private GameObject _objMain = null;
        private Vector3 _vObjTSPosFrom = new Vector3();
        private Vector3 _vObjTSPosTo = new Vector3();
        private float _fObjTSTime = 0.0f;
        private Color _cObjFrom = new Color();
        private Color _cObjTo = new Color();
        private float _cObjTime = 0.0f;
        private UISprite _sprBackground = null;
        private GameObject _objLock = null; // 上锁
        private UILabel _labLv = null;

        public DifficultyUI(GameObject objMain)
        {
            _objMain = objMain;
            _sprBackground = NGUITools.FindChildComponent<UISprite>(objMain, "Background");
            _objLock = NGUITools.FindChild(objMain, "Lock");
            _labLv = NGUITools.FindChildComponent<UILabel>(objMain, "Label");

            // The scale and colour tweens the object carries give the unselected (from) and
            // selected (to) values and their times.
            TweenScale ts = objMain.GetComponent<TweenScale>();
            if (null != ts)
            {
                _vObjTSPosFrom = ts.from;
                _vObjTSPosTo = ts.to;
                _fObjTSTime = ts.duration;
            }
            TweenColor tc = null != _sprBackground ? _sprBackground.GetComponent<TweenColor>() : null;
            if (null != tc)
            {
                _cObjFrom = tc.from;
                _cObjTo = tc.to;
                _cObjTime = tc.duration;
            }
        }

        public void VisObj(bool bVis)
        {
            if (null == _objMain)
            {
                return;
            }
            _objMain.SetActive(bVis);
        }

        public void VisLock(bool bVis)
        {
            if (null == _objLock)
            {
                return;
            }
            _objLock.SetActive(bVis);
        }

        // true : 从小到大   False:从大到小
        public void TSObj(bool bForward)
        {
            if (null == _objMain)
            {
                return;
            }
            Vector3 vFrom = _vObjTSPosFrom;
            Vector3 vTo = _vObjTSPosTo;
            if (!bForward)
            {
                vFrom = _vObjTSPosTo;
                vTo = _vObjTSPosFrom;
            }
            // 不用做两次动画。
            if (_objMain.transform.localScale == vTo)
            {
                return;
            }
            _objMain.transform.localScale = vFrom;
            TweenScale.Begin(_objMain, _fObjTSTime, vTo, false);
        }

        // true : 由小到大。
        public void TCObj(bool bForward)
        {
            if(null == _sprBackground)
            {
                return;
            }
            if (null == _labLv)
            {
                return;
            }
            Color cFrom = _cObjFrom;
            Color cTo = _cObjTo;
            if (!bForward)
            {
                cFrom = _cObjTo;
                cTo = _cObjFrom;
            }
            if (_sprBackground.color == cTo)
            {
                return;
            }
            _sprBackground.color = cFrom;
            _labLv.color = cFrom;
            TweenColor.Begin(_sprBackground.gameObject, _cObjTime, cTo, false);
            TweenColor.Begin(_labLv.gameObject, _cObjTime, cTo, false);
        }

        /// <summary>
        /// Builds "Lv " plus the star level for the given mode; any mode outside the four cases
        /// leaves "Lv " with no number.
        /// </summary>
        public void UpdateLv(MusicListTabLine MusicData, EMusicLevel eLvl, EDanceMode eMode)
        {
            if (null == _labLv)
            {
                return;
            }
            if (null == MusicData)
            {
                return;
            }
            string szLv = "Lv ";

            switch (eMode)
            {
                case EDanceMode.DANCE_MODE_DYNAMIC:
                    {
                        szLv += MusicData.GetDynStarLevel(eLvl);
                    }
                    break;
                case EDanceMode.DANCE_MODE_TRADITIONAL:
                    {
                        szLv += MusicData.GetTrd2StarLevel(eLvl);
                    }
                    break;
                case EDanceMode.DANCE_MODE_LOVERS_DYNAMIC:
                    {
                        szLv += MusicData.GetLvsDynStarLevel(eLvl);
                    }
                    break;
                case EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL:
                    {
                        szLv +=MusicData.GetLvsTrdStarLevel(eLvl);
                    }
                    break;
            }
            _labLv.text = szLv;
        }
    }
    #endregion

    #region RecordUI
    public partial class RecordUI
    {
        private GameObject _objMain = null;
        private GameObject _objGroup = null;
        private UserHeadIconWidget _widHeadIcon = null;
        private UITexture _texHeadIcon = null;
        private UILabel _labPlayerName = null;
        private UILabel _labPlayerScore = null;
        private GameObject _objTip = null;  // 暂未有成绩提示
        private GameObject _objLoading = null;  // 加载中

        private VipHeadIcon _vipHead = null;
        private VipName _vipName = null;
        private UIPlayerTitle _PlayerTitle = null;

        public RecordUI(GameObject objMain)
        {
            _objMain = objMain;
            _objGroup = NGUITools.FindChild(objMain, "Group");
            _texHeadIcon = NGUITools.FindChildComponent<UITexture>(objMain, "Group/HeadIcon");
            _labPlayerName = NGUITools.FindChildComponent<UILabel>(objMain, "Group/Name");
            _labPlayerScore = NGUITools.FindChildComponent<UILabel>(objMain, "Group/Score");
            _objTip = NGUITools.FindChild(objMain, "Tip");
            _objLoading = NGUITools.FindChild(objMain, "Loading");
            _vipHead = NGUITools.FindChildComponent<VipHeadIcon>(objMain, "Group/VipHead");
            _vipName = NGUITools.FindChildComponent<VipName>(objMain, "Group/Name");
            _PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(objMain, "Group/Title");
        }

        public void VisGroup(bool bVis)
        {
            if (null == _objGroup)
            {
                return;
            }
            _objGroup.SetActive(bVis);
        }

        public void VisTip(bool bVis)
        {
            if (null == _objTip)
            {
                return;
            }
            _objTip.SetActive(bVis);
        }

        public void VisLoading(bool bVis)
        {
            if (null == _objLoading)
            {
                return;
            }
            _objLoading.SetActive(bVis);
        }
        /// <summary>
        /// bVis picks between showing the group and showing the tip, and loading is always hidden.
        /// The rest runs only for a real record: the head icon is swapped only for a non-empty
        /// icon, so an empty one keeps the previous icon. Name colours come from the sex value, and
        /// the VIP frame, VIP name colour and title come from baseInfo.
        /// </summary>
        public void Refresh(bool bVis, string szIcon, string szName, byte bSex, int iScore, IxbeLix.PlayerBaseInfo baseInfo)
        {
            // 显示组件
            VisGroup(bVis);

            // 显示状态
            VisTip(!bVis);
            VisLoading(false);
            // 没有数据就不显示了
            if (!bVis)
            {
                return;
            }
            if (null != _texHeadIcon)
            {
                if (!string.IsNullOrEmpty(szIcon))
                {
                    _widHeadIcon = UserHeadIconWidget.ChangeUserHeadIconWidget(_widHeadIcon, szIcon, _texHeadIcon);
                }
            }

            // 显示信息
            if (null != _labPlayerName)
            {
                _labPlayerName.text = szName;
                _labPlayerName.color = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(bSex);
                _labPlayerName.effectColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameEffectColor(bSex);
            }
            if (null != _labPlayerScore)
            {
                _labPlayerScore.text = iScore.ToString();
            }

            if (null != _vipHead)
            {
                _vipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(baseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME));
            }

            if (null != _vipName)
            {
                _vipName.Reset(DiamondMemberMgr.Instance.GetVipDecalId(baseInfo, IxbeLix.FashionSubType.NAME_COLOR));
            }
            if (null != _PlayerTitle)
            {
                _PlayerTitle.ResetInfo(baseInfo);
            }
        }
        /// <summary>
        /// Releases the head icon widget and forgets it, so the next Refresh with an icon creates a
        /// new one.
        /// </summary>
        public void Clear()
        {
            if (null != _widHeadIcon)
            {
                UserHeadIconWidget.ReleaseUserHeadIconWidget(_widHeadIcon);
                _widHeadIcon = null;
            }
        }
    }
    #endregion
}
