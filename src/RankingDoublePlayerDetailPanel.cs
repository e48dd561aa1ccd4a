/*
 * Shows two ranked players side by side and drives their per-slot buttons and one-click outfit
 * purchase. A caller sets the two character ids, pose ids and the UI data. Appearance updates for
 * the compare view then arrive as an event and are matched to slots by character id. Once both
 * slots hold data, both avatars are drawn in a fixed order. A Ranking_BuyAvatars event starts a
 * mall query for one slot's outfit, and the later mall reply opens the cart. The waitingMallInfo
 * flag links the request and the reply.
 */
using UnityEngine;
using IxbeLix;
using System.Collections.Generic;

[AddComponentMenu("welroro/Ranking/RankingDoublePlayerDetailPanel")]
public class RankingDoublePlayerDetailPanel : MonoBehaviour
{

    /// <summary>
    /// Both arrays are indexed 0 and 1 for the two slots.
    /// </summary>
    private long[] currDetailCharId = new long[2];
    private int[] currDetailPoseId = new int[2];
    public long CurrDetailCharId1
    {
        get
        {
            return currDetailCharId[0];
        }

        set
        {
            currDetailCharId[0] = value;
        }
    }

    public long CurrDetailCharId2
    {
        get
        {
            return currDetailCharId[1];
        }

        set
        {
            currDetailCharId[1] = value;
        }
    }
    /// <summary>
    /// Pose ids stay tied to draw position, not to a character: the avatar drawn first always gets
    /// pose 1, whichever player that is.
    /// </summary>
    public int CurrDetailPoseId1
    {
        get
        {
            return currDetailPoseId[0];
        }

        set
        {
            currDetailPoseId[0] = value;
        }
    }

    public int CurrDetailPoseId2
    {
        get
        {
            return currDetailPoseId[1];
        }

        set
        {
            currDetailPoseId[1] = value;
        }
    }

    /// <summary>
    /// Setting the data hides all eight per-slot buttons. Each stays hidden until SetDetaiInfo
    /// shows it for a loaded player.
    /// </summary>
    public RankingDetailDoubleUIData UIData
    {
        set
        {
            m_uiData = value;
            if (m_uiData != null)
            {
                m_uiData.addBtn1_Active = false;
                m_uiData.cardBtn1_Active = false;
                m_uiData.worshipBtn1_Active = false;
                m_uiData.buyBtn1_Active = false;

                m_uiData.addBtn2_Active = false;
                m_uiData.cardBtn2_Active = false;
                m_uiData.worshipBtn2_Active = false;
                m_uiData.buyBtn2_Active = false;
            }
        }
    }

    /// <summary>
    /// True when either slot holds the controlled player's character.
    /// </summary>
    private bool isSelf
    {
        get
        {
            long selfCharId = PlayerControl.GetInstance().GetControlPlayerCharId();
            return CurrDetailCharId1 == selfCharId || CurrDetailCharId2 == selfCharId;
        }
    }
    /// <summary>
    /// Recreated on every compare update, so slots from an earlier update never survive.
    /// </summary>
    PlayerAppearanceInfo[] playerAvtShowInfoArr;

    GameObject btnChanllenge;
    GameObject FuncBtnGroup;
    PlayerAvatarBodyDoubleCtrl bodyCtrl;
    RankingDetailDoubleUIData m_uiData;
    /// <summary>
    /// Set by OnBuyAvatars so that only the mall reply to this panel's own query opens the cart.
    /// </summary>
    bool waitingMallInfo = false;
    /// <summary>
    /// Children are found by path, and a missing child leaves its field null. The button group and
    /// body control are null-checked before use.
    /// </summary>
    void Awake()
    {
        bodyCtrl = NGUITools.FindChildComponent<PlayerAvatarBodyDoubleCtrl>(gameObject, "BodyPanel");
        FuncBtnGroup = NGUITools.FindChild(gameObject, "BtnGroup/FuncBtn");
        btnChanllenge = NGUITools.FindChild(gameObject, "BtnGroup/FuncBtn/ChallengeButton");
    }

    /// <summary>
    /// The button group stays hidden until the first ShowDetail call. The three events registered
    /// here are released in OnDestroy.
    /// </summary>
    void Start()
    {
        if (null != FuncBtnGroup)
        {
            FuncBtnGroup.SetActive(false);
        }

        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_BuyAvatars, OnBuyAvatars);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallInfoMsg);
    }

    private void OnDestroy()
    {
        playerAvtShowInfoArr = null;
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_BuyAvatars, OnBuyAvatars);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallInfoMsg);
    }

    /// <summary>
    /// The event carries a slot number where 1 selects the first stored appearance and any other
    /// value selects the second.
    /// </summary>
    void OnBuyAvatars(object param)
    {
        int idx = (int)param;
        PlayerAppearanceInfo info;
        if (idx == 1)
            info = playerAvtShowInfoArr[0];
        else
            info = playerAvtShowInfoArr[1];
        if (info == null || info.AvatarInfos == null || info.AvatarInfos.Count <= 0)
            return;
        // Outfits may only be bought for the controlled player's own sex. On a mismatch a tip
        // shows for one second and no query is sent.
        if (info.PlayerBaseInfo.Sex != PlayerControl.GetInstance().GetControlPlayerSex())
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DIFF_SEX_NOT_BUY, 1f);
            return;
        }
        // The flag must be set before the query so the reply, delivered via Mall_MallsInfo, is
        // accepted.
        waitingMallInfo = true;
        ShoppingCart.Instance.QueryAvatarMallInfos(info.AvatarInfos);
    }

    void OnRecvMallInfoMsg(object param)
    {
        if (!waitingMallInfo)
            return;
        // The flag is cleared before the reply is checked, so a malformed reply still ends the
        // wait.
        waitingMallInfo = false;
        SCMallInfosMsg msg = (SCMallInfosMsg)param;
        if (msg == null || msg.QueryByIdsResponse == null || msg.QueryByIdsResponse.MallItems == null)
        {
            return;
        }
        ShoppingCart.Instance.OpenMenuWithOneKeyBuy(msg.QueryByIdsResponse.MallItems);
    }

    void OnUpdatePlayerAvatarShow(object param)
    {
        UpdatePlayerAvtShowData showData = (UpdatePlayerAvtShowData)param;
        // Only updates for the compare form are handled. Updates for other forms belong to other
        // views.
        if (showData == null || showData.tid != ShowForm.UI_COMPARE)
        {
            return;
        }
        List<PlayerAppearanceInfo> infoList = showData.infoList;
        if (null == infoList)
        {
            return;
        }
        // A fresh array clears both slots. At most the first two list entries are shown, and any
        // further entries are ignored.
        playerAvtShowInfoArr = new PlayerAppearanceInfo[2];
        if (infoList.Count > 0)
        {
            //保存形象数据
            ShowDetail(infoList[0], showData.effectId, showData.effectTemplateId);
        }
        if (infoList.Count > 1)
        {
            ShowDetail(infoList[1], showData.effectId, showData.effectTemplateId);
        }

    }

    /// <summary>
    /// Stores the info in whichever slot's character id matches, or in both slots if both ids are
    /// equal. Avatars are redrawn only when both slots are filled, so for a two-entry update the
    /// first call just fills a slot and the second call draws. The lover effect is applied on every
    /// call, even when nothing was drawn.
    /// </summary>
    private void ShowDetail(PlayerAppearanceInfo info, int effectId, int effectTemplateId)
    {
        if (null == info || null == info.PlayerBaseInfo)
        {
            return;
        }

        if (null != FuncBtnGroup)
        {
            FuncBtnGroup.SetActive(true);
        }
        if (CurrDetailCharId1 == info.PlayerBaseInfo.CharId)
        {
            SetDetaiInfo(0, info);
        }
        if (CurrDetailCharId2 == info.PlayerBaseInfo.CharId)
        {
            SetDetaiInfo(1, info);
        }
        PlayerAppearanceInfo info1 = playerAvtShowInfoArr[0];
        PlayerAppearanceInfo info2 = playerAvtShowInfoArr[1];
        if (bodyCtrl != null && info1 != null && info1.PlayerBaseInfo != null && info2 != null && info2.PlayerBaseInfo != null)
        {
            bool sort;
            // Same sex puts the lower CharId first. Mixed sexes put the male first: if info1 is
            // female and info2 male, sort is false and info2 is drawn first.
            if (info1.PlayerBaseInfo.Sex == info2.PlayerBaseInfo.Sex)
                sort = info1.PlayerBaseInfo.CharId < info2.PlayerBaseInfo.CharId;
            else
                sort = info1.PlayerBaseInfo.Sex == (int)IxbeLix.Sex.MALE;

            if (sort)
            {
                bodyCtrl.RefreshAvatar(info1.PlayerBaseInfo.Sex, info1.ModelId, 0, info1.AvatarInfos, 0, null, info1.PlayerBaseInfo.CharId, CurrDetailPoseId1, info1.PutOnBadges,
                    info2.PlayerBaseInfo.Sex, info2.ModelId, 0, info2.AvatarInfos, 0, null, info2.PlayerBaseInfo.CharId, CurrDetailPoseId2, info2.PutOnBadges);
            }
            else
            {
                bodyCtrl.RefreshAvatar(info2.PlayerBaseInfo.Sex, info2.ModelId, 0, info2.AvatarInfos, 0, null, info2.PlayerBaseInfo.CharId, CurrDetailPoseId1, info2.PutOnBadges,
                    info1.PlayerBaseInfo.Sex, info1.ModelId, 0, info1.AvatarInfos, 0, null, info1.PlayerBaseInfo.CharId, CurrDetailPoseId2, info1.PutOnBadges);
            }
            // The ride and wing display type comes from the RankingDetailDouble asset settings
            // with argument 1.
            bodyCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.RankingDetailDouble, 1));
        }
        Sington<LoverEffect>.Instance.Show2DLoverEffect(bodyCtrl, effectId, effectTemplateId);
    }

    /// <summary>
    /// Does nothing until UI data is set. A slot is refreshed only when it is empty or holds a
    /// different character, so a repeated update for the same character keeps the old info and
    /// button states.
    /// </summary>
    private void SetDetaiInfo(int index, PlayerAppearanceInfo info)
    {
        if (m_uiData == null)
        {
            return;
        }
        if (info == null || info.PlayerBaseInfo == null)
        {
            return;
        }
        if (playerAvtShowInfoArr[index] == null || playerAvtShowInfoArr[index].PlayerBaseInfo == null || playerAvtShowInfoArr[index].PlayerBaseInfo.CharId != info.PlayerBaseInfo.CharId)
        {
            playerAvtShowInfoArr[index] = info;
            bool self = info.PlayerBaseInfo.CharId == PlayerControl.GetInstance().GetControlPlayerCharId();

            if (index == 0)
            {
                // The add button follows friend logic. The card and worship buttons are hidden for
                // the controlled player, and buy is always shown.
                m_uiData.addBtn1_Active = FriendLogicMain.Instance.CanAddThisFriend(info.PlayerBaseInfo.CharId);
                m_uiData.cardBtn1_Active = !self;
                m_uiData.worshipBtn1_Active = !self;
                m_uiData.buyBtn1_Active = true;
                if (!self)
                {
                    // The worship tab shows as selected only for a nonzero id already worshiped
                    // today. For the controlled player the tab state is left untouched.
                    if (info.PlayerBaseInfo.CharId != 0 && RankingsLogic.Instance.IsWorshipedToday(info.PlayerBaseInfo.CharId))
                    {
                        m_uiData.WorshipTabContent1.OnSelectedState();
                    }
                    else
                    {
                        m_uiData.WorshipTabContent1.OnNormalState();
                    }
                }
                
            }
            else if (index == 1)
            {
                // Mirrors slot 0 for the second slot's buttons and worship tab.
                m_uiData.addBtn2_Active = FriendLogicMain.Instance.CanAddThisFriend(info.PlayerBaseInfo.CharId);
                m_uiData.cardBtn2_Active = !self;
                m_uiData.worshipBtn2_Active = !self;
                m_uiData.buyBtn2_Active = true;
                if (!self)
                {
                    if (info.PlayerBaseInfo.CharId != 0 && RankingsLogic.Instance.IsWorshipedToday(info.PlayerBaseInfo.CharId))
                    {
                        m_uiData.WorshipTabContent2.OnSelectedState();
                    }
                    else
                    {
                        m_uiData.WorshipTabContent2.OnNormalState();
                    }
                }
            }
        }
    }
}
