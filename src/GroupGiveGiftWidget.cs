/*
 * Shows gift icons in up to three row widgets supplied by the card's UI data. SetUIData collects
 * the non-null rows in slot order and subscribes RecvDetail to the send-present-list event.
 * ShowDetail asks the present system for the character's donation detail, and RecvDetail fills the
 * rows from the reply's wishes. Either the empty-list tip or the list is shown. queryCharId and
 * isQueried together skip a repeat request for the same character once a reply has arrived.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/GroupGiveGiftWidget")]
public class GroupGiveGiftWidget : MonoBehaviour
{
    private BusinessCardUIData m_uiData;
    //这个List只是一个行数据，并没挂载送礼列表中的一行组件，不要随意把member添加进去，只能加行组件
    private List<PresentSimpleSummary> listPresentSimpleSummary = new List<PresentSimpleSummary>();

    private long queryCharId;
    private bool isQueried;

    public void SetUIData(BusinessCardUIData UIData)
    {
        if (UIData == null)
            return;

        // The handler stays registered until OnDestroy removes it.
        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_ShowSendPresentList, RecvDetail);

        m_uiData = UIData;

        m_uiData.photoLikeCountLabel_Text = string.Empty;

        bool isSelf = BusinessCardMgr.Instance.isSelf;
        if (null != m_uiData.noGiveGiftTipsLabel)
            m_uiData.noGiveGiftTipsLabel.MsgId = isSelf ? 36155 : 13053;

        m_uiData.noGiveGiftTips_Active = false;
        m_uiData.giveGiftList_Active = false;

        if (null != m_uiData.giveGift1Summary)
        {
            // Each row that is found is stored with its click message turned off. A missing row is
            // skipped, so list indices count only the rows that are present.
            m_uiData.giveGift1Summary.SendClickMsg = false;
            listPresentSimpleSummary.Add(m_uiData.giveGift1Summary);
        }

        if (null != m_uiData.giveGift2Summary)
        {
            m_uiData.giveGift2Summary.SendClickMsg = false;
            listPresentSimpleSummary.Add(m_uiData.giveGift2Summary);
        }

        if (null != m_uiData.giveGift3Summary)
        {
            m_uiData.giveGift3Summary.SendClickMsg = false;
            listPresentSimpleSummary.Add(m_uiData.giveGift3Summary);
        }
    }

    private void RecvDetail(object param)
    {
        IxbeLix.SCWishListMsg msg = param as IxbeLix.SCWishListMsg;
        if (msg == null)
            return;

        // Marks that a reply was received, whichever character it was for; ShowDetail compares
        // queryCharId to decide whether to ask again.
        isQueried = true;

        List<IxbeLix.Wish> giveGiftItems = msg.Wishes;
        if (giveGiftItems == null)
            giveGiftItems = new List<IxbeLix.Wish>();

        int giveGiftItemCount = giveGiftItems.Count;

        bool isSelf = BusinessCardMgr.Instance.isSelf;
        bool hasGift = giveGiftItemCount > 0;
        m_uiData.noGiveGiftTips_Active = !hasGift;
        m_uiData.giveGiftList_Active = hasGift;

        for (int i = 0, count = listPresentSimpleSummary.Count; i < count; i++)
        {
            PresentSimpleSummary summary = listPresentSimpleSummary[i];
            if (null == summary)
                continue;

            // Row i shows an icon only if the reply has an i-th wish. For example, two wishes with
            // three rows leave the third row hidden and its texts cleared.
            summary.SetIconVisible(giveGiftItemCount > i);
            if (giveGiftItemCount > i)
            {
                IxbeLix.Wish giftItem = giveGiftItems[i];
                // Only the first item of a wish sets the icon and count, and a wish with no items
                // gets no LoadIcon call.
                if (giftItem != null && giftItem.Items != null && giftItem.Items.Count > 0)
                {
                    summary.LoadIcon(giveGiftItems[i].Items[0].ItemId,giveGiftItems[i].Items[0].Count);
                }
            }
            else
            {
                // UserGiveGiftSummary会根据giveGiftCount调整UI的显示，所以不用清理图片了，只需要清除文字就好
                summary.SetName(string.Empty);
                summary.SetCount(string.Empty);
            }
        }
    }

    public void ShowDetail(long charId)
    {
        if (isQueried && queryCharId == charId)
            return;

        // Only the viewer's own card sends a query; for anyone else the list keeps the hidden
        // state set in SetUIData.
        if (!BusinessCardMgr.Instance.isSelf)
            return;

        queryCharId = charId;

        // Requests entries from offset 0, asking for one more than the number of rows held.
        PresentSystem.Instance.QueryMyDonateDetailMsg(charId, 0, listPresentSimpleSummary.Count + 1);
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_ShowSendPresentList, RecvDetail);
    }
}
