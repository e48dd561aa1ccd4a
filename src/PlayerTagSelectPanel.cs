/*
 * Builds a two-level tag picker: a row of category buttons cloned from a hidden template, and a
 * paged grid of tags for the selected category. InitTagPanel reads the category-to-tags dictionary
 * once, creates one button per category and hands the first one to the tab control as a click.
 * ChangeTagType, reached through the category-button event, destroys the previous tags and extra
 * pages, then fills pages of linePerPage × maxPerLine tags and clones a new page grid whenever one
 * fills. Tag clicks arrive through OnTagSummaryChange, which keeps one tag marked as selected.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[AddComponentMenu("welroro/CommonCtrl/PlayerTagSelectPanel")]
public class PlayerTagSelectPanel : MonoBehaviour {
	UIGrid gridType = null;
    UITabCrtl gridTypeTabCtrl = null;
    UIGrid gridTagPage = null;
    UIGrid gridTagList = null;
    PlayerTagTypeSummary cboTypeTemplate = null;
    PlayerTagSummary cboTagTemplate = null;
    PlayerTagSummary cboLastSelTagTemplate = null;
    /// <summary>
    /// Index 0 holds gridTagList itself (added in Awake and re-added by ClearAllTag); later entries
    /// are cloned page grids.
    /// </summary>
    List<UIGrid> listPageTagGrid = new List<UIGrid>();
    UIDotScrollBar scrollPageTagGrid = null;
    List<PlayerTagSummary> listPlayerTagSummary = new List<PlayerTagSummary>();
    /// <summary>
    /// Set only after a full build, so InitTagPanel does its work once but retries if data or grids
    /// were missing.
    /// </summary>
    bool isInit = false;
    int currSelectType = -1;
    Dictionary<int, List<PlayerTag>> dictTagType = null;
    /// <summary>
    /// Compared with each tag's Sex in ChangeTagType; a value of 2 on either side lets the tag
    /// through.
    /// </summary>
    byte sexFilter = 2;
    /// <summary>
    /// Rows per page; times the grid's maxPerLine it gives tags per page, e.g. 2 rows × 4 per line
    /// = 8.
    /// </summary>
    public int linePerPage;
    public byte FilterSex
    {
        set
        {
            this.sexFilter = value;
        }
    }
    public bool Visible
    {
        get
        {
            return this.gameObject.activeInHierarchy;
        }
        set
        {
            this.gameObject.SetActive(value);
        }
    }

    public void InitTagPanel()
    {
        if (isInit)
        {
            return;
        }
        dictTagType = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerTagDict();
        // Returns before isInit is set, so a later call tries again once the data and type grid
        // exist.
        if (null == dictTagType || null == gridType || null == gridTypeTabCtrl)
        {
            return;
        }
        // The template is active only while it is being cloned and is hidden again after the loop.
        if (null != cboTypeTemplate)
        {
            cboTypeTemplate.gameObject.SetActive(true);
        }
        PlayerTagTypeSummary cboFirstTag = null;
        var tmpType = dictTagType.GetEnumerator();
        while (tmpType.MoveNext())
        {
            var tPair = tmpType.Current;
            var tObjType = createNewType();
            if (null == tObjType)
            {
                continue;
            }
            tObjType.type = tPair.Key;
            tObjType.TypeName = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerTagTypeMsg(tPair.Key);
            // The first category the dictionary enumerator yields becomes the initial selection.
            if (null == cboFirstTag)
            {
                cboFirstTag = tObjType;
            }
        }
        if (null != cboTypeTemplate)
        {
            cboTypeTemplate.gameObject.SetActive(false);
        }
        // Refreshed only after every button exists, so the tab control and layout see the full
        // set.
        gridTypeTabCtrl.RefreshChild();
        gridType.Reposition();
        isInit = true;
        if (null != cboFirstTag && null != gridTypeTabCtrl)
        {
            gridTypeTabCtrl.PerformClickByObject(cboFirstTag.gameObject, true, false);
        }
    }
    /// <summary>
    /// Rebuilds the tag pages for one category; a request for the category already shown, or for an
    /// unknown key, leaves the pages untouched.
    /// </summary>
    public void ChangeTagType(int type)
    {
        if (type == currSelectType)
        {
            return;
        }
        if (null == gridTagList || null == dictTagType || !dictTagType.ContainsKey(type))
        {
            return;
        }
        if (null != cboTagTemplate)
        {
            cboTagTemplate.gameObject.SetActive(true);
        }
        currSelectType = type;
        List<PlayerTag> lstTag = dictTagType[type];
        // Destroys the previous tags and every page except gridTagList before refilling.
        this.ClearAllTag();
        UIGrid tParentGrid = this.gridTagList;
        PlayerTagSummary tParentTemplate = this.cboTagTemplate;
        // tSelIndex counts only tags actually placed, so filtered-out tags take no slot; tIndex
        // walks the whole list.
        int tSelIndex = 0;
        int tIndex = 0;
        for (; tIndex < lstTag.Count; tIndex++)
        {
            // Example: linePerPage 2 and maxPerLine 4 give 8 per page; the ninth placed tag has
            // tSelIndex 8, so page 1, and with only gridTagList in the list (count 1) a new page
            // is cloned.
            int tPageIndex = tSelIndex / (linePerPage * this.gridTagList.maxPerLine);
            // A new page grid is cloned beside gridTagList, the tags copied into the clone are
            // removed, and cboTagTemplate serves as the template for that page.
            if (this.listPageTagGrid.Count == tPageIndex)
            {
                tParentGrid = createNewPageGrid(this.gridTagList);
                if (null != tParentGrid)
                {
                    // Finds every PlayerTagSummary in the clone, inactive ones included, so the
                    // new page starts empty.
                    PlayerTagSummary[] tCopiedTags = tParentGrid.gameObject.GetComponentsInChildren<PlayerTagSummary>(true);
                    for (int tCopy = 0; tCopy < tCopiedTags.Length; tCopy++)
                    {
                        if (null != tCopiedTags[tCopy])
                        {
                            GameObject.DestroyImmediate(tCopiedTags[tCopy].gameObject);
                        }
                    }
                    tParentTemplate = this.cboTagTemplate;
                }
                this.listPageTagGrid.Add(tParentGrid);
            }
            PlayerTag tTag = lstTag[tIndex];
            // Skipped only when tag and filter differ and neither is 2: filter 0 with tag 1 is
            // skipped; filter 0 with tag 2, or filter 2 with any tag, is shown.
            if (tTag.Sex != this.sexFilter && tTag.Sex != 2 && this.sexFilter != 2)
            {
                continue;
            }
            PlayerTagSummary tObjTag = createNewTag(tParentGrid, tParentTemplate);
            if (null != tObjTag)
            {
                tObjTag.SetTag(tTag, false);
                listPlayerTagSummary.Add(tObjTag);
            }
            tSelIndex++;
        }
        if (null != cboTagTemplate)
        {
            cboTagTemplate.gameObject.SetActive(false);
        }
        // Each page grid is laid out after filling, and its tab control, if present, re-reads its
        // children.
        for (tIndex = 0; tIndex < listPageTagGrid.Count; tIndex++)
        {
            if(null == listPageTagGrid[tIndex])
                continue;
            listPageTagGrid[tIndex].Reposition();
            var tTabCtrl = listPageTagGrid[tIndex].GetComponent<UITabCrtl>();
            if (null != tTabCtrl)
            {
                tTabCtrl.RefreshChild();
            }
        }
        // Lays out the pages themselves inside gridTagPage, the parent the page clones were added
        // to.
        this.gridTagPage.Reposition();
        if (null != this.scrollPageTagGrid)
        { 
            // Set to the page count, e.g. 2 when one page was cloned.
            this.scrollPageTagGrid.barSize = this.listPageTagGrid.Count; 
        }
    }

    // Use this for initialization
    void Awake () {
        //取得组件实例
        gridTagList = NGUITools.FindChildComponent<UIGrid>(gameObject, "TagPanel/Grid/TagGrid");
        // TagGrid is a child of this Grid, so cloned page grids become its siblings and are laid
        // out by gridTagPage.
        gridTagPage = NGUITools.FindChildComponent<UIGrid>(gameObject, "TagPanel/Grid");
        gridType = NGUITools.FindChildComponent<UIGrid>(gameObject, "TypeGrid");
        gridTypeTabCtrl = NGUITools.FindChildComponent<UITabCrtl>(gameObject, "TypeGrid");
        cboTypeTemplate = NGUITools.FindChildComponent<PlayerTagTypeSummary>(gameObject, "TypeGrid/Type");
        cboTagTemplate = NGUITools.FindChildComponent<PlayerTagSummary>(gameObject, "TagPanel/Grid/TagGrid/Tag");
        scrollPageTagGrid = NGUITools.FindChildComponent<UIDotScrollBar>(gameObject, "Scroll Bar");
        // Page 0 is the original tag grid, filled before any clone is made.
        this.listPageTagGrid.Add(this.gridTagList);
        // Both templates start hidden and unselected; they are switched on only while being
        // cloned.
        if (null != cboTypeTemplate)
        {
            cboTypeTemplate.Select = false;
            cboTypeTemplate.gameObject.SetActive(false);
        }
        if (null != cboTagTemplate)
        {
            cboTagTemplate.Select = false;
            cboTagTemplate.gameObject.SetActive(false);
        }
        // Fired by the category and tag buttons' OnClick; OnDestroy removes the same delegates.
        EventMgr.Instance.RegisterEvent(EEventType.PlayerTagSelectType, OnTagTypeChange);
        EventMgr.Instance.RegisterEvent(EEventType.PlayerTagSelectTagSummary, OnTagSummaryChange);
    }
    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.PlayerTagSelectType, OnTagTypeChange);
        EventMgr.Instance.UnRegisterEvent(EEventType.PlayerTagSelectTagSummary, OnTagSummaryChange);
    }
	// Use this for initialization
	void Start () {
	}

    /// <summary>
    /// Clones the type template under gridType and returns its component, or null when the grid,
    /// template or clone is missing.
    /// </summary>
    PlayerTagTypeSummary createNewType()
    {
        if (null == this.gridType || null == this.cboTypeTemplate)
        {
            return null;
        }
        //克隆对象
        GameObject goNewObj = NGUITools.AddCloneChild(gridType.gameObject, cboTypeTemplate.gameObject, false);
        if (null == goNewObj)
        {
            return null;
        }
        goNewObj.SetActive(true);

        //取得模型类
        PlayerTagTypeSummary newType = goNewObj.GetComponent<PlayerTagTypeSummary>();

        return newType;
    }
    /// <summary>
    /// The template parameter hides the field, so the caller's template is cloned; returns null on
    /// a missing grid, template or clone.
    /// </summary>
    PlayerTagSummary createNewTag(UIGrid gridTag, PlayerTagSummary cboTagTemplate)
    {
        if (null == gridTag || null == cboTagTemplate)
        {
            return null;
        }
        //克隆对象
        GameObject goNewObj = NGUITools.AddCloneChild(gridTag.gameObject, cboTagTemplate.gameObject, false);
        if (null == goNewObj)
        {
            return null;
        }
        goNewObj.SetActive(true);

        //取得模型类
        PlayerTagSummary newTag = goNewObj.GetComponent<PlayerTagSummary>();

        return newTag;
    }
    /// <summary>
    /// Clones a whole tag grid, current children included, as a sibling under the same parent;
    /// ChangeTagType then strips the copied tags.
    /// </summary>
    UIGrid createNewPageGrid(UIGrid gridPage)
    {
        if (null == gridPage)
        {
            return null;
        }
        GameObject goNewObj = NGUITools.AddCloneChild(gridPage.gameObject.transform.parent.gameObject, gridPage.gameObject, false);
        if (null == goNewObj)
        {
            return null;
        }
        goNewObj.SetActive(true);
        UIGrid goTmpGrid = goNewObj.GetComponent<UIGrid>();
        return goTmpGrid;
    }
    /// <summary>
    /// DestroyImmediate removes objects at once, so they are gone before the grids are refilled and
    /// repositioned in the same call; index 0 (gridTagList) is only emptied of tags.
    /// </summary>
    private void ClearAllTag()
    {
        for (int index = 0; index < this.listPlayerTagSummary.Count; index ++)
        {
            if(null != this.listPlayerTagSummary[index])
            {
                GameObject.DestroyImmediate(this.listPlayerTagSummary[index].gameObject);
            }
        }
        this.listPlayerTagSummary.Clear();
        for (int index = 1; index < this.listPageTagGrid.Count; index++)
        {
            if (null != this.listPageTagGrid[index])
            {
                GameObject.DestroyImmediate(this.listPageTagGrid[index].gameObject);
            }
        }
        this.listPageTagGrid.Clear();
        this.listPageTagGrid.Add(this.gridTagList);
    }
    void OnTagTypeChange(System.Object param)
    {
        // Unboxes the category int fired by PlayerTagTypeSummary.OnClick.
        int iType = (int)param;
        if (iType != this.currSelectType)
        {
            this.ChangeTagType(iType);
        }
    }
    /// <summary>
    /// Receives the PlayerTagSummary whose OnClick fired; the previous selection is cleared unless
    /// it is the same object, so this path keeps at most one tag selected.
    /// </summary>
    void OnTagSummaryChange(System.Object param)
    {
        PlayerTagSummary tTagSelect = (PlayerTagSummary)param;
        if (null != this.cboLastSelTagTemplate && this.cboLastSelTagTemplate != tTagSelect)
        {
            this.cboLastSelTagTemplate.Select = false;
        }
        this.cboLastSelTagTemplate = tTagSelect;
        if (null != this.cboLastSelTagTemplate)
        {
            this.cboLastSelTagTemplate.Select = true;
        }
    }
}
