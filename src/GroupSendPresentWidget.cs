/*
 * Shows up to three given presents on the player's own business card. Awake finds its child
 * widgets by path, hides every slot and the more button, and shows the empty tip. It also
 * registers RecvDetail for the send-present list event, which OnDestroy unregisters. ShowDetail
 * requests the donation details, skipping repeats for the same character. RecvDetail turns the
 * reply into slot icons plus tip and more-button visibility.
 */
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/GroupSendPresentWidget")]
public class GroupSendPresentWidget : MonoBehaviour
{
    private UIPanel panel;
    private long queryCharId;
    private bool isQueried;

    private List<PresentSimpleSummary> listPresentSimpleSummary = new List<PresentSimpleSummary>();

    private GameObject m_moreBtn;
    private UIGrid m_grid;

    private UILabel txtNoPresentTip;
    private GameObject objNoPresentTip;

    private UISprite spPresentTip;

    /// <summary>
    /// Write-only; setting it does nothing when the tip object was not found in Awake.
    /// </summary>
    private bool ShowNoPresentTip
    {
        set
        {
            if (null != objNoPresentTip)
            {
                objNoPresentTip.SetActive(value);
            }
        }
    }

    public bool Show
    {
        set
        {
            gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Needs the parent panel found in Awake, and sends nothing for another player's card. With
    /// three slots found, the request asks for 4 entries starting at 0.
    /// </summary>
    public void ShowDetail(long charId)
    {
        if ((true) && (isQueried) && (queryCharId == charId))
        {
            return;
        }

        if (null == panel)
        {            
            return;
        }

        bool isSelf = BusinessCardMgr.Instance.isSelf;
        if (!isSelf)
        {
            return;
        }

        queryCharId = charId;
        PresentSystem.Instance.QueryMyDonateDetailMsg(charId, 0, listPresentSimpleSummary.Count + 1);//Pb协议中开始位置是从1开始的，此处填0
    }

    /// <summary>
    /// Public handler that ignores any payload that is not a wish-list reply. Slot i is shown only
    /// while i is below the wish count, and it loads the first item of wish i. For example, 1 wish
    /// over 3 slots shows slot 0 only.
    /// </summary>
    public void RecvDetail(object param)
    {
        SCWishListMsg scMyWishesMsg = param as SCWishListMsg;
        if (scMyWishesMsg == null)
        {
            return;
        }

        if (null != spPresentTip)
        {
            spPresentTip.spriteName = BusinessCardMgr.Instance.isSelf ? "MyGive" : "OtherGive";
        }

        isQueried = true;
        List<Wish> listWish = scMyWishesMsg.Wishes;

        if (listWish == null)
        {
            listWish = new List<Wish>();
        }

        int wishesCount = 0;
        if (listWish != null)
        {
            wishesCount = listWish.Count;
        }

        bool canDelete = BusinessCardMgr.Instance.isSelf;

        ShowNoPresentTip = wishesCount == 0;

        // Flags the grid to lay out its children again on its next update, since the more button's
        // active state may have changed.
        if (null != m_moreBtn)
        {
            m_moreBtn.SetActive(wishesCount > 0);
            if (null != m_grid)
            {
                m_grid.repositionNow = true;
            }
        }

        for (int iter = 0, cnt = listPresentSimpleSummary.Count; iter < cnt; iter++)
        {
            PresentSimpleSummary presentSimpleSummary = listPresentSimpleSummary[iter];
            if (null == presentSimpleSummary)
            {
                continue;
            }

            presentSimpleSummary.Show = wishesCount > iter;

            if (wishesCount > iter)
            {
                if (listWish[iter].Items != null && listWish[iter].Items.Count > 0)
                    presentSimpleSummary.LoadIcon(listWish[iter].Items[0].ItemId, listWish[iter].Items[0].Count);
            }
        }
    }

    void Awake()
    {
        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_ShowSendPresentList, RecvDetail);

        spPresentTip = NGUITools.FindChildComponent<UISprite>(gameObject, "TopLabel/MyPresent");

        panel = NGUITools.FindInParents<UIPanel>(gameObject);

        // Slots are looked up as Grid/Item0 to Grid/Item2. Missing ones are skipped, so the list
        // may hold fewer than three entries.
        for (int iter = 0; iter < 3; ++iter)
        {
            PresentSimpleSummary presentSimpleSummary = NGUITools.FindChildComponent<PresentSimpleSummary>(gameObject, "Grid/Item" + iter.ToString());
            if (null == presentSimpleSummary)
            {
                continue;
            }

            presentSimpleSummary.SendClickMsg = false;
            presentSimpleSummary.Show = false;
            listPresentSimpleSummary.Add(presentSimpleSummary);
        }

        txtNoPresentTip = NGUITools.FindChildComponent<UILabel>(gameObject, "NoPresentTip/Label");
        if (null != txtNoPresentTip)
        {
            txtNoPresentTip.MsgId = !BusinessCardMgr.Instance.isSelf ? 13053 : 36155;
        }
        objNoPresentTip = NGUITools.FindChild(gameObject, "NoPresentTip");
        // The empty tip starts out shown until a reply reports wishes.
        ShowNoPresentTip = true;

        m_moreBtn = NGUITools.FindChild(gameObject, "Grid/MoreButton");
        if (null != m_moreBtn)
        {
            m_moreBtn.SetActive(false);
        }
        m_grid = NGUITools.FindChildComponent<UIGrid>(gameObject, "Grid");
        if (null != m_grid)
        {
            m_grid.IgnoreChildNameKey = "MoreButton";
        }
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_ShowSendPresentList, RecvDetail);
    }
}
