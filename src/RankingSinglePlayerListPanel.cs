/*
 * A Unity/NGUI component that shows one ranking board. The top three ranks sit in fixed slots, and
 * the remaining ranks scroll in a draggable grid that reuses a small pool of cloned cells. Awake
 * finds the child widgets and puts the three fixed slots into listPhotoSummary. Start then sizes
 * and builds the pool, applies the current RankingType and queues the first page query. Each
 * Ranking_ShowRankingList event replaces listRankInfo with RankingsLogic's cached list for that
 * board. It then calls RepositionFriendList, which maps the current scroll line onto the pooled
 * cells, and the same method runs again as the panel is dragged or springs back.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


[AddComponentMenu("rrmusic/Ranking/RankingSinglePlayerListPanel")]
public class RankingSinglePlayerListPanel : MonoBehaviour
{
    // 五大排名类型
    private EMusicLevel eMusicLevel = EMusicLevel.EMusicLevel_None;
    /// <summary>
    /// Board currently shown; it starts at None so the first assignment in Start always passes the
    /// equality check and fills the header.
    /// </summary>
    private ERankingType eCurrRankingType = ERankingType.None;
    public ERankingType RankingType
    {
        get { return eCurrRankingType; }
        // The value is stored before the title lookup, so a board with no RankingTitle still
        // becomes current but keeps the old header sprite and labels.
        set
        {
            if (eCurrRankingType == value)
                return;

            eCurrRankingType = value;

            RankingTitle rt = DataLoader.GetInstance().GetRankingTitle(eCurrRankingType);
            if (rt == null) return;

            if (null != rankingIconSprite)
            {
                rankingIconSprite.spriteName = rt.RankListSprite0;
                rankingIconSprite.MakePixelPerfect();
            }
            if (null != rankingNameText) rankingNameText.text = rt.RankListSprite1;
            if (null != rankingTypeText)
            {
                string strRankFormat = rt.RankListSprite2;

                // 修改为大乱舞的名字
                if (RankingsLogic.Instance.isMusicRanking(RankingType))
                {
                    EDanceMode eDanceMode = RankingsLogic.Instance.CurrentSelMusicMode;
                    // Dance modes map to consecutive message ids, so mode value 1 gives id 371 and
                    // mode 2 gives 372; the resulting mode name is prefixed to the board-type
                    // text.
                    MESSAGE_ID messageId = (MESSAGE_ID)(371 + (int)eDanceMode - 1);
                    string strDanceModeName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(messageId);

                    strRankFormat = strDanceModeName + strRankFormat;
                }
                rankingTypeText.text = strRankFormat;
            }
        }
    }
    /// <summary>
    /// Counts every loaded rank, the top three included; it is zero until the first list arrives.
    /// </summary>
    public int RankCount { get { return null != listRankInfo ? listRankInfo.Count : 0; } }     // 排名的有效个数
    public int RankLineCount // 排名列数
    {
        get
        {
            int linePhotoCount = gridPhotoSummary.maxPerLine; // 每行照片数量
            // Number of scrolling grid rows, rounded up, for the ranks after the fixed top three:
            // with 10 ranks and 3 per row, 7 / 3 = 2 plus 1 for the remainder gives 3 rows.
            int lineCount = (RankCount - VisibleMinSummaryCount) / linePhotoCount + (((RankCount - VisibleMinSummaryCount) % linePhotoCount) > 0 ? 1 : 0);
            return lineCount;
        }
    }

    // 増加排行信息
    public void AddRankingList(IxbeLix.SCRankListMsg msg)
    {
        // 通知DragPanelLoadTip
        EventMgr.Instance.PushEvent(EEventType.DragPanelLoadTip, dragPanel);

        // The load-tip event is pushed before these checks, so the tip is notified even when the
        // message is empty.
        if (null == msg || null == msg.RankInfoList)
            return;

        if (null == gridPhotoSummary)
            return;

        // Only the message's type decides between the plain and the music cache; the plain branch
        // still reads the list for the panel's own RankingType.
        ERankingType eMsgRankingType = (ERankingType)msg.RankType;

        if (!RankingsLogic.Instance.isMusicRanking(eMsgRankingType))
        {
            listRankInfo = RankingsLogic.Instance.GetRankList(RankingType);
        }
        else
        {
            IxbeLix.RankMusicQueryParam queryParam = msg.MuiscQueryParam;
            if (queryParam != null)
            {
                listRankInfo = RankingsLogic.Instance.GetMusicRankList(queryParam.MusicId, (EDanceMode)queryParam.Mode, (EMusicLevel)queryParam.Level, true);
            }
        }

        // 是否还需要拉更多的排名
        if (null != loadingTip)
        {
            loadingTip.TipText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.RANK_CHECK_MORE_INFO);
            loadingTip.CanWaiting = true;
            // Once the loaded count reaches the server total, the tip switches to the max-count
            // text and stops offering to load more.
            if (RankCount >= RankingsLogic.Instance.GetCurrRankTypeInfoListTotal())
            {
                loadingTip.TipText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.RANK_MAX_COUNT_TIP);
                loadingTip.CanWaiting = false;
            }
        }

        // 数据准备后再刷新
        RepositionFriendList();

        // 默认选中Summary
        SelectDefaultSummary();
    }

    /// <summary>
    /// Linear search by assigned Rank over fixed and pooled cells alike; it returns null when no
    /// cell currently holds that rank.
    /// </summary>
    public RankingSinglePlayerPhotoSummary GetPhotoSummary(int rank)
    {
        foreach (RankingSinglePlayerPhotoSummary summary in listPhotoSummary)
        {
            if (null != summary && summary.Rank == rank)
            {
                return summary;
            }
        }

        return null;
    }

    // 重设排名示例
    private void ResetPhotoSummary()
    {
        foreach (RankingSinglePlayerPhotoSummary summary in listPhotoSummary)
        {
            if (null == summary)
                continue;

            summary.ResetSummary();
        }

        if (null != listRankInfo)
        {
            listRankInfo.Clear();
        }
    }

    // 清空排名示例
    private void ClearPhotoSummary()
    {
        // The first three entries are the fixed scene slots, which only unload their photos; every
        // later entry is a runtime clone and is destroyed.
        for (int i = 0; i < listPhotoSummary.Count; i++)
        {
            RankingSinglePlayerPhotoSummary summary = listPhotoSummary[i];
            if (null == summary)
                continue;

            if (i >= VisibleMinSummaryCount)
            {
                UnityEngine.Object.Destroy(summary.gameObject);
            }
            else
            {
                summary.UnloadPhoto();
            }
        }

        listPhotoSummary.Clear();
    }

    // Use this for initialization
    void Awake()
    {
        // The guild flag chooses between the "FirstGuild/" and "First/" header paths and decides
        // which first-place slot is shown and used.
        clipPanel = gameObject.GetComponent<UIPanel>();

        string preName = RankingsLogic.Instance.currIsGuild ? "FirstGuild/" : "First/";
        rankingIconSprite = NGUITools.FindChildComponent<UISprite>(gameObject, preName + "RankGroup/RankIcon/RankIcon");
        rankingNameText = NGUITools.FindChildComponent<UILabel>(gameObject, preName + "RankGroup/RankName");
        rankingTypeText = NGUITools.FindChildComponent<UILabel>(gameObject, preName + "RankGroup/RankType");

        cboFirst = NGUITools.FindChildComponent<RankingSinglePlayerPhotoSummary>(gameObject, "First");
        if (null != cboFirst)
        {
            cboFirst.gameObject.SetActive(!RankingsLogic.Instance.currIsGuild);
        }

        cboGuildFirst = NGUITools.FindChildComponent<RankingSinglePlayerPhotoSummary>(gameObject, "FirstGuild");
        if (null != cboGuildFirst)
        {
            cboGuildFirst.gameObject.SetActive(RankingsLogic.Instance.currIsGuild);
        }

        cboSecond = NGUITools.FindChildComponent<RankingSinglePlayerPhotoSummary>(gameObject, "Second");
        cboThird = NGUITools.FindChildComponent<RankingSinglePlayerPhotoSummary>(gameObject, "Third");

        gridPhotoSummary = NGUITools.FindChildComponent<UIGrid>(gameObject, "ZOtherGrid");
        cboZOther = NGUITools.FindChildComponent<RankingSinglePlayerPhotoSummary>(gameObject, "ZOtherGrid/PhotoSummary");
        if (null != cboZOther)
        {
            cboZOther.gameObject.SetActive(false);
        }

        listPhotoSummary = new List<RankingSinglePlayerPhotoSummary>();
        // Insertion order matters: ClearPhotoSummary treats indices below VisibleMinSummaryCount
        // as these fixed slots.
        listPhotoSummary.Add(!RankingsLogic.Instance.currIsGuild ? cboFirst : cboGuildFirst);
        listPhotoSummary.Add(cboSecond);
        listPhotoSummary.Add(cboThird);

        dragPanel = gameObject.GetComponent<UIDraggablePanel>();
        dragPanel.onPanelMove += OnDragPanelMove;

        // The load tip lives under the parent object, and its waiting callback requests the next
        // page.
        loadingTip = NGUITools.FindChildComponent<UIDragPanelLoadTip>(gameObject.transform.parent.gameObject, "LoadingTip");
        if (null != loadingTip)
        {
            loadingTip.OnWatingLoadCallBack = OnDragPanelFinished;
        }

        transSelectMask = NGUITools.FindChildComponent<Transform>(gameObject, "SelectMask");
    }

    void Start()
    {
        // Handlers registered here are removed again in OnDestroy.
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowRankingList, OnAddRankingList);
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_SelectRank, OnSelectRank);

        if (null != dragPanel)
        {
            dragPanelTransform = dragPanel.gameObject.transform;
        }

        if (null != dragPanelTransform)
        {
            fDragPanelOriPosY = dragPanelTransform.localPosition.y;
        }

        if (null != gridPhotoSummary)
        {
            mDefalutFirstY = gridPhotoSummary.mDefalutFirstY;
        }
        // 计算每个拉倒底的时候，可视的区域
        if (null != clipPanel && null != gridPhotoSummary)
        {
            // clipRange.w is the clip height: a 400-high clip with 150-high cells gives 2 rows,
            // plus 2 spare rows, so 4 rows; with 3 per row the pool holds 12 cells.
            maxVisibleSummaryCount = (int)(clipPanel.clipRange.w / gridPhotoSummary.cellHeight) + 2;
            maxVisibleSummaryCount *= gridPhotoSummary.maxPerLine;
        }

        if (null != dragPanel)
        {
            // 计算划动到低的最低值
            if (null != gridPhotoSummary)
            {
                // Bounds height minus one cell; OnDragPanelMove uses it as the base of its clamp
                // range, so it must be set before the first drag.
                fSpeacialHeight = dragPanel.bounds.size.y - gridPhotoSummary.cellHeight;
            }
        }

        // 创建列表
        CreateSummaryList();

        // 排行榜初始化
        RankingType = RankingsLogic.Instance.CurrRankingType;

        // 钢琴演戏
        eMusicLevel = RankingsLogic.Instance.CurrentSelMusicLevel;

        // 查询排行
        EventMgr.Instance.PushEvent(OnDragPanelFinishedNextFrame, null);
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowRankingList, OnAddRankingList);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_SelectRank, OnSelectRank);

        ClearPhotoSummary();
        listPhotoSummary = null;
    }

    // 创建列表
    private void CreateSummaryList()
    {
        // This runs after maxVisibleSummaryCount is computed in Start; while the count is still
        // zero, no cells are created.
        for (int i = 0; i < maxVisibleSummaryCount; i++)
        {
            RankingSinglePlayerPhotoSummary summary = CreatePhotoSummary();
            if (null == summary)
                continue;

            summary.gameObject.SetActive(true);
            listRankSummary.AddLast(summary);
            // Each clone joins both collections: the linked list holds the scrolling display
            // order, and listPhotoSummary is used for rank lookup and cleanup.
            listPhotoSummary.Add(summary);
        }

        if (null != gridPhotoSummary)
        {
            gridPhotoSummary.Reposition();
        }
    }

    // 创建照片
    private RankingSinglePlayerPhotoSummary CreatePhotoSummary()
    {
        // The hidden grid template is cloned under the grid, and each clone is activated.
        GameObject summary = NGUITools.AddCloneChild(gridPhotoSummary.gameObject, cboZOther.gameObject, false);
        if (null != summary)
        {
            summary.SetActive(true);
        }

        return summary.GetComponent<RankingSinglePlayerPhotoSummary>();
    }

    // 延迟通知拉倒底事件
    private void OnDragPanelFinishedNextFrame(object param)
    {
        OnDragPanelFinished();
    }

    // 增加排行信息
    private void OnAddRankingList(object param)
    {
        IxbeLix.SCRankListMsg msg = (IxbeLix.SCRankListMsg)param;
        AddRankingList(msg);
    }

    // 选中排名事件
    private void OnSelectRank(object param)
    {
        // The selection mask covers the clicked sprite with 4 extra units on each axis and moves
        // to its world position but keeps the mask's own z depth.
        UISprite sp = param as UISprite;
        if (null == sp) return;

        Vector3 spScale = sp.gameObject.transform.localScale;
        spScale.x += 4;
        if (null == transSelectMask)
            return;

        spScale.y = spScale.y + 4.0f;
        transSelectMask.localScale = spScale;

        Vector3 spPos = sp.gameObject.transform.position;
        spPos.z = transSelectMask.position.z;
        transSelectMask.position = spPos;
    }
    private GUIRankingDetailSinglePlayer SinglePlayerUI { get { return DynamicUI.GetInstance().RankingDetailSingle; } }

    void OnDragPanelPress(bool pressed)
    {
        isPanelPressed = pressed;
    }

    void OnSpringPanelFinished()
    {

    }

    // 拉倒底
    void OnDragPanelFinished()
    {
        // Asks for the page after what is loaded, sized to the total cell count: with 20 ranks
        // loaded and 3 fixed plus 12 pooled cells, it asks for 20 to 35.
        int visibleBeginIdx = RankCount;
        int visibleEndIdx = visibleBeginIdx + listPhotoSummary.Count;

        if (RankingsLogic.Instance.isMusicRanking(RankingType))
        {
            EDanceMode eDanceMode = RankingsLogic.Instance.CurrentSelMusicMode;
            EMusicLevel eMusicLevel = RankingsLogic.Instance.CurrentSelMusicLevel;
            short MusicId = RankingsLogic.Instance.CurrentSelMusicId;

            RankingsLogic.Instance.QueryRankingType_MusicCompetition(RankingType, visibleBeginIdx, visibleEndIdx, eDanceMode, MusicId, eMusicLevel, false);
        }
        else
            RankingsLogic.Instance.QueryRankingType_NoParam(RankingType, visibleBeginIdx, visibleEndIdx);
    }

    // 上下拉动事件
    void OnDragPanelMove(ref Vector3 offset, int nflag)
    {
        if (null == gridPhotoSummary) return;
        if (null == dragPanelTransform) return;

        // The panel's local y, measured against its Start position, gives the scroll distance.
        Vector3 vPos = dragPanelTransform.localPosition;
        float dragOffsetY = vPos.y;

        // 计算排名
        int linePhotoCount = gridPhotoSummary.maxPerLine;                       // 每行照片数量
        int lineCount = this.RankLineCount;                                     // 有多少行
        int visibleLineCount = maxVisibleSummaryCount / linePhotoCount;         // 可视行数量
        float offsetYRange = fSpeacialHeight;                                   // 计算超过范围便开始计算行的位置，因为CenterOnChild，底部需要特殊处理
        // The scroll range grows one cell height per row beyond the visible rows, plus one extra
        // row.
        if (lineCount > visibleLineCount)
            offsetYRange += (lineCount - visibleLineCount + 1) * gridPhotoSummary.cellHeight;

        // The offset is clamped so scrolling past either end never yields a line outside the list.
        dragOffsetY = Mathf.Clamp(dragOffsetY, fDragPanelOriPosY + fSpeacialHeight, fDragPanelOriPosY + offsetYRange);
        float fOffsetY = dragOffsetY - fDragPanelOriPosY - fSpeacialHeight;

        // Example: with a 100-unit cell and 250 units scrolled past the base, the first visible
        // line is 2.
        int iCurrFirstVisibleIdx = (int)(fOffsetY / gridPhotoSummary.cellHeight);
        // The difference is taken before clamping, from the previous stored line; a positive value
        // means the view moved down the list.
        int iOldFirstVisibleIdx = iCurrFirstVisibleIdx - currFirstVisibleIndex;
        currFirstVisibleIndex = iCurrFirstVisibleIdx;

        int maxFirstVisibleIdx = lineCount > visibleLineCount ? (lineCount - visibleLineCount + 1) : 0;
        if (currFirstVisibleIndex > maxFirstVisibleIdx)
            currFirstVisibleIndex = maxFirstVisibleIdx;
        if (currFirstVisibleIndex < 0)
            currFirstVisibleIndex = 0;

        if (0 != iOldFirstVisibleIdx)
        {
            bool bBackward = iOldFirstVisibleIdx > 0;
            int absoluteLine = Math.Abs(iOldFirstVisibleIdx);
            // A jump of fewer lines than are visible rotates the pool by whole rows so
            // already-filled cells keep their data. Larger jumps skip the rotation and let
            // RepositionFriendList refill every cell.
            if (absoluteLine < visibleLineCount)
            {
                // Moving forward sends rows from the front of the pool to the back; moving back
                // sends rows from the back to the front.
                if (bBackward)
                {
                    for (int i = 0; i < absoluteLine * linePhotoCount; i++)
                    {
                        RankingSinglePlayerPhotoSummary summary = listRankSummary.First.Value;
                        listRankSummary.RemoveFirst();
                        listRankSummary.AddLast(summary);
                    }
                }
                else
                {
                    for (int i = 0; i < absoluteLine * linePhotoCount; i++)
                    {
                        RankingSinglePlayerPhotoSummary summary = listRankSummary.Last.Value;
                        listRankSummary.RemoveLast();
                        listRankSummary.AddFirst(summary);
                    }
                }
            }

            RepositionFriendList();
        }
    }

    void LateUpdate()
    {
        if (null != dragPanel)
        {
            // While the panel springs back, the move handler runs every frame so the cells follow
            // the moving panel.
            if (dragPanel.isSpring())
            {
                Vector3 vTmp = Vector3.zero;
                OnDragPanelMove(ref vTmp, 0);
            }
        }
    }

    // 重启UIGrid
    private IEnumerator RepositionRankListCoroutine()
    {
        yield return new WaitForEndOfFrame();

        RepositionFriendList();
        OnSpringPanelFinished();
    }

    // 重设位置
    private void RepositionFriendList()
    {
        if (null == gridPhotoSummary)
            return;

        if (null == listRankInfo || null == listRankSummary)
            return;

        int rankCount = RankCount;      // 有效个数

        // 第一名放在第一个槽
        if (rankCount > 0)
            CheckSummary(!RankingsLogic.Instance.currIsGuild ? cboFirst : cboGuildFirst, 0, listRankInfo[0], true);
        // 第二名放在第二个槽
        if (rankCount > 1)
            CheckSummary(cboSecond, 1, listRankInfo[1], true);

        if (rankCount > 2)
            CheckSummary(cboThird, 2, listRankInfo[2], true);

        // 开始把余留的数据排列
        int iCurrVisibleIdx = 0;
        // The three fixed slots above were filled directly from list entries 0 to 2; pooled cells
        // start at entry 3.
        int lineCount = RankLineCount;  // 所有行数量
        int maxPerLine = gridPhotoSummary.maxPerLine;       // 每行最多个数

        foreach (RankingSinglePlayerPhotoSummary summary in listRankSummary)
        {
            if (null == summary)
                continue;

            int index = currFirstVisibleIndex * maxPerLine + iCurrVisibleIdx + VisibleMinSummaryCount;
            int lastIdx = iCurrVisibleIdx + 1;
            // One-based row of this cell: for position 3 with 3 per row, 2 + 4/3 + 1 = row 4. The
            // cell is shown only if that row exists and its index is loaded.
            int currLineCount = currFirstVisibleIndex + lastIdx / maxPerLine + ((lastIdx % maxPerLine) > 0 ? 1 : 0);
            // 如果当前行不大于总行数
            bool bVisible = currLineCount <= lineCount && index < RankCount;

            // Zero-padded names such as "0012" make the grid's name sort match rank order.
            summary.gameObject.name = StringFormat.Format("{0:0000}", new object[] { index });
            summary.gameObject.SetActive(bVisible);

            IxbeLix.RankInfo rankInfo = null;
            if (null != listRankInfo && listRankInfo.Count > index)
            {
                rankInfo = listRankInfo[index];
            }

            CheckSummary(summary, index, rankInfo, bVisible);
            iCurrVisibleIdx ++;
        }

        if (null != gridPhotoSummary)
        {
            // The grid's first-row y moves down one cell height per scrolled line, so the reused
            // cells land where the scrolled rows belong.
            gridPhotoSummary.mDefalutFirstY = mDefalutFirstY + (-currFirstVisibleIndex * gridPhotoSummary.cellHeight); 
            gridPhotoSummary.sorted = true;
            gridPhotoSummary.Reposition();
        }
    }

    private void CheckSummary(RankingSinglePlayerPhotoSummary summary, int Rank, IxbeLix.RankInfo info, bool bVisible)
    {
        if (null == summary)
            return;

        // With no data for the slot, the cell is reset whatever the visibility.
        if (null == info)
        {
            summary.ResetSummary();
            return;
        }

        if (bVisible)
        {
            // Info is reapplied only when the cell's rank changes, so repeated repositioning does
            // not reload unchanged cells.
            if (summary.Rank != Rank)
            {
                summary.Rank = Rank;
                summary.SetRankingInfo(info);
            }
        }
        else
        {
            summary.ResetSummary();
        }
    }

    // 选中第一个排名示例
    private void SelectDefaultSummary()
    {
        if (RankCount > 0)
        {
            RankingSinglePlayerPhotoSummary summary = GetPhotoSummary(0);
            // The first-place cell is clicked only while the detail view's detailCharId is zero,
            // which leaves an existing selection untouched.
            if (null != summary && SinglePlayerUI.detailCharId == 0)
            {
                summary.SendMessage("OnClick");
            }
        }
    }

    // notify DragPanelLoadTip
    private void DelayNotifyDragPanelLoadTip(object param)
    {
        EventMgr.Instance.FireEvent(EEventType.DragPanelLoadTip, dragPanel);
    }

    /// <summary>
    /// Fixed top slots; this count offsets every pooled cell's list index and separates the fixed
    /// slots from the clones in listPhotoSummary.
    /// </summary>
    private const int VisibleMinSummaryCount = 3;       // 固定显示的前三名

    private Transform transSelectMask;                  // 选择框

    private UISprite rankingIconSprite;
    private UILabel rankingNameText;
    private UILabel rankingTypeText;
    private UILabel rankingNameTopText;                  // 置顶组的文本
    private GameObject objRankingNameTopGroup;             // 置顶的组

    // 排名的上端用于显示滚动
    private float fSpeacialHeight = 0.0f;

    // 梯队的Summary
    RankingSinglePlayerPhotoSummary cboFirst;            // 第一名
    RankingSinglePlayerPhotoSummary cboGuildFirst;       // 第一名（锁定工会那一个的）
    RankingSinglePlayerPhotoSummary cboSecond;           // 第二名
    RankingSinglePlayerPhotoSummary cboThird;            // 第三名
    bool isPanelPressed = false;

    // 拖拉层和拖拉层中的item
    private UIPanel clipPanel;
    private UIDraggablePanel dragPanel;
    private Transform dragPanelTransform;
    private UIDragPanelLoadTip loadingTip;

    float mDefalutFirstY = 0.0f;                        // 第一个固定位置的坐标

    // 滚动部分
    private UIGrid gridPhotoSummary;
    /// <summary>
    /// Hidden template that every pooled cell is cloned from.
    /// </summary>
    RankingSinglePlayerPhotoSummary cboZOther;           // 可以滚动的Summary（还是用轮流拉的模式）
    float fDragPanelOriPosY = 0.0f;                     // 拖动板的原始Y位置（在Start获得）
    /// <summary>
    /// Pool size, in cells, taken from the clip height plus two spare rows.
    /// </summary>
    private int maxVisibleSummaryCount = 0;             // 最大可视好友列表数
    private List<IxbeLix.RankInfo> listRankInfo;                       // 排行信息列表
    private List<RankingSinglePlayerPhotoSummary> listPhotoSummary;       // summary列表
    /// <summary>
    /// Order here is display order for the pooled cells; OnDragPanelMove rotates it and
    /// RepositionFriendList walks it.
    /// </summary>
    private LinkedList<RankingSinglePlayerPhotoSummary> listRankSummary = new LinkedList<RankingSinglePlayerPhotoSummary>();  // 由于关系是滚动，所以用linklist
    /// <summary>
    /// Index of the first visible scrolling row, not a rank, clamped between 0 and the last
    /// reachable row.
    /// </summary>
    private int currFirstVisibleIndex = 0;                                // 当前首行索引
}
