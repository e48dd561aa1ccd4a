/*
 * A Unity panel that shows one ranked player's appearance. It also offers friend, card and buy
 * actions for that player. Awake finds the child buttons and the avatar body controller. Start
 * hides the function buttons and subscribes to four events, and OnDestroy unsubscribes and clears
 * the held state. Appearance updates tagged DETAIL go to ShowDetail, which accepts data only for
 * CurrDetailCharId. A buy request sets waitingMallInfo and queries the mall, so only the next mall
 * reply opens the one-click cart.
 */
using System;
using UnityEngine;
using IxbeLix;

[AddComponentMenu("welroro/Ranking/RankingSinglePlayerDetailPanel")]
public class RankingSinglePlayerDetailPanel : MonoBehaviour
{
    /// <summary>
    /// The character the panel is waiting for, set before data arrives and reset to 0 in OnDestroy.
    /// </summary>
    private long currDetailCharId;
    public long CurrDetailCharId
    {
        get { return currDetailCharId; }
        set { currDetailCharId = value; }
    }

    /// <summary>
    /// The last accepted appearance info, which OnBecomeFriend and OnBuyAvatars later read.
    /// </summary>
    private PlayerAppearanceInfo m_avtShowInfo;

    public PlayerAppearanceInfo CurPlayerAvtShowInfo
    {
        get { return m_avtShowInfo; }
    }


    //按钮模型
    private GameObject btnAddFriend;
    private GameObject btnBuyAll;
    private GameObject btnLike;
    private GameObject btnBusinessCard;
    private GameObject btnChanllenge;

    private GameObject FuncBtnGroup = null;

    /// <summary>
    /// Set only by OnBuyAvatars and cleared by the first mall reply after it, so mall replies to
    /// other queries are ignored.
    /// </summary>
    private bool waitingMallInfo = false;

    private PlayerAvatarBodyCtrl bodyCtrl;

    private bool isSelf
    {
        get {
            return currDetailCharId == PlayerControl.GetInstance().GetControlPlayerCharId();
        }
    }

    public void ShowDetail(PlayerAppearanceInfo info)
    {
        if (info != null && info.PlayerBaseInfo != null)
        {
            // Drops replies for another player: with CurrDetailCharId 100, info for 200 returns
            // here and leaves the panel unchanged.
            if (CurrDetailCharId != info.PlayerBaseInfo.CharId)
            {
                return;
            }
            m_avtShowInfo = info;

            //玩家是否是自己
            bool isTheSame = m_avtShowInfo.PlayerBaseInfo.CharId == PlayerControl.GetInstance().GetControlPlayerCharId();

            bool isSameSex = info.PlayerBaseInfo.Sex == PlayerControl.GetInstance().GetControlPlayerSex();

            // The group hidden in Start becomes visible only once matching info has arrived.
            if (FuncBtnGroup != null)
            {
                FuncBtnGroup.SetActive(true);
            }

            //是否可被加为好友
            bool canAdd = FriendLogicMain.Instance.CanAddThisFriend(info.PlayerBaseInfo.CharId);

            if (null != btnAddFriend)
            {
                btnAddFriend.SetActive(canAdd);
            }

            if (btnBusinessCard)
            {
                btnBusinessCard.SetActive(true);
            }
        }
        else
        {
            return;
        }


        // Reached only after the early returns above, so info and its PlayerBaseInfo are non-null
        // here.
        if (bodyCtrl)
        {
            bodyCtrl.RefreshAvatar(info.PlayerBaseInfo.Sex, info.ModelId, 0, info.AvatarInfos, 0,null,info.PlayerBaseInfo.CharId, info.PutOnBadges);

            bodyCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.RankingDetailSingle, 1));
        }
    }

    void Awake()
    {
        btnAddFriend = NGUITools.FindChild(gameObject, "BtnGroup/FuncBtn/AddButton");
        btnBuyAll = NGUITools.FindChild(gameObject, "BtnGroup/FuncBtn/BuyButton");
        btnLike = NGUITools.FindChild(gameObject, "BtnGroup/FuncBtn/LikeButton");
        btnBusinessCard = NGUITools.FindChild(gameObject, "BtnGroup/FuncBtn/CardButton");
        btnChanllenge = NGUITools.FindChild(gameObject, "BtnGroup/FuncBtn/ChallengeButton");

        // All lookups run in Awake, before Start and before any event can reach ShowDetail or the
        // handlers.
        bodyCtrl = NGUITools.FindChildComponent<PlayerAvatarBodyCtrl>(gameObject, "BodyPanel");

        FuncBtnGroup = NGUITools.FindChild(gameObject, "BtnGroup/FuncBtn");

    }

    void Start()
    {
        // Hidden until ShowDetail accepts data, so no actions show for a player not yet loaded.
        if (null != FuncBtnGroup)
        {
            FuncBtnGroup.SetActive(false);
        }
        // Each registration here has a matching UnRegisterEvent in OnDestroy with the same
        // handler.
        EventMgr.Instance.RegisterEvent(EEventType.BecomeFrien, OnBecomeFriend);
        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_BuyAvatars, OnBuyAvatars);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallInfoMsg);
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.BecomeFrien, OnBecomeFriend);
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_BuyAvatars, OnBuyAvatars);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallInfoMsg);
        CurrDetailCharId = 0;
        m_avtShowInfo = null;
    }

    void OnUpdatePlayerAvatarShow(System.Object param)
    {
        var data = (UpdatePlayerAvtShowData)param;
        if (data == null)
        {
            return;
        }
        // Only the DETAIL template is handled, and only the first entry of the list is shown.
        if (data.tid == EUpdatePlayerAvtShowTempID.DETAIL)
        {
            var infoList = data.infoList;
            if (infoList != null && infoList.Count > 0)
            {
                var info = infoList[0];
                if (info != null && info.PlayerBaseInfo != null)
                {
                    ShowDetail(info);
                }
            }
        }
    }

    void OnBecomeFriend(System.Object param)
    {
        // A new friendship can change whether the shown player may still be added, so the button
        // is recomputed.
        if (m_avtShowInfo != null && m_avtShowInfo.PlayerBaseInfo != null)
        {
            //是否可被加为好友
            bool canAdd = FriendLogicMain.Instance.CanAddThisFriend(m_avtShowInfo.PlayerBaseInfo.CharId);
            if (btnAddFriend != null)
            {
                btnAddFriend.SetActive(canAdd);
            }
        }
    }

    void OnBuyAvatars(System.Object param)
    {
        if (m_avtShowInfo != null)
        {
            if (m_avtShowInfo.AvatarInfos != null && m_avtShowInfo.AvatarInfos.Count > 0)
            {
                // A player of the other sex gets a tip instead of a query, and waitingMallInfo is
                // left unchanged.
                if (m_avtShowInfo.PlayerBaseInfo.Sex != PlayerControl.GetInstance().GetControlPlayerSex())
                {
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DIFF_SEX_NOT_BUY, 1.0f);
                    return;
                }
                waitingMallInfo = true;
                ShoppingCart.Instance.QueryAvatarMallInfos(m_avtShowInfo.AvatarInfos);
            }
        }
    }

    void OnRecvMallInfoMsg(object param)
    {
        if (!waitingMallInfo)
        {
            return;
        }
        // Cleared before the message is checked, so even an empty or malformed reply ends the
        // wait.
        waitingMallInfo = false;
        SCMallInfosMsg msg = (SCMallInfosMsg)param;
        if (msg == null || msg.QueryByIdsResponse == null || msg.QueryByIdsResponse.MallItems == null)
        {
            return;
        }
        // A store reply with items opens the one-click cart only after this panel has sent a query.
        ShoppingCart.Instance.OpenMenuWithOneKeyBuy(msg.QueryByIdsResponse.MallItems);
    }
}
