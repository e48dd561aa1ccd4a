/*
 * Runs a social-friends screen with five parts: an invitable-friend list split into fixed-size
 * pages, invite-reward tiers, gift exchange, recall and friend rankings, for the fb or zalo social
 * type and with separate VN and RALVILOR build paths. OnInitMainUI binds the UI data, gives it to
 * the rank, gift and callback logic singletons, subscribes to manager events, and then either
 * waits on the friend-info request or opens the friend tab; OnDestroyUI removes those
 * subscriptions. Tab handlers hide every sub-panel, destroy existing row objects and rebuild rows
 * from template objects, reading counts, prizes and red-point flags from FBMgr and ZaloMgr. The
 * invite list keeps the full data set and shows one slice of it, and rows open a popup menu whose
 * actions use the char id and name saved when the menu opened.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using IxbeLix;

/// <summary>
/// fb邀請好友
/// </summary>
public class GUIFBInvite : GUIBase
{
	/// <summary>
	/// Holds every widget reference and the `_Active`/`_Text` setters; it must be filled by Init in
	/// OnInitMainUI before any other member touches it.
	/// </summary>
	public FBInviteUI_UIData m_uiData = new FBInviteUI_UIData();

    /// <summary>
    /// Reads the manager flag on every access, so share buttons show the latest claim state without
    /// a cached copy here.
    /// </summary>
    private bool isGetFBShareAward
    {
        get
        {
            return FBMgr.GetInstance().isGetFBShareAward;
        }
    }

    private bool isGetLineShareAward
    {
        get
        {
            return FBMgr.GetInstance().isGetLineShareAward;
        }
    }

    /// <summary>
    /// Reward-tier rows built by InitAwardList; clearAllAward destroys their objects before each
    /// rebuild so tiers never stack up.
    /// </summary>
    private List<InviteAwardItem> m_inviteAwardItemList = new List<InviteAwardItem>();
    /// <summary>
    /// Full invite data set after the latest SetInviteShowData; paging takes slices of it, and
    /// check states live on these items so a selection survives page changes.
    /// </summary>
    private List<FBInviteDataItem> m_ShowInviteList;    //當前分頁內可顯示數據
	/// <summary>
	/// Row objects for the current page only; showInvitePanel rebuilds it on every page change.
	/// </summary>
	private List<FBInviteItem> m_FBInviteList = new List<FBInviteItem>();			//可邀請好友列表
	private List<FBCallBackItem> m_FBCallbackList = new List<FBCallBackItem>();		//召回好友列表
	private List<FBGiftItem> m_FBGiftList = new List<FBGiftItem>();				//禮物好友列表
	private List<FBRankItem> m_FBRankList = new List<FBRankItem>();				//好友列表

    private List<FBGiftInfo> m_giftList = new List<FBGiftInfo>();                //禮物列表（玩過遊戲的人）
    private List<FBCallBackInfo> m_recallList = new List<FBCallBackInfo>();          //召回列表（未來玩過遊戲的人）

	private ERankingType m_rankType;					//當前排行榜類型
    private FriendType m_friendType;

    private List<GameObject> awardObjs = new List<GameObject>();                 //獎勵物品

    /// <summary>
    /// Fraction of the progress bar at which the daily invite award becomes claimable;
    /// ResetPrizePosition sets it, and SetProgress compares against it.
    /// </summary>
    private float inviteFinishProgress = 0f;            //完成進度（0.0f~1.0f）

    private RankType nowRankType;
    /// <summary>
    /// Set by OnShowMenuGroup together with m_lCurrCharID; every popup action reads these two
    /// values, so they describe the friend whose menu was opened last.
    /// </summary>
    private string m_CurrClickName;
    private long m_lCurrCharID;
    /// <summary>
    /// Moves through VisibleTween, Visible, InvisibleTween and Invisible as the popup menu tweens;
    /// OnClickPopupMenuBlank only hides the menu in the Visible state.
    /// </summary>
    private PopupMenuState m_PopupState;
    private Vector3 m_MainMenuGroupShowPos;
    private bool isAllComplete;
    private List<RalvilorFacebookFriendInfo> playList;

    #region 邀請好友分頁功能
    /// <summary>
    /// Panel position and clip range captured once at init; after a drag turns the page, both are
    /// restored so the new page starts at the top.
    /// </summary>
    private Vector3 m_InitInvitePanelPos;
    private Vector4 m_InitInvitePanelClip;
    /// <summary>
    /// Minimum vertical drag distance before a page turn; it is read from config with a default of
    /// 100.
    /// </summary>
    private float m_InvitePanelMoveNext;   //翻頁時的面板移動最低需求
    /// <summary>
    /// Rows per invite page, read from config in OnInitMainUI with a default of 20.
    /// </summary>
    private int m_InvitePageLimit;
    /// <summary>
    /// Index in m_ShowInviteList of the first row on the current page.
    /// </summary>
    private int invitestartIndex;
    /// <summary>
    /// Set by UpdatePageCount and never below 1 once that has run.
    /// </summary>
    private int PageCount;
    private int _page;
    public int nowPage
    {
        get { return _page; }
        // Writes the label as value, a space and a slash, then PageCount, so page 2 of 3 reads "2
        // /3"; PageCount must be updated before this setter runs or the label shows the old total.
        set
        {
            if (m_uiData.m_pageInfo != null)
                m_uiData.m_pageInfo_Text = value + " /" + PageCount;
            
            _page = value;
        }
    }
    #endregion

    #region 好友邀請功能相關
    public void SetInviteShowData(List<RalvilorFacebookFriendInfo> showData)
    {
        // A null argument still refreshes the view but leaves m_ShowInviteList as it was, so the
        // previous data stays on screen.
        if (showData == null)
        {
            UpdateInviteList(null);
            return;
        }

        if (m_ShowInviteList == null)
            m_ShowInviteList = new List<FBInviteDataItem>();
        // Wraps each friend in a fresh data item, so every check state starts unset; the
        // select-all toggle is unchecked to match.
        m_ShowInviteList.Clear();
        for (int i = 0; i < showData.Count; i++)
            m_ShowInviteList.Add(new FBInviteDataItem(showData[i]));

        if (m_uiData != null && null != m_uiData.m_fbInvSeleAll)
        {
            m_uiData.m_fbInvSeleAll.isChecked = false;
        }
        UpdateInviteList(null);
    }
    /// <summary>
    /// Registered as the drag panel's move callback in OnInitMainUI, so it runs on every drag step.
    /// </summary>
    void OnInvitePanelMove(ref Vector3 offset, int nFlag)
    {
        if (null == m_uiData.m_invitePanel) return;

        Vector3 pos = m_uiData.m_invitePanel.transform.localPosition;
        float Diff = pos.y;

        // Drags no farther than the threshold do nothing; for example, with the start at y 0 and a
        // threshold of 100, y 80 is ignored and y 120 turns the page.
        if (Mathf.Abs(Diff - m_InitInvitePanelPos.y) <= m_InvitePanelMoveNext)
            return;

        bool isTurning = false;

        //边缘向下拖
        if (Diff > m_InitInvitePanelPos.y && nowPage < PageCount)
        {
            isTurning = true;
            OnNextInvitePage(null);
        }//边缘向上拖
        else if (Diff < m_InitInvitePanelPos.y && nowPage > 1)
        {
            isTurning = true;
            OnPreInvitePage(null);
        }

        if (isTurning)
        {
            // Puts the panel back at its start so the freshly built page is not shown
            // half-scrolled; the clip range has to be reset along with the position.
            m_uiData.m_invitePanel.transform.localPosition = m_InitInvitePanelPos;
            m_uiData.m_invitePanel.clipRange = m_InitInvitePanelClip;
        }
    }

    void OnNextInvitePage(MonoToScriptBase MonoParam)
    {
        // Moves the slice forward one page; the page label only advances while below PageCount.
        invitestartIndex += m_InvitePageLimit;

        if (nowPage < PageCount)
            nowPage++;

        if (m_ShowInviteList != null)
        {
            // If the new start runs past the list end, it is pulled back so the slice ends on the
            // last entry; with 45 entries and a limit of 20, a start of 60 becomes 25.
            if (invitestartIndex >= m_ShowInviteList.Count)
                invitestartIndex = m_ShowInviteList.Count - m_InvitePageLimit;
        }
        // A list shorter than one page makes Count minus the limit negative, so the start is
        // clamped to 0.
        if (invitestartIndex < 0)
            invitestartIndex = 0;
        LimitShowInvitePanel(invitestartIndex, invitestartIndex + m_InvitePageLimit);
    }

    void OnPreInvitePage(MonoToScriptBase MonoParam)
    {
        if (nowPage > 1)
            nowPage--;

        // Steps back one page and clamps at 0, so repeated presses on page 1 keep showing the
        // first slice.
        invitestartIndex -= m_InvitePageLimit;
        if (invitestartIndex < 0)
            invitestartIndex = 0;
        LimitShowInvitePanel(invitestartIndex, invitestartIndex + m_InvitePageLimit);
    }
    [MonoToScriptFunAttribute("GUIFBInvite.OnGetInviteAward")]
    void OnGetInviteAward(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null)
            return;
        // The UI parameter carries the invite-count tier of the reward being claimed, with 0 as
        // the fallback.
        int num = MonoParam.GetProgramParam1Int(0);
        FBMgr.GetInstance().SendFriendNumber(num);
    }
    [MonoToScriptFunAttribute("GUIFBInvite.OnGetEveryDayInviteAward")]
    void OnGetEveryDayInviteAward(MonoToScriptBase MonoParam)
    {
        FBMgr.GetInstance().SendInviteList();
    }
    //当在点击获得祝福或召唤更多玩家面板切换头像时触发
    [MonoToScriptFunAttribute("GUIFBInvite.OnChangeAvtPanel")]
    void OnChangeAvtPanel(MonoToScriptBase MonoParam)
    {
        // The clicked item may carry either a friend record or a rank record; each is tried in
        // turn and the request uses the matching char id.
        IxbeLix.FBFriendBaseInfo friend = MonoParam.GetProgramParam1() as IxbeLix.FBFriendBaseInfo;
        if (friend != null)
        {
            BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(friend.FriendBaseInfo.CharId, BusinessCardQueryType.Friend);
            return;
        }
        IxbeLix.RankInfo rank = MonoParam.GetProgramParam1() as IxbeLix.RankInfo;
        // Rank records keep the player in the first PlayerBaseInfos entry, so an empty or null
        // entry sends nothing.
        if (rank != null && rank.PlayerBaseInfos != null && rank.PlayerBaseInfos.Count > 0 && rank.PlayerBaseInfos[0] != null)
        {
            BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(rank.PlayerBaseInfos[0].CharId, BusinessCardQueryType.Friend);
        }
    }
    [MonoToScriptFunAttribute("GUIFBInvite.OnClickLineShareBtn")]
    void OnClickLineShareBtn(MonoToScriptBase MonoParam)
    {
        ShareManager.m_Instance.StartDailyLineShare();
    }
    [MonoToScriptFunAttribute("GUIFBInvite.OnClickFBShareBtn")]
    void OnClickFBShareBtn(MonoToScriptBase MonoParam)
    {
        ShareManager.m_Instance.StartDailyFbShare();
    }
    /// <summary>
    /// Called when a share completes; the share button for that channel is hidden once its award
    /// has been claimed.
    /// </summary>
    public void OnShareRecv(IxbeLix.SDKShareType shareType)
    {
        if (m_uiData != null)
        {
            if (shareType == IxbeLix.SDKShareType.FACEBOOK)
            {
                if (m_uiData.m_FBShareBtn != null)
                {
                    m_uiData.m_FBShareBtn_Active = !isGetFBShareAward;
                }
            }
            else
            {
                // A non-fb share maps to the zalo button on VN builds and to the line button on
                // other builds.
                if (CommonDefines.IsVNVersion())
                {
                    if (m_uiData.m_ZaloShareBtn != null)
                    {
                        m_uiData.m_ZaloShareBtn_Active = !isGetLineShareAward;
                    }
                }

                if (!CommonDefines.IsVNVersion()) //線上包為VN 隱藏（分享內容與FB邀請分享內容一致）
                {
                    if (m_uiData.m_LineShareBtn != null)
                    {
                        m_uiData.m_LineShareBtn_Active = !isGetLineShareAward;
                    }
                }
            }
        }
    }
    #endregion

    #region 各功能分頁页面面板回调（例如：邀請好友、禮物、召回好友面板）
    /// <summary>
    /// 點击邀請好友/獲得祝福/定期召回玩家按鈕處理
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIFBInvite.OnHeadTabBtn")]
    void OnHeadTabBtn(MonoToScriptBase MonoParam)
    {
        if (m_uiData != null)
        {
            // Flips the head-icon display mode for the whole manager, then rebuilds whichever list
            // is visible so the new icons appear.
            FBMgr.GetInstance().IsShowFBHeadIcon = !FBMgr.GetInstance().IsShowFBHeadIcon;

            // When the friend panel is hidden, the rank panel is the one shown; it reloads local
            // search results if the search panel is open, and otherwise re-queries the current
            // ranking type.
            if (!m_uiData.m_FriendPanelGo_Active)
            {
                if (m_uiData.m_searchDragPanel_Active)
                    FBRankLogic.Instance.SetLocalData();
                else
                    FBRankLogic.Instance.UpdateList((ERankingType)FBRankLogic.Instance.GetQueryType(), true);
                return;
            }

            if (m_uiData.m_giftUIGo_Active)
                FBGiftLogic.Instance.UpdateList(true);

            if (m_uiData.m_CallBackUIGo_Active)
                FBCallbackLogic.Instance.UpdateList(true);
        }
    }
    /// <summary>
    /// 點击邀請好友
    /// </summary>
    /// <param name="MonoParam"></param>
    [MonoToScriptFunAttribute("GUIFBInvite.OnFetchInvite")]
    void OnFetchInvite(MonoToScriptBase MonoParam)
    {
        // Starts a fresh fetch of invitable friends from the channel SDK; the results come back
        // later through the UpdateInvite event.
        RalvilorChannelLogic.Instance.FaceBook_fetchInvitableFriends();
    }
    #endregion

    #region 邀請好友獎勵領取相關
    /// <summary>
    /// 顯示邀請獎勵內容
    /// </summary>
    [MonoToScriptFunAttribute("GUIFBInvite.OnAwardUI")]
    void OnAwardUI(MonoToScriptBase MonoParam)
    {
        // RALVILOR builds use the ordered FBInviteArray with prizes matched by index, while other
        // builds use the keyed VN table filtered by social type and award type.
        if (CommonDefines.IsRALVILORVersion())
        {
            hideAllFriend();
            if (m_uiData.m_AwardUIGo != null)
            {
                m_uiData.m_AwardUIGo_Active = true;
            }
            List<PrizeInfo> invitePrizeInfoList = FBMgr.GetInstance().InviteSucceedPrizeInfoList;
            FBInviteArray fbInviteArray = DataLoader.GetInstance().m_FBInviteArrayMap;
            InitAwardList(fbInviteArray, invitePrizeInfoList);
            CSFBFriendAwardInfoMsg friendAwardReq = new CSFBFriendAwardInfoMsg();
            FBMgr.GetInstance().Send_CSFBFriendAwardInfoMsg(friendAwardReq);
        }
        else if (!CommonDefines.IsVNVersion())
        {
            // VNAwardUI has to run before SetPrizeDic, because it sets M_awardType, which
            // SetPrizeDic uses to choose the tier rows.
            var invitePrizeList = new Dictionary<int, PrizeInfo>();
            var inviteArray = DataLoader.GetInstance().m_VNFBInviteArrayMap;
            UpdateRedPointState();
            VNAwardUI(MonoParam, ref invitePrizeList);
            var inviteArrayDictionary = SetPrizeDic(inviteArray);
            InitAwardList(inviteArrayDictionary, invitePrizeList);
            CSFBInviteAwardInfoMsg req = new CSFBInviteAwardInfoMsg();
            // The request tells the server which social network's award info to return: 0 for fb
            // and 1 for zalo.
            if (FBMgr.GetInstance().socialType == SocialType.fb)
            {
                req.SocialType = 0;
            }
            else if (FBMgr.GetInstance().socialType == SocialType.zalo)
            {
                req.SocialType = 1;
            }
            if (req != null)
            {
                FBMgr.GetInstance().Send_CSFBFriendAwardInfoMsg(req);
            }
        }
        else
        {
            var invitePrizeList1 = new Dictionary<int, PrizeInfo>();
            var inviteArray1 = DataLoader.GetInstance().m_VNFBInviteArrayMap;
            UpdateRedPointState();
            VNAwardUI(MonoParam, ref invitePrizeList1);
            var inviteArrayDictionary1 = SetPrizeDic(inviteArray1);
            InitAwardList(inviteArrayDictionary1, invitePrizeList1);
            CSFBInviteAwardInfoMsg req1 = new CSFBInviteAwardInfoMsg();
            if (FBMgr.GetInstance().socialType == SocialType.fb)
            {
                req1.SocialType = 0;
            }
            else if (FBMgr.GetInstance().socialType == SocialType.zalo)
            {
                req1.SocialType = 1;
            }
            if (req1 != null)
            {
                FBMgr.GetInstance().Send_CSFBFriendAwardInfoMsg(req1);
            }
        }

        // Once the rows exist, each one is refreshed with the current invite count so reached
        // tiers show as claimable.
        UpdateAwardList(null);
        m_uiData.m_AwardGrid_Reposition();
        m_friendType = FriendType.award;
    }

    /// <summary>
    /// Builds the tier rows to show from the VN table and keeps an entry only if it passes both the
    /// social filter and the award-type filter.
    /// </summary>
    private Dictionary<int, FBInvite_VN> SetPrizeDic(FBInvite_VNArray vnInviteArray)
    {
        var inviteArrayDictionary = new Dictionary<int, FBInvite_VN>();
        if (vnInviteArray.VFBInvite_VN != null)
            foreach (var keyValuePair in vnInviteArray.VFBInvite_VN)
            {
                if (keyValuePair.Value != null)
                {
                    // fb keeps rows whose AwardDiffer is not 1 and zalo keeps rows whose
                    // AwardDiffer is not 0, so a row with AwardDiffer 2 would pass for both.
                    if (((FBMgr.GetInstance().socialType == SocialType.fb) && (keyValuePair.Value.AwardDiffer != 1)) ||
                         ((FBMgr.GetInstance().socialType == SocialType.zalo) && (keyValuePair.Value.AwardDiffer != 0)))
                    {
                        // The invited award type keeps rows with LimitType 0 and invitedSuccess
                        // keeps rows with LimitType 1; any other award type produces an empty
                        // dictionary.
                        if (((FBMgr.GetInstance().M_awardType == AwardType.invited) && (keyValuePair.Value.LimitType == 0))
                             || ((FBMgr.GetInstance().M_awardType == AwardType.invitedSuccess) && (keyValuePair.Value.LimitType == 1)))
                        {
                            inviteArrayDictionary.Add(keyValuePair.Key, keyValuePair.Value);
                        }
                    }
                }
            }
        return inviteArrayDictionary;
    }

    /// <summary>
    /// Opening the award page counts as seeing it, so the red-point flag for the active social type
    /// is cleared in both the manager and the button tip.
    /// </summary>
    void UpdateRedPointState()
    {
        if (FBMgr.GetInstance().socialType == SocialType.fb)
        {
            if (FBMgr.GetInstance().AwardRedPoint)
            {
                FBMgr.GetInstance().AwardRedPoint = false;
                m_uiData.m_GoAwardBtnTips_Active = false;
            }
        }
        else if (FBMgr.GetInstance().socialType == SocialType.zalo)
        {
            if (ZaloMgr.GetInstance().AwardRedPoint_ZL)
            {
                ZaloMgr.GetInstance().AwardRedPoint_ZL = false;
                m_uiData.m_GoAwardBtnTips_Active = false;
            }
        }
    }

    /// <summary>
    /// The UI parameter picks the sub-tab: 1 opens the award panel, 2 selects the invited rewards
    /// and 3 selects the invite-success rewards, each storing the matching award type and prize
    /// table for the caller.
    /// </summary>
    void VNAwardUI(MonoToScriptBase MonoParam, ref Dictionary<int, PrizeInfo> invitePrizeList)
    {
        int paramInt = MonoParam.GetUIParam1Int(1);

        switch (paramInt)
        {
            case 1:
                hideAllFriend();
                if (m_uiData.m_AwardUIGo != null)
                {
                    m_uiData.m_AwardUIGo_Active = true;
                }
                // Tab 1 only switches to invited rewards while the invited dropdown button is
                // active; otherwise the award type and prize list stay as they were.
                if (m_uiData.m_HasInvitedBtn_Active)
                {
                    FBMgr.GetInstance().M_awardType = AwardType.invited;

                    m_uiData.m_TipsTabCTRL_Active = true;
                    invitePrizeList = FBMgr.GetInstance().m_InvitePrize;
                }
                break;
            case 2:
                FBMgr.GetInstance().M_awardType = AwardType.invited;
                invitePrizeList = FBMgr.GetInstance().m_InvitePrize;
                break;
            case 3:
                FBMgr.GetInstance().M_awardType = AwardType.invitedSuccess;
                invitePrizeList = FBMgr.GetInstance().m_InviteSucceedPrize;
                break;
        }
    }

    /// <summary>
    /// 顯示邀請獎勵列表
    /// </summary>
    /// <param name="inviteArray"></param>
    void InitAwardList(Dictionary<int, FBInvite_VN> inviteArray, Dictionary<int, PrizeInfo> invitePrizeList)
    {
        clearAllAward();
        // Each table entry becomes one row; its prize is looked up by the same key, so a key
        // missing from the prize list gives a row with a null prize.
        if (inviteArray != null)
            foreach (var keyValuePair in inviteArray)
            {
                PrizeInfo tempPrizeInfo = null;
                if (invitePrizeList.ContainsKey(keyValuePair.Key))
                {
                    tempPrizeInfo = invitePrizeList[keyValuePair.Key];
                }
                if (keyValuePair.Value != null)
                {
                    FBInvite_VN item = keyValuePair.Value;
                    if (item != null)
                    {
                        InviteAwardItem inviteAwardItem = new InviteAwardItem(m_uiData.m_InviteAwardGo, m_uiData.m_AwardGridGo.transform, m_uiData.m_GetAwardItemGo);
                        inviteAwardItem.SetDetail(item.PlayerNum, tempPrizeInfo, 0, item.ID);
                        m_inviteAwardItemList.Add(inviteAwardItem);
                    }
                }
            }
    }

    /// <summary>
    /// RALVILOR variant: prizes match tiers by position, so the third tier uses the third prize,
    /// and tiers beyond the prize count get a null prize.
    /// </summary>
    void InitAwardList(FBInviteArray inviteArray, List<PrizeInfo> invitePrizeList)
    {
        clearAllAward();
        if (inviteArray != null && inviteArray.VFBInvite != null)
        {
            for (int i = 0; i < inviteArray.VFBInvite.Count; ++i)
            {
                PrizeInfo tempPrizeInfo = null;
                if (invitePrizeList != null && i < invitePrizeList.Count)
                {
                    tempPrizeInfo = invitePrizeList[i];
                }
                if (inviteArray.VFBInvite[i] != null)
                {
                    FBInvite item = inviteArray.VFBInvite[i];
                    if (item != null)
                    {
                        InviteAwardItem inviteAwardItem = new InviteAwardItem(m_uiData.m_InviteAwardGo, m_uiData.m_AwardGridGo.transform, m_uiData.m_GetAwardItemGo);
                        inviteAwardItem.SetDetail(item.PlayerNum, tempPrizeInfo, 0, item.ID);
                        m_inviteAwardItemList.Add(inviteAwardItem);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 更新獎勵可達成狀態
    /// </summary>
    void UpdateAwardList(object objParam)
    {
        // Two counters drive the tier rows: the invitedSuccess tab is measured against the VIP
        // count and the invited tab against the total successful invites.
        int Normal_Invite_Num = FBMgr.GetInstance().InviteSucceedCount;    //已成功邀请總人數
        int VipInvite_Num = FBMgr.GetInstance().HaveInvitedSuccessCount;  //已成功邀请VIP人數

        if (m_uiData.m_AwardTipLabel != null)
        {
            m_uiData.m_AwardTipLabel_Text = Normal_Invite_Num.ToString();
        }

        if (m_uiData.m_AwardTipLabel1 != null)
        {
            m_uiData.m_AwardTipLabel1_Text = VipInvite_Num.ToString();
        }

        // UpdateDetail receives the count that matches the active award type, so, for example,
        // with 3 VIP invites only tiers needing 3 or fewer would be reached on the invitedSuccess
        // tab.
        if (FBMgr.GetInstance().M_awardType == AwardType.invitedSuccess)
        {
            if (m_inviteAwardItemList != null)
            {
                for (int i = 0; i < m_inviteAwardItemList.Count; ++i)
                {
                    if (m_inviteAwardItemList[i] != null)
                    {
                        m_inviteAwardItemList[i].UpdateDetail(Convert.ToInt32(VipInvite_Num));
                    }
                }
            }
        }
        else if (FBMgr.GetInstance().M_awardType == AwardType.invited)
        {
            if (m_inviteAwardItemList != null)
            {
                for (int i = 0; i < m_inviteAwardItemList.Count; ++i)
                {
                    if (m_inviteAwardItemList[i] != null)
                    {
                        m_inviteAwardItemList[i].UpdateDetail(Convert.ToInt32(Normal_Invite_Num));
                    }
                }
            }
        }
    }
    #endregion

    #region 发送赠送/领取礼物相关
    /// <summary>
    /// 发送赠送礼物成功
    /// </summary>
    /// <param name="sendIDList"></param>
    public void UpdateSendGiftPanel(List<long> sendIDList)
    {
        // Marks every gift row whose char id is in the sent list as already sent; the nested scan
        // costs rows times ids, which is fine for friend-list sizes.
        for (int j = 0; j < sendIDList.Count; ++j)
        {
            for (int i = 0; i < m_FBGiftList.Count; ++i)
            {
                if (m_FBGiftList[i].info.CharID == sendIDList[j])
                {
                    m_FBGiftList[i].SetCanSend(false);
                }
            }
        }
    }
    /// <summary>
    /// 领取礼物
    /// </summary>
    /// <param name="charId"></param>
    public void UpdateRecvGiftPanel(long charId)
    {
        // Turns off the claim button for the single friend whose gift was just collected.
        for (int i = 0; i < m_FBGiftList.Count; i++)
        {
            if (m_FBGiftList[i].info.CharID == charId)
            {
                m_FBGiftList[i].SetIsGet(false);
            }
        }
    }
    /// <summary>
    /// 再次刷新赠送按钮为可赠送
    /// </summary>
    public void ResetGiftPanel()
    {
        // Re-enables sending on every row, for example when the gift send limit resets.
        for (int i = 0; i < m_FBGiftList.Count; ++i)
        {
            m_FBGiftList[i].SetCanSend(true);
        }
    }

	/// <summary>
	/// Batch form of the single-id overload, used after collecting several gifts at once.
	/// </summary>
	public void UpdateRecvGiftPanel(List<long> getIDList)
	{
		for (int j = 0; j < getIDList.Count; ++j)
        {
			for (int i = 0; i < m_FBGiftList.Count; ++i)
	        {
				if (m_FBGiftList[i].info.CharID == getIDList[j])
				{
					m_FBGiftList[i].SetIsGet(false);
				}
	        }
        } 
	}

	/// <summary>
	/// 其他人给我赠送礼物，更新界面领取按钮状态
	/// </summary>
	public void UpdateBePresend(List<long> charIdList)
	{
        // Rows whose char id is in the list are marked as claimable.
        for (int i = 0; i < m_FBGiftList.Count; ++i)
        {
			if (charIdList.Contains(m_FBGiftList[i].info.CharID))
				m_FBGiftList[i].SetIsGet(true);
        }
    }
	#endregion

    void OnClickPopupMenuBlank(MonoToScriptBase MonoParam)
    {
        // Clicks on the mask during either tween or after hiding are ignored, so a half-open menu
        // cannot be dismissed in the middle of its animation.
        if (m_PopupState != PopupMenuState.Visible)
            return;

        OnHidePopMenu(true);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnSendAllbtn")]
    void OnSendAllbtn(MonoToScriptBase MonoParam)
    {
        // Char id 0 with the all flag asks the manager to send a gift to every eligible friend at
        // once.
        FBMgr.GetInstance().SendGiftMsg(0, true);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnGetAllbtn")]
    void OnGetAllbtn(MonoToScriptBase MonoParam)
    {
        // Char id 0 with the all flag collects every pending gift in one request.
        FBMgr.GetInstance().FBGetGiftMsg(0, true);
    }

    #region  反射调用的区域，请不要修改名称
    #region 好友头像菜单功能回调（右键头像）
    private void OnFollow(MonoToScriptBase MonoParam)
    {
        //取消显示
        OnHidePopMenu(true);
        ClientLog.Instance.Log("OnFollow:" + m_lCurrCharID);
        // Non-positive ids mean no friend was chosen, and following one's own character is
        // skipped.
        if (m_lCurrCharID <= 0) return;
        if (PlayerControl.GetInstance().IsControlPlayer(m_lCurrCharID))
            return;
        // Following only happens when the target is in another room; if both share a room, a tip
        // naming the friend is shown instead.
        if (!MatchRoom.Instance.TargetWithMeInOneRoom(m_lCurrCharID))
        {
            FriendLogicMain.Instance.FollowFriendRoom(m_lCurrCharID);
        }
        else
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FOLLOWTARGET_INSAMEROOM_TIP, 2f, new string[] { m_CurrClickName });
        }
    }

    //送礼物
    /// <summary>
    /// 发送礼物，打开选择礼物列表
    /// </summary>
    /// <param name="MonoParam"></param>
    private void SendPresent(MonoToScriptBase MonoParam)
    {
        OnHidePopMenu(true);

        ClientLog.Instance.Log("SendPresent:" + m_lCurrCharID);
        // Like the other menu actions, this needs a valid, non-self char id before it opens the
        // present picker.
        if (m_lCurrCharID <= 0)
            return;

        if (PlayerControl.GetInstance().IsControlPlayer(m_lCurrCharID))
            return;

        PresentSystem.Instance.ShowBeginSendPresentUI(m_lCurrCharID);
    }
    [MonoToScriptFunAttribute("GUIFBInvite.OnPrivateChat")]
    private void OnPrivateChat(MonoToScriptBase MonoParam)
    {
        OnHidePopMenu(true);
        // Returns to the root UI before opening the whisper so the chat view is not covered by
        // this screen.
        DynamicUI.GetInstance().ReturnToRootUI();
        PlayerChat.Instance.ChatTo(m_lCurrCharID, m_CurrClickName);
    }
    //加为好友
    private void OnAddFriend(MonoToScriptBase MonoParam)
    {
        //取消显示
        OnHidePopMenu(true);

        ClientLog.Instance.Log("OnAddFriend:" + m_lCurrCharID);
        //判断已经是好友
        if (m_lCurrCharID <= 0)
            return;

        // Friends who already exist are skipped, so the add request goes out only for new
        // contacts.
        if (FriendLogicMain.Instance.HaveThisFriend(m_lCurrCharID))
            return;
        ClientLog.Instance.Log("OnAddFriend 1:" + m_lCurrCharID);

        FriendLogicMain.Instance.Send_CSAddFriendMsg(m_lCurrCharID, EAddFriendUI.Unused);
    }

    //显示好友菜单
    [MonoToScriptFunAttribute("GUIFBInvite.OnShowMenuGroup")]
    private void OnShowMenuGroup(MonoToScriptBase MonoParam)
    {
        // The payload is either a friend record or a rank record; the name and id are stored
        // before the menu opens so later actions know whom they target.
        var fBFriend = MonoParam.GetProgramParam1() as FBFriendBaseInfo;
        RankInfo rankInfo = null;

        if (fBFriend != null)
        {
            m_CurrClickName = fBFriend.FriendBaseInfo.Name;
            m_lCurrCharID = fBFriend.FriendBaseInfo.CharId;
            ShowPopMenu(MonoParam.gameObject);
        }
        else if ((rankInfo = MonoParam.GetProgramParam1() as RankInfo) != null &&
            rankInfo.PlayerBaseInfos != null && 
            rankInfo.PlayerBaseInfos.Count > 0 && 
            rankInfo.PlayerBaseInfos[0] != null)
        {
            m_CurrClickName = rankInfo.PlayerBaseInfos[0].Name;
            m_lCurrCharID = rankInfo.PlayerBaseInfos[0].CharId;

            ShowPopMenu(MonoParam.gameObject);
        }
    }

    /// <summary>
    /// 显示好友菜单
    /// </summary>
    /// <param name="MonoParam"></param>
    private void ShowPopMenu(GameObject MonoParam)
    {
        // Nothing happens unless both the popup panel and its menu group are bound in the UI data.
        if (m_uiData.MainPopBtnPanel != null && m_uiData.MainPopBtnMenuGroup != null)
        {
            m_uiData.MainPopBtnMenuGroup_Active = true;
			m_uiData.MainPopClickMaskObj_Active = true;

            m_uiData.MainPopBtnWhisperBtn.isEnabled = true;
            // Add-friend is enabled only when the target is not a friend, close friend or lover;
            // card, present and follow are disabled while the player is in a dance room or a
            // wedding is running.
            bool haveInvited = FriendLogicMain.Instance.HaveThisFriend(m_lCurrCharID);
            bool haveCloseInvited = CloseFriendLogicMain.Instance.HaveThisCloseFriend(m_lCurrCharID);
            bool haveLover = LoverLogicMain.Instance.IsLover(m_lCurrCharID);
            bool haveInDanceRoom = (MusicDanceMain.GetInstance().InDanceRoom || WeddingProcessLogic.Instance.bStart);
            m_uiData.MainPopBtnAddFrndBtn.isEnabled = (haveInvited == false) && (haveCloseInvited == false) && (haveLover == false);
            m_uiData.MainPopBtnBusinesscardBtn.isEnabled = haveInDanceRoom == false;
            m_uiData.MainPopBtnPresentBtn.isEnabled = haveInDanceRoom == false;
            m_uiData.MainPopBtnFollowBtn.isEnabled = haveInDanceRoom == false;

			m_uiData.MainPopBtnMenuGrid_Reposition();

            // The state stays VisibleTween until the tween's onFinished callback sets Visible, so
            // blank clicks are ignored during the opening animation.
            m_PopupState = PopupMenuState.VisibleTween;
            TweenPosition TweenPos = TweenPosition.Begin(m_uiData.MainPopBtnMenuGroup, GlobalScriptInstanceMgr.Instance.UISetting.DefaultTweenDuration, m_MainMenuGroupShowPos);
            TweenPos.onFinished = OnVisibleFinished;

            GameObject MainNGUINode = MonoParam.transform.parent.gameObject;
			// Only the y coordinate is copied from the clicked row, so the menu lines up
			// vertically with the row while keeping its own x and z.
			m_uiData.MainPopBtnPanel.transform.position = new Vector3(m_uiData.MainPopBtnPanel.transform.position.x, MonoParam.transform.position.y, m_uiData.MainPopBtnPanel.transform.position.z);
            ClientLog.Instance.Log("點擊位置" + MonoParam.transform.position);
			ClientLog.Instance.Log("面板位置" + m_uiData.MainPopBtnPanel.transform.position);
        }
    }
    /// <summary>
    /// Runs once the opening tween ends; it marks the menu fully visible and refreshes each
    /// button's colour to match the enabled states set in ShowPopMenu.
    /// </summary>
    private void OnVisibleFinished(UITweener tween)
    {
        if (m_uiData.MainPopBtnPanel != null && m_uiData.MainPopBtnMenuGroup != null)
        {
            m_PopupState = PopupMenuState.Visible;

            m_uiData.MainPopBtnWhisperBtn.UpdateColor(m_uiData.MainPopBtnWhisperBtn.isEnabled, true);
            m_uiData.MainPopBtnAddFrndBtn.UpdateColor(m_uiData.MainPopBtnAddFrndBtn.isEnabled, true);
            m_uiData.MainPopBtnBusinesscardBtn.UpdateColor(m_uiData.MainPopBtnBusinesscardBtn.isEnabled, true);
            m_uiData.MainPopBtnPresentBtn.UpdateColor(m_uiData.MainPopBtnPresentBtn.isEnabled, true);
            m_uiData.MainPopBtnFollowBtn.UpdateColor(m_uiData.MainPopBtnFollowBtn.isEnabled, true);
        }
    }
    private void OnHidePopMenu(object param)
    {
        DoHidePopupMenu(false);
    }
    private void DoHidePopupMenu(bool bImmediately)
    {
        if (m_uiData.MainPopBtnMenuGroup == null)
            return;

        // A near-zero duration makes the tween finish almost at once while still firing
        // onFinished, so the cleanup in OnInvisibleFinished runs either way.
        float Duration = bImmediately ? 0.0001f : GlobalScriptInstanceMgr.Instance.UISetting.DefaultTweenDuration;

        m_PopupState = PopupMenuState.InvisibleTween;
        TweenPosition TweenPos = TweenPosition.Begin(m_uiData.MainPopBtnMenuGroup, Duration, m_MainMenuGroupShowPos);
        TweenPos.onFinished = OnInvisibleFinished;
    }

    /// <summary>
    /// Final step of hiding: the group and click mask are deactivated and the mask is put back at
    /// the origin for the next opening.
    /// </summary>
    private void OnInvisibleFinished(UITweener tween)
    {
        m_PopupState = PopupMenuState.Invisible;

		m_uiData.MainPopBtnMenuGroup_Active = false;
		m_uiData.MainPopClickMaskObj_Active = false;

		m_uiData.MainPopClickMaskObj.transform.localPosition = Vector3.zero;
    }
    /// <summary>
    /// 是否点击区域在某个panel里
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    private bool IsInPannel(GameObject obj)
    {
        if (null == obj)
            return false;

        UIPanel test = m_uiData.MainPopBtnPanel;
        while (null != test)
        {
            Vector4 clipReg = test.clipRange;
            Rect realClipReg = new Rect(clipReg.x - clipReg.z * 0.5F, clipReg.y - clipReg.w * 0.5F, clipReg.z, clipReg.w);
            Vector3 p = test.gameObject.transform.InverseTransformPoint(obj.transform.position);

            return realClipReg.Contains(p);
        }
        return false;
    }

    #endregion

    #region 名片
    /// <summary>
    /// Closes the menu, then opens the business card for the stored char id when that id is
    /// positive.
    /// </summary>
    private void OnShowBusiness(MonoToScriptBase MonoParam)
    {
        //取消显示
        OnHidePopMenu(true);
        ClientLog.Instance.Log("OnShowBusiness:" + m_lCurrCharID);
        if (m_lCurrCharID <= 0)
            return;

        BusinessCardMgr.Instance.ShowBusinessCard(m_lCurrCharID, true);
    }

    /// <summary>
    /// The system back key closes the screen just like the return button; returning true reports
    /// the key as handled.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        OnReturn(null);
        return true;
    }
    #endregion
    #endregion

    [MonoToScriptFunAttribute("GUIFBInvite.OnGetShowAward")]
    void OnGetShowAward(MonoToScriptBase MonoParam)
    {
        // The prize may be a numeric prize or an item prize; whichever cast succeeds picks the
        // description panel to show.
        NumberPrize number = MonoParam.GetProgramParam1() as NumberPrize;
        if (number != null)
        {
            PublicUIMgr.Instance.ShowItemDescPanel(number);
            return;
        }
        ItemPrize item = MonoParam.GetProgramParam1() as ItemPrize;
        if (item != null)
        {
            PublicUIMgr.Instance.ShowItemDescPanel(item);
            return;
        }
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnSendGift")]
    private void OnSendGift(MonoToScriptBase MonoParam)
    {
        // Sends one gift to the friend on the clicked row; rows without a friend record are
        // ignored.
        var fBFriend = MonoParam.GetProgramParam1() as FBFriendBaseInfo;
        if (fBFriend != null)
            FBMgr.GetInstance().SendGiftMsg(fBFriend.FriendBaseInfo.CharId, false);
    }
	
	[MonoToScriptFunAttribute("GUIFBInvite.OnGetGift")]
	private void OnGetGift(MonoToScriptBase MonoParam)
	{
        var fBFriend = MonoParam.GetProgramParam1() as FBFriendBaseInfo;
        if (fBFriend != null)
            FBMgr.GetInstance().FBGetGiftMsg(fBFriend.FriendBaseInfo.CharId, false);
	}

    #region 全選相關
    /// <summary>
    /// Subscribed to the select-all toggle in OnInitMainUI; it updates both the visible rows and
    /// every data item, so off-page friends are selected too.
    /// </summary>
    private void InviteSelectAll(bool isChecked)
    {
        if (m_FBInviteList != null)
        {
            for (int i = 0; i < m_FBInviteList.Count; ++i)
            {
                if (m_FBInviteList[i] != null)
                    m_FBInviteList[i].SetCheckState(isChecked);
            }
        }

        if (m_ShowInviteList == null)
            return;

        for (int i = 0; i < m_ShowInviteList.Count; ++i)
        {
            if (m_ShowInviteList[i] != null)
                m_ShowInviteList[i].isChecked = isChecked;
        }
    }

    /// <summary>
    /// Unchecks the toggle through SetCheckState, which raises onStateChange and so also clears
    /// every row and item.
    /// </summary>
    public void CancelSelectAll()
    {
        if (m_uiData.m_fbInvSeleAll != null)
            m_uiData.m_fbInvSeleAll.SetCheckState(false);
    }

    public void ClearSearchName()
    {
        if (m_uiData.m_InviteSearchNameInput != null)
            m_uiData.m_InviteSearchNameInput_Text = string.Empty;
    }

    private void CallBackSelectAll(bool isChecked)
    {
        if (m_FBCallbackList == null)
            return;

        for (int i = 0; i < m_FBCallbackList.Count; ++i)
        {
            m_FBCallbackList[i].isCheck = isChecked;
        }
    }

    /// <summary>
    /// 邀請已勾選的好友
    /// </summary>
    [MonoToScriptFunAttribute("GUIFBInvite.OnInvite")]
    private void OnInvite(MonoToScriptBase MonoParam)
    {
        // The friend type is recorded before the build split so later callbacks know the invite
        // tab started the action.
        m_friendType = FriendType.invite;

        if (CommonDefines.IsVNVersion())
        {
            VNChannelLogic.Instance.VNInviteFBFriend();
            return;
        }

        if (m_ShowInviteList == null)
            return;

        // Gathers checked friends from the whole data set rather than the current page, so a
        // select-all invites everyone; the manager applies its own limit to the batch.
        List<RalvilorFacebookFriendInfo> inviteList = new List<RalvilorFacebookFriendInfo>();
        for (int i = 0; i < m_ShowInviteList.Count; ++i)
        {
            if (m_ShowInviteList[i] != null && m_ShowInviteList[i].friendInfo != null && m_ShowInviteList[i].isChecked)
                inviteList.Add(m_ShowInviteList[i].friendInfo);
        }
        FBMgr.GetInstance().LimitInvite(inviteList);
    }
    #endregion

    #region 排行榜
    [MonoToScriptFunAttribute("GUIFBInvite.OnLvRank")]
    private void OnLvRank(MonoToScriptBase MonoParam)
    {
        // Switching the rank category also forces the bottom tab back to daily and queries the
        // daily list right away, so the bottom tab and the list never disagree.
        nowRankType = RankType.level;
        if (m_uiData.m_rankBottomTab != null)
            m_uiData.m_rankBottomTab.PerformClickByObject(m_uiData.m_DayRankBtn, false, false);
        OnDayRank(null);
        FBRankLogic.Instance.OnTableRank(1);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnCharmRank")]
    private void OnCharmRank(MonoToScriptBase MonoParam)
    {
        nowRankType = RankType.charm;
        if (m_uiData.m_rankBottomTab != null)
            m_uiData.m_rankBottomTab.PerformClickByObject(m_uiData.m_DayRankBtn, false, false);
        OnDayRank(null);
        FBRankLogic.Instance.OnTableRank(3);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnPopRank")]
    private void OnPopRank(MonoToScriptBase MonoParam)
    {
        nowRankType = RankType.popular;
        if (m_uiData.m_rankBottomTab != null)
            m_uiData.m_rankBottomTab.PerformClickByObject(m_uiData.m_DayRankBtn, false, false);
        OnDayRank(null);
        FBRankLogic.Instance.OnTableRank(2);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnTotalRank")]
    private void OnTotalRank(MonoToScriptBase MonoParam)
    {
        FBRankLogic.Instance.ChangeSearchState(false);
        // Maps the chosen category and the active social type to a total-ranking type; zalo uses
        // the ZL variants for level and popularity.
        switch (nowRankType)
        {
            case RankType.level:
                if (FBMgr.GetInstance().socialType == SocialType.fb)
                    FBMgr.GetInstance().QueryRank(ERankingType.FBLevelTotal);
                else
                    FBMgr.GetInstance().QueryRank(ERankingType.ZLLevelTotal);
                break;
            case RankType.popular:
                if (FBMgr.GetInstance().socialType == SocialType.fb)
                    FBMgr.GetInstance().QueryRank(ERankingType.FBPopularityTotal);
                else
                    FBMgr.GetInstance().QueryRank(ERankingType.ZLPopularityTotal);
                break;
            case RankType.charm:
                FBMgr.GetInstance().QueryRank(ERankingType.FBCharmTotal);
                break;
        }
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnWeekRank")]
    private void OnWeekRank(MonoToScriptBase MonoParam)
    {
        FBRankLogic.Instance.ChangeSearchState(false);
        // Same mapping for weekly rankings; every category has separate fb and zalo ranking types.
        switch (nowRankType)
        {
            case RankType.level:
                if (FBMgr.GetInstance().socialType == SocialType.fb)
                    FBMgr.GetInstance().QueryRank(ERankingType.FBLevelWeek);
                else
                    FBMgr.GetInstance().QueryRank(ERankingType.ZLLevelWeek);
                break;
            case RankType.popular:
                if (FBMgr.GetInstance().socialType == SocialType.fb)
                    FBMgr.GetInstance().QueryRank(ERankingType.FBPopularityWeek);
                else
                    FBMgr.GetInstance().QueryRank(ERankingType.ZLPopularityWeek);
                break;
            case RankType.charm:
                if (FBMgr.GetInstance().socialType == SocialType.fb)
                    FBMgr.GetInstance().QueryRank(ERankingType.FBCharmWeek);
                else
                    FBMgr.GetInstance().QueryRank(ERankingType.ZLCharmWeek);
                break;
        }
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnDayRank")]
    private void OnDayRank(MonoToScriptBase MonoParam)
    {
        FBRankLogic.Instance.ChangeSearchState(false);
        // Daily mapping, also reached from the category handlers, so nowRankType has to be set
        // before this is called.
        switch (nowRankType)
        {
            case RankType.level:
                if (FBMgr.GetInstance().socialType == SocialType.fb)
                    FBMgr.GetInstance().QueryRank(ERankingType.FBLevelDay);
                else
                    FBMgr.GetInstance().QueryRank(ERankingType.ZLLevelDay);
                break;
            case RankType.popular:
                if (FBMgr.GetInstance().socialType == SocialType.fb)
                    FBMgr.GetInstance().QueryRank(ERankingType.FBPopularityDay);
                else
                    FBMgr.GetInstance().QueryRank(ERankingType.ZLPopularityDay);
                break;
            case RankType.charm:
                if (FBMgr.GetInstance().socialType == SocialType.fb)
                    FBMgr.GetInstance().QueryRank(ERankingType.FBCharmDay);
                else
                    FBMgr.GetInstance().QueryRank(ERankingType.ZLCharmDay);
                break;
        }
    }
    #endregion

    #region 面板切換
    [MonoToScriptFunAttribute("GUIFBInvite.OnReturn")]
    private void OnReturn(MonoToScriptBase MonoParam)
    {
        m_uiData.m_tweenPosMain_PlayAndReset(false);
        m_uiData.m_tweenPosLeft_PlayAndReset(false);
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnCallBackUI")]
    private void OnCallBackUI(MonoToScriptBase MonoParam)
    {
        // Destroys all row objects from every tab and hides all sub-panels before showing the
        // recall panel, so rows from the previous tab cannot remain.
        ClearAll();
        hideAllFriend();
        m_uiData.m_CallBackUIGo_Active = true;
        m_friendType = FriendType.callBack;
        // On VN builds the dropdown is arranged for the recall tab and its recalled sub-button is
        // clicked without raising a callback.
        if (CommonDefines.IsVNVersion())
        {
            OnInvitedTableCrtl(2);
            if (m_uiData.m_DropMenuBottomTab != null)
                m_uiData.m_DropMenuBottomTab.PerformClickByObject(m_uiData.m_OnHasRecalledBtn, false, false);
        }
        FBCallbackLogic.Instance.UpdateList(true);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnHasRecalledUI")]
    private void OnHasRecalledUI(MonoToScriptBase MonoParam)
    {
        ClearAll();
        hideAllFriend();
        m_uiData.m_CallBackUIGo_Active = true;
        m_friendType = FriendType.callBack;
        FBCallbackLogic.Instance.UpdateList(true);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnGiftUI")]
    private void OnGiftUI(MonoToScriptBase MonoParam)
    {
        // Opening the gift tab clears the gift red point for the active social type; zalo clears
        // it only when it is set.
        if (FBMgr.GetInstance().socialType == SocialType.fb)
        {
            if (FBMgr.GetInstance().GiftRedPoint)
            {
                FBMgr.GetInstance().GiftRedPoint = false;
                m_uiData.m_GoAwardPageTips_Active = false;
            }
        }
        else if (FBMgr.GetInstance().socialType == SocialType.zalo && ZaloMgr.GetInstance().GiftRedPoint_ZL)
        {
            ZaloMgr.GetInstance().GiftRedPoint_ZL = false;
            m_uiData.m_GoAwardPageTips_Active = false;
        }

        ClearAll();
        hideAllFriend();
        m_friendType = FriendType.gift;
        m_uiData.m_giftUIGo_Active = true;
        if (CommonDefines.IsVNVersion())
            OnInvitedTableCrtl(3);
        m_uiData.m_presentGrid_Reposition();
        FBGiftLogic.Instance.UpdateList(true);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnInviteUI")]
    private void OnInviteUI(MonoToScriptBase MonoParam)
    {
        ClearAll();
        hideAllFriend();
        m_uiData.m_InviteUIGo_Active = true;
        m_friendType = FriendType.invite;
        // Must run before SetProgress, because it sets inviteFinishProgress, the threshold
        // SetProgress compares against.
        ResetPrizePosition();

        // VN builds list the game players instead of invitable friends and hide the progress bar,
        // showing only a count in the progress label.
        if (CommonDefines.IsVNVersion())
        {
            m_uiData.m_inviteProgress_Text = string.Empty;
            m_uiData.m_uiProgressBar_Active = false;
            OnInvitedTableCrtl(1);
            if (m_uiData.m_rankBottomTab != null)
                m_uiData.m_DropMenuBottomTab.PerformClickByObject(m_uiData.m_HasInvitedBtn, false, false);
            SetInviteShowData(FBMgr.GetInstance().m_GamePlayerList);
            SetProgress(null);
            return;
        }

        // Other builds start with select-all unchecked and show the invitable friends, with
        // progress measured against the total invitable count.
        m_uiData.m_fbInvSeleAll_isChecked = false;
        SetInviteShowData(FBMgr.GetInstance().GetInvitableFriends());
        SetProgress(FBMgr.GetInstance().InvitableCount);
    }

    /// <summary>
    /// 邀請/召回/禮物下拉選單位置調整
    /// </summary>
    public void OnInvitedTableCrtl(int Index)
    {
        // Rearranges the left menu for the active tab: 1 puts the invited dropdown under the
        // invite button and shifts gift and recall down, 2 moves gift and recall up with the
        // recalled dropdown below them, and 3 hides the dropdown.
        m_uiData.m_DropMenuBottomGrid_Active = true;
        switch (Index)
        {
            case 1:
                m_uiData.m_HasInvitedBtn_Active = true;
                m_uiData.m_OnHasRecalledBtn_Active = false;
                // The fixed y offsets lay the buttons out 80 units apart, with room left for the
                // dropdown between them.
                m_uiData.m_DropMenuBottomTab.transform.localPosition = new Vector3(0f, -80f, 0f);
                m_uiData.m_giftBtnGo.transform.localPosition = new Vector3(0f, -230f, 0f);
                m_uiData.m_callBackBtnGo.transform.localPosition = new Vector3(0f, -310f, 0f);
                m_uiData.m_DropMenuBottomGrid_Reposition();
                break;
            case 2:
                m_uiData.m_OnHasRecalledBtn_Active = true;
                m_uiData.m_HasInvitedBtn_Active = false;
                m_uiData.m_giftBtnGo.transform.localPosition = new Vector3(0f, -80f, 0f);
                m_uiData.m_callBackBtnGo.transform.localPosition = new Vector3(0f, -160f, 0f);
                m_uiData.m_DropMenuBottomTab.transform.localPosition = new Vector3(0f, -240f, 0f);
                m_uiData.m_DropMenuBottomGrid_Reposition();
                break;
            case 3:
                m_uiData.m_DropMenuBottomGrid_Active = false;
                m_uiData.m_FriendpageGrid_Reposition();
                break;
        }
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnInvitedUI")]
    private void OnInvitedUI(MonoToScriptBase MonoParam)
    {
        ClearAll();
        hideAllFriend();
        m_uiData.m_InviteUIGo_Active = true;
        m_friendType = FriendType.invite;
        SetInviteShowData(FBMgr.GetInstance().m_GamePlayerList);
        SetProgress(FBMgr.GetInstance().m_GamePlayerList.Count);
    }

    [MonoToScriptFunAttribute("GUIFBInvite.ShowFriendPanel")]
    private void ShowFriendPanel(MonoToScriptBase MonoParam)
    {
        // Shows the friend panel and clicks the invite tab with callbacks enabled, so its handler
        // builds the invite list.
        m_uiData.m_FriendPanelGo_Active = true;
        m_uiData.m_RankPanelGo_Active = false;
        if (m_uiData.m_FriendpageTabCTRL != null)
            m_uiData.m_FriendpageTabCTRL.PerformClickByObject(m_uiData.m_inviteBtnGo, true, false);
    }

    private void OnClosePanel(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    [MonoToScriptFunAttribute("GUIFBInvite.ShowRankPanel")]
    private void ShowRankPanel(MonoToScriptBase MonoParam)
    {
        m_uiData.m_FriendPanelGo_Active = false;
        m_uiData.m_RankPanelGo_Active = true;
        // VN builds hide the charm ranking button, and the own-rank label is cleared until a
        // ranking response fills it.
        if (CommonDefines.IsVNVersion())
            m_uiData.m_charmRankBtnGo_Active = false;

        if (m_uiData.m_MyRankLabel != null)
            m_uiData.m_MyRankLabel_Text = string.Empty;
        if (m_uiData.m_rankTabCTRL != null)
            m_uiData.m_rankTabCTRL.PerformClickByObject(m_uiData.m_lvRankBtnGo, true, false);
    }
    #endregion

    #region 取得社交資訊
    public void SendFBInfoDone(bool mSucc)
    {
        if (m_uiData == null)
            return;

        // On success the waiting overlay is simply hidden; on failure the overlay stays up with a
        // failure message and a close button.
        if (mSucc)
        {
            m_uiData.WaitingPanelObj_Active = false;
            return;
        }

        // Once the close button is showing, the failure has already been reported, so a second
        // failure from the timeout or another callback changes nothing.
        if (m_uiData.CloseBT_Active)
            return;

        m_uiData.WaitingTipsLabel_Active = false;
        m_uiData.FailedTipsLabel_Active = true;
        m_uiData.CloseBT_Active = true;

        // zalo replaces the default failure text with its own message; fb keeps the label's
        // existing text.
        if (FBMgr.GetInstance().socialType == SocialType.zalo)
            m_uiData.FailedTipsLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ZALO_PROFILE_FAIL);
    }

    /// <summary>
    /// Failure with a specific message id; the same one-time guard applies.
    /// </summary>
    public void SendFBInfoDone(MESSAGE_ID msg)
    {
        if (m_uiData.CloseBT_Active)
            return;

        m_uiData.WaitingTipsLabel_Active = false;
        m_uiData.FailedTipsLabel_Active = true;
        m_uiData.CloseBT_Active = true;
        m_uiData.FailedTipsLabel_Text = DataLoader.GetInstance().GetMessageTxt(msg);
    }
    #endregion

    #region 界面初始化
    public override void OnInitMainUI()
    {
        // Everything below depends on the bound widgets, so Init must come first.
        m_uiData.Init(m_UIObject);

        // Template rows are hidden; they are only cloned by the list rebuild methods.
        m_uiData.m_inviteItemCopyGo_Active = false;
        m_uiData.m_presItemCopyGo_Active = false;
        m_uiData.m_callBItemGo_Active = false;
        m_uiData.m_rankItemCopyGo_Active = false;
        m_uiData.m_FriendPanelGo_Active = true;
        m_uiData.m_RankPanelGo_Active = false;

        // The rank, gift and callback logic singletons receive this screen's UI data, and
        // OnDestroyUI clears them again.
        FBRankLogic.Instance.Init(m_uiData);
        FBGiftLogic.Instance.Init(m_uiData);
        FBCallbackLogic.Instance.Init(m_uiData);

        m_InvitePageLimit = DataLoader.GetInstance().GetDefaultIniInt("RalvilorFacebookLimit", "InvitePageLimite", 20);
        hideAllFriend();
        m_uiData.m_tweenPosMain_PlayAndReset(true);
        m_uiData.m_tweenPosLeft_PlayAndReset(true);

        if (m_uiData.m_fbInvSeleAll != null)
            m_uiData.m_fbInvSeleAll.onStateChange += InviteSelectAll;

        m_uiData.m_InviteAwardGo_Active = false;
        m_uiData.MainPopBtnMenuGroup_Active = false;
        m_uiData.MainPopClickMaskObj_Active = false;

        // Drag paging is wired up only when both panels exist; the start position and clip are
        // taken before any scrolling changes them.
        if (m_uiData.m_inviteDragPanel != null && m_uiData.m_invitePanel != null)
        {
            m_uiData.m_inviteDragPanel.onPanelMove = OnInvitePanelMove;
            m_InitInvitePanelPos = m_uiData.m_invitePanel.transform.localPosition;
            m_InitInvitePanelClip = m_uiData.m_invitePanel.clipRange;
            m_InvitePanelMoveNext = DataLoader.GetInstance().GetDefaultIniFloat("RalvilorFacebookLimit", "InvitePageMoveNext", 100f);
        }

        // Each handler registered here is unregistered in OnDestroyUI with the same delegate, so
        // the two lists must be kept in step.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateInvite, UpdateInviteList);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateInviteCount, SetProgress);
        EventMgr.Instance.RegisterEvent(EEventType.Ranking_ShowRankingList, OnRankingList);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateFbInviteAward, UpdateAwardList);
        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
        EventMgr.Instance.RegisterEvent(EEventType.ReconnectSuccess_SendFBAuthority, OnReconnect);

        if (m_uiData.m_remainGift != null)
            m_uiData.m_remainGift_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FaceBook_RemainGiftTime_Tip, new object[] { FBMgr.GetInstance().remainGift });

        m_uiData.m_GetAwardItemGo_Active = false;
        FBMgr.GetInstance().UpdateInfoTimer();

        // While a friend-info request is in flight, the waiting overlay is shown and a timeout
        // timer is started, 20 seconds by default; the request's completion is reported through
        // SendFBInfoDone instead of InitPanelData.
        if (FBMgr.GetInstance().IsSendFBInfo)
        {
            m_uiData.WaitingPanelObj_Active = true;
            m_uiData.WaitingTipsLabel_Active = true;
            m_uiData.FailedTipsLabel_Active = false;
            m_uiData.CloseBT_Active = false;

            if (FBMgr.GetInstance().socialType == SocialType.zalo)
                m_uiData.WaitingTipsLabel_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ZALO_PROFILE_WAIT);

            FBMgr.GetInstance().registerID = TimeMgr.Instance.register(1, DataLoader.GetInstance().GetDefaultIniFloat("TimeOut", "requestFBFriends", 20f), SendTimeOut, false);
        }
        else
        {
            m_uiData.WaitingPanelObj_Active = false;
            InitPanelData();
        }

        // Cached invitable friends are loaded first so the list can show something before the
        // fresh request returns.
        FBMgr.GetInstance().ReadInvitableFriendsFromCache();
        // If the app is already authorised with either channel, friends are requested at once;
        // otherwise the user profile is requested first.
        if (RalvilorChannelLogic.Instance.IsFacebookAuthorized() || VNChannelLogic.Instance.IsFacebookAuthorized())
            requestFriends();
        else if (CommonDefines.IsRALVILORVersion())
            RalvilorChannelLogic.Instance.Facebook_getUserProfile();
        else if (CommonDefines.IsVNVersion())
            VNChannelLogic.Instance.Facebook_getUserProfile();

        // Server switches decide which feature buttons appear, defaulting to hidden when a switch
        // is unknown.
        m_uiData.m_AwardBtnGo_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.FBFriendPrize, false);
        m_uiData.m_giftBtnGo_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.FBFriendSendPrize, false);
        m_uiData.m_callBackBtnGo_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.FBFriendCallBack, false);
        m_uiData.m_lvRankBtnGo_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.FBRankLevel, false);
        m_uiData.m_popRankBtnGo_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.FBRankPop, false);
        m_uiData.m_charmRankBtnGo_Active = ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.FBRankCharm, false);

        // VN builds hide the award, recall and line buttons and show the logo, red points and
        // share button for the active social type.
        if (CommonDefines.IsVNVersion())
        {
            m_uiData.m_AwardBtnGo_Active = false;
            m_uiData.m_callBackBtnGo_Active = false;
            m_uiData.m_LineShareBtn_Active = false;

            if (FBMgr.GetInstance().socialType == SocialType.fb)
            {
                m_uiData.m_GoAwardBtnTips_Active = FBMgr.GetInstance().AwardRedPoint;
                m_uiData.m_GoAwardPageTips_Active = FBMgr.GetInstance().GiftRedPoint;
                m_uiData.m_FBShareBtn_Active = !isGetFBShareAward;
                m_uiData.m_ZaloShareBtn_Active = false;
                m_uiData.Logo_Facebook_Active = true;
                m_uiData.Logo_Zalo_Active = false;
            }
            else if (FBMgr.GetInstance().socialType == SocialType.zalo)
            {
                m_uiData.m_GoAwardBtnTips_Active = ZaloMgr.GetInstance().AwardRedPoint_ZL;
                m_uiData.m_GoAwardPageTips_Active = ZaloMgr.GetInstance().GiftRedPoint_ZL;
                m_uiData.m_FBShareBtn_Active = false;
                m_uiData.m_ZaloShareBtn_Active = !isGetLineShareAward;
                m_uiData.Logo_Facebook_Active = false;
                m_uiData.Logo_Zalo_Active = true;
            }

            VNChannelLogic.Instance.GetInvitePictureURL();
        }
        else
        {
            m_uiData.m_FBShareBtn_Active = !isGetFBShareAward;
            m_uiData.m_LineShareBtn_Active = !isGetLineShareAward;
            m_uiData.m_FriendpageGrid_Reposition();
        }
    }

    /// <summary>
    /// The timer fires regardless, so the failure is reported only if the request is still marked
    /// as sending.
    /// </summary>
    private void SendTimeOut(object pObj)
    {
        if (FBMgr.GetInstance().IsSendFBInfo)
            SendFBInfoDone(false);
    }

    public void requestFriends()
    {
        // RALVILOR builds fetch invitable and playing friends separately, while VN builds get one
        // friend list.
        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorChannelLogic.Instance.FaceBook_fetchInvitableFriends();
            RalvilorChannelLogic.Instance.FaceBook_fetchPlayingFriends();
        }
        else if (CommonDefines.IsVNVersion())
        {
            VNChannelLogic.Instance.GetFBFriendList();
        }
    }

    public void InitPanelData()
    {
        if (CommonDefines.IsVNVersion())
        {
            // VN builds ask for award info early, using 0 for fb and 1 for zalo, so reward tiers
            // are ready when the award page opens.
            CSFBInviteAwardInfoMsg req = new CSFBInviteAwardInfoMsg();
            if (FBMgr.GetInstance().socialType == SocialType.fb)
                req.SocialType = 0;
            else if (FBMgr.GetInstance().socialType == SocialType.zalo)
                req.SocialType = 1;
            FBMgr.GetInstance().Send_CSFBFriendAwardInfoMsg(req);
        }

        // Clicks the top friend tab with callbacks enabled to open the default view.
        if (m_uiData.m_topTabCTRL != null)
            m_uiData.m_topTabCTRL.PerformClickByObject(m_uiData.m_friendBtnGo, true, false);
    }

    /// <summary>
    /// 更新邀請進度
    /// </summary>
    private void SetProgress(object objParam)
    {
        // VN builds show only the number of successful invites.
        if (CommonDefines.IsVNVersion())
        {
            m_uiData.m_inviteProgress_Text = FBMgr.GetInstance().InviteSucceedCount.ToString();
            return;
        }

        // Invited equals total minus still-invitable; with 50 total and 30 invitable, the label
        // shows 20 of 50 and the bar reaches 0.4.
        int totalCount = FBMgr.GetInstance().TotalInvitableCount;
        int invitedCount = totalCount - FBMgr.GetInstance().InvitableCount;
        int maxCount = totalCount;
        if (maxCount < 0)
            maxCount = 0;
        if (invitedCount < 0)
            invitedCount = 0;

        if (m_uiData.m_inviteProgress != null)
            m_uiData.m_inviteProgress_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FaceBookInvite_InviteProgress, new object[] { invitedCount, maxCount });

        float progress = 0f;
        if (m_uiData.m_uiProgressBar != null)
        {
            // A negative total leaves the bar at 0; a total of 0 with nothing invited fills it to
            // 1 so an empty list counts as complete.
            if (totalCount >= 0)
            {
                if (maxCount > 0)
                    progress = invitedCount / (float)maxCount;
                else if (maxCount == 0 && invitedCount >= maxCount)
                    progress = 1f;
            }
            m_uiData.m_uiProgressBar_sliderValue = progress;
        }

        // Below the threshold the award shows as in progress, a claimed award shows as finished,
        // and otherwise it shows as ready to claim; with a threshold of 0.6 and a progress of 0.4
        // it shows in progress.
        if (progress < inviteFinishProgress)
        {
            m_uiData.m_InviteDailyAwardGoing_Active = true;
            m_uiData.m_InviteDailyAwardActive_Active = false;
            m_uiData.m_InviteDailyAwardFinish_Active = false;
        }
        else if (FBMgr.GetInstance().isGetInviteDailyAward)
        {
            m_uiData.m_InviteDailyAwardGoing_Active = false;
            m_uiData.m_InviteDailyAwardActive_Active = false;
            m_uiData.m_InviteDailyAwardFinish_Active = true;
        }
        else
        {
            m_uiData.m_InviteDailyAwardGoing_Active = false;
            m_uiData.m_InviteDailyAwardActive_Active = true;
            m_uiData.m_InviteDailyAwardFinish_Active = false;
        }
    }

    private void ResetPrizePosition()
    {
        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg == null || baseCfg.FacebookInviteCfg == null)
            return;

        // The configured rate is a percentage, so a rate of 60 becomes 0.6.
        inviteFinishProgress = baseCfg.FacebookInviteCfg.InviteRate / 100f;

        if (null != m_uiData.m_InviteDailyAward && null != m_uiData.m_InviteDailyAward.transform
            && null != m_uiData.m_InviteProgressFore && null != m_uiData.m_InviteProgressFore.transform)
        {
            Vector3 awardPos = m_uiData.m_InviteDailyAward.transform.localPosition;
            Vector3 foreScale = m_uiData.m_InviteProgressFore.transform.localScale;
            // Places the award marker along the bar in proportion to the threshold; a fore scale
            // of 400 and a rate of 60 put it at x 240.
            float posX = foreScale.x * inviteFinishProgress;
            m_uiData.m_InviteDailyAward.transform.localPosition = new Vector3(posX, awardPos.y, awardPos.z);
        }
    }

    private void OnRankingList(object objParam)
    {
        // The event payload is cast directly to the ranking message and passed to the manager.
        SCRankListMsg msg = (SCRankListMsg)objParam;
        FBMgr.GetInstance().OnRankingList(msg);
    }

    /// <summary>
    /// Handler for the UpdateInvite event as well as the direct refresh after SetInviteShowData; it
    /// chooses between the failed, finished and list views and then shows the first page.
    /// </summary>
    private void UpdateInviteList(object objParam)
    {
        if (CommonDefines.IsVNVersion())
        {
            if (FBMgr.GetInstance().m_GamePlayerList == null)
                return;

            // An empty game-player list on VN shows the failed view instead of an empty list.
            if (FBMgr.GetInstance().m_GamePlayerList.Count <= 0)
            {
                m_uiData.m_InviteGroupGo_Active = false;
                m_uiData.m_FinishGroupGo_Active = false;
                m_uiData.m_FailedGroupGo_Active = true;
                return;
            }

            m_uiData.m_InviteGroupGo_Active = true;
            m_uiData.m_FinishGroupGo_Active = false;
            m_uiData.m_FailedGroupGo_Active = false;
            // The page count has to be updated before nowPage is set, because the nowPage setter
            // writes the label from PageCount.
            UpdatePageCount();
            nowPage = 1;
            invitestartIndex = 0;
            LimitShowInvitePanel(invitestartIndex, invitestartIndex + m_InvitePageLimit);
            return;
        }

        int totalCount = FBMgr.GetInstance().TotalInvitableCount;
        int invitableCount = FBMgr.GetInstance().InvitableCount;

        // A negative total means the friend fetch did not produce a count, so the failed view is
        // shown; zero invitable friends means everyone has been invited.
        if (totalCount < 0)
        {
            m_uiData.m_InviteGroupGo_Active = false;
            m_uiData.m_FinishGroupGo_Active = false;
            m_uiData.m_FailedGroupGo_Active = true;
        }
        else if (invitableCount == 0)
        {
            m_uiData.m_InviteGroupGo_Active = false;
            m_uiData.m_FinishGroupGo_Active = true;
            m_uiData.m_FailedGroupGo_Active = false;
        }
        else
        {
            m_uiData.m_InviteGroupGo_Active = true;
            m_uiData.m_FinishGroupGo_Active = false;
            m_uiData.m_FailedGroupGo_Active = false;
            UpdatePageCount();
            nowPage = 1;
            invitestartIndex = 0;
            LimitShowInvitePanel(invitestartIndex, invitestartIndex + m_InvitePageLimit);
        }
    }

    public override void OnInitMainUIResources()
    {
        // Shows the local player's avatar, with VIP parts and badges, in the preview slot once
        // resources are ready.
        if (m_uiData.playerAvtBodyCtrl_Single == null)
            return;

        ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;
        List<AvatarInfo> showAvatarList = player.GetShowAvatarInfoList();
        List<AvatarInfo> vipAvatarList = player.GetVipAvatarInfoList();
        m_uiData.playerAvtBodyCtrl_Single.RefreshAvatar(player.PlayerSex,
                                                        player.ModelId,
                                                        0,
                                                        showAvatarList,
                                                        player.StatureStage,
                                                        vipAvatarList,
                                                        player.CharId,
                                                        player.badgeList,
                                                        m_uiData.PlayerAvtRorationCtrl);
    }
    #endregion

    #region 列表刷新
    /// <summary>
    /// Takes the slice from startIndex up to endIndex, exclusive, with the end clamped to the list
    /// size; for example, 45 entries and a start of 40 show 5 rows.
    /// </summary>
    private void LimitShowInvitePanel(int startIndex, int endIndex)
    {
        if (m_ShowInviteList == null)
            return;

        if (m_ShowInviteList.Count <= endIndex)
            endIndex = m_ShowInviteList.Count;

        List<FBInviteDataItem> showList = new List<FBInviteDataItem>();
        if (m_ShowInviteList.Count > 0)
        {
            for (int i = startIndex; i < endIndex; i++)
                showList.Add(m_ShowInviteList[i]);
        }
        showInvitePanel(showList);
    }

    private void showInvitePanel(List<FBInviteDataItem> friendList)
    {
        // Every tab's rows are destroyed, not only the invite rows, so only the newly built page
        // remains under the grids.
        ClearAll();
        ClearInvite();
        for (int i = 0; i < friendList.Count; i++)
        {
            // Each row is cloned from the hidden template into the invite grid and filled from its
            // data item, which keeps the check state.
            FBInviteItem item = new FBInviteItem(m_uiData.m_inviteItemCopyGo, m_uiData.m_inviteGrid.transform);
            item.UpdateInfo(friendList[i]);
            m_FBInviteList.Add(item);
        }
        if (m_FBInviteList.Count == 0)
            ClientLog.Instance.LogEx("當前沒有好友");

        // After the grid is repositioned, the drag panel is brought back inside its bounds so a
        // short last page is not left scrolled out of view.
        m_uiData.m_inviteGrid.Reposition();
        ResetDragPanelPosition(m_uiData.m_inviteDragPanel);
    }

    /// <summary>
    /// Matches friends from the server to the cached gift entries by their fbid and copies over the
    /// char id; entries with no match keep their previous value.
    /// </summary>
    public void SaveGiftList(List<FBFriend> giftInfoList)
    {
        for (int i = 0; i < m_giftList.Count; i++)
        {
            for (int j = 0; j < giftInfoList.Count; j++)
            {
                if (m_giftList[i].userInfo.ralvilor_fbid == giftInfoList[j].FbId)
                    m_giftList[i].UpdateInfo(giftInfoList[j].CharId);
            }
        }
        ClientLog.Instance.LogEx("禮物數量" + m_giftList.Count);
    }

    /// <summary>
    /// Rebuilds the gift cache from scratch so friends who left the source list are dropped.
    /// </summary>
    public void SaveGiftList(List<RalvilorFacebookFriendInfo> playerList)
    {
        m_giftList.Clear();
        for (int i = 0; i < playerList.Count; i++)
        {
            FBGiftInfo giftInfo = new FBGiftInfo();
            giftInfo.UpdateInfo(playerList[i]);
            m_giftList.Add(giftInfo);
        }
    }

    /// <summary>
    /// Each recalled friend is paired with its cached SDK profile looked up by fid before being
    /// stored.
    /// </summary>
    public void SaveRecallList(List<FBFriend> recallList)
    {
        m_recallList.Clear();
        for (int i = 0; i < recallList.Count; i++)
        {
            FBFriend friend = recallList[i];
            RalvilorFacebookFriendInfo fbInfo = FBMgr.GetInstance().GetFBInfoByFid(friend.FbId);
            FBCallBackInfo callBackInfo = new FBCallBackInfo();
            callBackInfo.UpdateInfo(fbInfo, friend);
            m_recallList.Add(callBackInfo);
        }
        ClientLog.Instance.LogEx("召回數量：" + m_recallList.Count);
    }

    /// <summary>
    /// Destroys the old gift rows and clones one new row per gift entry, then repositions and snaps
    /// the scroll panel.
    /// </summary>
    public void UpdateGiftPanel(List<FBGiftInfo> m_fbGiftInfoList)
    {
        ClearGift();
        for (int i = 0; i < m_fbGiftInfoList.Count; i++)
        {
            FBGiftItem item = new FBGiftItem(m_uiData.m_presItemCopyGo, m_uiData.m_presentGrid.transform);
            item.UpdateInfo(m_fbGiftInfoList[i]);
            m_FBGiftList.Add(item);
        }
        m_uiData.m_presentGrid_Reposition();
        ResetDragPanelPosition(m_uiData.m_preDragPanel);
    }

    public void UpdateCallBackPanel(List<FBCallBackInfo> friendList)
    {
        ClearCallBack();
    }

    public void UpdateCallBackSuccess(List<long> recvList)
    {
        for (int j = 0; j < recvList.Count; j++)
        {
            for (int i = 0; i < m_recallList.Count; i++)
            {
                if (m_recallList[i].FBInfo.CharId == recvList[j])
                    m_recallList.RemoveAt(i);
            }
        }
        if (m_recallList.Count == 0)
            FBMgr.GetInstance().SendCSRecallList();

        UpdateCallBackPanel(m_recallList);
    }

    private void ResetDragPanelPosition(UIDraggablePanel dragPanel)
    {
        if (dragPanel != null)
            dragPanel.RestrictWithoutBoundsV(false, true);
    }

    private void UpdatePageCount()
    {
        int count = 0;
        if (m_ShowInviteList != null)
            count = m_ShowInviteList.Count;

        if (count == 0)
        {
            PageCount = 1;
            return;
        }
        // Ceiling division: 45 entries with a limit of 20 give (44 / 20) + 1 = 3 pages, and
        // exactly 40 give 2.
        PageCount = (count - 1) / m_InvitePageLimit + 1;
    }

    /// <summary>
    /// Rebuilds the rank rows and shows the player's own ranking from the rankings logic next to
    /// them.
    /// </summary>
    public void UpdateRankPanel(List<FBRankInfo> friendList)
    {
        ClearRank();
        for (int i = 0; i < friendList.Count; i++)
        {
            FBRankItem item = new FBRankItem(m_uiData.m_rankItemCopyGo, m_uiData.m_rankGrid.transform);
            item.UpdateInfo(friendList[i]);
            m_FBRankList.Add(item);
        }

        int myRanking = RankingsLogic.Instance.myRanking;
        if (m_uiData.m_MyRankLabel != null)
            m_uiData.m_MyRankLabel_Text = myRanking.ToString();

        m_uiData.m_rankGrid_Reposition();
        ResetDragPanelPosition(m_uiData.m_rankDragPanel);
    }
    #endregion

    #region 清理
    private void clearAllAward()
    {
        // Destroys each reward row's object before clearing the list, so stale rows do not stay in
        // the grid.
        if (m_inviteAwardItemList.Count <= 0)
            return;

        for (int i = 0; i < m_inviteAwardItemList.Count; i++)
            m_inviteAwardItemList[i].DestoryGo();
        m_inviteAwardItemList.Clear();
    }

    /// <summary>
    /// Hides all four sub-panels; each tab handler calls this and then activates only its own
    /// panel.
    /// </summary>
    private void hideAllFriend()
    {
        m_uiData.m_CallBackUIGo_Active = false;
        m_uiData.m_giftUIGo_Active = false;
        m_uiData.m_InviteUIGo_Active = false;
        m_uiData.m_AwardUIGo_Active = false;
    }

    /// <summary>
    /// Destroys the list rows, unregisters every handler added in OnInitMainUI, and clears the
    /// three logic singletons that were given this screen's UI data.
    /// </summary>
    public override void OnDestroyUI()
    {
        ClearAll();
        m_rankType = ERankingType.None;
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateInvite, UpdateInviteList);
        EventMgr.Instance.UnRegisterEvent(EEventType.Ranking_ShowRankingList, OnRankingList);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateInviteCount, SetProgress);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateFbInviteAward, UpdateAwardList);
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
        EventMgr.Instance.UnRegisterEvent(EEventType.ReconnectSuccess_SendFBAuthority, OnReconnect);
        FBRankLogic.Instance.Clear();
        FBGiftLogic.Instance.Clear();
        FBCallbackLogic.Instance.Clear();
    }

    private void ClearAll()
    {
        ClearInvite();
        ClearGift();
        ClearCallBack();
        ClearRank();
    }

    /// <summary>
    /// Like the other Clear methods, it destroys each row's game object before emptying the list;
    /// an empty list returns at once.
    /// </summary>
    private void ClearInvite()
    {
        if (m_FBInviteList == null || m_FBInviteList.Count <= 0)
            return;

        for (int i = 0; i < m_FBInviteList.Count; i++)
            m_FBInviteList[i].DestoryGo();
        m_FBInviteList.Clear();
    }

    private void ClearGift()
    {
        if (m_FBGiftList == null || m_FBGiftList.Count <= 0)
            return;

        for (int i = 0; i < m_FBGiftList.Count; i++)
            m_FBGiftList[i].DestoryGo();
        m_FBGiftList.Clear();
    }

    private void ClearCallBack()
    {
        if (m_FBCallbackList == null || m_FBCallbackList.Count <= 0)
            return;

        for (int i = 0; i < m_FBCallbackList.Count; i++)
            m_FBCallbackList[i].DestoryGo();
        m_FBCallbackList.Clear();
    }

    private void ClearRank()
    {
        if (m_FBRankList == null || m_FBRankList.Count <= 0)
            return;

        for (int i = 0; i < m_FBRankList.Count; i++)
            m_FBRankList[i].DestoryGo();
        m_FBRankList.Clear();
    }

    private void ClearAwards()
    {
        if (awardObjs == null)
            return;

        for (int i = 0; i < awardObjs.Count; i++)
            NGUITools.Destroy(awardObjs[i]);
        awardObjs.Clear();
    }
    #endregion

	#region 子分页面板
	/// <summary>
	/// The popup cycle runs VisibleTween to Visible when opening and InvisibleTween to Invisible
	/// when closing.
	/// </summary>
	private enum PopupMenuState
	{
		VisibleTween = 0,
		Visible = 1,
		InvisibleTween = 2,
		Invisible = 3,
	}

    public enum RankType
    {
        level = 0,          //等級
        popular = 1,        //人氣
        charm = 2,          //魅力
    }

	public void OnChangeAvtAppearance(long charID)
	{
	}
	
	void OnUpdatePlayerAvatarShow(object param)
	{
        // The payload must be an avatar-show update; a missing preview slot or payload leaves the
        // preview unchanged.
        if (param == null)
        {
            return;
        }

        if (m_uiData == null || m_uiData.playerAvtBodyCtrl_Single == null)
        {
            return;
        }

        UpdatePlayerAvtShowData toolData = (UpdatePlayerAvtShowData)param;

        if (toolData == null)
        {
            return;
        }

        List<PlayerAppearanceInfo> infos = toolData.infoList;
        if (infos != null)
        {
            // Only the first appearance entry is shown, with no stature stage or VIP avatar list,
            // unlike the local-player refresh.
            if (infos.Count > 0 && infos[0] != null)
            {
                m_uiData.playerAvtBodyCtrl_Single.RefreshAvatar(infos[0].PlayerBaseInfo.Sex,
                                                                        infos[0].ModelId,
                                                                        0,
                                                                        infos[0].AvatarInfos,
                                                                        0,
                                                                        null,
                                                                        infos[0].PlayerBaseInfo.CharId,
                                                                        infos[0].PutOnBadges,
                                                                        m_uiData.PlayerAvtRorationCtrl);
            }
        }
	}

    /// <summary>
    /// Closes the screen when the server turns the friends feature off while it is open.
    /// </summary>
    void CheckSystemSwitch(object objParam)
    {
        if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.FacebookFriends, false))
        {
            OnReturn(null);
        }
    }

    [MonoToScriptFunAttribute("GUIFBInvite.OnShowDailyInviteAward")]
    void OnShowDailyInviteAward(MonoToScriptBase MonoParam)
    {
        PrizeInfo prize = FBMgr.GetInstance().InviteEveryDayPrize;
        // Shows the daily invite prize's number and item rewards in the shared award panel, with
        // the daily prize tip; nothing shows when no prize is set.
        if (prize != null)
            PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, prize.NumberPrizes,
                prize.mergeItemPrize, false, MESSAGE_ID.FaceBookInvite_Daily_Prize_Tip);
    }

    public void OnReconnect(object objParam)
    {
        // After a reconnect, VN builds send the stored fbid again so the server knows the social
        // authorisation.
        if (CommonDefines.IsVNVersion())
        {
            var userInfo = VNChannelLogic.Instance.GetUserInfo();
            FBMgr.GetInstance().SendFBAuthorizeID(userInfo.ralvilor_fbid);
        }
    }
    #endregion
}
