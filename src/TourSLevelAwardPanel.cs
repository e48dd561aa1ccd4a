/*
 * Shows a chapter's star milestones as a reusable pool of group rows, with a progress bar and a
 * count label. InitView binds the UI and hides the panel. Update stores the chapter, shows the
 * panel, grows the pool only when the chapter needs more rows, fills or hides each row, and
 * computes progress against the highest milestone. UpdateAwardGetState marks claimed rows, Close
 * clears the rows and hides the panel, and Destroy frees the rows. The Visible setter derives the
 * present-box animation flag from the open chapter's award state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TourSLevelAwardPanel
{
    GameObject m_panelGO;

    TourSLevelAwardPanel_UIData m_uiData;

    List<TourSLevelAwardGroup> m_groupList = new List<TourSLevelAwardGroup>();

    /// <summary>
    /// Set only inside Visible: true while the panel is shown for a chapter with awards still
    /// unclaimed.
    /// </summary>
    public bool PlayPresentBoxAnim
    {
        get
        {
            return m_bPlayPresentBoxAnim;
        }
    }

    public bool Visible
    {
        get
        {
            return m_visible;
        }
        set
        {
            m_visible = value;
            // With no panel object, only m_visible is stored and the animation flag is left
            // unchanged.
            if (m_panelGO != null)
            {
                m_panelGO.SetActive(value);
                if (value)
                {
                    if (TourRaidMgr.GetInstance().GetAllAwardOK(m_iOpenChapterId))
                    {
                        m_bPlayPresentBoxAnim = false;
                    }
                    else
                    {
                        m_bPlayPresentBoxAnim = true;
                    }
                }
                else
                {
                    // When hiding, the flag stays true only if it was already true and all awards
                    // are now received. For example, shown with unclaimed awards (true), all
                    // claimed, then hidden: it stays true.
                    if (TourRaidMgr.GetInstance().GetAllAwardOK(m_iOpenChapterId) && m_bPlayPresentBoxAnim)
                    {
                        m_bPlayPresentBoxAnim = true;
                    }
                    else
                    {
                        m_bPlayPresentBoxAnim = false;
                    }
                }
            }
        }
    }

    bool m_visible;

    int m_iOpenChapterId;

    bool m_bPlayPresentBoxAnim;

    public void InitView(GameObject panelGO)
    {
        if (panelGO != null)
        {
            m_panelGO = panelGO;

            m_uiData = new TourSLevelAwardPanel_UIData();
            m_uiData.Init(panelGO);

            m_uiData.tourAwardGroupGO_Active = false;
            m_uiData.awardItemGO_Active = false;

            m_uiData.S_slider_fillAmount = 0;
            m_uiData.starCountLabel_Text = string.Empty;
        }

        Visible = false;
    }

    void InitGroupList(int groupCount)
    {
        // A count of zero or less adds nothing and skips the reposition.
        if (groupCount <= 0)
        {
            return;
        }

        for (int i = 0; i < groupCount; i++)
        {
            TourSLevelAwardGroup group = new TourSLevelAwardGroup(m_uiData.awardItemGO);
            // Every group is cloned from the group template, and all share the same prize-icon
            // template.
            group.InitUI(m_uiData.tourAwardGroupGO, m_uiData.awardGroupGrid.gameObject, true);
            m_groupList.Add(group);
        }

        m_uiData.awardGroupGrid_Reposition();
    }

    /// <summary>
    /// Update resets the box-animation flag before Visible sets it for the chapter being shown.
    /// </summary>
    public void Update(int showChapterId)
    {
        // The chapter must be stored, and the flag reset, before Visible runs, so that
        // GetAllAwardOK checks this chapter.
        m_iOpenChapterId = showChapterId;

        m_bPlayPresentBoxAnim = false;

        Visible = true;

        TourRaidMgr tourMgr = TourRaidMgr.GetInstance();

        int starAwardItemCount = tourMgr.GetTourStarAwardCount(showChapterId);
        // The pool only grows. If a chapter needs 5 rows and 3 exist, all 3 are destroyed and 5
        // are built. If it needs 2 of 5, the first 2 are reused and the rest are hidden.
        if (starAwardItemCount > m_groupList.Count)
        {
            ClearGroupList();
            m_groupList.Clear();
            InitGroupList(starAwardItemCount);
        }

        List<int> needStarList = new List<int>();

        for (int i = 0, count = m_groupList.Count; i < count; i++)
        {
            TourSLevelAwardGroup group = m_groupList[i];
            if (group == null)
            {
                continue;
            }
            // Every row gets the chapter id, including rows that end up hidden.
            group.SetSLevelChapter(m_iOpenChapterId);

            if (i < starAwardItemCount)
            {
                TourRaidMgr.TourStarAward tourStarAward = tourMgr.GetTourStarAwardByIndex(showChapterId, i);
                if (tourStarAward == null || tourStarAward.Prize == null)
                {
                    // A milestone with missing data keeps the row's earlier visibility and adds
                    // nothing to needStarList.
                    continue;
                }
                if (tourStarAward.Prize.PrizeInfos == null)
                {
                    continue;
                }
                group.SetVisible(true);
                group.Update(tourStarAward);

                needStarList.Add(tourStarAward.Prize.Stars);
            }
            else
            {
                group.SetVisible(false);
            }
        }

        // Sorting makes the last entry the highest milestone. An empty list gives a maximum of 0, e.g.
        // a chapter with no milestones or none with prize data.
        needStarList.Sort();

        int maxStarNum = needStarList.Count > 0 ? needStarList[needStarList.Count - 1] : 0;
        int allStarNum = tourMgr.GetChapterStars(showChapterId);

        // For example, 6 earned stars against milestones 3 and 9 give a fill of 6/9 ≈ 0.67 and the
        // label "6/9".
        m_uiData.S_slider_fillAmount = maxStarNum > 0 ? allStarNum / (float)maxStarNum : 0f;
        m_uiData.starCountLabel_Text = allStarNum + "/" + maxStarNum;
        m_uiData.S_TipsLabel_Text = StringFormat.Format(45376, showChapterId);
    }

    /// <summary>
    /// Every row whose requirement equals starNum is marked claimed, so duplicate requirements are
    /// all marked.
    /// </summary>
    public void UpdateAwardGetState(int starNum)
    {
        for (int i = 0, count = m_groupList.Count; i < count; i++)
        {
            TourSLevelAwardGroup group = m_groupList[i];
            if (group.starNum == starNum)
            {
                group.GetAwardFinish();
            }
        }
    }

    public void Close()
    {
        ClearData();
        Visible = false;
    }

    /// <summary>
    /// Rows stay in the pool for reuse, and only their children and star counts are reset.
    /// </summary>
    void ClearData()
    {
        for (int i = 0, count = m_groupList.Count; i < count; i++)
        {
            TourSLevelAwardGroup group = m_groupList[i];
            group.ClearData();
        }
    }

    void ClearGroupList()
    {
        for (int i = 0, count = m_groupList.Count; i < count; i++)
        {
            TourSLevelAwardGroup group = m_groupList[i];
            group.Destroy();
        }
    }

    public void Destroy()
    {
        // Rows are cleared, then destroyed, then removed from the list.
        ClearData();
        ClearGroupList();

        m_groupList.Clear();

        m_uiData = null;

        m_panelGO = null;
    }
}
