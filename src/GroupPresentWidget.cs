/*
 * Shows up to three present slots on a business card, each with the icon of a received present.
 * Awake finds the child widgets, hides the slots, and registers RecvDetail for the present-list
 * event. ShowDetail asks PresentSystem for a character's presents; the reply comes back through
 * that event into RecvDetail, which turns slots on or off and loads their icons. isQueried and
 * queryCharId let ShowDetail skip a repeat request for a character whose reply has already
 * arrived.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("rrmusic/BusinessCard/GroupPresentWidget")]
public class GroupPresentWidget : MonoBehaviour
{
    UIPanel panel;
    long queryCharId = 0;
    bool isQueried = false;
    List<PresentSimpleSummary> listPresentSimpleSummary = new List<PresentSimpleSummary>();
    GameObject m_moreBtn = null;
    UIGrid m_grid = null;
    UILabel txtTitle;
    UILabel txtNoPresentTip;
    UISprite spPresentTip;
    /// <summary>
    /// Write-only switch for the no-present tip object; does nothing if Awake did not find that
    /// object.
    /// </summary>
    bool ShowNoPresentTip
    {
        set
        {
            if (null != objNoPresentTip)
            {
                objNoPresentTip.SetActive(value);
            }
        }
    }
    GameObject objNoPresentTip = null;
    /// <summary>
    /// Returns early if a reply for this same charId has already arrived, or if Awake found no
    /// parent UIPanel. Otherwise it passes 0 and one more than the slot count, so with three slots
    /// it passes 4.
    /// </summary>
    public void ShowDetail(long charId)
    {
        if (isQueried && queryCharId == charId) return;
        if (null == panel) return;
        queryCharId = charId;
        PresentSystem.Instance.QueryPresentMsg(charId, 0, listPresentSimpleSummary.Count + 1);
    }

    /// <summary>
    /// Event handler for the present-list reply; any payload that is not an SCMyGiftsMsg is
    /// ignored.
    /// </summary>
    public void RecvDetail(object param)
    {
        IxbeLix.SCMyGiftsMsg data = param as IxbeLix.SCMyGiftsMsg;

        if (data == null)
            return;

        if (null != spPresentTip)
        {
            string sprName = BusinessCardMgr.Instance.isSelf ? "MyPresent" : "OtherPresent";
            spPresentTip.spriteName = sprName;
        }
        // From here on, ShowDetail with the same queryCharId sends no new request.
        isQueried = true;

        List<IxbeLix.Wish> datas = data.Datas;
        if (datas == null)
            datas = new List<IxbeLix.Wish>();

        int count = 0;
        if (datas != null)
            count = datas.Count;

        bool isSelf = BusinessCardMgr.Instance.isSelf;
        ShowNoPresentTip = (count == 0);  // 没有礼物，显示提示信息
        if (m_moreBtn != null)
        {
            m_moreBtn.SetActive(count > 0);  // 当礼物不为0时显示换排按钮

            // The grid is asked to lay out again because the more button's visibility may have
            // just changed.
            if (null != m_grid) m_grid.repositionNow = true;
        }

        // Slot i is shown only while count > i, so with count 2 slots 0 and 1 show and slot 2
        // hides. Wishes beyond the slot count are not shown. An icon loads from the wish's first
        // item only, so a wish with no items leaves its slot visible but its icon unchanged.
        int iLength = listPresentSimpleSummary.Count;
        for (int i = 0; i < iLength; ++i)
        {
            PresentSimpleSummary sPresentSimpleSummary = listPresentSimpleSummary[i];
            if (sPresentSimpleSummary == null)
                continue;

            sPresentSimpleSummary.Show = count > i;

            if (count > i && datas[i].Items != null && datas[i].Items.Count > 0)
                sPresentSimpleSummary.LoadIcon(datas[i].Items[0].ItemId, datas[i].Items[0].Count);
        }
    }

	#region
	private void Awake() 
    {
        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_ShowPresentList, RecvDetail);

        spPresentTip = NGUITools.FindChildComponent<UISprite>(gameObject, "TopLabel/MyPresent");
        UILabel tipLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "BGP/Label");
        if (tipLabel != null)
		{
            tipLabel.MsgId = BusinessCardMgr.Instance.isSelf ? 36108 : 36109;
		}

        // Looks for Item0 to Item2 under Grid; missing ones are skipped, so the list can hold
        // fewer than three. Each slot starts hidden with click messages off.
        for (int i = 0; i < 3; i++)
        {
            PresentSimpleSummary item = NGUITools.FindChildComponent<PresentSimpleSummary>(gameObject, "Grid/Item" + i.ToString());
            if (null == item)
                continue;

            item.SendClickMsg = false;
            item.Show = false;
            listPresentSimpleSummary.Add(item);
        }
        txtTitle = NGUITools.FindChildComponent<UILabel>(gameObject, "BGP/Label");
        txtNoPresentTip = NGUITools.FindChildComponent<UILabel>(gameObject, "NoPresentTip/Label");
        objNoPresentTip = NGUITools.FindChild(gameObject, "NoPresentTip");

        m_moreBtn = NGUITools.FindChild(gameObject, "Grid/MoreButton");
        if(m_moreBtn != null)
            m_moreBtn.SetActive(false);
        
        m_grid = NGUITools.FindChildComponent<UIGrid>(gameObject, "Grid");
        if (m_grid != null)
            m_grid.IgnoreChildNameKey = "MoreButton";

        if (null != txtTitle)
        {
            txtTitle.MsgId = BusinessCardMgr.Instance.isSelf ? 36108 : 36109;
        }
        if (null != txtNoPresentTip)
        {
            txtNoPresentTip.MsgId = BusinessCardMgr.Instance.isSelf ? 36154 : 13051;
        }
        // The tip stays visible until a reply reports at least one present.
        ShowNoPresentTip = true;

        // ShowDetail needs this panel; if none is found in the parents, no query is ever sent.
        panel = NGUITools.FindInParents<UIPanel>(gameObject);
    }

    private void OnDestroy()
    {
        // Pairs with the registration in Awake so the event no longer calls into a destroyed
        // widget.
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_ShowPresentList, RecvDetail);
    }
	#endregion
}
