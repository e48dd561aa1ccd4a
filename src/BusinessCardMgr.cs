/*
 * Runs the business card screen for one chosen player: it opens and closes the card UI, asks the
 * server for card, appearance, detail and rank data, and caches the replies. ShowBusinessCard sets
 * showCharId, builds the UI and calls QueryBusinessCardInfo. That call either serves a cached card
 * through CheckCardCacheInfo or sends a request, and RecvBusinessCardInfo fills the cache and
 * calls InitInfoPanel when the reply matches showCharId. Appearance requests follow the same
 * pattern through Send_CSShowPlayerAppearanceInfo, CheckPlayerAvtCacheInfo and
 * Recv_SCShowPlayerAppearanceInfo, with results reaching the UI as EventMgr events. Both caches
 * store each entry under the character id string and under the player name, share one object
 * between the two keys, and record an expiry time. A save of the local card keeps the sent request
 * in m_saveBusinessCardInfo so the OK reply can copy its set fields into the player's own card.
 */
using System.Collections.Generic;
using System;
using Thrift.Protocol;
using IxbeLix;
using UnityEngine;

public class BusinessCardMgr
{
    /// <summary>
    /// Cache entry for one player's card reply. lastReqTime holds an expiry time, the reply time
    /// plus m_reqCardInfoInterval, not a request time. ver is the version from the reply and is
    /// sent back with the next query for that player.
    /// </summary>
    public class BusinessCardCacheInfo
    {
        public BusinessCardInfo cardInfo;
        public CloseFriendInfo loverInfo;
        public float lastReqTime;
        public int ver;
    }

    /// <summary>
    /// Cache entry for one player's appearance reply; lastReqTime is again an expiry time, here the
    /// reply time plus m_reqAvtShowInfoInterval. playerPosMap maps the char id of the partner in a
    /// paired query to the pose id the server returned for that pair.
    /// </summary>
    private class PlayerAvtShowCacheInfo
    {
        public PlayerAppearanceInfo showInfo;
        public float lastReqTime;
        public Dictionary<long, int> playerPosMap = new Dictionary<long, int>();
    }

    /// <summary>
    /// True only when the card UI exists and reports itself active. It returns false rather than
    /// throwing when DynamicUI or its BusinessCard is null.
    /// </summary>
    public bool isUIActive
    {
        get
        {
            DynamicUI ui = DynamicUI.GetInstance();
            if (ui != null && ui.BusinessCard != null)
            {
                return ui.BusinessCard.IsActive();
            }
            return false;
        }
    }

    public bool IsCreate
    {
        get
        {
            DynamicUI ui = DynamicUI.GetInstance();
            if (ui != null && ui.BusinessCard != null)
            {
                return ui.BusinessCard.IsCreate();
            }
            return false;
        }
    }

    /// <summary>
    /// Unlike isUIActive and IsCreate, this getter does not null-check DynamicUI.GetInstance();
    /// callers null-check only the returned panel.
    /// </summary>
    public GUIBusinessCard businessCardUI
    {
        get { return DynamicUI.GetInstance().BusinessCard; }
    }

    /// <summary>
    /// Current page of the detail list being paged. Jewelry and relation replies both write it, and
    /// ResetDataState sets it back to 0.
    /// </summary>
    public int curPageNum = 0;
    private int m_totalJewelryCount = 0;
    private int m_totalRelationCount = 0;

    /// <summary>
    /// Decides how the card UI coexists with other UI. True hides all other UI and shows it again
    /// on close; false destroys it and returns to the root UI on close.
    /// </summary>
    private bool m_hideUI = true;
    /// <summary>
    /// The player whose card is on screen; replies for other players are cached but not displayed.
    /// </summary>
    private long m_showCharId = 0;

    private BusinessCardInfo m_curCardInfo = null;
    private BusinessCardInfo m_saveBusinessCardInfo = null;
    /// <summary>
    /// When above zero, overrides showCharId in GetSelectedPlayerCharID.
    /// </summary>
    private long m_relationCharId = 0;

    /// <summary>
    /// Card cache keyed by both charId.ToString() and player name. RecvBusinessCardInfo stores the
    /// same entry object under both keys, so a change made through one key shows under the other.
    /// </summary>
    private Dictionary<string, BusinessCardCacheInfo> m_cardInfoCacheDic =
        new Dictionary<string, BusinessCardCacheInfo>();

    private Dictionary<string, PlayerAvtShowCacheInfo> m_playerAvtCacheDic =
        new Dictionary<string, PlayerAvtShowCacheInfo>();

    /// <summary>
    /// Set by the first reply for the local player after construction or Dispose; that reply
    /// becomes the player's selfBusinessCardInfo.
    /// </summary>
    private bool m_isInitSelfCardInfo = false;
    /// <summary>
    /// Seconds, compared with Time.realtimeSinceStartup: a card reply or a sent query suppresses
    /// further requests for the same key for 5 seconds.
    /// </summary>
    private int m_reqCardInfoInterval = 5;
    /// <summary>
    /// Seconds: a cached appearance is served without a request for 1 second after its reply.
    /// </summary>
    private int m_reqAvtShowInfoInterval = 1;

    public BusinessCardInfo CurrBusinessCardInfo
    {
        get { return m_curCardInfo; }
        set { m_curCardInfo = value; }
    }

    public long showCharId
    {
        get { return m_showCharId; }
        set { m_showCharId = value; }
    }

    private long m_SelectCharId = 0;
    public long SelectCharId
    {
        get { return m_SelectCharId; }
        set { m_SelectCharId = value; }
    }

    public long relationCharId
    {
        get
        {
            return m_relationCharId;
        }
        set 
        { 
            m_relationCharId = value; 
        }
    }

    /// <summary>
    /// relationCharId takes precedence whenever it is above zero; otherwise showCharId is used.
    /// Example: showCharId 100 and relationCharId 0 give 100, and setting relationCharId to 200
    /// gives 200 until ResetDataState clears it.
    /// </summary>
    public long GetSelectedPlayerCharID()
    {
        if (relationCharId > 0)
        {
            return relationCharId;
        }
        return showCharId;
    }

    /// <summary>
    /// Compares the selected id, so it follows relationCharId when that is set, not only the card
    /// owner.
    /// </summary>
    public bool isSelf
    {
        get 
        { 
            return GetSelectedPlayerCharID() == PlayerControl.GetInstance().GetControlPlayerCharId();
        }
    }

    public int GetJewelryTotalCount()
    {
        return m_totalJewelryCount;
    }

    public int GetRelationTotalCount()
    {
        return m_totalRelationCount;
    }

    public void SetAttentionBtnVisible(bool value)
    {
        if (null != businessCardUI)
        {
            businessCardUI.SetAttentionBtnVisible(value);
        }
    }

    public void SetRecruitBtnVisible(bool value)
    {
        if (null != businessCardUI)
        {
            businessCardUI.SetRecruitBtnVisible(value);
        }
    }

    /// <summary>
    /// Looks up by the id string only and returns null when no reply for that id has been cached
    /// since the last Dispose.
    /// </summary>
    public BusinessCardCacheInfo GetCardCacheData(long charId)
    {
        if (null != m_cardInfoCacheDic && m_cardInfoCacheDic.ContainsKey(charId.ToString()))
        {
            return m_cardInfoCacheDic[charId.ToString()];
        }
        return null;
    }

    public CloseFriendInfo GetLoverInfo(long charId)
    {
        if (null != m_cardInfoCacheDic && m_cardInfoCacheDic.ContainsKey(charId.ToString()))
        {
            return m_cardInfoCacheDic[charId.ToString()].loverInfo;
        }
        return null;
    }

    /// <summary>
    /// Returns showInfo whether or not its expiry has passed, unlike GetValidAvtShowCacheInfo,
    /// which honours lastReqTime.
    /// </summary>
    public PlayerAppearanceInfo GetPlayerAvtShowInfo(long charId)
    {
        if (null != m_playerAvtCacheDic && m_playerAvtCacheDic.ContainsKey(charId.ToString()))
        {
            return m_playerAvtCacheDic[charId.ToString()].showInfo;
        }
        return null;
    }

    static BusinessCardMgr mIntance = null;
    public static BusinessCardMgr Instance
    {
        // Created lazily on first access; creating it runs the constructor, which registers the
        // photo album handlers.
        get { if( mIntance == null ) mIntance = new BusinessCardMgr(); return mIntance; }
    }

    /// <summary>
    /// Private, so the only instance comes from Instance. Received and refreshed photo lists go to
    /// the same handler.
    /// </summary>
    BusinessCardMgr()
    {
        EventMgr.Instance.RegisterEvent(EEventType.PhotoAlbum_AddNewPhoto, OnAddNewPhoto);
        EventMgr.Instance.RegisterEvent(EEventType.PhotoAlbum_RecvPhotoList, OnRecvPhotoList);
        EventMgr.Instance.RegisterEvent(EEventType.PhotoAlbum_RefreshPhotoList, OnRecvPhotoList);
    }

    /// <summary>
    /// Unregisters the photo album handlers the constructor registers.
    /// </summary>
    ~BusinessCardMgr()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoAlbum_AddNewPhoto, OnAddNewPhoto);
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoAlbum_RecvPhotoList, OnRecvPhotoList);
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoAlbum_RefreshPhotoList, OnRecvPhotoList);
    }

    /// <summary>
    /// Each photo album change is forwarded as one BusinessCardInfo_ShowPhotoList event with no
    /// payload, so the card UI refreshes its photo list whichever way the album changed.
    /// </summary>
    private void OnAddNewPhoto(object param)
    {
        EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowPhotoList, null);
    }

    private void OnRecvPhotoList(object param)
    {
        EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowPhotoList, null);
    }

    /// <summary>
    /// Needs m_hideUI already settled. When it is true, other UI is only hidden so CloseUI can make
    /// it visible again; when it is false, that UI is destroyed and CloseUI returns to the root UI
    /// instead. CloseUI is handed to PublicUIMgr so the shared UI can close the card.
    /// </summary>
    void CreateBusinessCardUI()
    {
        //隐藏所有UI
        if(m_hideUI)
            DynamicUI.GetInstance().VisibleAllUI(false);
        else
            DynamicUI.GetInstance().DestroyAllUI();

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.BusinessCard, GUIBase.EUIShowType.Main);

        PublicUIMgr.Instance.SetPublicUIParam(CloseUI);
    }

    /// <summary>
    /// Entry point for opening a card. It does nothing inside a dance room, without a controlled
    /// player, or for charId 0, and while the shop is in donate mode it shows a tip and refuses.
    /// </summary>
    public void ShowBusinessCard( long charId ,bool hideUI = true)
    {
        if (MusicDanceMain.GetInstance().InDanceRoom)
            return;

        if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FUNC_INVALID_WHEN_SEND_PRESENT, 2.0f);
            return;
        }

        if (charId == 0 || null == PlayerControl.GetInstance().ControlPlayer )
            return;

        // Once any call passes hideUI false, m_hideUI stays false until CloseUI (or Dispose) sets it back to
        // true. Later calls cannot switch it back to hiding.
        if (m_hideUI)
            m_hideUI = hideUI;

        // CurrBusinessCardInfo is cleared before querying so the previous player's card is never
        // shown. QueryBusinessCardInfo may refill it at once from the cache, which is why
        // showCharId must already be set when it runs.
        SelectCharId = charId;
        CreateBusinessCardUI();

        showCharId = charId;
        CurrBusinessCardInfo = null;
        QueryBusinessCardInfo(charId);
    }

    // UI Active 之后调用
    public void InitInfoPanel()
    {
        // Needs CurrBusinessCardInfo, which CheckCardCacheInfo or RecvBusinessCardInfo sets. The
        // card data itself is pushed only while the UI is active.
        if (CurrBusinessCardInfo == null)
            return;

        UpdateBusinesscardInfo();
        CloseFriendInfo loverInfo = GetLoverInfo(CurrBusinessCardInfo.CharId);

        // The jewelry button is hidden first and shown only when the cached lover entry is a
        // couple, so a missing or non-couple lover leaves it hidden. The marry card is shown only
        // when the CARD_SHOW_MARRY option is also on.
        businessCardUI.ShowJewelryBtn(false);
        if (loverInfo != null && loverInfo.FriendType == EFrinedType.FRIEND_TYPE_COUPLES)
        {
            businessCardUI.ShowJewelryBtn(true);
            if (Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(OptionsType.CARD_SHOW_MARRY))
            {
                businessCardUI.ShowMarryCard();
            }
        }
    }

    /// <summary>
    /// Resets IsMarryCardUI so the plain card is shown before the info is applied. It skips
    /// silently when there is no card or the UI is inactive.
    /// </summary>
    public void UpdateBusinesscardInfo()
    {
        if (CurrBusinessCardInfo != null && isUIActive)
        {
            businessCardUI.IsMarryCardUI = false;
            businessCardUI.setBusinessCardInfo(CurrBusinessCardInfo);
        }
    }

    /// <summary>
    /// Undoes CreateBusinessCardUI in the way that matches the current m_hideUI, then closes any
    /// present UI, restores m_hideUI to true and clears per-view state. The caches are kept.
    /// </summary>
    public void CloseUI()
    {
        if (IsCreate)
        {
            if (m_hideUI)
            {
                DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.BusinessCard);
                DynamicUI.GetInstance().VisibleAllUI(true);
            }
            else
                DynamicUI.GetInstance().ReturnToRootUI();
        }

        PresentSystem.Instance.ClosePresentUI();
        m_hideUI = true;
        ResetDataState();
    }

    /// <summary>
    /// Clears what belongs to the card on screen, including the photo album's char id. It leaves
    /// the card and appearance caches, m_saveBusinessCardInfo and SelectCharId untouched.
    /// </summary>
    void ResetDataState()
    {
        CurrBusinessCardInfo = null;
        relationCharId = 0;
        PhotoAlbumMgr.Instance.CharId = 0;
        m_totalJewelryCount = 0;
        m_totalRelationCount = 0;
        curPageNum = 0;
        showCharId = 0;
    }

    /// <summary>
    /// Sets the lover entry of a cached card, keyed by id or name string; passing null clears it.
    /// The id and name keys share one entry, so both see the change. Empty keys and uncached
    /// players are skipped.
    /// </summary>
    public void DeleteLoverFriend(string chariD, CloseFriendInfo loverInfo)
    {
        if (string.IsNullOrEmpty(chariD))
            return;

        if (m_cardInfoCacheDic != null && m_cardInfoCacheDic.ContainsKey(chariD) && m_cardInfoCacheDic[chariD] != null)
        {
            m_cardInfoCacheDic[chariD].loverInfo = loverInfo;
        }
    }

    public void OnMoveJewelryGrid(int index)
    {
        if (null != businessCardUI)
        {
            businessCardUI.OnMoveJewelryGrid(index);
        }
    }

    public void OnMoveRelationGrid(int index)
    {
        if (null != businessCardUI)
        {
            businessCardUI.OnMoveRelationGrid(index);
        }
    }

    /// <summary>
    /// Goes further than CloseUI: it destroys the card UI without restoring other UI, empties both
    /// caches, and clears m_isInitSelfCardInfo so the next self reply is captured again.
    /// </summary>
    public void Dispose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.BusinessCard);

        m_isInitSelfCardInfo = false;
        m_hideUI = true;

        m_showCharId = 0;
        CurrBusinessCardInfo = null;
        m_saveBusinessCardInfo = null;
        m_relationCharId = 0;

        m_cardInfoCacheDic.Clear();
        m_playerAvtCacheDic.Clear();
    }
    #region 玩家形象

    /// <summary>
    /// Returns false, after firing Friend_UpdatePlayerAvatarShow with cached data, when every
    /// requested player has an unexpired entry; returns true when a request is needed. Example:
    /// key1 cached and key2 empty means one expected and one found, so the event fires. Key1 cached
    /// but key2 expired means two expected and one found, so it returns true and both are requested
    /// again.
    /// </summary>
    private bool CheckPlayerAvtCacheInfo(string key1, BusinessCardQueryType UIType, string key2 = null)
    {
        if (null == m_playerAvtCacheDic)
            return true;

        List<PlayerAppearanceInfo> showInfoList = new List<PlayerAppearanceInfo>();
        PlayerAppearanceInfo info1 = GetValidAvtShowCacheInfo(key1);
        PlayerAppearanceInfo info2;

        int showInfoCnt = 1;
        int posId = 0;

        if (info1 != null)
        {
            showInfoList.Add(info1);
        }

        if (!string.IsNullOrEmpty(key2))
        {
            showInfoCnt++;
            info2 = GetValidAvtShowCacheInfo(key2);

            if (info2 != null)
            {
                showInfoList.Add(info2);
                // The pose id is read only when both players are cached; otherwise posId stays 0.
                if (info1 != null)
                    posId = GetPlayerPosId(key1, key2);
            }
        }

        if (showInfoList.Count == showInfoCnt)
        {
            UpdatePlayerAvtShowData data = new UpdatePlayerAvtShowData();
            data.infoList = showInfoList;
            data.tid = (short)UIType;
            data.posId = posId;
            EventMgr.Instance.FireEvent(EEventType.Friend_UpdatePlayerAvatarShow, data);

            return false;
        }
        
        return true;
    }

    /// <summary>
    /// An entry counts only before its expiry time and with a non-null showInfo. An expired entry
    /// stays in the dictionary but is treated as missing.
    /// </summary>
    private PlayerAppearanceInfo GetValidAvtShowCacheInfo(string key) 
    {
        PlayerAvtShowCacheInfo info = null;
        if (m_playerAvtCacheDic.ContainsKey(key))
        {
            info = m_playerAvtCacheDic[key];
            if (Time.realtimeSinceStartup < info.lastReqTime && info.showInfo != null)
            {
                return info.showInfo;
            }
        }
        return null;
    }

    /// <summary>
    /// Reads the pose that key1's entry stores for key2's char id. It returns 0 when either entry
    /// is missing, when the pair has no stored pose, or when any exception is thrown while reading,
    /// such as on a null showInfo.
    /// </summary>
    private int GetPlayerPosId(string key1, string key2)
    {
        try
        {
            PlayerAvtShowCacheInfo avtShowInfo1 = null;
            PlayerAvtShowCacheInfo avtShowInfo2 = null;
            if (m_playerAvtCacheDic.ContainsKey(key1))
                avtShowInfo1 = m_playerAvtCacheDic[key1];
            if (m_playerAvtCacheDic.ContainsKey(key2))
                avtShowInfo2 = m_playerAvtCacheDic[key2];
            if (avtShowInfo1 != null && avtShowInfo2 != null &&
                    avtShowInfo1.playerPosMap.ContainsKey(avtShowInfo2.showInfo.PlayerBaseInfo.CharId))
            {
                return avtShowInfo1.playerPosMap[avtShowInfo2.showInfo.PlayerBaseInfo.CharId];
            }
        }
        catch (Exception) { }
        return 0;
    }

    /// <summary>
    /// A charId2 of 0 means a single-player query: the empty second key makes the cache check
    /// expect one entry, and SecCharId is left unset in the request.
    /// </summary>
    public void Send_CSShowPlayerAppearanceInfo(long charId1, BusinessCardQueryType UIType, long charId2 = 0)
    {
        if (charId1 == 0)
            return;
        
        if (!CheckPlayerAvtCacheInfo(charId1.ToString(), UIType, charId2 != 0 ? charId2.ToString() : String.Empty ))
            return;

        CSShowPlayerAppearanceInfo req = new CSShowPlayerAppearanceInfo();
        req.FirstCharId = charId1;
        req.Tid = (short)UIType;
        if (charId2 > 0)
            req.SecCharId = charId2;
        
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
    }

    /// <summary>
    /// Caches each appearance in the reply under id and name with a fresh expiry and pushes it to
    /// the friend list, then sends one event for the whole reply. A flag that is set but comes with
    /// a null appearance or base info ends the method, so no event fires even if the first
    /// appearance was already cached.
    /// </summary>
    public void Recv_SCShowPlayerAppearanceInfo(TBase info)
    {
        SCShowPlayerAppearanceInfo _info = (SCShowPlayerAppearanceInfo)info;
        List<PlayerAppearanceInfo> showInfoList = new List<PlayerAppearanceInfo>();
        string name1 = "";
        string id1 = "";
        string name2 = "";
        string id2 = "";
        PlayerAvtShowCacheInfo playerAvtCacheInfo = null;

        if (_info.__isset.firstAppearInfo)
        {
            if (_info.FirstAppearInfo == null || _info.FirstAppearInfo.PlayerBaseInfo == null)
                return;
            long charId1 = _info.FirstAppearInfo.PlayerBaseInfo.CharId;
            id1 = charId1.ToString();
            name1 = _info.FirstAppearInfo.PlayerBaseInfo.Name;
            FriendInfo friendInfo = FriendLogicMain.Instance.GetFriendInfo(_info.FirstAppearInfo.PlayerBaseInfo.CharId);

            //update friend list info
            FriendLogicMain.Instance.UpdatePartnerLocalData(_info.FirstAppearInfo);

            if (friendInfo != null)
            {
                friendInfo.avtShowInfo = _info.FirstAppearInfo;
                friendInfo.Online = _info.FirstAppearInfo.IsOnline;
            }
           
            // The first player's entry is always rebuilt, so its old playerPosMap is dropped and
            // only the pose for the current partner remains.
            PlayerAvtShowCacheInfo newCacheInfo = new PlayerAvtShowCacheInfo();
            newCacheInfo.showInfo = _info.FirstAppearInfo;
            newCacheInfo.lastReqTime = Time.realtimeSinceStartup + m_reqAvtShowInfoInterval;

            if (_info.__isset.secAppearInfo && _info.SecAppearInfo != null && _info.SecAppearInfo.PlayerBaseInfo != null)
            {
                newCacheInfo.playerPosMap[_info.SecAppearInfo.PlayerBaseInfo.CharId] = _info.PoseId;
            }

            m_playerAvtCacheDic[id1] = newCacheInfo;
            m_playerAvtCacheDic[name1] = newCacheInfo;
            showInfoList.Add(_info.FirstAppearInfo);
        }

        if (_info.__isset.secAppearInfo)
        {
            if (_info.SecAppearInfo == null || _info.SecAppearInfo.PlayerBaseInfo == null)
                return;
            long charId2 = _info.SecAppearInfo.PlayerBaseInfo.CharId;
            id2 = charId2.ToString();
            name2 = _info.SecAppearInfo.PlayerBaseInfo.Name;
            FriendInfo friendInfo = FriendLogicMain.Instance.GetFriendInfo(_info.SecAppearInfo.PlayerBaseInfo.CharId);
            FriendLogicMain.Instance.UpdatePartnerLocalData(_info.SecAppearInfo);

            if (friendInfo != null)
            {
                friendInfo.avtShowInfo = _info.SecAppearInfo;

                friendInfo.Online = _info.SecAppearInfo.IsOnline;

            }

            // The second player's entry is reused if found by id, then by name. Its playerPosMap
            // keeps poses with other partners and gains the one for the first player.
            playerAvtCacheInfo = null;
            if (m_playerAvtCacheDic.ContainsKey(id2))
            {
                playerAvtCacheInfo = m_playerAvtCacheDic[id2];
            }
            else if (m_playerAvtCacheDic.ContainsKey(name2))
            {
                playerAvtCacheInfo = m_playerAvtCacheDic[name2];
            }
            else
            {
                playerAvtCacheInfo = new PlayerAvtShowCacheInfo();
            }
            playerAvtCacheInfo.showInfo = _info.SecAppearInfo;
            playerAvtCacheInfo.lastReqTime = Time.realtimeSinceStartup + m_reqAvtShowInfoInterval;
            if (_info.__isset.firstAppearInfo && _info.FirstAppearInfo != null && _info.FirstAppearInfo.PlayerBaseInfo != null)
            {
                playerAvtCacheInfo.playerPosMap[_info.FirstAppearInfo.PlayerBaseInfo.CharId] = _info.PoseId;
            }
            m_playerAvtCacheDic[id2] = playerAvtCacheInfo;
            m_playerAvtCacheDic[name2] = playerAvtCacheInfo;
            showInfoList.Add(_info.SecAppearInfo);
        }

        if (showInfoList.Count > 0)
        {
            UpdatePlayerAvtShowData data = new UpdatePlayerAvtShowData();
            data.infoList = showInfoList;
            data.tid = _info.Tid;
            data.posId = _info.PoseId;

            if (_info.__isset.relationEffectId)
                data.effectId = _info.RelationEffectId;

            if (_info.__isset.relationEffectTemplateId)
                data.effectTemplateId = _info.RelationEffectTemplateId;
            // Derived from the reply's FriendType, so only a couples relation sets isMarried.
            data.isMarried = _info.FriendType == EFrinedType.FRIEND_TYPE_COUPLES;
            EventMgr.Instance.FireEvent(EEventType.Friend_UpdatePlayerAvatarShow, data);
        }
    }
    #endregion

    #region 发送接受名片信息
    /// <summary>
    /// Returns false while the cached entry has not expired, so no request is sent; once it has
    /// expired, the expiry is pushed forward by m_reqCardInfoInterval and true is returned.
    /// Example: a reply at 100s sets expiry 105, so a query at 103 returns false and one at 106
    /// moves expiry to 111 and sends. Either way a cached card for showCharId is shown at once, and
    /// infoVer receives the cached version; an uncached key leaves infoVer at 0.
    /// </summary>
    private bool CheckCardCacheInfo(string key, bool isSerchFriend, ref int infoVer)
    {
        if (null != m_cardInfoCacheDic && m_cardInfoCacheDic.ContainsKey(key))
        {
            BusinessCardCacheInfo cacheInfo = m_cardInfoCacheDic[key];
            infoVer = cacheInfo.ver;

            if (cacheInfo.cardInfo != null)
            {
                if (cacheInfo.cardInfo.CharId == showCharId)
                {
                    CurrBusinessCardInfo = cacheInfo.cardInfo;
                    InitInfoPanel();
                }

                if (isSerchFriend)
                {
                    EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_UpdateSearchFriendInfo, cacheInfo.cardInfo);
                }
            }

            if (Time.realtimeSinceStartup < cacheInfo.lastReqTime)
            {
                return false;
            }

            // Moving the expiry here also suppresses a second query within 5 seconds of the first,
            // even before any reply arrives.
            cacheInfo.lastReqTime = Time.realtimeSinceStartup + m_reqCardInfoInterval;
        }

        return true;
    }

    /// <summary>
    /// Used by ShowBusinessCard; it sends Tid 0, while the public overload sends the query type.
    /// </summary>
    void QueryBusinessCardInfo(long charId)
    {
        if (charId == 0)
            return;

        int infoVer = 0;

        if (!CheckCardCacheInfo(charId.ToString(), false, ref infoVer))
            return;

        CSShowBusinessCardInfo req = new CSShowBusinessCardInfo();
        req.FriendCharId = charId;
        req.Version = infoVer;

        req.Tid = 0;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req, 2.0f, true);
    }

    // 卡片搜索查询
    public void QueryBusinessCardInfo(long charId, BusinessCardQueryType type)
    {
        // With FriendSearch, a cached card is also reported through
        // BusinessCardInfo_UpdateSearchFriendInfo, even when a new request follows.
        if (charId == 0)
            return;

        int infoVer = 0;

        if (!CheckCardCacheInfo(charId.ToString(), type == BusinessCardQueryType.FriendSearch, ref infoVer))
            return;

        CSShowBusinessCardInfo req = new CSShowBusinessCardInfo();
        req.FriendCharId = charId;
        req.Version = infoVer;
        req.Tid = (short)type;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
    }

    /// <summary>
    /// Stores the reply in the cache and shows it when it belongs to showCharId. A controlled
    /// player is required, so replies that arrive without one are dropped.
    /// </summary>
    public void RecvBusinessCardInfo(TBase _msg)
    {
        SCShowBusinessCardInfoResultMsg msg = (SCShowBusinessCardInfoResultMsg)_msg;
        if (msg == null || msg.CardInfo == null)
            return;

        if (null == PlayerControl.GetInstance().ControlPlayer)
            return;

        bool is_self = (msg.CardInfo.CharId == PlayerControl.GetInstance().GetControlPlayerCharId()) ? true : false;

        // The first self reply after construction or Dispose becomes selfBusinessCardInfo, and
        // location updating starts if that card is open.
        if (is_self && !m_isInitSelfCardInfo)
        {
            m_isInitSelfCardInfo = true;
            PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo = msg.CardInfo;
            if (msg.CardInfo.Open)
            {
                CityEditorCtrl.StartUpdatingLocation();
            }
        }

        // Looks for an existing entry by id, then by name, so an entry stored under either key is
        // updated in place and then stored again under both keys.
        string key = msg.CardInfo.CharId.ToString();
        BusinessCardCacheInfo cacheInfo;
        if (m_cardInfoCacheDic.ContainsKey(key))
        {
            cacheInfo = m_cardInfoCacheDic[key];
        }
        else
        {
            key = msg.CardInfo.Name;
            if (m_cardInfoCacheDic.ContainsKey(key))
                cacheInfo = m_cardInfoCacheDic[key];
            else
                cacheInfo = new BusinessCardCacheInfo();
        }
        
        // For the local player, the cache and the shown card point at selfBusinessCardInfo rather
        // than the message's card, so in-place edits by the save and location handlers appear in
        // both.
        cacheInfo.cardInfo = is_self ? PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo : msg.CardInfo;
        cacheInfo.lastReqTime = Time.realtimeSinceStartup + m_reqCardInfoInterval;
        cacheInfo.ver = msg.Version;
        cacheInfo.loverInfo = !msg.__isset.loverInfo ? null : msg.LoverInfo;
        m_cardInfoCacheDic[msg.CardInfo.CharId.ToString()] = cacheInfo;
        m_cardInfoCacheDic[msg.CardInfo.Name] = cacheInfo;

        FriendInfo friendInfo = FriendLogicMain.Instance.GetFriendInfo(msg.CardInfo.CharId);
        if (friendInfo != null)
        {
            SimpleBusinessCardInfo simpleBusinessCardInfo = friendInfo.SimpleCardInfo;
            if (simpleBusinessCardInfo == null)
            {
                simpleBusinessCardInfo = new SimpleBusinessCardInfo();
            }
            simpleBusinessCardInfo.MoodMessage = msg.CardInfo.MoodMessage;
            simpleBusinessCardInfo.Location = msg.CardInfo.Location;
            simpleBusinessCardInfo.Open = msg.CardInfo.Open;
            simpleBusinessCardInfo.Level = msg.CardInfo.Level;
            simpleBusinessCardInfo.Name = msg.CardInfo.Name;
            simpleBusinessCardInfo.VipLevel = msg.CardInfo.VipLevel;

            PlayerAppearanceInfo avtShowInfo = friendInfo.avtShowInfo;
            if (avtShowInfo == null)
            {
                avtShowInfo = new PlayerAppearanceInfo();
            }
            PlayerBaseInfo baseInfo = avtShowInfo.PlayerBaseInfo;
            if (baseInfo == null)
            {
                baseInfo = new PlayerBaseInfo();
            }
            baseInfo.VipLevel = msg.CardInfo.VipLevel;
            baseInfo.Level = msg.CardInfo.Level;
            baseInfo.HeadIcon = msg.CardInfo.HeadIconId;
        }

        // Only the card on screen is swapped in; replies for other players just update the cache.
        if (msg.CardInfo.CharId == showCharId)
        {
            CurrBusinessCardInfo = is_self ? PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo : msg.CardInfo;
            InitInfoPanel();
        }
        
        CheckIsSerchFriend(msg.Tid);
    }

    void CheckIsSerchFriend( int tId )
    {
        BusinessCardQueryType bcqType = (BusinessCardQueryType)tId;
        if (bcqType == BusinessCardQueryType.FriendSearch)
        {
        }
    }
    #endregion

    #region businesscardinfo
    /// <summary>
    /// A field is sent only when it differs from its "unchanged" marker: null for strings, 255 for
    /// ConstellationId, int.MaxValue or 0 for Height and Weight, and short.MaxValue for TagId; Open
    /// is always sent. Setting a Thrift property marks its __isset flag, which
    /// RecvSaveBusinessCardInfoOKMsg reads to learn which fields were saved.
    /// </summary>
    public void SendSaveBusinessCardInfoMsg(string headIconName, string Birthday, byte ConstellationId, string MoodMessage, string MoodMessageByVoice, int Height ,int Weight, bool open, short tagid)
    {
        CSSaveBusinessCardInfoMsg req = new CSSaveBusinessCardInfoMsg();
        req.Info = new BusinessCardInfo();
        if (headIconName != null)
            req.Info.HeadIconId = headIconName;

        if (Birthday != null)
            req.Info.Birthday = Birthday;

        if (ConstellationId != 255)
            req.Info.ConstellationId = ConstellationId;                      

        if (MoodMessage != null)
             req.Info.MoodMessage = MoodMessage;

        if (Height != int.MaxValue && Height != 0)
        {
            req.Info.Height = Height;                           
        }
        if (Weight != int.MaxValue && Weight != 0)
        {
            req.Info.Weight = Weight;                           
        }

       if (tagid != short.MaxValue)
            req.Info.TagId = tagid;

        // A new voice mood message deletes the previously uploaded voice of the shown card from
        // the server.
        if (MoodMessageByVoice != null)
        {
            req.Info.MoodMessageByVoice = MoodMessageByVoice;
            ConfigUpdate.Instance.DelUploadServerSound(CurrBusinessCardInfo.MoodMessageByVoice, CommonHeader.EVOICE_TYPE.KEEP);
        }

        req.Info.Open = open;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
        // Kept until the OK reply, which copies the set fields into selfBusinessCardInfo; nothing
        // changes locally before then.
        m_saveBusinessCardInfo = req.Info;
    }

    /// <summary>
    /// Unlike a card save, the new location is written into selfBusinessCardInfo right away, before
    /// the message is sent, and no reply is awaited here.
    /// </summary>
    public void SendBusinessCardLoacationMsg(string Location, double Latitude, double Longitude)
    {
        CSUpdateGeoInfoMsg msg1 = new CSUpdateGeoInfoMsg();
        msg1.Location = Location;
        msg1.Latitude = Latitude;
        msg1.Longitude = Longitude;

        BusinessCardInfo info = PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo;
        if (info != null)
        {
            info.Location = Location;
            info.Latitude = Latitude;
            info.Longitude = Longitude;
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg1);
    }

    /// <summary>
    /// Sends a save that changes only the head icon: every other argument is an "unchanged" marker,
    /// and Open is copied from the current card so it is resent as is.
    /// </summary>
    public void SendResetHeadIcon(string szHeadIconId)
    {
        if (string.IsNullOrEmpty(szHeadIconId))
            return;
        var info = PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo;
        this.SendSaveBusinessCardInfoMsg(szHeadIconId, null, 255, null, null, int.MaxValue, int.MaxValue, info.Open, short.MaxValue);
    }

    /// <summary>
    /// Applies the last sent save to selfBusinessCardInfo field by field, guided by its __isset
    /// flags, then updates the player, the login data and the UI where needed.
    /// </summary>
    public void RecvSaveBusinessCardInfoOKMsg(TBase _msg) 
    {
        SCSaveBusinessCardInfoOKMsg msg = (SCSaveBusinessCardInfoOKMsg)_msg;
        if (null == msg || null == PlayerControl.GetInstance().ControlPlayer)
            return;
        BusinessCardInfo info = PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo;

        if (m_saveBusinessCardInfo.__isset.birthday)
        {
            info.Birthday = m_saveBusinessCardInfo.Birthday;
            
        }
        if (m_saveBusinessCardInfo.__isset.location)
        {
            info.Location = m_saveBusinessCardInfo.Location;
        }
        if (m_saveBusinessCardInfo.__isset.moodMessageByVoice)
        {
            info.MoodMessageByVoice = m_saveBusinessCardInfo.MoodMessageByVoice;
        }
        if (m_saveBusinessCardInfo.__isset.latitude)
        {
            info.Latitude = m_saveBusinessCardInfo.Latitude;
        }
        if (m_saveBusinessCardInfo.__isset.longitude)
        {
            info.Longitude = m_saveBusinessCardInfo.Longitude;
        }
        if (m_saveBusinessCardInfo.__isset.height)
        {
            info.Height = m_saveBusinessCardInfo.Height;
        }
        if (m_saveBusinessCardInfo.__isset.weight)
        {
            info.Weight = m_saveBusinessCardInfo.Weight;
        }
        if (m_saveBusinessCardInfo.__isset.open)
        {
            info.Open = m_saveBusinessCardInfo.Open;
        }   
        if (m_saveBusinessCardInfo.__isset.tagId)
        {
            info.TagId = m_saveBusinessCardInfo.TagId;
        }

        DancePlayer dancePlayer = PlayerControl.GetInstance().ControlPlayer;
        if (m_saveBusinessCardInfo.__isset.constellationId)
        {
            if (null != dancePlayer)
                dancePlayer.Constellation = (Constellation)m_saveBusinessCardInfo.ConstellationId;
            info.ConstellationId = m_saveBusinessCardInfo.ConstellationId;
        }

        // The old uploaded icon is deleted only when the id really changes, and the comparison
        // must run before the id is overwritten. After that, the shown card, self card and player
        // get the new id, and an active panel shows it, leaves edit mode and shows the success
        // tip.
        if (m_saveBusinessCardInfo.__isset.headIconId)
        {
            if (info.HeadIconId != m_saveBusinessCardInfo.HeadIconId)
                this.DeleteHeadIcon(PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo.HeadIconId);

            if (CurrBusinessCardInfo != null )
                CurrBusinessCardInfo.HeadIconId = m_saveBusinessCardInfo.HeadIconId;
            info.HeadIconId = m_saveBusinessCardInfo.HeadIconId;

            if (null != dancePlayer)
                dancePlayer.HeadIconId = m_saveBusinessCardInfo.HeadIconId;

            if (isUIActive)
            {
                businessCardUI.businessCardPanel.headIcon = m_saveBusinessCardInfo.HeadIconId;
                businessCardUI.businessCardPanel.setBusinessCardInfo(info);
                businessCardUI.EditMode = false;
                businessCardUI.isHeadIconIdChange = false;
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SAVE_SUCCESS, 3.0f);
            }
        }

        // 玩家属性改变通知
        SaveUserData userData = ClientLogin.LastLoginUserData;
        // Only head icon and tag changes are copied into the saved login data, and the public
        // player info event fires once if either changed.
        if (userData != null && userData._SaveMsg != null)
        {
            bool bFireEvent = false;

            if (m_saveBusinessCardInfo.__isset.headIconId)
            {
                userData._SaveMsg.HeadIconId = m_saveBusinessCardInfo.HeadIconId;
                bFireEvent = true;
            }

            if (m_saveBusinessCardInfo.__isset.tagId)
            {
                userData._SaveMsg.TagId = m_saveBusinessCardInfo.TagId;
                bFireEvent = true;
            }

            if( bFireEvent )
                EventMgr.Instance.FireEvent(EEventType.UpdatePublicUIPlayerInfo, 0);
        }

        // An icon save has already left edit mode above, so this runs only for other saves the
        // player made while editing. It refreshes the panel and shows the success tip.
        if (isUIActive && businessCardUI.EditMode && businessCardUI.isDoneByPlayer && !businessCardUI.isHeadIconIdChange)
        {
            businessCardUI.businessCardPanel.setBusinessCardInfo(info);
            businessCardUI.EditMode = false;
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SAVE_SUCCESS, 3.0f);
        }
    }
    /// <summary>
    /// Built-in icons are never deleted. For an uploaded icon, both its id and its second picture
    /// name from UserPicMgr are deleted from the server.
    /// </summary>
    void DeleteHeadIcon(string szHeadIconId)
    {
        if (string.IsNullOrEmpty(szHeadIconId))
            return;
        //不能删除自带头像
        if (UserHeadIconLoader.isInteralHeadIcon(szHeadIconId))
            return;
        string picName = UserPicMgr.Instance.GetHeadIconSecondName(szHeadIconId);
        ConfigUpdate.Instance.DelUploadServerPicture(szHeadIconId);
        ConfigUpdate.Instance.DelUploadServerPicture(picName);
    }

    /// <summary>
    /// Applied only while the selected player is the local player; then both the self card and the
    /// panel's mood text change.
    /// </summary>
    public void Recv_SCUpdateMoodMessage(TBase _msg)
    {
        SCUpdateMoodMessage msg = (SCUpdateMoodMessage)_msg;
        if (null == msg)
            return;

        if( msg.__isset.moodMessage && isSelf)
        {
            var info = PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo;
            info.MoodMessage = msg.MoodMessage;

            // GUIBusinessPanel
            businessCardUI.businessCardPanel.textMood = msg.MoodMessage;
        }
    }

    #endregion

    #region details

    /// <summary>
    /// Narrows the detail type to a byte and the page number to a short for the request.
    /// </summary>
    public void Send_CSShowBusinessCardDetailMsg(long charId, BusinessCardDetailType type, int pageNum)
    {
        CSShowBusinessCardDetailMsg req = new CSShowBusinessCardDetailMsg();
        req.FriendCharId = charId;
        req.DetailType = (byte)type;
        req.PageNum = (short)pageNum;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req, 1.0f,false);
    }

    /// <summary>
    /// Totals are stored only when the reply sets them, and each list is forwarded by its own event
    /// even when it is empty.
    /// </summary>
    public void Recv_SCShowBusinessCardDetailMsg(TBase _msg)
    {
        SCShowBusinessCardDetailMsg msg = (SCShowBusinessCardDetailMsg)_msg;

        if (msg.__isset.totalJewelryCount)
        {
            m_totalJewelryCount = msg.TotalJewelryCount;
        }
        if(msg.__isset.jewelryInfos)
        {
            if (msg.__isset.curJewelryPageNum)
            {
                if (msg.JewelryInfos.Count > 0)
                {
                    curPageNum = msg.CurJewelryPageNum;
                    // Ceiling division gives the page count of the received list. It exceeds 1
                    // exactly when the list holds more than GUIBusinessCard.Page_Count items, and
                    // then curPageNum becomes the server page plus one. An empty list leaves
                    // curPageNum unchanged.
                    if ((int)Math.Ceiling(Convert.ToDouble(msg.JewelryInfos.Count) / GUIBusinessCard.Page_Count) > 1)
                        ++curPageNum;
                }
            }
            EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_UpdateMoreJewelryInfo, msg.JewelryInfos);
        }
        if (msg.__isset.totalRelationCount)
        {
            m_totalRelationCount = msg.TotalRelationCount;
        }
        if(msg.__isset.relationInfos)
        {
            if (msg.__isset.curRelationPageNum)
            {
                if (msg.RelationInfos.Count > 0)
                {
                    curPageNum = msg.CurRelationPageNum;
                    // Same division as the jewelry branch, so the page number advances once the
                    // relation list holds more than one page. This branch runs after
                    // the jewelry one and writes the same curPageNum, so a reply that carries both
                    // lists leaves the relation value.
                    if ((int)Math.Ceiling(Convert.ToDouble(msg.RelationInfos.Count) / GUIBusinessCard.Page_Count) > 1)
                        ++curPageNum;
                }
            }
            EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_UpdateMoreRelationInfo, msg.RelationInfos);

        }
    }
    #endregion

    #region rank

    public void Send_CSQueryOnRankInfoMsg(long charId)
    {
        CSQueryOnRankInfoMsg req = new CSQueryOnRankInfoMsg();
        req.CharId = charId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req, 1.0f, false);
    }

    /// <summary>
    /// Forwards the rank list only when the reply sets it.
    /// </summary>
    public void Recv_SCOnRankInfoMsg(TBase _msg)
    {
        SCOnRankInfoMsg msg = (SCOnRankInfoMsg)_msg;
        if (msg.__isset.onRankInfos)
        {
            EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_UpdateRankInfo, msg.OnRankInfos);
        }
    }
    #endregion

    /// <summary>
    /// Both marry card replies go straight to Frame's typed dispatch; null messages are dropped.
    /// </summary>
    public void Recv_SCQueryMarryCard(TBase _msg)
    {
        SCQueryMarryCard msg = (SCQueryMarryCard)_msg;
        if (msg != null)
        {
            Frame.Instance.DispatchEvent<SCQueryMarryCard>(msg);
        }
    }

    public void Recv_SCUpdateMarryCardIdSucc(TBase _msg)
    {
        SCUpdateMarryCardIdSucc msg = (SCUpdateMarryCardIdSucc)_msg;
        if (msg != null)
        {
            Frame.Instance.DispatchEvent<SCUpdateMarryCardIdSucc>(msg);
        }
    }

    #region lbs
    /// <summary>
    /// Registers SendLBS with TimeMgr once, using LBSRefreshTime from the base config. The flag is
    /// cleared only after registering, so a call made while the config or its LBS section is
    /// missing does nothing, and a later call tries again.
    /// </summary>
    public void RegisterLBSFunc()
    {
        if (m_IsFirstLBS)
        {
            NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (null != cfg && cfg.LBSCfg != null)
            {
                int LBSRefreshTime = cfg.LBSCfg.LBSRefreshTime;
                TimeMgr.Instance.register(int.MaxValue, LBSRefreshTime, SendLBS, true);
                m_IsFirstLBS = false;
            }
        }
    }

    /// <summary>
    /// Each timer tick restarts location updating.
    /// </summary>
    void SendLBS(object obj)
    {
        CityEditorCtrl.StartUpdatingLocation();
    }

    private bool m_IsFirstLBS = true;
    #endregion
}
