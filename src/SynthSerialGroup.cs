/*
 * Builds and fills one group panel in a synthesis list. It clones a template object and binds its
 * labels and grid from either a normal or an activity UI data layout. InitView must run first: it
 * sets the group type, creates the clone and the item list, and blanks the labels. Update,
 * SetActivityInfo and RefreshNewTag then write values read from a SerialVO. The caller adds child
 * SynthGroupItem objects, which can then be looked up by config ID and refreshed as a set. Destroy
 * clears the items, removes the clone and drops every cached reference.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SynthSerialGroup
{
    /// <summary>
    /// Chooses which UI data layout InitView binds and which new-tag flag RefreshNewTag sets.
    /// </summary>
    public enum SynthGroupType : int
    {
        Normal = 0,
        Activty = 1,
    }

    SynthGroupType m_synthType;
    /// <summary>
    /// InitView creates only the layout that matches m_synthType, so the other of these two stays
    /// null.
    /// </summary>
    SynthNormalGroup_UIData m_normalUIData;
    SynthActiveGroup_UIData m_activeUIData;

    /// <summary>
    /// Null until InitView runs; AddItem and CheckItemInfoTagState use it without a null check, so
    /// they need InitView first.
    /// </summary>
    List<SynthGroupItem> m_list;

    GameObject m_itemGO;
    UILabel m_nameLabel;
    UILabel m_limitLabel;
    UIGrid m_grid;
    /// <summary>
    /// The time and description labels are bound only for the activity type; for a normal group
    /// they stay null and their setters do nothing.
    /// </summary>
    UILabel m_timeLabel;
    UILabel m_descLabel;

    /// <summary>
    /// Linear search that returns the first item whose composeConf ID equals confId. Null items and
    /// items without composeConf are skipped, and null is returned when nothing matches or before
    /// InitView.
    /// </summary>
    public SynthGroupItem GetClickItem(int confId)
    {
        SynthGroupItem retItem;
        for(int i = 0; m_list != null && i < m_list.Count; i++)
        {
            retItem = m_list[i];
            if(retItem == null || retItem.composeConf == null)
                continue;

            if(retItem.composeConf.ID == confId)
                return retItem;
        }
        return null;
    }

    public Transform gridTransform
    {
        get
        {
            if(m_grid != null)
                return m_grid.transform;
            return null;
        }
    }

    public List<SynthGroupItem> ListItem
    {
        get
        {
            return m_list;
        }
    }

    public void SetGroupName(string value)
    {
        if(m_nameLabel != null)
        {
            m_nameLabel.text = value;
        }
    }

    public void SetLimitCondInfo(string value)
    {
        if(m_limitLabel != null)
        {
            m_limitLabel.text = value;
        }
    }

    public void SetActiveTime(string value)
    {
        if(m_timeLabel != null)
        {
            m_timeLabel.text = value;
        }
    }

    public void SetActiveDesc(string value)
    {
        if(m_descLabel != null)
        {
            m_descLabel.text = value;
        }
    }

    public void RefreshNewTag(SynthMgr.SerialVO vo)
    {
        // With no config entries, both possible new tags are hidden, whichever layout exists, so
        // no tag is left visible from an earlier state.
        if(vo == null || vo.confList == null || vo.confList.Count == 0)
        {
            if(m_normalUIData != null)
            {
                m_normalUIData.newTag_synthNormalGroup_Active = false;
            }
            if(m_activeUIData != null)
            {
                m_activeUIData.newTag_synthActiveGroup_Active = false;
            }
            return;
        }

        // Otherwise only the tag of the bound layout is set, from vo.NewFlagState(false).
        if(m_synthType == SynthGroupType.Normal)
        {
            m_normalUIData.newTag_synthNormalGroup_Active = vo.NewFlagState(false);
        }
        else if(m_synthType == SynthGroupType.Activty)
        {
            m_activeUIData.newTag_synthActiveGroup_Active = vo.NewFlagState(false);
        }
    }

    public void InitView(GameObject go, Transform parent, SynthGroupType synthType)
    {
        m_synthType = synthType;

        // The template itself is left untouched; the clone is activated, reparented and reset to
        // unit scale at the parent's origin.
        m_itemGO = GameObject.Instantiate(go) as GameObject;
        m_itemGO.SetActive(true);
        m_itemGO.transform.parent = parent;

        m_itemGO.transform.localScale = Vector3.one;
        m_itemGO.transform.localPosition = Vector3.zero;

        m_list = new List<SynthGroupItem>();

        if(m_synthType == SynthGroupType.Normal)
        {
            m_normalUIData = new SynthNormalGroup_UIData();
            m_normalUIData.Init(m_itemGO);

            m_nameLabel = m_normalUIData.nameLabel_synthNormalGroup;
            m_limitLabel = m_normalUIData.limitCondInfo_synthNormalGroup;
            m_grid = m_normalUIData.listGrid_synthNormalGroup;
        }
        else if(m_synthType == SynthGroupType.Activty)
        {
            m_activeUIData = new SynthActiveGroup_UIData();
            m_activeUIData.Init(m_itemGO);

            m_nameLabel = m_activeUIData.nameLabel_synthActiveGroup;
            m_limitLabel = m_activeUIData.limitCondInfo_synthActiveGroup;
            m_grid = m_activeUIData.listGrid_synthActiveGroup;
            m_timeLabel = m_activeUIData.activeTimeLabel;
            m_descLabel = m_activeUIData.activeDesc;
        }

        // All four labels start blank; on a normal group the last two calls do nothing because
        // those labels are unbound.
        SetGroupName(string.Empty);
        SetLimitCondInfo(string.Empty);
        SetActiveTime(string.Empty);
        SetActiveDesc(string.Empty);
    }

    /// <summary>
    /// Writes only the name and limit text; the activity time and description come from
    /// SetActivityInfo.
    /// </summary>
    public void Update(SynthMgr.SerialVO vo)
    {
        if(vo == null)
        {
            return;
        }

        SetGroupName(vo.serialName);
        SetLimitCondInfo(vo.limitMsg);
    }

    public void SetActivityInfo(SynthMgr.SerialVO vo)
    {
        if(vo == null || vo.activityInfo == null)
            return;

        // Server timestamps become local dates printed as year-month-day without zero padding, so
        // month 3 day 2 shows as year-3-2, and the start and end are joined with " ~ ".
        DateTime startTime = MathUtility.TransSrvTimeStampToLocalTime(vo.activityInfo.StartTime);
        string str1 = StringFormat.Format("{0}-{1}-{2}",startTime.Year,startTime.Month,startTime.Day);

        DateTime endTime = MathUtility.TransSrvTimeStampToLocalTime(vo.activityInfo.EndTime);
        string str2 = StringFormat.Format("{0}-{1}-{2}",endTime.Year,endTime.Month,endTime.Day);

        string result = str1 + " ~ " + str2;
        SetActiveTime(result);

        SetActiveDesc(vo.activityInfo.ActivityDesc);
    }

    public void AddItem(SynthGroupItem item)
    {
        m_list.Add(item);
    }

    public void CheckItemInfoTagState()
    {
        foreach(var item in m_list)
        {
            item.CheckInfoTagState();
        }
    }

    public void Reposition()
    {
        if(m_grid != null)
        {
            m_grid.Reposition();
        }
    }

    /// <summary>
    /// Each item destroys its own objects before the list is emptied; the list object itself is
    /// kept, so AddItem still works afterwards.
    /// </summary>
    public void ClearList()
    {
        if(m_list != null)
        {
            foreach (var node in m_list)
            {
                node.Destroy();
            }
            m_list.Clear();
        }
    }

    /// <summary>
    /// Items are cleared first, then the clone is detached from its parent before
    /// GameObject.Destroy, which takes effect later in the frame rather than at once.
    /// </summary>
    public void Destroy()
    {
        ClearList();

        if(m_itemGO != null)
        {
            m_itemGO.transform.parent = null;
            GameObject.Destroy(m_itemGO);
            m_itemGO = null;
        }

        m_nameLabel = null;
        m_limitLabel = null;
        m_grid = null;
        m_timeLabel = null;
        m_descLabel = null;

        m_normalUIData = null;
        m_activeUIData = null;
    }
}
