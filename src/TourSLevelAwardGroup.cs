/*
 * Shows one star milestone as a grid row, with its star requirement, a finished tag or a claim
 * button, and a nested grid of prize icons. The constructor keeps the prize template, and
 * InitOtherUI builds the UI data and hides both the tag and the button. Update reads a
 * TourStarAward, sets the button state and star label, turns the prize lists into
 * TourSLevelAwardItem children and repositions their grid. The panel matches rows by starNum to
 * mark claims. ClearData destroys the children and resets the count, and Destroy also releases the
 * UI data.
 */
using System.Collections.Generic;
using UnityEngine;

public class TourSLevelAwardGroup : UIGridItem
{
    /// <summary>
    /// Template cloned for every prize icon. Update does nothing while it is null, and Destroy
    /// drops it.
    /// </summary>
    GameObject m_awardItemGO;

    TourSLevelAwardGroup_UIData m_uiData;

    /// <summary>
    /// Children built by the last Update. ClearData destroys them and empties the list.
    /// </summary>
    List<TourSLevelAwardItem> m_itemList = new List<TourSLevelAwardItem>();

    /// <summary>
    /// Star requirement from the last SetSLevel, read through starNum. ClearData sets it back to 0,
    /// so a cleared row matches a claim only for 0 stars.
    /// </summary>
    int m_starNum;

    public TourSLevelAwardGroup(GameObject awardItemGO)
    {
        m_awardItemGO = awardItemGO;
    }

    protected override void InitOtherUI()
    {
        m_uiData = new TourSLevelAwardGroup_UIData();
        m_uiData.Init(m_itemGO);
        // The label stays empty until Update reaches SetSLevel.
        m_uiData.SLevelLabel_Text = string.Empty;

        // The visibility setters ignore a null m_uiData, so they take effect here only because
        // m_uiData was assigned just above.
        finishTagVisible = false;
        getBtnVisible = false;
    }

    public void Update(TourRaidMgr.TourStarAward awardData)
    {
        if (m_awardItemGO == null)
        {
            return;
        }

        if (awardData == null || awardData.Prize == null)
        {
            return;
        }

        // The tag and the button are exclusive: a received award shows the tag, and an unclaimed
        // one shows the button.
        finishTagVisible = awardData.IsReceivedAward();
        getBtnVisible = !awardData.IsReceivedAward();
        if (!awardData.IsReceivedAward() && m_uiData.tabCtrl_awardBtn != null)
        {
            // The collider and the disabled look are switched together, so a greyed button also
            // stops taking clicks. When tabCtrl_awardBtn is null, neither is changed.
            if (awardData.CanShowAwardBtn())
            {
                BoxCollider btnBoxCol = m_uiData.getAwardBtn.GetComponent<BoxCollider>();
                if (btnBoxCol != null)
                {
                    btnBoxCol.enabled = true;
                }
                m_uiData.tabCtrl_awardBtn.OnDisableState(false);
            }
            else
            {
                BoxCollider btnBoxCol = m_uiData.getAwardBtn.GetComponent<BoxCollider>();
                if (btnBoxCol != null)
                {
                    btnBoxCol.enabled = false;
                }
                m_uiData.tabCtrl_awardBtn.OnDisableState(true);
            }
        }

        SetSLevel(awardData.Prize.Stars);

        // Item prizes are listed before number prizes, and each setter gets its index within its
        // own list. For example, two item prizes and one number prize give indices 0, 1, 0.
        List<CourseAwardItem> awardList = new List<CourseAwardItem>();

        if (awardData.Prize.__isset.prizeInfos && awardData.Prize.PrizeInfos != null && awardData.Prize.PrizeInfos.mergeItemPrize != null && awardData.Prize.PrizeInfos.mergeItemPrize.Count > 0)
        {
            for (int i = 0, count = awardData.Prize.PrizeInfos.mergeItemPrize.Count; i < count; i++)
            {
                IxbeLix.ItemPrize itemPrize = awardData.Prize.PrizeInfos.mergeItemPrize[i];

                CourseAwardItem data = new CourseAwardItem();
                data.setItemPrize(i, itemPrize);
                awardList.Add(data);
            }
        }

        if (awardData.Prize.__isset.prizeInfos && awardData.Prize.PrizeInfos != null && awardData.Prize.PrizeInfos.NumberPrizes != null && awardData.Prize.PrizeInfos.NumberPrizes.Count > 0)
        {
            for (int i = 0, count = awardData.Prize.PrizeInfos.NumberPrizes.Count; i < count; i++)
            {
                IxbeLix.NumberPrize numberPrize = awardData.Prize.PrizeInfos.NumberPrizes[i];

                CourseAwardItem data = new CourseAwardItem();
                data.setNumberPrize(i, numberPrize);
                awardList.Add(data);
            }
        }

        m_itemList = new List<TourSLevelAwardItem>();

        for (int j = 0, count = awardList.Count; j < count; j++)
        {
            TourSLevelAwardItem item = new TourSLevelAwardItem();
            // Each icon is cloned from the template under awardItemGrid.
            item.InitUI(m_awardItemGO, m_uiData.awardItemGrid.gameObject, true);
            item.Update(awardList[j]);
            m_itemList.Add(item);
        }

        // The grid is repositioned once, after every icon has been added.
        m_uiData.awardItemGrid_Reposition();
    }

    private void SetSLevel(int starNum)
    {
        m_starNum = starNum;

        // A requirement of 15 stars shows as "x15".
        m_uiData.SLevelLabel_Text = "x" + starNum;

        // The star count goes to the script event as param 1, and SetSLevelChapter supplies the
        // chapter as param 2.
        if (m_uiData.monoToScriptEvent != null)
        {
            m_uiData.monoToScriptEvent.SetProgramParam1(starNum);
        }
    }

    public void SetSLevelChapter(int chapterId)
    {
        if (m_uiData.monoToScriptEvent != null)
        {
            m_uiData.monoToScriptEvent.SetProgramParam2(chapterId);
        }
    }

    public bool finishTagVisible
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.finishTag_Active = value;
            }
        }
    }

    public bool getBtnVisible
    {
        set
        {
            if (m_uiData != null)
            {
                m_uiData.getAwardBtn_Active = value;
            }
        }
    }

    /// <summary>
    /// Called by the panel when the award for this row's star count has been claimed. It gives the
    /// same display as Update does for a received award.
    /// </summary>
    public void GetAwardFinish()
    {
        finishTagVisible = true;
        getBtnVisible = false;
    }

    public int starNum
    {
        get
        {
            return m_starNum;
        }
    }

    /// <summary>
    /// Safe to call before any successful Update, since m_itemList then starts empty.
    /// </summary>
    public void ClearData()
    {
        // Null entries are skipped, and the list is emptied afterwards.
        for (int i = 0, count = m_itemList.Count; i < count; i++)
        {
            TourSLevelAwardItem item = m_itemList[i];

            if (item == null)
            {
                continue;
            }

            item.Destroy();
        }

        m_itemList.Clear();

        m_starNum = 0;
    }

    public override void Destroy()
    {
        // Children are destroyed first, while their grid still exists, and then this row's UI data
        // is deleted and the base cleanup runs.
        ClearData();

        if (m_uiData != null)
        {
            m_uiData.Delete();
        }

        m_uiData = null;

        m_awardItemGO = null;
        base.Destroy();
    }
}
