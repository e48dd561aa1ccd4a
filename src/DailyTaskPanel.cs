/*
 * Drives the daily-task tab of the task window: it builds one item per course task, shows a
 * completed/total count and handles reward claims. A claim click finds the item whose GameObject
 * is the clicked button's parent, keeps it as the pending item and sends a completion request.
 * When ShowFinishTween is called with the matching task id, the item is marked PRIZED and the
 * shared award panel opens. Closing that panel plays the item's TweenScale, whose finish callback
 * starts a timer that calls GetAwardFinish and resets the list's scroll bounds. InitView must run
 * before the other calls, since it registers the handlers and stores the UI data.
 */
using System.Collections.Generic;
using UnityEngine;
///
/// 描述:日常任务
///
public class DailyTaskPanel
{
    private GameObject m_panelGO;//日常任务根节点GameObject
    /// <summary>
    /// Holds the last requested visibility even while m_panelGO is still null, so the getter
    /// reflects what callers asked for.
    /// </summary>
    private bool m_visible = false;
    private TaskUIData m_uiData = null;
    private List<DailyTaskItem> m_itemList = null;
    /// <summary>
    /// Item whose claim is in progress; set on a claim click and cleared once the timer finishes
    /// the claim, so only one claim is tracked at a time.
    /// </summary>
    private DailyTaskItem m_finishItem = null;

    private GameObject m_effectRoot = null;
    /// <summary>
    /// Handles kept so Destroy can cancel the effect and the timer; both go back to 0 on teardown.
    /// </summary>
    private int m_effectUniqueID = 0;

    private int m_scaleUID = 0;

    public bool visible
    {
        set
        {
            m_visible = value;
            if (m_panelGO != null)
            {
                m_panelGO.SetActive(value);
            }
        }
        get { return m_visible; }
    }

    private void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_AwardPanel_Close, OnPublicAwardPanelClose);
        MonoToScript.GetInstance().RegisterFunction("DailyTaskPanel.ClickGetAwardBtn", OnClickGetAwardBtn);
    }

    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.PublicUI_AwardPanel_Close, OnPublicAwardPanelClose);
        MonoToScript.GetInstance().UnregisterFunction("DailyTaskPanel.ClickGetAwardBtn");
    }

    private void OnPublicAwardPanelClose(object obj)
    {
        // The award panel is shared, so its close event is ignored unless this tab is the one
        // showing.
        if (!visible)//子面板隐藏，则两者必定有一个在显示
        {
            return;
        }
        PublicAwardPanel.AwardsType awardsType = (PublicAwardPanel.AwardsType)((int)obj);
        
        TweenScale ts = null;
        // The TweenScale is fetched inside the condition only after the pending item and its
        // GameObject are known to be non-null.
        if (m_finishItem != null && null != m_finishItem.itemGO && (null != (ts = m_finishItem.itemGO.GetComponent<TweenScale>())))
        {
            ts.Play(true, TweenFinishCall);
        }
    }

    void TweenFinishCall(UITweener tweener)
    {
        if (null == tweener)
        {
            return;
        }
        // The timer handle is stored so Destroy can unregister it if the window closes before it
        // fires.
        m_scaleUID = TimeMgr.Instance.register(1, 0.1f, UpdateFinishTaskData, false);
    }

    void UpdateFinishTaskData(object objParam)
    {
        if (m_finishItem != null)
        {
            if (null != m_finishItem.taskData)
            {
                DailyTaskMgr.GetInstance().GetAwardFinish();
                // Clearing the pending item here stops a later award-panel close from replaying
                // the tween for the same item.
                m_finishItem = null;
                if (null != m_uiData && null != m_uiData.listDragPanel)
                {
                    m_uiData.listDragPanel.RestrictWithoutBoundsV(false, true);
                }
            }
        }
    }

    void OnClickGetAwardBtn(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null)
        {
            return;
        }
        Transform transform = MonoParam.transform;
        if (null == transform || null == transform.parent)
        {
            return;
        }
        GameObject go = transform.parent.gameObject;
        if(null==go)
        {
            return;
        }
        // The claim button is a direct child of the item root, so the item is matched through the
        // button's parent GameObject.
        DailyTaskItem item = m_itemList.Find(acc => acc.itemGO == go);
        if (item == null)
        {
            return;
        }
        // A task already marked PRIZED on the client does not send another completion request.
        if (item.taskData.State == IxbeLix.CourseTaskState.PRIZED)//客户端不知道，则不再重新获取
        {
            return;
        }
        m_finishItem = item;
        DailyTaskMgr.GetInstance().Send_CSCompleteCourseTaskMsg(item.taskData.CourseId);
    }

    public void InitView(TaskUIData uiData)
    {
        if (uiData == null)
        {
            return;
        }
        AddEvent();

        m_uiData = uiData;
        m_panelGO = uiData.dailyTaskPanelGO;
        m_effectRoot = m_uiData.effectRootGO;

        m_uiData.dailyTaskDescLabel_Text = string.Empty;
        m_uiData.dailyTaskItemGO_Active = false;
        m_uiData.DailyAwardCopyGo_Active = false;
        CreateItemForGrid();
        visible = false;
    }

    private void CreateItemForGrid()
    {
        if (m_uiData.DailyAwardCopyGo != null && m_uiData.DailyAwardGrid != null)
        {
            // Four hidden copies of the award template are added under the award grid once, at
            // init.
            for (int i = 0; i < 4; ++i)
            {
                GameObject item = NGUITools.AddChild(m_uiData.DailyAwardGrid.gameObject, m_uiData.DailyAwardCopyGo);
                item.SetActive(false);
            }
        }
    }

    public void Show()
    {
        visible = true;
        // The panel is made visible before the manager reloads its data.
        DailyTaskMgr.GetInstance().InitData();
    }

    public void Close()
    {
        visible = false;
    }

    public void UpdateList(List<IxbeLix.CourseTaskData> infoList)
    {
        if (null == infoList || null == m_uiData)
        {
            return;
        }
        if (null == m_uiData.dailyTaskItemGO || null==m_uiData.dailyTaskItemsGrid)
        {
            return;
        }
        ClearList();
        // A new list is created after ClearList has destroyed the old items' UI.
        this.m_itemList = new List<DailyTaskItem>();
        int successCount = 0;
        for (int i = 0, length = infoList.Count; i < length; ++i)
        {
            DailyTaskItem item = new DailyTaskItem();
            item.InitUI(m_uiData.dailyTaskItemGO, m_uiData.dailyTaskItemsGrid.gameObject);
            item.Update(infoList[i]);
            m_itemList.Add(item);
            // Both Complete and PRIZED count as done; for example 5 tasks with 2 Complete and 1
            // PRIZED give the label "3/5".
            if (infoList[i].State == IxbeLix.CourseTaskState.Complete
                || infoList[i].State == IxbeLix.CourseTaskState.PRIZED)
            {
                ++successCount;
            }
        }
        m_uiData.dailyTaskProgressLabel_Text = successCount.ToString() + "/" + infoList.Count.ToString();
        m_uiData.dailyTaskItemsGrid_Reposition();
    }

    private void ClearList()
    {
        if (null != m_itemList)
        {
            foreach (var item in m_itemList)
            {
                item.Destroy();
            }
            m_itemList.Clear();
        }
    }

    public bool ShowFinishTween(int taskId)
    {             
        // Returns true only when the pending item's task id matches and it has prize info;
        // otherwise nothing changes and false is returned.
        if (null != m_finishItem && null != m_finishItem.taskData && m_finishItem.taskData.CourseId == taskId &&
            null != m_finishItem.itemGO && null != m_finishItem.taskData.PrizeInfos)
        {
            // Marked PRIZED locally before opening the award panel, so the item shows its claimed
            // state and further clicks on it are ignored.
            m_finishItem.taskData.State = IxbeLix.CourseTaskState.PRIZED;
            m_finishItem.SetTaskItemState();

            PublicUIMgr.Instance.UpdateAwardsByPrizeList(
                PublicAwardPanel.AwardsType.None, 
                m_finishItem.taskData.PrizeInfos.NumberPrizes,
                m_finishItem.taskData.PrizeInfos.mergeItemPrize,
                false,
                MESSAGE_ID.DailyTask_GetAwards_Success_Tips, 
                false, -1);

            return true;
        }    
                
        return false;
    }

    private void PlayEffect()
    {
        if (null!=m_effectRoot)
        {
            EffLoadParam effectParam = new EffLoadParam(3,true,m_effectRoot.transform, Vector3.one, Vector3.zero);
            m_effectUniqueID = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_DAILYTASK_GETAWARD_SUCCESS, effectParam);
        }
    }

    public void Destroy()
    {
        // Events are removed first so no callback reaches the panel while its items and handles
        // are being torn down.
        RemoveEvent();
                
        EffectTools.Instance.Delete(m_effectUniqueID);
        TimeMgr.Instance.unRegister(m_scaleUID);
        ClearList();   
                
        m_scaleUID = 0;
        m_effectUniqueID = 0;

        m_finishItem = null;
        m_effectRoot = null;
        m_panelGO = null;
    }

}
