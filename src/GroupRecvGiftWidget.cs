/*
 * Fills up to three received-gift slots on a business card from a gifts reply delivered through
 * the event manager. SetUIData must run first. It stores the shared UI data and picks title and
 * empty-tip message ids for the player's own card versus another's. It also hides both the list
 * and the tip, and collects the non-null gift slots in order. ShowDetail then asks the present
 * system for that character's gifts, the RecvDetail callback registered in SetUIData fills the
 * slots, and OnDestroy unregisters it. The isQueried and queryCharId pair stops repeat requests
 * for the same character.
 */
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/GroupRecvGiftWidget")]
public class GroupRecvGiftWidget : MonoBehaviour
{
    /// <summary>
    /// Character whose gifts were last requested; ShowDetail compares it, together with isQueried,
    /// to skip a repeat query.
    /// </summary>
    private long queryCharId;
    private bool isQueried;

    private BusinessCardUIData m_uiData;

    private List<PresentSimpleSummary> listPresentSimpleSummary = new List<PresentSimpleSummary>();

    /// <summary>
    /// Event handler that ignores any payload that is not a gifts reply. Slot i shows the first
    /// item of wish i. For example, with 2 wishes and 3 slots, slots 0 and 1 load icons, while slot
    /// 2 hides its icon (when it has one) and clears its name and count.
    /// </summary>
    private void RecvDetail(object param)
    {
        SCMyGiftsMsg scMyGiftsMsgParam = param as SCMyGiftsMsg;
        if (scMyGiftsMsgParam == null)
        {
            return;
        }

        isQueried = true;
        List<Wish> listWish = scMyGiftsMsgParam.Datas;

        if (listWish == null)
        {
            listWish = new List<Wish>();
        }

        int giftsCount = 0;
        if (listWish != null)
        {
            giftsCount = listWish.Count;
        }

        bool canDelete = BusinessCardMgr.Instance.isSelf;

        // Exactly one of the empty tip and the list ends up active, depending on whether any gift
        // came back.
        m_uiData.noRecvGiftTips_Active = !(giftsCount > 0);
        m_uiData.recvGiftList_Active = (giftsCount > 0);

        for (int iter = 0, cnt = listPresentSimpleSummary.Count; iter < cnt; iter ++)
        {
            PresentSimpleSummary presentSimpleSummary = listPresentSimpleSummary[iter];
            if (null == presentSimpleSummary)
            {
                continue;
            }

            if (null != presentSimpleSummary.iconTexture)
            {
                presentSimpleSummary.SetIconVisible(giftsCount > iter);
            }

            if (giftsCount > iter)
            {
                Wish wishInfo = listWish[iter];
                if (wishInfo != null && wishInfo.Items != null && wishInfo.Items.Count > 0)
                    presentSimpleSummary.LoadIcon(listWish[iter].Items[0].ItemId, listWish[iter].Items[0].Count);
            }
            else
            {
                presentSimpleSummary.SetName(string.Empty);
                presentSimpleSummary.SetCount(string.Empty);
            }
        }
    }

    public void SetUIData(BusinessCardUIData UIData)
    {
        if (UIData == null)
        {
            return;
        }

        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_ShowPresentList, RecvDetail);

        m_uiData = UIData;

        m_uiData.recvGiftCount_Text = string.Empty;

        bool isSelf = BusinessCardMgr.Instance.isSelf;

        if (m_uiData.noRecvGiftTipsLabel != null)
        {
            m_uiData.noRecvGiftTipsLabel.MsgId = !isSelf ? 13051 : 36154;
        }
        if (m_uiData.recvGiftTitleLabel != null)
        {
            m_uiData.recvGiftTitleLabel.MsgId = !isSelf ? 36109 : 36108;
        }

        m_uiData.noRecvGiftTips_Active = false;
        m_uiData.recvGiftList_Active = false;

        if (null != m_uiData.recvGift1Summary)
        {
            m_uiData.recvGift1Summary.SendClickMsg = false;
            listPresentSimpleSummary.Add(m_uiData.recvGift1Summary);
        }
        if (null != m_uiData.recvGift2Summary)
        {
            m_uiData.recvGift2Summary.SendClickMsg = false;
            listPresentSimpleSummary.Add(m_uiData.recvGift2Summary);
        }
        if (null != m_uiData.recvGift3Summary)
        {
            m_uiData.recvGift3Summary.SendClickMsg = false;
            listPresentSimpleSummary.Add(m_uiData.recvGift3Summary);
        }
    }

    public void ShowDetail(long charId)
    {
        if ((true) && (isQueried) && (queryCharId == charId))
        {
            return;
        }

        queryCharId = charId;
        PresentSystem.Instance.QueryPresentMsg(charId, 0, listPresentSimpleSummary.Count + 1);//Pb协议中开始位置是从1开始的，此处填0
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_ShowPresentList, RecvDetail);
    }
}
