/*
 * Builds the chat emotion picker. For a group ID it gathers the matching expression entries, fills
 * the grid for their display type with item objects and shows that type's panel. Entries are read
 * from DataLoader once per group and then cached. Item objects are pooled in two lists, one for
 * frame animations and one for labels, and reused by position. A refresh reuses existing objects,
 * clones the prefab only for extra slots and destroys the surplus. InitCtrl must run first;
 * without UI data every update does nothing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class EmotionPanel {
    private ChatUIData m_UIData = null;

    /// <summary>
    /// Maps a group ID to its entries and is filled lazily by GetEmotionList; empty results are
    /// cached too.
    /// </summary>
    Dictionary<int, ExpressionTxt[]> m_EmotionDic = new Dictionary<int, ExpressionTxt[]>();
    /// <summary>
    /// Pooled item objects for each type; a list position equals the item's slot index in its grid.
    /// </summary>
    List<GameObject> m_FrameAnimList = new List<GameObject>();
    List<GameObject> m_LabelList = new List<GameObject>();

    public void InitCtrl(ChatUIData UIData) {
        m_UIData = UIData;

        if (m_UIData != null) {
            // The item templates stay hidden, and only their clones are shown.
            m_UIData.EmotionFrameAnimItem_Active = false;
            m_UIData.EmotionLabelItem_Active = false;
            UpdateEmotionList(0);
        }

    }

    public void Destroy() {
        // Only empties the two pool lists.
        m_FrameAnimList.Clear();
        m_LabelList.Clear();
    }


    public void UpdateEmotionList(int groupID) {
        if (m_UIData == null) {
            return;
        }

        ExpressionTxt[] expressionList = GetEmotionList(groupID);

        if (expressionList == null || expressionList.Length <= 0) {
            return;
        }

        // Slots 0 to Length-1 are filled first, so the pool can then be trimmed from Length
        // onward.
        for (int i = 0; i < expressionList.Length; i++) {
            CreateItem(expressionList[i], i);
        }

        // The first entry's type decides which pool is trimmed and which panel shows, so the whole
        // group is handled as that one type.
        switch (expressionList[0].Type) {
            case (int)ChatUIData.EMOTION_TYPE.TYPE_FRAMEANIM: {
                    // Trims the pool to the group's size: e.g. 12 pooled objects and 8 entries
                    // destroy slots 8 to 11 and remove those 4 references.
                    int startIndex = expressionList.Length;
                    int maxChilds = m_FrameAnimList.Count;
                    for (; startIndex < maxChilds; startIndex++) {
                        GameObject.Destroy(m_FrameAnimList[startIndex]);
                    }
                    if (maxChilds > expressionList.Length) {
                        m_FrameAnimList.RemoveRange(expressionList.Length, maxChilds - expressionList.Length);
                    }

                    if (m_UIData != null) {
                        m_UIData.EmotionFrameAnimPanel_Active = true;
                        m_UIData.EmotionLabelPanel_Active = false;
                        // Moves the tab marker to x 0 for the frame-animation tab; the label case
                        // below uses x 70.
                        m_UIData.EmotionTabAnim.transform.localPosition = new Vector3(0, m_UIData.EmotionTabAnim.transform.localPosition.y, m_UIData.EmotionTabAnim.transform.localPosition.z);
                    }
                }
                break;
            case (int)ChatUIData.EMOTION_TYPE.TYPE_LABEL: {
                    int startIndex = expressionList.Length;
                    int maxChilds = m_LabelList.Count;
                    for (; startIndex < maxChilds; startIndex++) {
                        GameObject.Destroy(m_LabelList[startIndex]);
                    }
                    if (maxChilds > expressionList.Length) {
                        m_LabelList.RemoveRange(expressionList.Length, maxChilds - expressionList.Length);
                    }

                    if (m_UIData != null) {
                        m_UIData.EmotionFrameAnimPanel_Active = false;
                        m_UIData.EmotionLabelPanel_Active = true;
                        m_UIData.EmotionTabAnim.transform.localPosition = new Vector3(70f, m_UIData.EmotionTabAnim.transform.localPosition.y, m_UIData.EmotionTabAnim.transform.localPosition.z);
                    }
                }
                break;
        }

        // Lays out the grid once its items have been filled and trimmed.
        GridReposition(expressionList[0].Type);
    }

    void GridReposition(int mType) {
        switch (mType) {
            case (int)ChatUIData.EMOTION_TYPE.TYPE_FRAMEANIM:
                m_UIData.EmotionFrameAnimGrid_Reposition();
                break;
            case (int)ChatUIData.EMOTION_TYPE.TYPE_LABEL:
                m_UIData.EmotionLabelGrid_Reposition();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Reuses the pooled object at index for the entry's type, or else clones that type's prefab
    /// under its grid. An unknown type leaves prefab null, so nothing happens. A new clone is
    /// appended, which lands at index only when callers fill the slots in order from 0, as
    /// UpdateEmotionList does.
    /// </summary>
    public void CreateItem(ExpressionTxt expressionTxt, int index) {
        GameObject go = null;
        GameObject prefab = null;
        GameObject parent = null;
        switch (expressionTxt.Type) {
            case (int)ChatUIData.EMOTION_TYPE.TYPE_FRAMEANIM:
                prefab = m_UIData.EmotionFrameAnimItem;
                parent = m_UIData.EmotionFrameAnimGrid.gameObject;
                if (m_FrameAnimList != null && m_FrameAnimList.Count > index) {
                    go = m_FrameAnimList[index];
                }

                break;
            case (int)ChatUIData.EMOTION_TYPE.TYPE_LABEL:
                prefab = m_UIData.EmotionLabelItem;
                parent = m_UIData.EmotionLabelGrid.gameObject;
                if (m_LabelList != null && m_LabelList.Count > index) {
                    go = m_LabelList[index];
                }

                break;
        }
        if (prefab == null || parent == null) {
            return;
        }
        if (go == null) {
            go = NGUITools.AddCloneChild(parent, prefab, true);

            switch (expressionTxt.Type) {
                case (int)ChatUIData.EMOTION_TYPE.TYPE_FRAMEANIM:
                    m_FrameAnimList.Add(go);
                    break;
                case (int)ChatUIData.EMOTION_TYPE.TYPE_LABEL:
                    m_LabelList.Add(go);
                    break;

            }
        }

        if (go != null) {
            go.SetActive(true);
            // Scale is copied from the template every time the item is filled.
            go.transform.localScale = prefab.transform.localScale;

            // When present, the item's EmotionClick component is given the entry.
            EmotionClick expressionClick = go.GetComponent<EmotionClick>();
            if (expressionClick != null) {
                expressionClick.InitData(expressionTxt);
            }
        }
    }

    /// <summary>
    /// Scans every loaded expression once per group and caches the array; its order follows the
    /// loader's value enumeration.
    /// </summary>
    ExpressionTxt[] GetEmotionList(int groupID) {
        if (m_EmotionDic.ContainsKey(groupID)) {
            return m_EmotionDic[groupID];
        } else {
            List<ExpressionTxt> list = new List<ExpressionTxt>();
            foreach (ExpressionTxt item in DataLoader.GetInstance().mExpressionTxtMap.VExpressionTxt.Values) {
                if (item == null) {
                    continue;
                }
                if (item.GroupID == groupID) {
                    list.Add(item);
                }
            }
            ExpressionTxt[] expressionList = list.ToArray();
            m_EmotionDic.Add(groupID, expressionList);
            return expressionList;
        }
    }
}
