/*
 * Keeps the ranking main screen's scroll page in step with RankingsLogic.LastPage, so the screen
 * reopens on the page last viewed. OnInitMainUI reads the saved page and subscribes
 * OnRecordPanelIndex to the Ranking_RecordMainPanelIndex event. OnInitMainUIResources then scrolls
 * the loop panel to that page, and OnDestroyUI unsubscribes. The arrow buttons step the panel one
 * page and note the new index. The event either writes the panel's current index back to
 * RankingsLogic or resets both copies to zero.
 */
using UnityEngine;

#region Rank Main
public class GUIRankingMain : GUIBase
{
    #region Public Interface
    public override void OnInitMainUI()
    {
        if (null == m_UIObject)
            return;

        // The saved page is only read here; it is applied in OnInitMainUIResources, which needs
        // both m_LastRecordIndex and m_RankMainPanel to be set by this method first.
        m_LastRecordIndex = RankingsLogic.Instance.LastPage;
        m_RankMainPanel = NGUITools.FindChildComponent<DraggableLoopPanel>(m_UIObject, "Main/RankingMainPanel/LoopPanel");
        // Paired with the UnRegisterEvent in OnDestroyUI, which must pass the same method so that
        // the handler is actually removed.
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_RecordMainPanelIndex, OnRecordPanelIndex);
        vShowBackgroundPos = new Vector3(0, 0, 1500);
    }

    public override void OnInitMainUIResources()
    {
        if (null != m_RankMainPanel)
        {
            m_RankMainPanel.MoveIndexMulti(m_LastRecordIndex, true);
        }
    }

    public override Vector3 showBackgroundPos
    {
        get
        {
            return vShowBackgroundPos;
        }
    }

    public override bool OnSystemKeyReturn()
    {
        OnClickCloseRanking(null);
        return true;
    }

    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_RecordMainPanelIndex, OnRecordPanelIndex);
    }

    public DraggableLoopPanel RankMainLoopPanel
    {
        get
        {
            return this.m_RankMainPanel;
        }
    }
    #endregion

    #region Main Logic
    /// <summary>
    /// 判断当前排行榜存储
    /// </summary>
    /// <param name="param"></param>
    public void OnRecordPanelIndex(object param)
    {        
        // The event payload must be a bool, or this cast throws. True saves the panel's current
        // page, and false resets the saved page to the first one.
        bool bActive = (bool)param;
        if (bActive)
        {
            if (null != RankMainLoopPanel)
            {
                m_LastRecordIndex = RankMainLoopPanel.CurrIndex;
            }
            // If the panel is missing, the index remembered from the last arrow click or from init
            // is saved instead.
            RankingsLogic.Instance.LastPage = m_LastRecordIndex;
        }
        else
        {
            m_LastRecordIndex = 0;
            RankingsLogic.Instance.LastPage = 0;
        }
    }

    /// <summary>
    /// 关闭排行榜
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIRankingMain.OnClickCloseRanking")]
    private void OnClickCloseRanking(MonoToScriptBase MonoParam)
    {
        RankingsLogic.Instance.CloseMainUI();
    }

    /// <summary>
    /// 点击左箭头
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIRankingMain.OnClickLeftArrow")]
    private void OnClickLeftArrow(MonoToScriptBase MonoParam)
    {
        if (null != RankMainLoopPanel)
        {
            // CurrIndex is read back after the move instead of storing CurrIndex - 1, so the
            // recorded value is whatever index the panel reports afterwards.
            RankMainLoopPanel.MoveIndex(RankMainLoopPanel.CurrIndex - 1);
            m_LastRecordIndex = RankMainLoopPanel.CurrIndex;
        }        
    }

    /// <summary>
    /// 点击右箭头
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIRankingMain.OnClickRightArrow")]
    private void OnClickRightArrow(MonoToScriptBase MonoParam)
    {
        if (null != RankMainLoopPanel)
        {
            RankMainLoopPanel.MoveIndex(RankMainLoopPanel.CurrIndex + 1);
            m_LastRecordIndex = RankMainLoopPanel.CurrIndex;
        }        
    }

    #endregion

    #region Private Fields
    private Vector3 vShowBackgroundPos = new Vector3(0, 0, 1500);
    private int m_LastRecordIndex;
    private DraggableLoopPanel m_RankMainPanel;
    #endregion
}
#endregion
