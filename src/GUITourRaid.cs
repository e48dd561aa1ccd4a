/*
 * Runs a map screen of tour chapters laid out as one horizontal strip of grid cells that the
 * player drags, with a rotating level background and a scrolling line background behind it.
 * OnInitMainUI creates an empty parent per chapter, the background slots, the drag bounds and the
 * event and late-update handlers, and OnDestroyUI releases them. Each Update turns the strip's x
 * offset into a background rotation, a window of loaded line pieces and the chapter under the
 * centre, and requests chapter info when that chapter changes. Chapter info passed to
 * UpdateChapterLevelInfos loads each chapter's prefab asynchronously and then colours its level
 * icons, ranks and current-level marker. Button callbacks are bound by name through
 * MonoToScriptFunAttribute and send requests or toggle panels. m_iCurrentChapterId is shared by
 * dragging, the arrow buttons, the raid-type reset and the first chapter-info reply.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

/// <summary>
/// Widgets are reached through m_UIData. The GUIBase overrides OnInitMainUI, Update and OnDestroyUI
/// bound the life of everything this screen creates.
/// </summary>
public class GUITourRaid : GUIBase
{
    /// <summary>
    /// Update takes a plane index as rotation / 15 with the rotation in [0, 360), which gives
    /// 0..23, so 24 slots cover one full turn. LoadBGPlane ignores any index outside
    /// 0..MAX_LEVEL_PLANE-1.
    /// </summary>
    public static int MAX_LEVEL_PLANE = 24;

    /// <summary>
    /// Wraps the screen's widgets, which Init resolves from m_UIObject. The *_Active, *_Text and
    /// similar properties used throughout read and write those widgets.
    /// </summary>
    private TourRaidUIData      m_UIData = new TourRaidUIData();
    private int                 m_ShowEffectRaidId = 0;
    /// <summary>
    /// Effect handles from EffectTools, where zero means none. OnDestroyUI deletes each non-zero
    /// handle and resets it to zero.
    /// </summary>
    private int                 m_NowRaidEffectId = 0;
    private int                 m_selectRaidEffectID = 0;

    /// <summary>
    /// Name of the cover currently loaded into MusicCover. UpdateMusicDetailUI compares against it
    /// so it deletes the old cover and loads a new one only when the song's cover changes.
    /// </summary>
    private string              m_LastLoadMusicCover = null;
    private string              m_LastLoadChapterCover = null;
    /// <summary>
    /// Static because OpenTourRaidUI sets it before the screen instance exists. OnClickClose reads
    /// it to choose between re-showing the hidden screens and returning to the root UI.
    /// </summary>
    private static bool         m_bCloseShowLastUI = false;
    /// <summary>
    /// 1-based id of the chapter the strip is centred on, and the matching grid index is this id
    /// minus 1. It is 0 at start and after OnClickRaidType, until the first chapter-info reply or a
    /// drag sets it.
    /// </summary>
    private int m_iCurrentChapterId
    {
        get;
        set;
    }
    /// <summary>
    /// Award icon nodes built for the open detail panel. ReleaseAwardIcon deletes them before each
    /// rebuild and on destroy.
    /// </summary>
    private List<TourAwardIcon> m_listAwardIcon = new List<TourAwardIcon>();
    /// <summary>
    /// One entry per chapter cell created in OnInitMainUI, in ascending id order.
    /// UpdateChapterLevelInfos may replace an entry in place but keeps its id and parent.
    /// </summary>
    private List<TourChapterUIData> m_listChapterUIData = new List<TourChapterUIData>();
    
    /// <summary>
    /// Skill ids of the boss shown in the detail panel. Index 0..2 match the three skill slots, and
    /// ShowSkillDetail indexes into this list with a slot number.
    /// </summary>
    private List<int> m_listSkillId = new List<int>();
    /// <summary>
    /// Raid id of the detail panel last filled by ShowDetailPanel, and 0 after init or a raid-type
    /// reset.
    /// </summary>
    private int m_iCurrentDetailLevelId;

    private string m_RankSprite_S;
    private string m_RankSprite_SS;
    private string m_RankSprite_SSS;
    private string m_UnlitShader;
    private string m_GrayShader;
    private string m_boxCloseSprite;
    private string m_boxOpenSprite;

    /// <summary>
    /// Drag distance per degree of background rotation, read from TourBOSSCfg.LevelMoveDegree;
    /// Update divides the strip offset by it.
    /// </summary>
    private float m_fMoveXDegree;
    /// <summary>
    /// Strip x with the first chapter centred, which is 0 because init moves the strip to x = 0.
    /// </summary>
    private float m_fPanelInitX;
    /// <summary>
    /// Last background plane index that Update loaded around. The -1 from init differs from any
    /// real index, so the first Update always loads planes.
    /// </summary>
    private int m_iLastPanelIndex;
    /// <summary>
    /// Most negative strip x, at the last chapter: -(cellWidth × (chapterCount - 1)). With a cell
    /// width of 400 and 5 chapters it is -1600.
    /// </summary>
    private float m_fPanelMaxX;
    /// <summary>
    /// Strip x that Update last processed. Init sets 10000 so that the first Update passes the
    /// moved-by-at-least-1 test.
    /// </summary>
    private float m_fLastPanelX;
    /// <summary>
    /// Lazily loaded level background pieces indexed by rotation step. Each holds its clone, asset
    /// name and loading flag.
    /// </summary>
    private TourBGPlane[] m_BGPlane;
    /// <summary>
    /// One line piece per configured chapter, loaded and deleted by Update as the strip scrolls.
    /// </summary>
    private TourBGPlane[] m_BGLine;
    private Transform m_CacheChapterPanel;
    /// <summary>
    /// Width of one line piece, equal to the grid cell width. Update converts a strip offset to a
    /// line index by dividing by it.
    /// </summary>
    private float lineWidth;
    private int lineMaxCount;

    /// <summary>
    /// Star-award panel wrapper created in OnInitMainUI. OnSystemKeyReturn, UpdateTourStarAward and
    /// OnClickStarAwardClose all use it.
    /// </summary>
    private TourSLevelAwardPanel m_SLevelAwardPanel;
    /// <summary>
    /// Maximum tour challenges from TourNoviceCfg, used as the denominator of the left-times label.
    /// It stays 0 when that config is absent.
    /// </summary>
    private int m_tourTimesMax;
    /// <summary>
    /// Level icon of the last Present-style raid that UpdateChapterLevelInfo processed.
    /// OnClickStarAwardClose plays its animation.
    /// </summary>
    private GameObject m_boxGO;
    private Material m_grayMaterial;
    private Material m_normalMaterial;
    /// <summary>
    /// Chapter and raid of the last clicked level icon, recorded by OnClickLevel.
    /// </summary>
    private int m_clickChapterID;
    private int m_clickLevelID;
    /// <summary>
    /// Set once UpdateChapterLevelInfo finds a level with pass rank 0. ShowNowRaidEffect(true, ...)
    /// returns early while it is false.
    /// </summary>
    private bool m_hasCanPlayLevel;
    /// <summary>
    /// Detail drag panel position and clip range captured at init. OnClickClose restores both so
    /// the panel reopens scrolled to the top.
    /// </summary>
    private Vector3 m_defaultPos;
    private Vector4 m_defaultClipRange;
    /// <summary>
    /// Chapter that holds the current playable level. OnDragMapFinish uses it to snap back a drag
    /// that goes past that chapter.
    /// </summary>
    private int m_playChapterId;
    /// <summary>
    /// Chapter id under the strip centre, recomputed by Update on every processed move.
    /// </summary>
    private int m_dragLvId;
    /// <summary>
    /// NPC id of the boss shown in the detail panel, or 0 for non-boss raids. OnClickClose passes
    /// it to ClearNPCAvtEvoEffect.
    /// </summary>
    private int m_bossNpcId;

    /// <summary>
    /// Builds the screen once. The order of steps matters: UI data is resolved first, the limits
    /// are read before the label that shows them, and the grid is built before its bounds are
    /// measured. The final initial request runs with m_iCurrentChapterId = 0 and
    /// m_bFirstTimeSendQuery = true, so the first reply chooses the starting chapter.
    /// </summary>
    public override void OnInitMainUI()
    {
        // Must run first, because every m_UIData widget property used below is resolved here.
        m_UIData.Init(m_UIObject);

        // Paired with RemoveLateUpdateHandle in OnDestroyUI. LateUpdate then runs every frame
        // while the screen exists.
        MainLoopScript.AddLateUpdateHandle(LateUpdate);

        m_iCurrentChapterId = 0;
        m_iCurrentDetailLevelId = 0;

        // If the config or TourNoviceCfg is missing, m_tourTimesMax stays 0 and the left-times
        // label reads "n/0".
        NewBaseCfg pCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (pCfg != null)
        {
            if (pCfg.TourNoviceCfg != null)
                m_tourTimesMax = pCfg.TourNoviceCfg.TourChallengTime;
        }

        if (m_UIData.dragPanel_DetailPanel != null)
        {
            // Captured before any scrolling so OnClickClose can reset the detail panel to exactly
            // this state.
            m_defaultPos = m_UIData.dragPanel_DetailPanel.gameObject.transform.localPosition;

            UIPanel panel = m_UIData.dragPanel_DetailPanel.gameObject.GetComponent<UIPanel>();

            if (panel != null)
                m_defaultClipRange = panel.clipRange;
        }

        m_UIData.DetailPanel_Active = false;
        m_UIData.TourAwardIconTemplate_Active = false;
        m_UIData.BossSkillDesc_Active = false;
        m_UIData.CurrentBossSkill_Active = false;
        m_UIData.musicInfoPanel_Active = false;
        m_UIData.normalLevelIcon_Active = false;
        m_UIData.grayLevelIcon_Active = false;
        m_UIData.TitleLabel_Text = string.Empty;
        m_UIData.smallLevelEffect_Active = false;
        m_UIData.midLevelEffect_Active = false;
        m_UIData.bigLevelEffect_Active = false;
        m_UIData.StarHelpPanel_Active = false;
        // Runs after m_tourTimesMax is set, because the label it builds uses that value.
        UpdateTourLeftTimes();

        // All slots start empty. LoadBGPlane fills them on demand as Update rotates the
        // background.
        m_BGPlane = new TourBGPlane[MAX_LEVEL_PLANE];
        for (int i = 0; i < MAX_LEVEL_PLANE; i++)
        {
            m_BGPlane[i] = new TourBGPlane();
        }
        // The back lines (chapterback_NN beside chapter_NN) are one a chapter, a chapter cell apart.
        lineMaxCount = DataLoader.GetInstance().GetTourChapterCount();
        // The lines share the chapter cell width, so line index and chapter cell advance together.
        lineWidth = m_UIData.ChapterGrid.cellWidth;
        m_BGLine = new TourBGPlane[lineMaxCount];
        for (int i = 0; i < lineMaxCount; i++)
        {
            m_BGLine[i] = new TourBGPlane();
        }

        // The panel is bound to its prefab node now; it is only shown later when award data
        // arrives.
        m_SLevelAwardPanel = new TourSLevelAwardPanel();
        m_SLevelAwardPanel.InitView(m_UIData.tourSLevelAwardPanelGO);
        // Add Chapter nodes
        DataLoader pDataLoader = DataLoader.GetInstance();
        int iChapterCount = pDataLoader.GetTourChapterCount();
        if (null != m_UIData.ChapterGrid)
        {
            int iMaxChapterId = pDataLoader.GetMaxChapterId();
            // A cell is made only for ids within both the chapter count and the maximum chapter
            // id, and ids without config are skipped. For example, a count of 10 and a maximum id
            // of 8 gives cells for chapters 1..8.
            for (int i = 1; i <= iChapterCount && i <= iMaxChapterId; i++)
            {
                TourChapter pChapter = pDataLoader.GetTourChapter(i);
                if (pChapter == null)
                    continue;

                // An empty parent named Chapter_NN per chapter. The chapter's prefab is cloned
                // under it later, in LoadChapterUICallback.
                GameObject ChapterGO = NGUITools.AddChild(m_UIData.ChapterGrid.gameObject);
                ChapterGO.name = "Chapter_" + i.ToString("D2");

                TourChapterUIData uiData = new TourChapterUIData();
                uiData.iChapterId = i;
                uiData.ChapterParent = ChapterGO;
                m_listChapterUIData.Add(uiData);
            }
            // Lays the new cells out one cell width apart so the strip offset maps linearly to
            // chapters.
            m_UIData.ChapterGrid_Reposition();
        }
        if (null != m_UIData.ChapterPanelObject)
        {
            m_CacheChapterPanel = m_UIData.ChapterPanelObject.transform;
            Vector3 vDefaultLocalPos = m_CacheChapterPanel.localPosition;
            vDefaultLocalPos.x = 0;
            // The strip is forced to x = 0, which makes m_fPanelInitX 0 and keeps every later
            // offset relative to the first chapter.
            m_CacheChapterPanel.localPosition = vDefaultLocalPos;

            // m_iLastPanelIndex = -1 below likewise forces the first background plane load.
            m_fLastPanelX = 10000;
            m_fPanelInitX = vDefaultLocalPos.x;
            m_iLastPanelIndex = -1;
            if (null != m_UIData.ChapterGrid)
                m_fPanelMaxX = -1 * (m_UIData.ChapterGrid.cellWidth * (iChapterCount - 1));
        }

        if (null != m_UIData.ChapterDragPanel && null != m_UIData.ChapterPanelObject && null != m_UIData.ChapterGrid)
        {
            UIPanel ChapterDragPanelComp = m_UIData.ChapterPanelObject.GetComponent<UIPanel>();

            Vector3 min;
            Vector3 max;
            // Bounds cover all chapters of the grid by count rather than the loaded prefabs, and
            // manual bounds stop the drag panel from measuring its children.
            m_UIData.ChapterGrid.CalculateVirtualBounds(iChapterCount, 1, out min, out max);
            m_UIData.ChapterDragPanel.SetBoundsCalcManual(true);

            if (null != ChapterDragPanelComp)
            {
                Vector3 SwipAreaOffset = ChapterDragPanelComp.transform.localPosition;
                // The minimum x is replaced by the clip's left edge. For example, a panel at x = 0
                // with a clip width of 960 gives min.x = -480.
                min = new Vector3(SwipAreaOffset.x - (ChapterDragPanelComp.clipRange.z / 2), 0, 0);
            }
            m_UIData.ChapterDragPanel.SetBoundsManual(min, max);
            // When a drag ends, OnDragMapFinish recentres the strip and may push it back from
            // locked chapters.
            m_UIData.ChapterDragPanel.onDragFinished = OnDragMapFinish;
        }

        TourBOSSCfg oCfg = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg;
        m_fMoveXDegree = oCfg.LevelMoveDegree;

        // Makes the first UpdateChapterLevelInfos call adopt the chapter id it receives and centre
        // the strip on it.
        m_bFirstTimeSendQuery = true;

        UpdateStarLightsValue(PlayerControl.GetInstance().ControlPlayer.GetStarLights());

        UpdateTourStarValue(null);
        // With bShow false and no parent, this only creates the marker clone if needed and keeps
        // it hidden.
        ShowNowRaidEffect(false, null);
        Send_ReqTourChapterInfo(true);

        if (null != m_UIData.tourBtnTabCtrl && null != m_UIData.tourNormalBtn)
        {
            // Simulates a click so the normal tab starts selected through the tab control's own
            // logic.
            m_UIData.tourBtnTabCtrl.PerformClickByObject(m_UIData.tourNormalBtn);
        }

        // The same delegates are unregistered in OnDestroyUI. Registering them again without that
        // would run each handler twice.
        EventMgr.Instance.RegisterEvent(EEventType.Update_StarLights, UpdateStarLightsValue);
        EventMgr.Instance.RegisterEvent(EEventType.Update_TourStarValue, UpdateTourStarValue);
        EventMgr.Instance.RegisterEvent(EEventType.Update_TourStarAward, UpdateTourStarAward);

        // Shows the count held in the bag of the item configured as StarMedalItemID.
        int iCurrStarMedalNum = Bag.Instance.GetItemCount(DataLoader.GetInstance().GetNewBaseCfg().TourNoviceCfg.StarMedalItemID);
        m_UIData.StarValue_Text = iCurrStarMedalNum.ToString();

        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorEventTrackMgr.Instance.Track(RalvilorCons.TOUR_RAID_ENTER, true);
        }
    }

    /// <summary>
    /// Tears down in reverse of init. It destroys the marker and the per-chapter clones, releases
    /// every loaded asset by its recorded name, and unregisters the event and late-update handlers
    /// so no callback reaches this instance afterwards.
    /// </summary>
    public override void OnDestroyUI()
    {
        m_boxGO = null;

        {
            // The marker clone is destroyed immediately and both references are cleared, so a
            // later ShowNowRaidEffect would build a new one.
            GameObject.DestroyImmediate(lastShowSelEff);                    
            lastShowSelEff = null;                     
            curSelRaidInfo = null;
        }	

        if (m_SLevelAwardPanel != null)
        {
            m_SLevelAwardPanel.Destroy();
            m_SLevelAwardPanel = null;
        }

        // Chapter roots and asset names were recorded by LoadChapterUICallback. Cells whose load
        // never finished have neither, so nothing is released for them.
        for (int i = 0, iCount = m_listChapterUIData.Count; i < iCount; i++)
        {
            TourChapterUIData uiData = m_listChapterUIData[i];
            
            if (null != uiData.ChapterObjRoot)
                GameObject.DestroyImmediate(uiData.ChapterObjRoot);
            if (!string.IsNullOrEmpty(uiData.szAssetName))
            {
                UIAssetManager.GetInstance().DeleteAsset(uiData.szAssetName, true);
                uiData.szAssetName = string.Empty;
            }
        }

        for (int i = 0; i < MAX_LEVEL_PLANE; i++)
        {
            m_BGPlane[i].Delete();
        }
        for (int i = 0; i < m_BGLine.Length; i++)
        {
            m_BGLine[i].Delete();
        }
        // Cleared only after the loop above, because the loop reads the entries.
        m_listChapterUIData.Clear();

        ReleaseAwardIcon();

        // Releases every cover held by MusicCoverLoader, not just m_LastLoadMusicCover.
        MusicCoverLoader.Instance.DeleteAll();

        if (m_NowRaidEffectId != 0)
        {
            EffectTools.Instance.Delete(m_NowRaidEffectId);
            m_NowRaidEffectId = 0;
        }

        if (m_selectRaidEffectID != 0)
        {
            EffectTools.Instance.Delete(m_selectRaidEffectID);
            m_selectRaidEffectID = 0;
        }


        EventMgr.Instance.UnRegisterEvent(EEventType.Update_StarLights, UpdateStarLightsValue);
        EventMgr.Instance.UnRegisterEvent(EEventType.Update_TourStarValue, UpdateTourStarValue);
        EventMgr.Instance.UnRegisterEvent(EEventType.Update_TourStarAward, UpdateTourStarAward);
        MainLoopScript.RemoveLateUpdateHandle(LateUpdate);
    }

    /// <summary>
    /// A back key first closes an open star-award panel. Otherwise it behaves like the close
    /// button, which may close the detail panel or leave the screen. It always reports the key as
    /// handled.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        if (m_SLevelAwardPanel != null && m_SLevelAwardPanel.Visible)
        {
            m_SLevelAwardPanel.Close();
            return true;
        }
        
        OnClickClose(null);
        return true;
    }

    /// <summary>
    /// Opens the screen. With true, the current screens are only hidden and OnClickClose later
    /// re-shows them; with false they are destroyed and closing returns to the root UI. The flag is
    /// stored before CreateUI so the new instance reads the right value.
    /// </summary>
    static public void OpenTourRaidUI(bool _CloseShowLastUI = false)
    {
        m_bCloseShowLastUI = _CloseShowLastUI;
        if (m_bCloseShowLastUI)
        {
            DynamicUI.GetInstance().VisibleAllUI(false);
        }
        else
        {
            DynamicUI.GetInstance().DestroyAllUI();
        }
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.TOURRAID, GUIBase.EUIShowType.Main);
    }

    #region Chapter Window Map Detials

    /// <summary>
    /// Keeps ChapterBackPlane at the strip's x every frame. The line pieces parented to it then
    /// scroll in step with the chapters, while Update only decides which pieces exist.
    /// </summary>
    void LateUpdate()
    {
        if (null != m_CacheChapterPanel)
        {
            Vector3 vTemp = m_CacheChapterPanel.localPosition;
            float fPanelX = vTemp.x;
            // The back plane is compared with the panel itself, since Update may already have
            // stored this frame's x in m_fLastPanelX.
            if (null != m_UIData.ChapterBackPlane && Mathf.Abs(fPanelX - m_UIData.ChapterBackPlane.transform.localPosition.x) > 0.001f)
            {
                if (null != m_UIData.ChapterBackPlane)
                {
                    // Background Moving.
                    Vector3 vBackPlanePos = m_UIData.ChapterBackPlane.transform.localPosition;
                    vBackPlanePos.x = fPanelX;
                    m_UIData.ChapterBackPlane.transform.localPosition = vBackPlanePos;
                }
            }
        } 
    }

    /// <summary>
    /// Runs only when the strip has moved at least one unit since the last processed position. It
    /// rotates the level background, streams background planes and lines around the visible area,
    /// and changes the current chapter when a new cell reaches the centre.
    /// </summary>
    public override void Update()
    {
        if (null == m_CacheChapterPanel)
            return;

        float fPanelX = m_CacheChapterPanel.localPosition.x;
        if (Mathf.Abs(fPanelX - m_fLastPanelX) < 1f)
            return;

        m_fLastPanelX = fPanelX;
        // The clamp stops over-drag past either end from rotating the background further. With
        // limits -1600..0, an x of -1700 is treated as -1600.
        float fRealX = Mathf.Clamp(m_fLastPanelX, m_fPanelMaxX, m_fPanelInitX);
        float iDisOffset = Mathf.Abs(m_fPanelInitX - fRealX);
        
        // Rotation in degrees, wrapped at 360. For example, an offset of 450 with m_fMoveXDegree 5
        // gives 90 degrees.
        float fRotate = Mathf.Abs(iDisOffset / m_fMoveXDegree) % 360;

        // Each plane covers 15 degrees, so 90 degrees gives index 6.
        int iPlaneIndex = (int)(fRotate / 15f);
        if (null != m_UIData.LevelBackPlane)
        {
            Vector3 vRotate = m_UIData.LevelBackPlane.transform.localRotation.eulerAngles;
            vRotate.z = fRotate;
            m_UIData.LevelBackPlane.transform.localRotation = Quaternion.Euler(vRotate);

            // Planes load only when the index changes, one behind and two ahead: index 6 loads 5,
            // 6, 7 and 8. LoadBGPlane skips indices that are out of range, loaded or still
            // loading.
            if (m_iLastPanelIndex != iPlaneIndex)
            {
                m_iLastPanelIndex = iPlaneIndex;
                LoadBGPlane(iPlaneIndex - 1);
                LoadBGPlane(iPlaneIndex);
                LoadBGPlane(iPlaneIndex + 1);
                LoadBGPlane(iPlaneIndex + 2);
            }
        }

        if (null != m_UIData.ChapterBackPlane)
        {
            //修复拖动问题，每帧的位置有可能会超过当前加载的线的位置，这时需要刷新当前显示的线
            int index_min = (int)(iDisOffset - m_UIData.ChapterGrid.cellWidth) / (int)lineWidth;
            // The window runs from one cell behind the offset to two cells ahead. With cell and
            // line width 400 and an offset of 1000, index_min = 600/400 = 1 and index_max =
            // 1800/400 + 1 = 5. The integer casts truncate toward zero, so an offset of 100 gives
            // index_min 0.
            int index_max = (int)(iDisOffset + m_UIData.ChapterGrid.cellWidth * 2) / (int)lineWidth + 1;
            // Pieces outside the window are deleted before the window is loaded. LoadBGLine then
            // skips indices that are negative, at or above lineMaxCount, loaded or still loading.
            for (int i = 0; i < m_BGLine.Length; ++i)
            {
                if (i < index_min || i > index_max)
                {
                    m_BGLine[i].Delete();
                }
            }

            for (int index = index_min; index <= index_max; index++)
            {
                LoadBGLine(index);
            }
        }

        if (null != m_UIData.ChapterGrid)
        {
            // Rounds the offset to the nearest cell and adds 1 for a chapter id. With a width of
            // 400, an offset of 650 gives floor(850/400) + 1 = 3. The Max(1, ...) guards against a
            // zero cell width.
            int iDragChapterId = Mathf.FloorToInt((iDisOffset + m_UIData.ChapterGrid.cellWidth * 0.5f) / Mathf.Max(1, m_UIData.ChapterGrid.cellWidth)) + 1;
            
            m_dragLvId = iDragChapterId;
            // Switching is limited to chapters up to TourRaidMgr's maximum id, and each switch
            // requests that chapter's info.
            if (iDragChapterId != m_iCurrentChapterId && iDragChapterId <= TourRaidMgr.GetInstance().GetMaxChapterId())
            {
                int iOldChapterId = m_iCurrentChapterId;
                m_iCurrentChapterId = iDragChapterId;

                if (!Send_ReqTourChapterInfo(true))
                    m_iCurrentChapterId = iOldChapterId;

                // The title follows the chapter that now sits under the centre.
                UpdateCurChapterName();
            }
        }
    }

    void UpdateCurChapterName()
    {
        // If the chapter has no config, the title keeps its previous text.
        TourChapter tChapter = DataLoader.GetInstance().GetTourChapter(m_iCurrentChapterId);
        if (tChapter != null)
        {
            m_UIData.TitleLabel_Text = tChapter.SzChapterName;
        }
    }

    /// <summary>
    /// Linear search by id. It returns null for ids that got no cell in OnInitMainUI, or after
    /// OnDestroyUI has cleared the list.
    /// </summary>
    TourChapterUIData GetChapterUIData(int iChapterId)
    {
        int iCount = m_listChapterUIData.Count;
        for (int i = 0; i < iCount; i++ )
        {
            if (m_listChapterUIData[i].iChapterId == iChapterId)
                return m_listChapterUIData[i];
        }
        return null;
    }

    /// <summary>
    /// After a drag, the strip first recentres on the nearest cell. If a playable chapter is known,
    /// the drag ended on or past it and the mouse offset x is positive, the strip moves back to
    /// that chapter's cell and shows the next chapter's lock message. For example, with playable
    /// chapter 3 and a drag to 4, it returns to grid index 2 and shows chapter 4's LockMessage.
    /// </summary>
    void OnDragMapFinish()
    {
        if (null != m_UIData.ChapterGridCenter)
        {
            m_UIData.ChapterGridCenter.Recenter(true);
        }

        if(m_playChapterId > 0 && m_dragLvId >= m_playChapterId 
            && m_UIData.ChapterDragPanel != null && m_UIData.ChapterDragPanel.OffsetMousePos.x > 0.0f)
        {
            int temp_playChapterId = m_playChapterId - 1;
            m_UIData.ChapterGridCenter_MoveIndex(temp_playChapterId);
            TourChapter pChapter = DataLoader.GetInstance().GetTourChapter(m_playChapterId + 1);
            if(pChapter != null)
            {
                MessageTxt tip = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(pChapter.LockMessage);
                if(tip != null)
                {
                    MessageBox.Instance.CreateTipBox(tip.SzMessage);
                }
            }
        }
    }
    #endregion


    #region Update State

    public void UpdateStarLightsValue(object objStarLights)
    {
        if (!IsCreate() || null == objStarLights)
            return;
        int iStarLights = (int)objStarLights;
    }

    public void UpdateTourStarValue(object objValue)
    {
        if (!IsCreate())
            return;
    }

    /// <summary>
    /// The argument must be a boxed short chapter id, as OnClickLevel passes, because unboxing any
    /// other type throws. The marker is hidden before the award panel is filled.
    /// </summary>
    void UpdateTourStarAward(object objValue)
    {
        if (null != m_SLevelAwardPanel)
        {
            ShowNowRaidEffect(false, null);
            m_SLevelAwardPanel.Update((short)objValue);
        }
    }

    /// <summary>
    /// Writes "left/max" and shows the buy button only when no tries remain. For example, 0 left
    /// with a maximum of 5 gives "0/5" plus the buy button.
    /// </summary>
    public void UpdateTourLeftTimes()
    {
        if (null == m_UIData)
            return;

        int iLeftTimes = TourRaidMgr.GetInstance().tourLeftTimes;
        m_UIData.LeftTimesValue_Text = iLeftTimes.ToString() + "/" + m_tourTimesMax.ToString();

        m_UIData.buyTimesBtn_Active = iLeftTimes <= 0;
    }
    #endregion

    #region Chapter List

    /// <summary>
    /// Earliest Time.time at which a non-forced chapter-info request may be sent.
    /// </summary>
    float m_fSendQueryChapterTime = 0;
    /// <summary>
    /// Returns false only for a non-forced call made before the cooldown ends. Otherwise it sends
    /// and moves the cooldown forward by the delay TourRaidMgr returns: a send at time 10 that
    /// returns 2 blocks non-forced sends until 12. Every call in this class passes true.
    /// </summary>
    bool Send_ReqTourChapterInfo(bool bForceSend)
    {
        float fCurrTime = Time.time;
        if (!bForceSend && fCurrTime < m_fSendQueryChapterTime)
            return false;

        m_fSendQueryChapterTime = fCurrTime + TourRaidMgr.GetInstance().Send_ReqTourChapterInfo(m_iCurrentChapterId);

        return true;
    }

    // Update Chapter level nodes State.
    bool m_bFirstTimeSendQuery = false;
    /// <summary>
    /// Applies a list of chapter info and ignores null or empty lists. The first call after init
    /// adopts iChapterId as the current chapter and centres on it. Cells whose chapter is absent
    /// from the list are reset to fresh data that keeps the id and parent, so a later list can load
    /// them again. Each listed chapter then either starts its prefab load or, if its prefab already
    /// exists, has its level icons refreshed.
    /// </summary>
    public void UpdateChapterLevelInfos(List<TourChapterInfo> listChapterInfo, int iChapterId)
    {
        if (!IsCreate() || null == m_UIData.ChapterGridObject || null == listChapterInfo || listChapterInfo.Count < 1)
            return;

        if (m_bFirstTimeSendQuery)
        {
            m_iCurrentChapterId = iChapterId;
            m_bFirstTimeSendQuery = false;
            m_UIData.ChapterGridCenter_MoveIndex(m_iCurrentChapterId - 1);
            UpdateCurChapterName();
        }

        for (int u = 0; u < m_listChapterUIData.Count; u++)
        {
            TourChapterUIData uiData = m_listChapterUIData[u];
            TourChapterInfo chapterInfo = listChapterInfo.Find(p => { return p.ChapterId == uiData.iChapterId; });
            if (null == chapterInfo)
            {
                // The cell's chapter is not in the list, so its loaded content is dropped. The new
                // entry keeps only the id and the parent node for a later reload.
                uiData.Destroy();

                m_listChapterUIData[u] = new TourChapterUIData();
                m_listChapterUIData[u].iChapterId = uiData.iChapterId;
                m_listChapterUIData[u].ChapterParent = uiData.ChapterParent;
            }
        }

        int iCount = listChapterInfo.Count;
        for (int i = 0; i < iCount; i++)
        {
            TourChapterInfo chapterInfo = listChapterInfo[i];
            
            //查找UI数据
            TourChapterUIData uiData = GetChapterUIData(chapterInfo.ChapterId);
            // A chapter whose prefab is still loading is skipped. This stops a second async load
            // when info arrives again before the callback.
            if (null == uiData || uiData.IsLoading)
                continue;

            //创建一章的UI资源
            if (null == uiData.ChapterObjRoot)
            {
                uiData.IsLoading = true;
                string szTourChapterUIAssetName = TourRaidMgr.GetTourChapterUIAssetName(chapterInfo.ChapterId);
                // ParamData carries the chapter id to LoadChapterUICallback, and the asset name is
                // read back from it there.
                UIAssetManager.GetInstance().LoadExtUIAsset(szTourChapterUIAssetName, LoadChapterUICallback, null,
                    new ParamData(chapterInfo.ChapterId));
            }
            else
            {
                UpdateChapterLevelInfo(chapterInfo);
            }
        }
    }

    /// <summary>
    /// Completes a chapter prefab load. It takes the chapter's current info from TourRaidMgr at
    /// callback time, not from the list at request time. If the cell no longer exists, the asset is
    /// released at once instead of being cloned.
    /// </summary>
    void LoadChapterUICallback(AssetInfo pInfo, ParamData Param)
    {
        if (pInfo == null || null == pInfo.ResObject)
            return;

        int iChapterId = Param.iParam;
        
        //查找服务器的章信息数据
        TourChapterInfo oChapterInfo = TourRaidMgr.GetInstance().GetTourChapterInfo(iChapterId);
        if (oChapterInfo == null)
            return;

        TourChapterUIData uiData = GetChapterUIData(iChapterId);
        if (null == uiData)
        {
            UIAssetManager.GetInstance().DeleteAsset(Param.szAssetName, true);
            return;
        }

        uiData.IsLoading = false;
        // The asset name is kept so OnDestroyUI can release it.
        uiData.szAssetName = Param.szAssetName;

        uiData.ChapterObjRoot = NGUITools.AddChild(uiData.ChapterParent, pInfo.ResObject);
        // The data wrapper is bound to the new clone before level info is applied to it.
        uiData.Init(uiData.ChapterObjRoot);
        UpdateChapterLevelInfo(oChapterInfo);
    }

    /// <summary>
    /// Styles one chapter's level icons from its info. Level icons are the MonoToScriptBase
    /// components two levels below the chapter root that carry exactly two params, the
    /// "GUITourRaid.ClickLevel" function and this chapter id as param 1. Param 2 is the level
    /// offset, which GetConfRaidID maps to a raid id.
    /// </summary>
    void UpdateChapterLevelInfo(TourChapterInfo pChapterInfo)
    {
        int iChapterId;
        List<MonoToScriptBase> levelIconGO;

        if (pChapterInfo == null)
            return;

        iChapterId = pChapterInfo.ChapterId;

        TourChapterUIData uiData = GetChapterUIData(iChapterId);
        if (null == uiData || null == uiData.ChapterObjRoot)
            return;

        levelIconGO = NGUITools.FindSpecifiedLevelChildComponents<MonoToScriptBase>(uiData.ChapterObjRoot, 2);
        if (levelIconGO == null || levelIconGO.Count < 1)
            return;

        TourRaidMgr tourRaidMgr = TourRaidMgr.GetInstance();
        DataLoader pDataLoader = DataLoader.GetInstance();

        int iRaidId;
        GameObject levelIconObj;
        int iParamCount;
        int iTempChapterId;
        UISprite[] raidSingleIcon;
        TourRaid RaidInfo;
        IxbeLix.TourChapterRaidInfo raidInfoFromMsg;
        bool isPassLvl;
        byte passRank;

        for (int i = 0; i < levelIconGO.Count; ++i)
        {
            MonoToScriptBase levelIconComponent = levelIconGO[i];
            iParamCount = levelIconComponent.GetParamCount();
            iTempChapterId = levelIconComponent.GetUIParam1Int();
            // This filter matches the binding of OnClickLevel, so only clickable level icons of
            // this chapter are styled.
            if (iParamCount != 2 || levelIconComponent.ScriptFunctionName != "GUITourRaid.ClickLevel" || iTempChapterId != iChapterId)
                continue;

            levelIconObj = levelIconComponent.gameObject;

            int iCurrOffset = levelIconComponent.GetUIParam2Int();
            iRaidId = tourRaidMgr.GetConfRaidID(iChapterId, iCurrOffset);
            RaidInfo = pDataLoader.GetTourRaid(iRaidId);

            raidSingleIcon = levelIconObj.GetComponentsInChildren<UISprite>();
            if (raidSingleIcon == null)             
            {                                        
                ClientLog.Instance.LogError("===>>> Cannot Find Raid Icon...");                 
                continue;                    
            }	
            if (RaidInfo == null)
            {
                ClientLog.Instance.LogError("===>>> Cannot Find Raid Data...");         
                continue;
            }
            if (RaidInfo.Style == ERaidStyle.Present)
            {
                // When a chapter has several Present icons, the last one processed becomes
                // m_boxGO.
                m_boxGO = levelIconObj;

                int iLen = raidSingleIcon.Length;
                for (int i2 = 0; i2 < iLen; ++ i2)
                {
                    UIAnimation awardFlash = raidSingleIcon[i2].gameObject.GetComponent<UIAnimation>();
                    if (awardFlash == null)
                        continue;

                    // Every flashing sprite on the box plays or stops together, depending on
                    // whether all of the chapter's awards are OK.
                    if (tourRaidMgr.GetAllAwardOK(iChapterId))
                    {
                        awardFlash.PlaySprite(true);
                    }
                    else
                    {
                        awardFlash.PlaySprite(false);
                    }
                }
            }

            raidInfoFromMsg = tourRaidMgr.GetRaidInfoFromMsg(pChapterInfo, iRaidId);
            isPassLvl = raidInfoFromMsg != null;
            // 0xFF means the info has no record for this raid. That value matches neither the
            // rank-0 case nor the 1..3 rank case below, so the icon stays gray and its rank stays
            // hidden.
            passRank = 0xFF;
            if (null != raidInfoFromMsg)
            {
                passRank = raidInfoFromMsg.PassRank;
            }

            // A record with rank 0 marks the current playable level. It gets the marker and normal
            // colours even though it is not passed, and it sets the chapter used by
            // OnDragMapFinish.
            if (passRank == 0 && RaidInfo.Style != ERaidStyle.Present)
            {
                m_hasCanPlayLevel = true;
                m_playChapterId = iChapterId;
                ShowNowRaidEffect(true, levelIconObj, RaidInfo.Style);
                isPassLvl = true;
            }

            if (RaidInfo.Style != ERaidStyle.Present)
            {
                int iLen = raidSingleIcon.Length;
                for (int i2 = 0; i2 < iLen; ++ i2)
                {
                    UISprite item = raidSingleIcon[i2];
                    // Gray and normal differ only by atlas, taken from the two template icons in
                    // m_UIData.
                    item.atlas = !isPassLvl ? m_UIData.grayLevelIcon.atlas : m_UIData.normalLevelIcon.atlas;
                }
            }
                           
            bool iShowRankRaidId = false;

            if (RaidInfo.Style == ERaidStyle.Boss || RaidInfo.Style == ERaidStyle.BigRaid)
            {
                RefreshChapterLevelRankInfo(iRaidId, passRank, iChapterId);
                // Only ranks 1..3 show the Rank child. Rank 0 and 0xFF keep it hidden.
                if (passRank > 0 && passRank < 4)
                {
                    iShowRankRaidId = true;
                }
            }

            GameObject rank_go = NGUITools.FindChild(levelIconObj, "Rank");
            if (rank_go != null)
            {
                rank_go.SetActive(iShowRankRaidId);
            }
        }
    }

    //显示当前关卡的评级
    public void RefreshChapterLevelRankInfo(int iRaidId, byte PassRank, int iChapterId)
    {
        // Writes the rank label of one raid in the chapter's RaidInfo tree. Ranks 1, 2 and 3 map
        // to the three fixed texts below, and any other value clears the label.
        if(!IsCreate())
        {
            return;
        }
        TourChapterUIData tourChapterGO = GetChapterUIData(iChapterId);
        if(tourChapterGO == null || tourChapterGO.RaidInfo == null)
        {
            return;
        }
        GameObject rank_info_go = GetRandRankInfoFromMonoScript(tourChapterGO.RaidInfo, iChapterId, iRaidId);

        if(rank_info_go != null)
        {
            UILabel rank_flag = rank_info_go.GetComponent<UILabel>();
            
            if(rank_flag != null)
            {
                if(PassRank == 1)
                {
                    rank_flag.text = "S";
                }
                else if(PassRank == 2)
                {
                    rank_flag.text = "Y";
                }
                else if(PassRank == 3)
                {
                    rank_flag.text = "Z";
                }
                else
                {
                    rank_flag.text = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// Converts the config raid id to the UI raid id with GetUIRaidID. It returns the first
    /// MonoToScriptBase under the root whose function name is "For get data", with at least two
    /// params matching the chapter id and that UI raid id, or null if none matches.
    /// </summary>
    GameObject GetRandRankInfoFromMonoScript(GameObject RaidInfoRoot, int iChapterId, int iRaidId)
    {
        if(null == RaidInfoRoot)
        {
            return null;
        }
        iRaidId = TourRaidMgr.GetInstance().GetUIRaidID(iChapterId, iRaidId);
        MonoToScriptBase[] monoScript_list = RaidInfoRoot.GetComponentsInChildren<MonoToScriptBase>();
        if(monoScript_list != null && monoScript_list.Length > 0)
        {
            int count = monoScript_list.Length;
            for(int i=0; i<count; i++)
            {
                MonoToScriptBase monoScript = monoScript_list[i];
                if (monoScript.GetParamCount() < 2 || monoScript.ScriptFunctionName != "For get data")
                    continue;
                if (monoScript.GetUIParam1Int() == iChapterId && monoScript.GetUIParam2Int() == iRaidId)
	            {
                    return monoScript.gameObject;
	            }
            }
        }
        return null;
    }

    #endregion


    #region Tour Detail

    /// <summary>
    /// Rebuilds the award grid of the detail panel. The limit text is the non-float description,
    /// joined by " &lt;and-text&gt; " to the float description when that is not empty. Regular
    /// prizes are then added with isBonus false and extra prizes with true, item prizes before
    /// number prizes in each group, and the grid is repositioned once at the end.
    /// </summary>
    public void UpdateAwardItem(IxbeLix.SCTourRaidDetailMsg Msg)
    {
        if (null == m_UIData.TourAwardIconTemplate || null == m_UIData.AwardGroupGrid)
            return;

        ReleaseAwardIcon();

        string awardDescText;
        awardDescText = TourRaidMgr.GetInstance().GetDetailLimitDesc(EShowPrizeMethodType.NotFloatAward);
        string tmpAwardDescText = awardDescText;
        string bonusDescText = TourRaidMgr.GetInstance().GetDetailLimitDesc(EShowPrizeMethodType.FloatAward);
        string textAnd = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.TOUR_AND_STRING);
        if (!string.IsNullOrEmpty(bonusDescText))
        {
            tmpAwardDescText = awardDescText + " " + textAnd + " " + bonusDescText;
        }
        m_UIData.AwardPassLimit1_Text = tmpAwardDescText;
        
        // Each prize group is read only when its __isset flag is set and its object and list are
        // non-null.
        if(Msg.__isset.prizeInfos)
        {
            if (Msg.PrizeInfos != null && Msg.PrizeInfos.mergeItemPrize != null)
            {
                SetTourItemPrizeList(Msg.PrizeInfos.mergeItemPrize, false);
            }
            if (Msg.__isset.prizeInfos && Msg.PrizeInfos != null && Msg.PrizeInfos.NumberPrizes != null)
            {
                SetTourNumberPrizeList(Msg.PrizeInfos.NumberPrizes, false);
            }
        }

        if(Msg.__isset.extraPrizeInfos)
        {
            if (Msg.ExtraPrizeInfos != null && Msg.ExtraPrizeInfos.mergeItemPrize != null)
            {
                SetTourItemPrizeList(Msg.ExtraPrizeInfos.mergeItemPrize, true);
            }
            if (Msg.__isset.extraPrizeInfos && Msg.ExtraPrizeInfos != null && Msg.ExtraPrizeInfos.NumberPrizes != null)
            {
                SetTourNumberPrizeList(Msg.ExtraPrizeInfos.NumberPrizes, true);
            }
        }

        m_UIData.AwardGroupGrid_Reposition();
    }

    /// <summary>
    /// Adds one template clone per non-null item prize, with its "Bonus" child showing isBonus. The
    /// prize is stored as program param 1 with param 2 null, which is the pairing OnShowAwardInfo
    /// uses to pick the item description.
    /// </summary>
    void SetTourItemPrizeList(List<ItemPrize> ItemPrizeList, bool isBonus)
    {
        if (ItemPrizeList != null)
        {
            int iItemCount = ItemPrizeList.Count;
            for (int i = 0; i < iItemCount; i++)
            {
                ItemPrize ip = ItemPrizeList[i];

                if (ip == null)
                    continue;

                // The name and icon are read here, but the content widget below is filled from the
                // item id and count.
                string[] InfoList = CommonAwardManager.GetAwardNameAndIconName(ip);
                string AwardName = InfoList[0];
                string AwardIcon = InfoList[1];

                GameObject awardIconNode = NGUITools.AddCloneChild(m_UIData.AwardGroupGrid.gameObject, m_UIData.TourAwardIconTemplate, true);
                if (null == awardIconNode)
                    continue;

                // set whether it is bonus icon
                GameObject bonusObj = NGUITools.FindChild(awardIconNode, "Bonus");
                if (bonusObj != null)
                {
                    bonusObj.SetActive(isBonus);
                }

                TourAwardIcon iconItem = new TourAwardIcon();
                iconItem.Init(awardIconNode);
                m_listAwardIcon.Add(iconItem);

                if (null != iconItem.MyMonoScript)
                {
                    iconItem.MyMonoScript.SetProgramParam1(ip);
                    iconItem.MyMonoScript.SetProgramParam2(null);
                }

                if (iconItem.lvAwardItemContent != null)
                {
                    iconItem.lvAwardItemContent.Init(ip.ItemId, ip.Count.ToString(), PrizeTypeBase.ITEMPRIZE );
                }
            }
        }    
    }

    /// <summary>
    /// Same as SetTourItemPrizeList for number prizes. The prize goes in program param 2 with param
    /// 1 null, and the icon is the money item id that GetMoneyItemId gives for the number type.
    /// </summary>
    void SetTourNumberPrizeList(List<NumberPrize> NumberPrizeList, bool isBonus)
    {
        if (NumberPrizeList != null)
        {
            int iNumberCount = NumberPrizeList.Count;
            for (int i = 0; i < iNumberCount; i++)
            {
                NumberPrize NP = NumberPrizeList[i];

                if (NP == null)
                    continue;

                GameObject awardIconNode = NGUITools.AddCloneChild(m_UIData.AwardGroupGrid.gameObject, m_UIData.TourAwardIconTemplate, true);
                if (null == awardIconNode)
                    continue;

                // set whether it is bonus icon
                GameObject bonusObj = NGUITools.FindChild(awardIconNode, "Bonus");
                if (bonusObj != null)
                {
                    bonusObj.SetActive(isBonus);
                }

                int iIconId = GlobalFunction.GetMoneyItemId(NP.Numbertype);

                TourAwardIcon iconItem = new TourAwardIcon();
                iconItem.Init(awardIconNode);
                m_listAwardIcon.Add(iconItem);

                if (null != iconItem.MyMonoScript)
                {
                    iconItem.MyMonoScript.SetProgramParam1(null);
                    iconItem.MyMonoScript.SetProgramParam2(NP);
                }

                if (iconItem.lvAwardItemContent != null)
                {
                    iconItem.lvAwardItemContent.Init(iIconId, NP.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
                }
            }
        }
    }

	/// <summary>
	/// The single clone of the NowRaid template used as the current-level marker. ShowNowRaidEffect
	/// reparents it onto whichever level icon is current.
	/// </summary>
	GameObject lastShowSelEff=null;
	GameObject lastParent=null;
    /// <summary>
    /// Widget wrapper over lastShowSelEff. It is created and dropped together with the clone.
    /// </summary>
    NowCurSelRaid curSelRaidInfo = null;

    /// <summary>
    /// Shows or hides the current-level marker. A show request is ignored until a playable level
    /// exists. The template itself is always hidden and the clone is created when missing. With no
    /// parent only the visibility changes, which is how detail and award panels hide the marker and
    /// re-show it in place. With a parent, the marker moves onto that icon with a reset local
    /// transform, and the raid style picks one of its three effects; the default Max leaves them
    /// unchanged.
    /// </summary>
    void ShowNowRaidEffect(bool bShow, GameObject pParent, ERaidStyle raidStyle = ERaidStyle.Max)
    {
        if (bShow && !m_hasCanPlayLevel)
            return;

        // The template is kept hidden so only the clone ever shows.
        m_UIData.NowRaid_Active = false;

        if (lastShowSelEff == null || curSelRaidInfo == null)
        {
            GameObject.Destroy(lastShowSelEff);
            lastShowSelEff = UnityEngine.GameObject.Instantiate(m_UIData.NowRaid) as GameObject;
            curSelRaidInfo = new NowCurSelRaid();   
            curSelRaidInfo.Init(lastShowSelEff);
		}

        if (null == m_UIData.NowRaid)
            return;

        curSelRaidInfo.NowRaid_Active = bShow;

        if (null == pParent)
            return;

        // The marker moves under the icon, and its local position and scale are reset so it sits
        // centred at unit scale.
        curSelRaidInfo.NowRaid.transform.parent = pParent.transform;                    
        curSelRaidInfo.NowRaid.transform.localPosition = Vector3.zero;
        curSelRaidInfo.NowRaid.transform.localScale = Vector3.one;

        MonoToScriptBase cTmpMonoComp = pParent.GetComponent<MonoToScriptBase>();
        if (cTmpMonoComp == null)
            return;

        int iTmpRaidId = 0;
        // Exactly one of the three effects ends up active, and it is switched only when it is not
        // already on.
        if (ERaidStyle.Normal == raidStyle)
        {
            iTmpRaidId = 3064;
            if (!curSelRaidInfo.smallLevelEffect_Active)
	        {
		        curSelRaidInfo.smallLevelEffect_Active = true;
                curSelRaidInfo.midLevelEffect_Active = false;
                curSelRaidInfo.bigLevelEffect_Active = false;
	        }
        }
        else if (ERaidStyle.BigRaid == raidStyle)
        {
            iTmpRaidId = 3065;
            if (!curSelRaidInfo.midLevelEffect_Active)
	        {
		        curSelRaidInfo.midLevelEffect_Active = true;
                curSelRaidInfo.smallLevelEffect_Active = false;
                curSelRaidInfo.bigLevelEffect_Active = false;
	        }
        }
        else if (ERaidStyle.Boss == raidStyle)
        {
            iTmpRaidId = 3066;
            if (!curSelRaidInfo.bigLevelEffect_Active)
	        {
		        curSelRaidInfo.bigLevelEffect_Active = true;
                curSelRaidInfo.smallLevelEffect_Active = false;
                curSelRaidInfo.midLevelEffect_Active = false;
	        }
        }
    }

    /// <summary>
    /// Fills and opens the detail panel for Msg.RaidId, and returns without opening it if either
    /// the raid or the music config is missing. The start button has three states: a non-zero
    /// AllPassTipId hides it and shows that tip; a zero CantPlayTipId enables it; otherwise it is
    /// shown disabled, with its collider off and the cannot-play tip formatted with its arguments
    /// when any are given.
    /// </summary>
    public void ShowDetailPanel(SCTourRaidDetailMsg Msg)
    {
        TourRaid RaidData;
        MusicListTabLine MusicInfo;

        if (!IsCreate())
            return;

        m_iCurrentDetailLevelId = Msg.RaidId;

        RaidData = DataLoader.GetInstance().GetTourRaid(m_iCurrentDetailLevelId);
        MusicInfo = DataLoader.GetInstance().GetMusicList((short)Msg.MusicId);

        if (RaidData == null || MusicInfo == null)
            return;
        
        // The boss logo appears only for Boss raids. The bonus limit group appears for every style
        // except Normal.
        m_UIData.detailLogo_Active = RaidData.Style == ERaidStyle.Boss;
        m_UIData.limitBonusGO_Active = RaidData.Style != ERaidStyle.Normal;

        m_UIData.DetailPanel_Active = true;
        m_UIData.chapterNodeName_Text = RaidData.TourName;
        m_UIData.ModeLabel_Text = GlobalFunction.GetDanceModeString(RaidData.Mode);
        m_UIData.chapterNodeDesc_Text = RaidData.StageIntro;
        //创建完UI之后将显示当前关卡的特效隐藏
        ShowNowRaidEffect(false, null);
        
        UpdateMusicDetailUI(Msg.MusicId);
        // 只有个人关卡
        m_UIData.ClubSubDetailPanel_Active = false;
        m_UIData.PersonalSubDetailPanel_Active = true;
        if (Msg.AllPassTipId != 0)
        {
            m_UIData.mRaidBeginBtnTabContents_Active = false;
            m_UIData.mGoBtnTipsLabel_Active = true;
            m_UIData.mGoBtnTipsLabel_Text = DataLoader.GetInstance().GetMessageTxt(Msg.AllPassTipId);
        }
        else if (Msg.CantPlayTipId == 0)
        {
            m_UIData.mRaidBeginBtnTabContents_Active = true;
            if (null != m_UIData.mRaidBeginBtnTabContents)
            {
                m_UIData.mRaidBeginBtnTabContents.OnDisableState(false);
                var boxCollider = m_UIData.mRaidBeginBtnTabContents.GetComponent<BoxCollider>();
                if (boxCollider != null)
                    boxCollider.enabled = true;
            }
            m_UIData.mGoBtnTipsLabel_Active = false;
        }
        else
        {
            m_UIData.mRaidBeginBtnTabContents_Active = true;
            if (m_UIData.mRaidBeginBtnTabContents != null)
            {
                m_UIData.mRaidBeginBtnTabContents.OnDisableState(true);
                var boxCollider = m_UIData.mRaidBeginBtnTabContents.GetComponent<BoxCollider>();
                if (boxCollider != null)
                    boxCollider.enabled = false;
            }
            m_UIData.mGoBtnTipsLabel_Active = true;
            // With no arguments the raw message text is used; otherwise the message is a format
            // string filled from CantPlayTipArgvs.
            m_UIData.mGoBtnTipsLabel_Text = Msg.CantPlayTipArgvs == null ?  GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(Msg.CantPlayTipId)  : StringFormat.Format(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(Msg.CantPlayTipId),Msg.CantPlayTipArgvs.ToArray());
        }

        // The star level is cast to float before dividing, so a star level of 7 fills 0.7 of the
        // bar.
        m_UIData.DiffcultProgress_fillAmount = (float)MusicInfo.GetStarLev(RaidData.Mode, RaidData.Level) / 10;

        UpdateBossDisplay(RaidData);

        UpdateAwardItem(Msg);
    }

    /// <summary>
    /// Shows the song's name, singer and cover. Switching from cover A to cover B deletes A and
    /// then loads B, while reopening a song with the same cover does neither.
    /// </summary>
    void UpdateMusicDetailUI(int iMusicId)
    {
        MusicListTabLine MusicInfo = DataLoader.GetInstance().GetMusicList((short)iMusicId);
        if (MusicInfo == null)
        {
            return;
        }

        if (m_UIData.MusicCover != null)
        {
            if (!string.IsNullOrEmpty(m_LastLoadMusicCover) && m_LastLoadMusicCover != MusicInfo.M_szCover)
            {
                MusicCoverLoader.Instance.DeleteCover(m_LastLoadMusicCover, m_UIData.MusicCover);
            }
            if (m_LastLoadMusicCover != MusicInfo.M_szCover)
            {
                MusicCoverLoader.Instance.LoadCover(MusicInfo.M_szCover, m_UIData.MusicCover);
            }
            m_LastLoadMusicCover = MusicInfo.M_szCover;
        }
        m_UIData.MusicName_Text = MusicInfo.M_szName;
        m_UIData.SingerName_Text = MusicInfo.M_szSinger;

    }

    /// <summary>
    /// Resets the boss section for a raid. Non-boss raids hide it and clear m_bossNpcId. Boss raids
    /// clear the three skill slots, then fill each slot whose skill id resolves to a skill config.
    /// </summary>
    private void UpdateBossDisplay(TourRaid RaidData)
    {
        m_listSkillId.Clear();

        if (RaidData.Style != ERaidStyle.Boss)
        {
            m_UIData.CurrentBossSkill_Active = false;
            m_UIData.PlayerInfo_Active = false;
            m_bossNpcId = 0;
            return;
        }

        m_UIData.CurrentBossSkill_Active = true;
        m_UIData.PlayerInfo_Active = true;

        m_UIData.CurrentSkill0_Active = false;
        m_UIData.CurrentSkill1_Active = false;
        m_UIData.CurrentSkill2_Active = false;
        m_UIData.skillIcon_0_spriteName = null;
        m_UIData.skillIcon_1_spriteName = null;
        m_UIData.skillIcon_2_spriteName = null;

        TourBoss Boss = DataLoader.GetInstance().GetTourBoss(RaidData.BossNPCId);
        if (Boss != null && Boss.SkillIds != null && Boss.SkillIds.Count > 0)
        {
            // The whole id list is kept, so ShowSkillDetail's slot index matches the list index
            // even though only the first three ids get slots.
            m_listSkillId.AddRange(Boss.SkillIds);

            if (m_listSkillId.Count > 0)
            {
                TourSkill tourSkill = DataLoader.GetInstance().GetTourSkill(m_listSkillId[0]);
                if (tourSkill != null)
                {                            
                    m_UIData.CurrentSkill0_Active = true;
                    m_UIData.CurrentSkillName0_Text = tourSkill.SkillName;
                    m_UIData.skillIcon_0_spriteName = tourSkill.SkillIcon;
                }
            }
            if (m_listSkillId.Count > 1)
            {
                TourSkill tourSkill2 = DataLoader.GetInstance().GetTourSkill(m_listSkillId[1]);
                if (tourSkill2 != null)
                {
                    m_UIData.CurrentSkill1_Active = true;
                    m_UIData.CurrentSkillName1_Text = tourSkill2.SkillName;
                    m_UIData.skillIcon_1_spriteName = tourSkill2.SkillIcon;
                }
            }
            if (m_listSkillId.Count > 2)
            {
                TourSkill tourSkill3 = DataLoader.GetInstance().GetTourSkill(m_listSkillId[2]);
                if (tourSkill3 != null)
                {
                    m_UIData.CurrentSkill2_Active = true;
                    m_UIData.CurrentSkillName2_Text = tourSkill3.SkillName;
                    m_UIData.skillIcon_2_spriteName = tourSkill3.SkillIcon;
                }
            }
        }

        if (Boss != null && null != m_UIData.PlayerAvatarBodyCtrl)
        {
            m_bossNpcId = Boss.NpcID;
        }
    }
    /// <summary>
    /// Shows the description of the skill at a slot index. Indices outside the stored list, or ids
    /// without config, leave the popup closed.
    /// </summary>
    private void ShowSkillDetail(int iIndex)
    {
        if (iIndex < 0 || m_listSkillId.Count <= iIndex)
            return;

        TourSkill tourSkill = DataLoader.GetInstance().GetTourSkill(m_listSkillId[iIndex]);
        if (tourSkill == null)
            return;

        m_UIData.BossSkillDesc_Active = true;
        m_UIData.SkillDetailName_Text = tourSkill.SkillName;
        m_UIData.SkillDetailContent_Text = tourSkill.SkillDescribe;
        m_UIData.SkillDetaiIcon_spriteName = tourSkill.SkillIcon;
    }

    /// <summary>
    /// Deletes every award node built by SetTourItemPrizeList and SetTourNumberPrizeList and
    /// empties the list, so the next detail panel starts from an empty grid.
    /// </summary>
    void ReleaseAwardIcon()
    {
        for (int i = 0, iCount = m_listAwardIcon.Count; i < iCount; i++)
            m_listAwardIcon[i].Delete();
        m_listAwardIcon.Clear();
    }

    #endregion

    /// <summary>
    /// Starts an async load for one background plane. It is a no-op for out-of-range indices and
    /// for slots that are loaded or already loading. IsLoading is set before the request so
    /// repeated calls from Update cannot request the same plane twice.
    /// </summary>
    private void LoadBGPlane(int iIndex)
    {
        if (iIndex < 0)
        {
            return;
        }
        if (iIndex >= MAX_LEVEL_PLANE)
        {
            return;
        }

        TourBGPlane plane = m_BGPlane[iIndex];
        if (null != plane.PlaneObject || plane.IsLoading)
            return;
        plane.IsLoading = true;
        string szTourBGPlaneUIAssetName = TourRaidMgr.GetTourBGPlaneUIAssetName(iIndex);
        UIAssetManager.GetInstance().LoadExtUIAsset(szTourBGPlaneUIAssetName, LoadBGPlaneUICallback, null,
            new ParamData(iIndex));
    }

    /// <summary>
    /// The line-piece counterpart of LoadBGPlane. It is bounded by lineMaxCount and uses the same
    /// loading flag to avoid duplicate requests.
    /// </summary>
    private void LoadBGLine(int index)
    {
        if (index < 0)
            return;

        if (index >= lineMaxCount)
            return;

        TourBGPlane plane = this.m_BGLine[index];
        if (null != plane.PlaneObject || plane.IsLoading)
            return;
        plane.IsLoading = true;
        string szTourBGLineUIAssetName = TourRaidMgr.GetTourBGLineUIAssetName(index);
        UIAssetManager.GetInstance().LoadExtUIAsset(szTourBGLineUIAssetName, LoadBGLineUICallback, null,
            new ParamData(index));
    }

    /// <summary>
    /// Param.iParam is the slot index given in LoadBGLine. The clone is parented under
    /// ChapterBackPlane, which LateUpdate moves to the strip's x.
    /// </summary>
    private void LoadBGLineUICallback(AssetInfo pInfo, ParamData Param)
    {
        if (pInfo == null || null == pInfo.ResObject)
            return;

        GameObject pPrefabObj = pInfo.ResObject;

        // The line's transform is read from the prefab and the clone's position, scale and rotation
        // are set to it after AddCloneChild.
        TourBGPlane bgline = this.m_BGLine[Param.iParam];
        Vector3 pos = pPrefabObj.transform.localPosition;
        Vector3 scale = pPrefabObj.transform.localScale;
        Quaternion rotate = pPrefabObj.transform.localRotation;
        bgline.PlaneObject = NGUITools.AddCloneChild(m_UIData.ChapterBackPlane, pPrefabObj, false);
        bgline.PlaneObject.transform.localPosition = pos;
        bgline.PlaneObject.transform.localScale = scale;
        bgline.PlaneObject.transform.localRotation = rotate;
        bgline.szAssetName = Param.szAssetName;
        bgline.IsLoading = false;
    }

    /// <summary>
    /// The plane clone is parented under LevelBackPlane, which Update rotates, so the plane turns
    /// with the background.
    /// </summary>
    void LoadBGPlaneUICallback(AssetInfo pInfo, ParamData Param)
    {
        if (pInfo == null || null == pInfo.ResObject)
            return;

        GameObject pPrefabObj = pInfo.ResObject;

        TourBGPlane bgPlane = m_BGPlane[Param.iParam];
        bgPlane.PlaneObject = NGUITools.AddCloneChild(m_UIData.LevelBackPlane, pPrefabObj, false);
        bgPlane.szAssetName = Param.szAssetName;
        bgPlane.IsLoading = false;
    }


    #region Button CallBack

    /// <summary>
    /// Bound by name, and UpdateChapterLevelInfo looks up level icons by the same name. A Present
    /// raid opens the star-award panel: directly if the chapter's award list is already cached,
    /// otherwise by first requesting its status. Any other raid requests its detail, and
    /// ShowDetailPanel then fills the panel.
    /// </summary>
    [MonoToScriptFunAttribute("GUITourRaid.ClickLevel")]
    void OnClickLevel(MonoToScriptBase MonoParam)
    {
        int iChapterId;
        int iCurrOffset;

        if (MonoParam.GetParamCount() < 2)
            return;
        iChapterId = MonoParam.GetUIParam1Int();
        iCurrOffset = MonoParam.GetUIParam2Int();

        int iRaidId = TourRaidMgr.GetInstance().GetConfRaidID(iChapterId, iCurrOffset);

        m_clickChapterID = iChapterId;
        m_clickLevelID = iRaidId;

        TourRaid tourUI = DataLoader.GetInstance().GetTourRaid(iRaidId);
        if (tourUI == null)
        {
            return;
        }
        if (tourUI.Style == ERaidStyle.Present)
        {
            List<TourRaidMgr.TourStarAward> lstGetedStar = TourRaidMgr.GetInstance().GetChapterSLevelAwardList(iChapterId);
            if (null == lstGetedStar)
            {
                TourRaidMgr.GetInstance().Send_CSGetTourStarPrizeStatus(iChapterId);
            }
            else
            {
                UpdateTourStarAward((short)iChapterId);
            }
        }
        else
        {
            TourRaidMgr.GetInstance().Send_ReqTourRaidDetail(iChapterId, iRaidId);
        }
    }

    /// <summary>
    /// Resets the current chapter and detail ids to 0 and requests chapter info with id 0, as init
    /// does.
    /// </summary>
    [MonoToScriptFunAttribute("GUITourRaid.OnClickRaidType")]
    void OnClickRaidType(MonoToScriptBase MonoParam)
    {
        if (MonoParam.GetParamCount() < 1)
            return;

        // 重置关卡等级
        m_iCurrentChapterId = 0;
        m_iCurrentDetailLevelId = 0;
        Send_ReqTourChapterInfo(true);
    }

    [MonoToScriptFunAttribute("GUITourRaid.OnClickClubRaidBegin")]
    void OnClickClubRaidBegin(MonoToScriptBase MonoParam)
    {
    }

    [MonoToScriptFunAttribute("GUITourRaid.OnClickClubCheersRank")]
    void OnClickClubCheersRank(MonoToScriptBase MonoParam)
    {
    }

    /// <summary>
    /// Stops when CheckTourLeftTimes returns true. Inside an invite room the room's raid is updated
    /// and the UI returns to root; otherwise a new tour raid room is created.
    /// </summary>
    [MonoToScriptFunAttribute("GUITourRaid.OnClickRaidBegin")]
    void OnClickRaidBegin(MonoToScriptBase MonoParam)
    {
        if (TourRaidMgr.GetInstance().CheckTourLeftTimes())
        {
            return;
        }

        if (MatchRoom.Instance.InInviteRoom)
        {
            TourRaidMgr.GetInstance().Send_UpdateRoomTourRaid();
            DynamicUI.GetInstance().ReturnToRootUI();
            return;
        }
        TourRaidMgr.GetInstance().CreateTourRaidRoom();
    }

    /// <summary>
    /// Steps one chapter back, but not below 1. The grid index is the id minus 1, so going from
    /// chapter 3 to 2 centres index 1, and the new chapter's info is then requested.
    /// </summary>
    [MonoToScriptFunAttribute("GUITourRaid.OnClickChapterLeft")]
    void OnClickChapterLeft(MonoToScriptBase MonoParam)
    {
        if (null == m_UIData.ChapterGridCenter)
            return;

        if (m_iCurrentChapterId > 1)
        {
            m_iCurrentChapterId--;
            m_UIData.ChapterGridCenter_MoveIndex(m_iCurrentChapterId - 1);
            Send_ReqTourChapterInfo(true);
        }
    }

    /// <summary>
    /// Steps one chapter forward, up to TourRaidMgr's maximum chapter id, then recentres and
    /// requests info as the left button does.
    /// </summary>
    [MonoToScriptFunAttribute("GUITourRaid.OnClickChapterRight")]
    void OnClickChapterRight(MonoToScriptBase MonoParam)
    {
        if (null == m_UIData.ChapterGridCenter)
            return;

        if (m_iCurrentChapterId < TourRaidMgr.GetInstance().GetMaxChapterId())
        {
            m_iCurrentChapterId++;
            m_UIData.ChapterGridCenter_MoveIndex(m_iCurrentChapterId - 1);
            Send_ReqTourChapterInfo(true);
        }
    }

    /// <summary>
    /// Closing works in two stages. An open detail panel is closed first: the boss avatar effect is
    /// cleared, the marker is re-shown and the scroll is restored. With no detail panel open, the
    /// screen itself is left in the way m_bCloseShowLastUI chose.
    /// </summary>
    void OnClickClose(MonoToScriptBase MonoParam)
    {
        if (!m_UIData.DetailPanel_Active)
        {
            if (m_bCloseShowLastUI)
	        {
		        DynamicUI.GetInstance().VisibleAllUI(true);
                DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TOURRAID);
	        }
	        else
	        {
                DynamicUI.GetInstance().ReturnToRootUI();
	        }
            return;
        }

        if (m_UIData.PlayerAvatarBodyCtrl != null)
        {
            if (m_UIData.PlayerAvatarBodyCtrl.AvatarPlayer != null)
            {
                PlayerControl.GetInstance().ClearNPCAvtEvoEffect(m_UIData.PlayerAvatarBodyCtrl.AvatarPlayer, m_bossNpcId);
            }
        }

        m_UIData.DetailPanel_Active = false;

        ShowNowRaidEffect(true, null);
        if (m_UIData.dragPanel_DetailPanel != null)
        {
            m_UIData.dragPanel_DetailPanel.gameObject.transform.localPosition = m_defaultPos;
            UIPanel panel = m_UIData.dragPanel_DetailPanel.gameObject.GetComponent<UIPanel>();

            if (panel != null)
                panel.clipRange = m_defaultClipRange;
        }
    }

    /// <summary>
    /// Closes the star-award panel and re-shows the marker. If the panel asks for it, the animation
    /// on the last Present icon is played.
    /// </summary>
    void OnClickStarAwardClose(MonoToScriptBase MonoParam)
    {
        if (null != m_SLevelAwardPanel)
            m_SLevelAwardPanel.Close();
        ShowNowRaidEffect(true, null);

        if (null != m_boxGO)
        {
               if (null != m_SLevelAwardPanel)
               {
                   if (m_SLevelAwardPanel.PlayPresentBoxAnim)
                   {
                       UIAnimation awardFlash = NGUITools.GetUIAnimation(m_boxGO, 10, true, false);

                       if (awardFlash != null)
                       {
                           awardFlash.Play(true);
                       }
                   }
               }
        }
    }

    /// <summary>
    /// The clicked claim button is hidden at once so it cannot send another claim. Its program
    /// params hold the chapter id and the award value sent in the request.
    /// </summary>
    [MonoToScriptFunAttribute("GUITourRaid.ClickGetSLevelAward")]
    void ClickGetSLevelAward(MonoToScriptBase MonoParam)
    {
        int iChapterId;
        int iAward;

        if (null != MonoParam.gameObject)
        {
            MonoParam.gameObject.SetActive(false);
        }

        iChapterId = MonoParam.GetProgramParam1Int();
        iAward = MonoParam.GetProgramParam2Int();

        TourRaidMgr.GetInstance().Send_CSGetTourStarPrizeMsg(iChapterId, iAward);
    }

    /// <summary>
    /// Forwards the star count to the award panel so it can update its claimed states.
    /// </summary>
    public void UpdateAwardGetState(int starNum)
    {
        if (m_SLevelAwardPanel != null)
        {
            m_SLevelAwardPanel.UpdateAwardGetState(starNum);
        }
    }

    [MonoToScriptFunAttribute("GUITourRaid.OnClickBossDescClose")]
    void OnClickBossDescClose(MonoToScriptBase MonoParam)
    {
        m_UIData.BossSkillDesc_Active = false;
    }

    /// <summary>
    /// UI param 1 is the skill slot index, looked up in m_listSkillId by ShowSkillDetail.
    /// </summary>
    [MonoToScriptFunAttribute("GUITourRaid.OnClickBossDesc")]
    void OnClickBossDesc(MonoToScriptBase MonoParam)
    {
        if (MonoParam.GetParamCount() < 1)
            return;

        ShowSkillDetail(MonoParam.GetUIParam1Int());
    }

    [MonoToScriptFunAttribute("GUITourRaid.OnClickMyTourBtn")]
    void OnClickMyTourBtn(MonoToScriptBase MonoParam)
    {

    }

    [MonoToScriptFunAttribute("GUITourRaid.OnClickGuildTourBtn")]
    void OnClickGuildTourBtn(MonoToScriptBase MonoParam)
    {

    }

    [MonoToScriptFunAttribute("GUITourRaid.OnClickActiveTourBtn")]
    void OnClickActiveTourBtn(MonoToScriptBase MonoParam)
    {

    }

    [MonoToScriptFunAttribute("GUITourRaid.OnOpenStarHelp")]
    void OnOpenStarHelp(MonoToScriptBase MonoParam)
    {
        m_UIData.StarHelpPanel_Active = true;
    }

    [MonoToScriptFunAttribute("GUITourRaid.OnCloseStarHelp")]
    void OnCloseStarHelp(MonoToScriptBase MonoParam)
    {
        m_UIData.StarHelpPanel_Active = false;
    }

    /// <summary>
    /// Reuses the left-times check that also guards OnClickRaidBegin, and ignores its result here.
    /// </summary>
    [MonoToScriptFunAttribute("GUITourRaid.OnClickBuyTimesBtn")]
    void OnClickBuyTimesBtn(MonoToScriptBase MonoParam)
    {
        TourRaidMgr.GetInstance().CheckTourLeftTimes();
    }

    /// <summary>
    /// Picks the description panel by whichever program param is set. Item prizes store param 1 and
    /// number prizes store param 2, as the prize-list builders set them.
    /// </summary>
    void OnShowAwardInfo(MonoToScriptBase MonoParam)
    {
        if (null != MonoParam)
        {
            if (MonoParam.GetProgramParam1() != null)
            {
                PublicUIMgr.Instance.ShowItemDescPanel((ItemPrize)MonoParam.GetProgramParam1());
            }
            else if (MonoParam.GetProgramParam2() != null)
            {
                PublicUIMgr.Instance.ShowItemDescPanel((NumberPrize)MonoParam.GetProgramParam2());
            }
        }
    }

    #endregion
}
