/*
 * Button handlers for a two-player ranking detail view, where methods ending in 1 act on the first
 * shown player and those ending in 2 on the second. Character ids come from the double detail UI,
 * which is looked up on every access. Add-friend and business-card clicks act on those ids
 * directly. Buy clicks only fire an event carrying slot number 1 or 2, which the detail panel
 * turns into a purchase. Award buttons fire one event with true to show or false to hide.
 */
using UnityEngine;

[AddComponentMenu("welroro/Ranking/RankingDoublePlayerDetailBtnEvent")]
public class RankingDoublePlayerDetailBtnEvent : MonoBehaviour
{
    public void OnAddButtonClick1()
    {
        if (DoublePlayerUI.detailCharId1 == PlayerControl.GetInstance().ControlPlayer.CharId)
        {
            // 尝试添加自己为好友
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_ADD_SELF_FRIEND, 1.5f);
        }
        else
        {
            // The add button hides itself before the request is sent, so one click sends one
            // request.
            gameObject.SetActive(false);
            FriendLogicMain.Instance.Send_CSAddFriendMsg(DoublePlayerUI.detailCharId1, EAddFriendUI.Unused);
        }
    }

    public void OnAddButtonClick2()
    {
        if (DoublePlayerUI.detailCharId2 == PlayerControl.GetInstance().ControlPlayer.CharId)
        {
            // 尝试添加自己为好友
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_ADD_SELF_FRIEND, 1.5f);
        } 
        else
        {
            gameObject.SetActive(false);
            FriendLogicMain.Instance.Send_CSAddFriendMsg(DoublePlayerUI.detailCharId2, EAddFriendUI.Unused);
        }
    }

    public void OnCardButtonClick1()
    {
        BusinessCardMgr.Instance.ShowBusinessCard(DoublePlayerUI.detailCharId1, true);
    }
    public void OnCardButtonClick2()
    {
        BusinessCardMgr.Instance.ShowBusinessCard(DoublePlayerUI.detailCharId2, true);
    }

    public void OnBuyButtonClick1()
    {
        // The listening panel maps 1 to its first stored appearance and any other value to its
        // second.
        EventMgr.Instance.FireEvent(EEventType.Ranking_BuyAvatars, 1);
    }

    public void OnBuyButtonClick2()
    {
        EventMgr.Instance.FireEvent(EEventType.Ranking_BuyAvatars, 2);
    }

    public void OnChallengeButtonClick()
    {
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2f);
    }

    public void OnRandomChallengeButtonClick()
    {
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2f);
    }



    /// <summary>
    /// Not cached, so each handler sees whichever double detail UI is current, or null when none
    /// exists.
    /// </summary>
    private GUIRankingDetailDoublePlayer DoublePlayerUI
    {
        get { return DynamicUI.GetInstance().RankingDetailDouble; }
    }

    public void OnShowAwardButtonClick()
    {
        // The award event is fired only while the double detail UI exists.
        if(DoublePlayerUI != null)
            EventMgr.Instance.FireEvent(EEventType.Ranking_ShowRankAward, true);
    }

    public void OnCloseAwardButtonClick()
    {
        if (DoublePlayerUI == null)
            return;

        EventMgr.Instance.FireEvent(EEventType.Ranking_ShowRankAward, false);
    }
}
