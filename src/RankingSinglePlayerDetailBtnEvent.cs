/*
 * Handles the buttons on the single-player ranking detail view. Each handler first checks that the
 * detail UI exists and does nothing when it does not. Some act on the player id or appearance data
 * held by that UI, some fire ranking events, and the like and challenge buttons only show a
 * not-open tip.
 */
using UnityEngine;

/// <summary>
/// 对应于技术排行单人详情界面按钮事件
/// </summary>
//@设计文档：《ranklist_design_guide.doc》
//@创建时间: 2013-10-21
[AddComponentMenu("rrmusic/Ranking/RankingSinglePlayerDetailBtnEvent")]
public class RankingSinglePlayerDetailBtnEvent : MonoBehaviour
{
    /// <summary>
    /// 关注按钮事件
    /// </summary>
    //@创建时间： 2013-09-18
    public void OnAddButtonClick()
    {
        if (null == this.SinglePlayerUI)
            return;
        long charId = this.SinglePlayerUI.detailCharId;
        // Sends a friend request for the player whose detail is shown.
        FriendLogicMain.Instance.Send_CSAddFriendMsg(charId, EAddFriendUI.Unused);
    }

    /// <summary>
    /// 赞按钮事件
    /// </summary>
    //@创建时间： 2013-09-18
    public void OnLikeButtonClick()
    {
        if (null == this.SinglePlayerUI)
            return;
        // Shows the not-open tip for two seconds.
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2.0f);
    }

    /// <summary>
    /// 名片按钮事件
    /// </summary>
    //@创建时间： 2013-09-18
    public void OnCardButtonClick()
    {
        if (null == this.SinglePlayerUI)
            return;
        long charId = this.SinglePlayerUI.detailCharId;
        BusinessCardMgr.Instance.ShowBusinessCard(charId, true);
    }

    /// <summary>
    /// 赠送礼物按钮事件
    /// </summary>
    //@创建时间: 2014-4-17
    public void OnSendPresentClick()
    {
        if (null == this.SinglePlayerUI)
            return;

        IxbeLix.PlayerAppearanceInfo playerAvtShowInfo = this.SinglePlayerUI.detailAvtShowInfo;
        // The gift UI opens only when appearance data is present on the detail view.
        if (null == playerAvtShowInfo)
            return;

        PresentSystem.Instance.ShowBeginSendPresentUI(playerAvtShowInfo);
    }

    /// <summary>
    /// 购买头像按钮事件
    /// </summary>
    //@创建时间： 2013-09-18
    public void OnBuyButtonClick()
    {
        if (null == this.SinglePlayerUI)
            return;
        // Only the event is fired here, with 0 as the payload.
        EventMgr.Instance.FireEvent(EEventType.Ranking_BuyAvatars, 0);
    }

    /// <summary>
    ///  挑战按钮事件
    /// </summary>
    //@创建时间： 2013-09-18
    public void OnChallengeButtonClick()
    {
        if (null == this.SinglePlayerUI)
            return;
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2.0f);
    }

    /// <summary>
    /// 随机挑战按钮事件
    /// </summary>
    //@创建时间： 2013-09-18
    public void OnRandomChallengeButtonClick()
    {
        if (null == this.SinglePlayerUI)
            return;
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_IS_NOT_OPEN, 2.0f);
    }

    /// <summary>
    /// 显示排行榜奖励
    /// </summary>
    //@创建时间： 2013-09-18
    public void OnShowAwardButtonClick()
    {
        if (null == this.SinglePlayerUI)
            return;
        // The show and close handlers fire the same event, with true to show the award view and
        // false to hide it.
        EventMgr.Instance.FireEvent(EEventType.Ranking_ShowRankAward, true);
    }

    /// <summary>
    /// 隐藏排行榜奖励
    /// </summary>
    //@创建时间： 2013-09-18
    public void OnCloseAwardButtonClick()
    {
        if (null == this.SinglePlayerUI)
            return;
        EventMgr.Instance.FireEvent(EEventType.Ranking_ShowRankAward, false);
    }

    private GUIRankingDetailSinglePlayer SinglePlayerUI
    {
        // Read on every call, so each handler sees the detail UI that is current when the button
        // is clicked.
        get { return DynamicUI.GetInstance().RankingDetailSingle; }
    }
}
