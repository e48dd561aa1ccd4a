/*
 * Keeps the client's view of cosmetic fashion items and applies them to the scene. Item data is
 * built from DataLoader config into an ID table, per-style lists sorted by ID, and a
 * style-to-applied-ID table, then kept current by server messages for bag contents, apply, add,
 * delete and renew. Send_ methods build Thrift requests for ClientNetwork; the bag and add
 * handlers call InitAllFashionData first so the lists exist before items are unlocked. The display
 * methods load UI prefabs through UIAssetManager to copy label styles and sprite atlases onto NGUI
 * widgets, or play effects through EffectTools. They record the asset name or effect handle per
 * GameObject so the matching Destroy call can release it, and they do nothing while isClose is
 * true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Thrift;
using Thrift.Collections;
using IxbeLix;

//换装中心管理器
public class FashionCenterMgr
{
    /// <summary>
    /// When true, the show and destroy methods for name colors, backgrounds and effects return
    /// without doing anything.
    /// </summary>
    public bool isClose;
    /// <summary>
    /// Fashion ID to item data. getFashionItemDataByID fills it on demand, and each new entry
    /// starts locked.
    /// </summary>
    public Dictionary<int, FashionItemData> FashionItemDataDic;
    /// <summary>
    /// Tab remembered by OpenFashionCenter for the fashion center UI.
    /// </summary>
    public FashionSubType m_tab;

    /// <summary>
    /// Style ID to the items of that style, sorted by ascending ID. InitAllFashionData builds it
    /// and does not rebuild it while it holds any key.
    /// </summary>
    public Dictionary<int, List<FashionItemData>> FashionItemDataListDic;
    /// <summary>
    /// Single instance, created on the first GetInstance call.
    /// </summary>
    static FashionCenterMgr s_Instance = null;

    /// <summary>
    /// Read from the global holder on every access, so it may be null before the network exists;
    /// the two guarded senders check for that.
    /// </summary>
    private ClientNetwork m_ClientNetwork { get { return GlobalScriptInstanceMgr.Instance._NetWork; } }

    /// <summary>
    /// Style ID to the fashion ID the local player has applied for that style. A style with no
    /// entry counts as not customised.
    /// </summary>
    private Dictionary<int, int> m_usingIDDic;

    //已请求的类型数据
    private Dictionary<int, bool> m_StyleTimeDic = new Dictionary<int, bool>();

    /// <summary>
    /// Set once UpdataNewflagDataToNew has written the new-flag data. ClearCache does not reset it,
    /// so that write happens once per manager.
    /// </summary>
    private bool m_isHaveLoaderDic = false;

    /// <summary>
    /// New-flag records read back from NewFlagLogic by InitFashionNewFlagData; ItemIsNewFlag
    /// queries it.
    /// </summary>
    private Dictionary<int, NewFlagLogic.NewFlagData> m_FashionNewDic;
    //主界面的new状态
    private bool m_IsShowMainPageNew = false;

    /// <summary>
    /// Cache of label styling copied from sample prefabs, keyed by fashion ID, so each prefab is
    /// loaded only once.
    /// </summary>
    private Dictionary<int, NameColorData> labelColorDic = new Dictionary<int, NameColorData>();
    /// <summary>
    /// Widget GameObject to the asset name loaded for it, so the Destroy methods can pass that name
    /// to DeleteAsset. Photo, chat, horn, room and card backgrounds all share it.
    /// </summary>
    private Dictionary<GameObject, string> chatBgDic = new Dictionary<GameObject, string>();
    /// <summary>
    /// Atlas and sprite name captured from the first horn background passed to ShowHornBg.
    /// ShowHornBg restores them when called with inID -1.
    /// </summary>
    private UIAtlas defaultHornBgAtlas;
    private string defaultHornBgAtlasSpriteName;
    private string bisnessCardBgEffectSzName;

    public delegate void FashioonCallback();

    /// <summary>
    /// Default fashion IDs from config, fetched again on every read.
    /// </summary>
    public List<int> fashionDefaultList
    {
        get { return DataLoader.GetInstance().GetFashionDefautConfIDS(); }
    }

    /// <summary>
    /// Replaces the item table, the style lists and the applied-ID table with empty ones. This lets
    /// InitAllFashionData rebuild from config, because it only runs while the style-list table is
    /// empty. The requested-type, label and background caches are kept.
    /// </summary>
    public void ClearCache()
    {
        FashionItemDataListDic = new Dictionary<int, List<FashionItemData>>();
        FashionItemDataDic = new Dictionary<int, FashionItemData>();
        m_usingIDDic = new Dictionary<int, int>();
    }

    /// <summary>
    /// Calling ClearCache here means the three item tables are never null.
    /// </summary>
    private FashionCenterMgr()
    {
        ClearCache();
    }

    public static FashionCenterMgr GetInstance()
    {
        if (s_Instance == null)
            s_Instance = new FashionCenterMgr();

        return s_Instance;
    }

    /// <summary>
    /// Returns the config Resource for the ID, or an empty string when the ID has no config entry.
    /// </summary>
    public string GetFashionDataEffect(int iId)
    {
        FashionCenter lFashionCenter = DataLoader.GetInstance().GetFashionCenter(iId);        
        if (lFashionCenter != null)
        {
            return lFashionCenter.Resource;
        }

        return string.Empty;
    }

    /// <summary>
    /// For a known style this returns the stored list itself, so callers that change it change the
    /// cache. An unknown style gets a new empty list that is not stored.
    /// </summary>
    public List<FashionItemData> GetFashionCenterList(int styleID)
    {
        if (FashionItemDataListDic.ContainsKey(styleID))
        {
            return FashionItemDataListDic[styleID];
        }
        else
        {
            return new List<FashionItemData>();
        }
    }

    /// <summary>
    /// Comparator for List.Sort that orders items by ascending ID. For example, IDs 3 and 7 give
    /// -4, so 3 sorts first.
    /// </summary>
    private int sortFashionItemData(FashionItemData aObj, FashionItemData bObj)
    {
        return aObj.getID() - bObj.getID();
    }

    /// <summary>
    /// Closes all dynamic UI first. Inside an invite room or ground room it sends wardrobe
    /// operation 1 before creating the fashion center UI.
    /// </summary>
    public void OpenFashionCenter(FashionSubType tab = FashionSubType.DANCE_ENTER_EFFECT)
    {
        DynamicUI.GetInstance().DestroyAllUI();

        if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
        {
            MatchRoom.Instance.SendWardrobeOperMsg(1);
        }

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.FashionCenter, GUIBase.EUIShowType.Main);

        m_tab = tab;
    }

    /// <summary>
    /// Marks each given ID as owned and applied. Each ID is unlocked in the item table, and then,
    /// if it has config, becomes the applied ID for its style. A later ID of the same style
    /// overwrites an earlier one: for [101, 105], both of style 3, the applied ID for style 3 ends
    /// as 105.
    /// </summary>
    public void handHeroFashionData(List<int> in_ids)
    {
        if (null == in_ids) return;
        for(int i = 0; i < in_ids.Count; i++)
        {
            int iId = in_ids[i];
            FashionCenter center = DataLoader.GetInstance().GetFashionCenter(iId);
            // The item is created and unlocked before the config check, so an ID with no config
            // still gets an unlocked entry but no style entry.
            FashionItemData item = getFashionItemDataByID(iId);
            item.IsLock = false;
            if (center == null) continue;
            if(!m_usingIDDic.ContainsKey(center.Style))
            {
                m_usingIDDic.Add(center.Style, iId);
            }
            m_usingIDDic[center.Style] = iId;
        }
    }

    /// <summary>
    /// 获取自己正在使用的时装 [styleid : modeid]
    /// </summary>
    /// <returns></returns>
    public Dictionary<byte, long> getSelfFishions()
    {
        Dictionary<byte, long> ret = new Dictionary<byte, long>();
        foreach(var k in m_usingIDDic.Keys)
        {
            ret.Add((byte)k, m_usingIDDic[k]);
        }
        return ret;
    }

    /// <summary>
    /// 是否使用了自定义
    /// </summary>
    /// <returns></returns>
    public bool isCustom(int styleID)
    {
        return m_usingIDDic.ContainsKey(styleID);
    }

    /// <summary>
    /// 获取自定义的内容
    /// </summary>
    /// <param name="styleID"></param>
    /// <returns></returns>
    public string getSelfCustom(int styleID)
    {
        if (isCustom(styleID))
        {
            FashionCenter item = DataLoader.GetInstance().GetFashionCenter(m_usingIDDic[styleID]);
            if(null != item)
            {
                return item.Resource;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// 获取道具是否是锁住状态
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public bool IsLock(int id)
    {
        if (FashionItemDataDic != null && FashionItemDataDic.ContainsKey(id) && FashionItemDataDic[id] != null)
            return FashionItemDataDic[id].IsLock;

        return true;
    }

    public bool isNowUsing(int styleID, int itemID)
    {
        if (m_usingIDDic.ContainsKey(styleID) && m_usingIDDic[styleID] == itemID)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns -1 when no item of the style is applied.
    /// </summary>
    public int getStyleUsingID(int styleID)
    {
        if (m_usingIDDic.ContainsKey(styleID))
        {
            return m_usingIDDic[styleID];
        }
        return -1;
    }

    /// <summary>
    /// m_StyleTimeDic only records which types were marked by AddType; its values are always true.
    /// </summary>
    public bool HasThisTypeData(FashionSubType type)
    {
        return m_StyleTimeDic.ContainsKey((int)type);
    }

    /// <summary>
    /// Adding an already recorded type does nothing, so this can be called repeatedly.
    /// </summary>
    public void AddType(FashionSubType m_tab)
    {
        if (!m_StyleTimeDic.ContainsKey((int)m_tab))
        {
            m_StyleTimeDic.Add((int)m_tab, true);
        }
    }

    #region Send Network Msg
    /// <summary>
    /// Sends nothing while the game's network (m_ClientNetwork) is not created.
    /// </summary>
    public void Send_QueryApplyFashion(int in_id)
    {
        if (m_ClientNetwork == null)
            return;        
        CSApplyFashionInfo cs = new CSApplyFashionInfo();
        cs.FashionId = in_id;
        m_ClientNetwork.StartSendMsg(cs);
    }

    //请求背包信息
    public void Send_CSReqFashionBagInfo(FashionSubType in_style)
    {
        if (m_ClientNetwork == null)
            return;
        CSReqFashionBagInfo cs = new CSReqFashionBagInfo();
        cs.Style = (byte)in_style;
        m_ClientNetwork.StartSendMsg(cs);
    }
    #endregion

    #region Recv Network Msg
    /// <summary>
    /// Builds the item lists, then unlocks every reported item and stores its valid time. It ends
    /// by either dispatching the message as an event or refreshing the open fashion center UI,
    /// depending on the style.
    /// </summary>
    public void Recv_FASHION_BAG_INFO(Thrift.Protocol.TBase _msg)
    {
        // Must run before the loop: it fills the lists from config, so the items unlocked below
        // are already in their style lists.
        InitAllFashionData();

        SCFashionBagInfo scFashionBagInfo = (SCFashionBagInfo)_msg;
       
        if (scFashionBagInfo.__isset.fashionInfos && null != scFashionBagInfo.FashionInfos)
        {
            for (int i = 0; i < scFashionBagInfo.FashionInfos.Count; i++)
            {
                FashionInfo info = scFashionBagInfo.FashionInfos[i];
                FashionItemData item = getFashionItemDataByID(info.FashionId);
                item.time = info.ValidTime;
                item.IsLock = false;
            }
        }

        // For styles 15, 16, 17 and 18 the message goes to Frame listeners instead of refreshing
        // the fashion center tab.
        if (scFashionBagInfo.Style == 16 || scFashionBagInfo.Style == 15 || scFashionBagInfo.Style == 17 || scFashionBagInfo.Style == 18)
        {
            Frame.Instance.DispatchEvent(scFashionBagInfo);
        }
        else
        {
            GetInstance().GetFashionCenterList(scFashionBagInfo.Style);

            if (DynamicUI.GetInstance().FashionCenterUI != null)
                DynamicUI.GetInstance().FashionCenterUI.getTabData();
        }
    }

    /// <summary>
    /// Returns the cached item, creating it on first request with its config entry attached and the
    /// lock set. The config entry may be null when the ID is unknown.
    /// </summary>
    private FashionItemData getFashionItemDataByID(int in_id)
    {
        if (!FashionItemDataDic.ContainsKey(in_id))
        {
            FashionCenter center = DataLoader.GetInstance().GetFashionCenter(in_id);
            var data = new FashionItemData();
            data.templateData = center;
            data.IsLock = true;
            FashionItemDataDic.Add(in_id, data);
        }
        return FashionItemDataDic[in_id];
    }

    /// <summary>
    /// Returns at once when any style list exists, so repeated calls are cheap and keep existing
    /// lock states. Otherwise it walks all config entries, reuses or creates each item, unlocks
    /// those marked default, adds each to its style's list, and sorts every list by ID.
    /// </summary>
    public void InitAllFashionData()
    {
        if (FashionItemDataListDic.Keys.Count > 0) return;
        var cMap = DataLoader.GetInstance().GetAllFashionCenter();
        if (null == cMap) return;
        foreach (FashionCenter center in cMap.Values)
        {
            var item = getFashionItemDataByID(center.ID);

            int style = item.getStyle();
            // Default items are unlocked at build time. Other items keep whatever lock state they
            // already had in the item table, or locked if new.
            if (item.getDefault())
            {
                item.IsLock = false;
            }

            if (!FashionItemDataListDic.ContainsKey(style))
                FashionItemDataListDic.Add(style, new List<FashionItemData>());



            List<FashionItemData> m_FashionlList = FashionItemDataListDic[style];
            m_FashionlList.Add(item);
        }

        foreach (List<FashionItemData> theList in FashionItemDataListDic.Values)
        {
            theList.Sort(sortFashionItemData);
        }
    }

    /// <summary>
    /// Handles a confirmed apply. First, if the apply came from the local player (FromCharId is
    /// that player's ID or 0), it updates this manager, the business card, the saved login data,
    /// the tip box and the UI. Second, inside an invite room that is not dancing and has no wedding
    /// running, it updates that room player's dance fashions and avatar. Third, inside a ground
    /// room it recolors the player's name. Unknown fashion IDs are ignored entirely.
    /// </summary>
    public void Recv_APPLY_FASHION_INFO_SUCC(Thrift.Protocol.TBase _msg)
    {
        SCApplyFashionInfoSucc scApplyFashionInfoSucc = (SCApplyFashionInfoSucc)_msg;

        FashionCenter center = DataLoader.GetInstance().GetFashionCenter(scApplyFashionInfoSucc.FashionId);
        if (center == null)
            return;

        if (scApplyFashionInfoSucc.FromCharId == PlayerControl.GetInstance().ControlPlayer.CharId || scApplyFashionInfoSucc.FromCharId == 0)
        {
            Frame.Instance.DispatchEvent(scApplyFashionInfoSucc);

            List<int> iList = new List<int>();
            iList.Add(scApplyFashionInfoSucc.FashionId);
            // Routes through handHeroFashionData so the item is unlocked and becomes the applied
            // ID for its style.
            handHeroFashionData(iList);

            //更新自定义的名片内容
            byte nCardFashionIndex = (byte)center.Style;
            BusinessCardInfo lSelfCardInfo = PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo;
            if (lSelfCardInfo != null)
            {
                if (null == lSelfCardInfo.CardFashionIds)
                    lSelfCardInfo.CardFashionIds = new Dictionary<byte, long>();

                lSelfCardInfo.CardFashionIds[nCardFashionIndex] = scApplyFashionInfoSucc.FashionId;
            }

            if (center != null && center.Style == (byte)FashionSubType.NAME_COLOR)
            {
                EventMgr.Instance.FireEvent(EEventType.FashionSelf, scApplyFashionInfoSucc.FashionId);
            }

            if (center != null && center.Style == 2)
            {
                EventMgr.Instance.FireEvent(EEventType.UpdateMainUIVIPHead, scApplyFashionInfoSucc.FashionId);
            }

            //更新本地保存的使用中时装
            SaveUserData lSaveUserData = ClientLogin.LastLoginUserData;
            if (lSaveUserData != null && lSaveUserData._SaveMsg != null)
            {
                if (null == lSaveUserData._SaveMsg.UsedFashionIds)
                    lSaveUserData._SaveMsg.UsedFashionIds = new Dictionary<byte, int>();

                lSaveUserData._SaveMsg.UsedFashionIds[nCardFashionIndex] = scApplyFashionInfoSucc.FashionId;
            }

            if (center != null)
            {
                String sMsg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FASHIONCENTER_APPLYSUC);
                // The tip text is chosen by style through getMsgidByStyle. The tip is skipped when
                // that text is empty or the message data is missing.
                String sFashionName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(getMsgidByStyle(center.Style));
                MessageTxt txt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.FASHIONCENTER_APPLYSUC);

                if (null != txt && !string.IsNullOrEmpty(sFashionName))
                {
                    MessageBox.Instance.CreateTipBox(StringFormat.Format(sMsg, sFashionName), txt);
                }
            }

            if (DynamicUI.GetInstance().FashionCenterUI != null)
                DynamicUI.GetInstance().FashionCenterUI.getTabData();
        }

        if (MatchRoom.Instance.InInviteRoomNotDancing && !WeddingProcessLogic.Instance.bStart)
        {
            //改变服装
            long tCharID = scApplyFashionInfoSucc.FromCharId;
            if (tCharID == 0)
            {
                tCharID = PlayerControl.GetInstance().ControlPlayer.CharId;
            }

            RoomPlayerInfo players = MatchRoom.Instance.GetRoomPlayerInfoFromId(tCharID);
            if (players == null)
            {
                // Falls back to observers when the player is not among the room members. The
                // method stops if neither list has the player.
                players = MatchRoom.Instance.GetObserverPlayerInfo(tCharID);
            }

            if (players == null)
            {
                return;
            }

            byte style = (byte)center.Style;
            //update fashion
            if (null == players.MemInfo.DanceFashionIds)
            {
                players.MemInfo.DanceFashionIds = new Dictionary<byte, int>();
            }
            Dictionary<byte, int> danceFashions = players.MemInfo.DanceFashionIds;
            if (!danceFashions.ContainsKey(style))
            {
                danceFashions.Add(style, scApplyFashionInfoSucc.FashionId);
            }
            danceFashions[style] = scApplyFashionInfoSucc.FashionId;

            //根据类型来判定修改的数据
            if (style == (byte)FashionSubType.DJ_DESK)
            {
                ///DJ台需要特殊处理
                FashionItemData fashionData = getFashionItemDataByID(scApplyFashionInfoSucc.FashionId);
                if (null != fashionData && fashionData.getDefault() && null != players.Player)
                {
                    PlayerControl.GetInstance().TakeOffAvatar(players.Player, EAvatarParts.DJ_Desk);
                }
                else
                {
                    MatchRoom.Instance.UpDatePlayerDjDesk(players);
                }
            }
            //自动回合的头顶格式需要特殊判定

            if (style == (byte)FashionSubType.NAME_COLOR)
            {
                if (null != players.Player)
                {
                    // Passes the whole style table, which already holds the new name-color ID set
                    // above.
                    players.Player.SetNameBoardColor(danceFashions);
                }
            }
        }

        if (GroundRoom.GetInstance().IsInGroundRoom() && (byte)center.Style == (byte)FashionSubType.NAME_COLOR)
        {
            var roomPlayer = GroundRoom.GetInstance().GetRoomPlayerList();
            long tCharid = scApplyFashionInfoSucc.FromCharId;
            if (tCharid == 0)
            {
                tCharid = PlayerControl.GetInstance().ControlPlayer.CharId;
            }
            // Searches the ground room's player list for the resolved character ID, and only that
            // player's name color changes.
            GroundRoomPlayer player = roomPlayer.Find(p => { return p.GetCharId() == tCharid; });
            if (null != player)
            {
                player.GetPlayer().ChangeNameColor(scApplyFashionInfoSucc.FashionId);
            }
        }
    }

    /// <summary>
    /// Unlocks each added item that has config and stores its valid time. Null entries and IDs
    /// without config are skipped. The open UI is refreshed once per added item, and the push-grade
    /// check then runs for the whole message.
    /// </summary>
    public void Recv_SCAddFashionInfo(Thrift.Protocol.TBase _msg)
    {
        InitAllFashionData();

        SCAddFashionInfo scApplyFashionSucc = (SCAddFashionInfo)_msg;

        if (scApplyFashionSucc.__isset.fashionInfos && null != scApplyFashionSucc.FashionInfos)
        {
            int olen = scApplyFashionSucc.FashionInfos.Count;
            for (int i = 0; i < olen; i++)
            {
                FashionInfo info = scApplyFashionSucc.FashionInfos[i];
                if (null == info) continue;

                FashionCenter center = DataLoader.GetInstance().GetFashionCenter(info.FashionId);
                if (center == null) continue;

                FashionItemData item = getFashionItemDataByID(info.FashionId);
                item.time = info.ValidTime;
                item.IsLock = false;

                if (DynamicUI.GetInstance().FashionCenterUI != null)
                    DynamicUI.GetInstance().FashionCenterUI.getTabData();
            }
        }

        PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.FashionCenterCount, scApplyFashionSucc);
    }

    /// <summary>
    /// Requests deletion of one fashion item. The reply comes back through Recv_SCDelFashionSucc.
    /// </summary>
    public void Send_CSDelFashionInfo(int itemId)
    {
        CSDelFashionInfo cs = new CSDelFashionInfo();
        cs.FashionId = itemId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cs);
    }

    public void Recv_SCDelFashionSucc(Thrift.Protocol.TBase _msg)
    {
        // The UI is told before the data is removed, so it can still look up the item during its
        // callback.
        SCDelFashionSucc cs = (SCDelFashionSucc)_msg;

        GuiFashionCenter ui = DynamicUI.GetInstance().FashionCenterUI;
        if (ui != null)
            DynamicUI.GetInstance().FashionCenterUI.OnDelItemSuccess(cs.FashionId);

        // The item leaves its style list too, as the open tab does, so lists and the ID table agree.
        if (FashionItemDataDic.ContainsKey(cs.FashionId))
        {
            // GetFashionCenterList returns the stored list for a known style, so this removes the
            // item from the real cache.
            GetFashionCenterList(FashionItemDataDic[cs.FashionId].getStyle()).Remove(FashionItemDataDic[cs.FashionId]);
            FashionItemDataDic.Remove(cs.FashionId);
        }
    }

    /// <summary>
    /// Requests a renewal of the item. validTime is sent as the server's valid-time type code.
    /// </summary>
    public void Send_CSRenewFashionInfo(int itemId, byte validTime)
    {
        CSRenewFashionInfo cs = new CSRenewFashionInfo();
        cs.FashionId = itemId;
        cs.ValidTimeType = validTime;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cs);
    }

    /// <summary>
    /// Unlocks the renewed item, creating it if needed, and stores the new valid time before
    /// telling the open UI.
    /// </summary>
    public void Recv_SCRenewFashionSucc(Thrift.Protocol.TBase _msg)
    {
        SCRenewFashionSucc cs = (SCRenewFashionSucc)_msg;

        FashionItemData item = getFashionItemDataByID(cs.FashionId);
        item.IsLock = false;
        item.time = cs.ValidTime;

        GuiFashionCenter ui = DynamicUI.GetInstance().FashionCenterUI;
        if (ui != null)
            DynamicUI.GetInstance().FashionCenterUI.OnRenewSuccess();
    }
    #endregion
    #region 昵称颜色
    /// <summary>
    /// Label styling copied from a fashion sample prefab. Only the gradient, colors, effect and
    /// font size are filled in.
    /// </summary>
    private struct NameColorData
    {
        public UIFont font;
        public bool applyGradient;
        public Color gradientTop;
        public Color gradientBottom;
        public UILabel.Effect effectStyle;
        public Vector2 effectDistance;
        public Color effectColor;
        public Color color;
        public int fontSize;
    }
    //====== 昵称颜色
    public bool IsContainsData(int mID)
    {
        return labelColorDic.ContainsKey(mID);
    }
    /// <summary>
    /// 显示指定玩家的昵称颜色
    /// </summary>
    /// <param name="inPlayer">玩家句柄</param>
    /// <param name="label">UI刷新句柄</param>
    /// <param name="inID">衣服ID</param>
    public void ShowPlayerNameColor(UILabel label, int inID, string labelName = "Name", bool pIsCopySize = false, FashioonCallback pcallback = null)
    {
        if (isClose || null == label)
        {
            return;
        }
        if (labelColorDic.ContainsKey(inID))
        {
            NameColorData data = labelColorDic[inID];
            label.applyGradient = data.applyGradient;
            label.gradientTop = data.gradientTop;
            label.gradientBottom = data.gradientBottom;
            label.color = data.color;
            label.effectStyle = data.effectStyle;
            label.effectDistance = data.effectDistance;
            label.effectColor = data.effectColor;
            if (pIsCopySize)
            {
                if (label.fontSize != data.fontSize)
                {
                    if (null != label.gameObject)
                    {
                        label.fontSize = data.fontSize;
                        if (null != pcallback)
                        {
                            pcallback();
                        }
                    }
                }
            }
            return;
        }
        FashionCenter theData = DataLoader.GetInstance().GetFashionCenter(inID);
        if (null == theData)
        {
            // An ID with no config falls back to the first configured default fashion ID.
            var lNewBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
            if ((null != lNewBaseCfg) && (null != lNewBaseCfg.FashionCfg) && (null != lNewBaseCfg.FashionCfg.DefaultFashion) && (null != lNewBaseCfg.FashionCfg.DefaultFashion.Ids))
            {
                List<int> lDefaultFashionItemIDs = lNewBaseCfg.FashionCfg.DefaultFashion.Ids;
                theData = DataLoader.GetInstance().GetFashionCenter(lDefaultFashionItemIDs[0]);
            }
        }
        // The Resource field is only checked for emptiness here. The prefab that is loaded is
        // SampleResource.
        if ((null == theData) || (string.IsNullOrEmpty(theData.Resource)))
        {
            return;
        }
        UIAssetManager.GetInstance().LoadExtUIAsset(theData.SampleResource, delegate(AssetInfo pInfo, ParamData Param)
        {
            if (null != pInfo && null != pInfo.ResObject)
            {
                GameObject carry = UnityEngine.Object.Instantiate(pInfo.ResObject) as GameObject;
                // The prefab is instantiated so its label can be read without touching the shared
                // asset. The copy is destroyed and the asset released once the values are cached.
                GameObject labelGo = NGUITools.FindChild(carry, labelName);
                if (null != carry && null != label)
                {
                    UILabel tempLabel = labelGo.GetComponent<UILabel>();
                    if (null != tempLabel)
                    {
                        // font is not copied, so a cached entry always has the struct default for it.
                        NameColorData ncd = new NameColorData();
                        ncd.applyGradient = tempLabel.applyGradient;
                        ncd.gradientTop = tempLabel.gradientTop;
                        ncd.gradientBottom = tempLabel.gradientBottom;
                        ncd.color = tempLabel.color;
                        ncd.effectStyle = tempLabel.effectStyle;
                        ncd.effectDistance = tempLabel.effectDistance;
                        ncd.effectColor = tempLabel.effectColor;
                        ncd.fontSize = tempLabel.fontSize;
                        if (!labelColorDic.ContainsKey(inID))
                        {
                            labelColorDic.Add(inID, ncd);
                        }
                        labelColorDic[inID] = ncd;
                        UnityEngine.Object.DestroyImmediate(carry);
                        UIAssetManager.GetInstance().DeleteAsset(theData.SampleResource, true);
                        // This second call finds the entry stored just above and goes through the
                        // cache-hit path.
                        ShowPlayerNameColor(label, inID, labelName, pIsCopySize, pcallback);
                    }
                }
            }
            else
            {
                return;
            }
        }, null, ParamData.Empty);
    }

    /// <summary>
    /// Applies explicit color, gradient and outline settings to the label directly, with no config
    /// lookup or caching. The font and size are left unchanged.
    /// </summary>
    public void ShowPlayerNameColor(UILabel label, Color color, bool applyGradient, Color colorTop, Color colorBottom, UILabel.Effect effectStyle, Color colorOut, Vector2 effectDistance)
    {
        if (null == label)
            return;

        if (isClose)
            return;

        label.color = color;
        label.applyGradient = applyGradient;
        label.gradientTop = colorTop;
        label.gradientBottom = colorBottom;
        label.effectStyle = effectStyle;
        label.effectColor = colorOut;
        label.effectDistance = effectDistance;
    }
    #endregion
    //=============PHOTO============  
    /// <summary>
    /// 显示指定玩家的相框背景
    /// </summary>
    /// <param name="inParent">执行面板句柄</param>
    /// <param name="inID">衣服ID</param>
    public void ShowPlayerPhotoBg(GameObject inParent, int inID)
    {
        if (isClose || null == inParent)
        {
            return;
        }
        FashionCenter theData = DataLoader.GetInstance().GetFashionCenter(inID);
        if (null == theData || string.IsNullOrEmpty(theData.Resource))
        {
            return;
        }
        string theSzName = theData.Resource;
        UIAssetManager.GetInstance().LoadExtUIAsset(theSzName, delegate(AssetInfo pInfo, ParamData Param)
        {
            if (null == inParent)
            {
                return;
            }
            if (null == pInfo || null == pInfo.ResObject)
            {
                return;
            }
            // The loaded resource object is used directly, not instantiated, and is deactivated so
            // it does not show in the scene.
            GameObject carry = pInfo.ResObject;
            carry.SetActive(false);
            GameObject boardTL = NGUITools.FindChild(carry, "Main/Back");
            if (null != boardTL && null != inParent)
            {
                UISlicedSprite bds = boardTL.GetComponent<UISlicedSprite>();
                UISprite sp = inParent.GetComponent<UISprite>();
                if (null != sp && null != bds)
                {
                    sp.atlas = bds.atlas;
                    sp.spriteName = bds.spriteName;
                    // A parent that is inactive now is checked again on a later frame by
                    // nextFrameHandlePhotoFrameBg.
                    if (!inParent.activeInHierarchy)
                    {
                        MainLoopScript.AddNextFrameCallHandler(nextFrameHandlePhotoFrameBg, inParent, 1);
                    }
                }
                if (!chatBgDic.ContainsKey(inParent))
                {
                    chatBgDic.Add(inParent, theSzName);
                }
                chatBgDic[inParent] = theSzName;
            }
        }, null, ParamData.Empty);
    }

    /// <summary>
    /// 在下一帧刷新背景色
    /// </summary>
    /// <param name="ObjParam"></param>
    private void nextFrameHandlePhotoFrameBg(object ObjParam)
    {
        GameObject inParent = (GameObject)ObjParam;
        if (null == inParent)
            return;

        UISprite sp = inParent.GetComponent<UISprite>();
        if (null == sp)
            return;

        if (!inParent.activeInHierarchy)
        {
            UIPanel panel = sp.panel;
            if (null != panel)
                panel.RemoveWidget(sp);
        }
    }
    /// <summary>
    /// 销毁指定玩家的相框背景
    /// </summary>
    /// <param name="theParent">执行对象</param>
    public void DestroyPlayerPhotoBg(GameObject theParent)
    {
        if (isClose || null == theParent)
        {
            return;
        }
        if (chatBgDic.ContainsKey(theParent))
        {
            UIAssetManager.GetInstance().DeleteAsset(chatBgDic[theParent], true);
            chatBgDic.Remove(theParent);
        }
    }
    //=============PHOTO============        
    //=============聊天背景处理==============        
    /// <summary>
    /// 显示聊天颜色
    /// </summary>
    /// <param name="inPlayer">玩家句柄</param>
    /// <param name="inLabel">UI刷新句柄</param>
    /// <param name="inID">衣服ID</param>
    public void ShowChatColor(UIChatMsgCtrlNew inLabel, int inID)
    {
        if (isClose || inLabel == null)
        {
            return;
        }
        if (inLabel.IsMsgEffect)
        {
            return;
        }
        ShowPlayerNameColor(inLabel.MsgLabel, inID, "Words", true, delegate
        {
            if (inLabel != null)
                inLabel.ResetTxtBg();
        });
    }

    /// <summary>
    /// Parses "r,g,b,a" into a Color through GlobalFunction.ParseFloat. For example, "1,0.5,0,1"
    /// gives r 1, g 0.5, b 0, a 1. Null input, or any string that does not split into exactly four
    /// parts, gives black.
    /// </summary>
    public Color stringToColor(string inStr)
    {
        if (null != inStr)
        {
            string[] tmpStrArr = inStr.Split(",".ToCharArray());
            if (tmpStrArr.Length == 4)
            {
                Color colRes = new Color(GlobalFunction.ParseFloat(tmpStrArr[0]), GlobalFunction.ParseFloat(tmpStrArr[1]), GlobalFunction.ParseFloat(tmpStrArr[2]), GlobalFunction.ParseFloat(tmpStrArr[3]));
                return colRes;
            }
        }
        return Color.black;
    }

    /// <summary>
    /// 显示指定玩家聊天背景
    /// </summary>
    /// <param name="inParent">执行面板句柄</param>
    /// <param name="inID">衣服ID</param>
    public void ShowChatBg(UISprite oldBg, int inID)
    {
        if (isClose || null == oldBg || null == oldBg.gameObject)
        {
            return;
        }
        if (null == oldBg.gameObject.GetComponent<UISlicedSprite>())
        {
            return;
        }
        FashionCenter theData = DataLoader.GetInstance().GetFashionCenter(inID);
        if (null == theData)
        {
            return;
        }
        if (string.IsNullOrEmpty(theData.SampleResource))
        {
            return;
        }
        UIAssetManager.GetInstance().LoadExtUIAsset(theData.SampleResource, delegate(AssetInfo pInfo, ParamData Param)
        {
            GameObject carry = null;
            if (null != pInfo && null != pInfo.ResObject)
            {
                carry = UnityEngine.Object.Instantiate(pInfo.ResObject) as GameObject;
                GameObject boardTL = NGUITools.FindChild(carry, "ChatBox");
                if (null != boardTL)
                {
                    UISlicedSprite bds = boardTL.GetComponent<UISlicedSprite>();
                    if (null != oldBg)
                    {
                        oldBg.atlas = bds.atlas;
                        oldBg.spriteName = bds.spriteName;

                        // Only the first asset name recorded for a GameObject is kept, so
                        // DestroyChatBg releases that first one.
                        if (!chatBgDic.ContainsKey(oldBg.gameObject))
                        {
                            chatBgDic.Add(oldBg.gameObject, theData.SampleResource);
                        }
                    }
                    if (null != carry)
                    {
                        UnityEngine.Object.Destroy(carry);
                    }
                }
            }
        }, null, ParamData.Empty);
    }

    /// <summary>
    /// 销毁指定玩家聊天背景
    /// </summary>
    /// <param name="theParent">执行对象</param>
    public void DestroyChatBg(UISprite chatParent)
    {
        if (isClose || null == chatParent)
        {
            return;
        }
        GameObject theParent = chatParent.gameObject;
        if ((null != theParent) && chatBgDic.ContainsKey(theParent))
        {
            UIAssetManager.GetInstance().DeleteAsset(chatBgDic[theParent], true);
            chatBgDic.Remove(theParent);
        }
    }
    //=============TALK============

    //=============喇叭背景============
    /// <summary>
    /// 显示指定玩家喇叭对话背景
    /// </summary>
    /// <param name="inParent">执行面板句柄</param>
    /// <param name="theBg">衣服ID</param>
    public void ShowHornBg(UISlicedSprite oldBg, int inID = -1)
    {
        if (isClose || null == oldBg || null == oldBg.gameObject)
        {
            return;
        }
        if (null == oldBg.gameObject.GetComponent<UISlicedSprite>())
        {
            return;
        }
        if (null == defaultHornBgAtlas)
        {
            defaultHornBgAtlas = oldBg.atlas;
            defaultHornBgAtlasSpriteName = oldBg.spriteName;
        }
        if (inID == -1)
        {
            oldBg.atlas = defaultHornBgAtlas;
            oldBg.spriteName = defaultHornBgAtlasSpriteName;
            DestroyHornBg(oldBg);
            return;
        }
        FashionCenter theData = DataLoader.GetInstance().GetFashionCenter(inID);
        if (null == theData)
        {
            return;
        }
        if (chatBgDic.ContainsKey(oldBg.gameObject))
        {
            if (chatBgDic[oldBg.gameObject] == theData.SampleResource)
            {
                return;
            }
        }
        if (UIAssetManager.GetInstance().LoadExtUIAsset(theData.SampleResource, delegate(AssetInfo pInfo, ParamData Param)
        {
            if (null == pInfo)
            {
                return;
            }
            if (null == pInfo.ResObject)
            {
                return;
            }
            if (oldBg != null)
            {
                GameObject carry = UnityEngine.Object.Instantiate(pInfo.ResObject) as GameObject;
                UISlicedSprite bds = NGUITools.FindChild(carry, "ChatBox").GetComponent<UISlicedSprite>();
                oldBg.atlas = bds.atlas;
                oldBg.spriteName = bds.spriteName;
                UnityEngine.Object.DestroyImmediate(carry);
            }
        }, null, ParamData.Empty))
        {
            // The asset name is recorded from the load call's return value, outside the callback,
            // and it overwrites any earlier entry for this GameObject.
            chatBgDic[oldBg.gameObject] = theData.SampleResource;
        }
    }
    /// <summary>
    /// Releases and forgets the asset recorded for the horn sprite's GameObject.
    /// </summary>
    public void DestroyHornBg(UISprite hornParent)
    {
        if (isClose || null == hornParent || null == hornParent.gameObject)
        {
            return;
        }
        if (chatBgDic.ContainsKey(hornParent.gameObject))
        {
            UIAssetManager.GetInstance().DeleteAsset(chatBgDic[hornParent.gameObject], true);
            chatBgDic.Remove(hornParent.gameObject);
        }
    }
    //=============喇叭背景============

    //=============房间背景============
    /// <summary>
    /// 显示指定玩家房间喇叭背景
    /// </summary>
    /// <param name="inParent">执行面板句柄</param>
    /// <param name="inID">衣服ID</param>
    public void ShowRoomBg(UISprite oldBg, string theBg)
    {
    }
    /// <summary>
    /// Destroys a child named vipRoomBg under the sprite and removes that child's entry. It then
    /// releases the asset recorded for the sprite's own GameObject, if any.
    /// </summary>
    public void DestroyRoomBg(UISprite hornParent)
    {
        if (isClose || null == hornParent)
        {
            return;
        }
        if (null == hornParent.gameObject)
        {
            return;
        }
        GameObject roomBg = NGUITools.FindChild(hornParent.gameObject, "vipRoomBg");
        if (null != roomBg)
        {
            chatBgDic.Remove(roomBg);
            UnityEngine.Object.Destroy(roomBg);
        }
        if (chatBgDic.ContainsKey(hornParent.gameObject))
        {
            UIAssetManager.GetInstance().DeleteAsset(chatBgDic[hornParent.gameObject], true);
        }
    }

    //=============房间背景============
    public bool GetBuildingNewState()
    {
        if (GetChatNew(true))
        {
            return true;
        }
        if (GetCardNew(true))
        {
            return true;
        }
        if (GetShowNew(true))
        {
            return true;
        }
        if (GetOtherNew(true))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Chat group: word color, bubble and expression package.
    /// </summary>
    public bool GetChatNew(bool isFirst)
    {
        List<FashionSubType> theArray = new List<FashionSubType>();
        theArray.Add(FashionSubType.CHAT_WORD_COLOR);
        theArray.Add(FashionSubType.CHAT_BUBBLE);
        theArray.Add(FashionSubType.CHAT_EXPRESSION_PKG);
        return GetNewStatebySubType(theArray, isFirst);
    }

    /// <summary>
    /// Card group: head icon frame, card background, card frame and card role.
    /// </summary>
    public bool GetCardNew(bool isFirst)
    {
        List<FashionSubType> theArray = new List<FashionSubType>();
        theArray.Add(FashionSubType.HEAD_ICON_FRAME);
        theArray.Add(FashionSubType.BUSINESS_CARD_BG);
        theArray.Add(FashionSubType.BUSINESS_CARD_FRAME);
        theArray.Add(FashionSubType.BUSINESS_CARD_ROLE);
        return GetNewStatebySubType(theArray, isFirst);
    }

    /// <summary>
    /// Show group: enter action, enter effect, foot effect, hand effect and DJ desk.
    /// </summary>
    public bool GetShowNew(bool isFirst)
    {
        List<FashionSubType> theArray = new List<FashionSubType>();
        theArray.Add(FashionSubType.DANCE_ENTER_ACTION);
        theArray.Add(FashionSubType.DANCE_ENTER_EFFECT);
        theArray.Add(FashionSubType.DANCE_FOOT_EFFECT);
        theArray.Add(FashionSubType.DANCE_HAND_EFFECT);
        theArray.Add(FashionSubType.DJ_DESK);
        return GetNewStatebySubType(theArray, isFirst);
    }

    /// <summary>
    /// Other group: invite room and name color.
    /// </summary>
    public bool GetOtherNew(bool isFirst)
    {
        List<FashionSubType> theArray = new List<FashionSubType>();
        theArray.Add(FashionSubType.INVITE_ROOM);
        theArray.Add(FashionSubType.NAME_COLOR);
        return GetNewStatebySubType(theArray, isFirst);
    }

    /// <summary>
    /// 设置主界面new状态 打开换装界面时候调用
    /// </summary>
    /// <param name="isShow"></param>
    public void SetMainPageNewState(bool isShow)
    {
        m_IsShowMainPageNew = isShow;
    }

    /// <summary>
    /// 获取主界面new状态
    /// </summary>
    /// <returns></returns>
    public bool GetMainPageNewState()
    {
        return m_IsShowMainPageNew;
    }

    /// <summary>
    /// Merges the style lists of all the given types into one temporary list and checks it for any
    /// new item. A null or empty type list gives false.
    /// </summary>
    public bool GetNewStatebySubType(List<FashionSubType> typeArray, bool isFirst)
    {
        if (null == typeArray || typeArray.Count == 0)
        {
            return false;
        }
        bool isNew = false;

        List<FashionItemData> m_arrayData = new List<FashionItemData>();
        for (int i = 0; i < typeArray.Count; i++)
        {
            int type = (int)typeArray[i];
            List<FashionItemData> theList = GetFashionCenterList(type);
            if (null != theList && theList.Count > 0)
            {
                m_arrayData.AddRange(theList);
            }
        }

        isNew = GetNewStateByList(m_arrayData, isFirst);
        return isNew;
    }

    /// <summary>
    /// 获取一个大的界面里边是否有NEW状态
    /// </summary>
    /// <param name="subType"></param>
    /// <param name="isFirst"></param>
    /// <returns></returns>
    public bool GetNewStatebySubType(FashionSubType subType, bool isFirst)
    {
        bool isNew = false;
        List<FashionItemData> theList = GetFashionCenterList((int)subType);

        isNew = GetNewStateByList(theList, isFirst);
        return isNew;
    }

    /// <summary>
    /// 获取一个列表里边是否有NEW状态
    /// </summary>
    /// <param name="isFirst"></param>
    /// <returns></returns>
    private bool GetNewStateByList(List<FashionItemData> dataArray, bool isFirst)
    {
        if (null == dataArray || dataArray.Count == 0)
        {
            return false;
        }
        bool isNew = false;
        for (int i = 0; i < dataArray.Count; i++)
        {
            FashionItemData data = dataArray[i];
            if (null == data)
            {
                continue;
            }
            isNew = isNew || data.NewStata(isFirst);
            if (isNew)
            {
                break;
            }
        }
        return isNew;
    }

    /// <summary>
    /// 更新NEW数据
    /// </summary>
    public void UpdataNewflagDataToNew()
    {
        if (m_isHaveLoaderDic)
        {
            return;
        }
        Dictionary<int, FashionCenter> cMap = DataLoader.GetInstance().GetAllFashionCenter();
        if (null == cMap)
        {
            return;
        }
        if (cMap.Count == 0)
        {
            return;
        }
        Dictionary<int, NewFlagLogic.NewFlagData> newFlashDataDic = new Dictionary<int, NewFlagLogic.NewFlagData>();
        int curServerTime = GlobalValue.ServerSysTime;
        /* 
         标识1(0否，1是)
         */

        foreach (FashionCenter data in cMap.Values)
        {
            if (null == data || data.NewFlag != 1)
            {
                continue;
            }
            NewFlagLogic.NewFlagData newFlashItemData = new NewFlagLogic.NewFlagData();
            newFlashItemData.id = data.ID;
            newFlashItemData.type = NewFlagLogic.ENewFlagType.FASHIONCENTER;
            newFlashItemData.endTime = data.NewTime + curServerTime;  //从VIP请求成功时开始计时 参考需求挑客端可调文档
            newFlashItemData.startTime = curServerTime; //参考需求挑客端可调文档
            if (newFlashDataDic.ContainsKey(newFlashItemData.id))
            {
                continue;
            }
            newFlashDataDic.Add(newFlashItemData.id, newFlashItemData);
        }
        NewFlagLogic.GetInstance().SavaNewFlagData(NewFlagLogic.ENewFlagType.FASHIONCENTER, newFlashDataDic);
        //记录新请求一次数据
        m_isHaveLoaderDic = true;
    }

    /// <summary>
    /// 获取FashionCenterMgr的new数据
    /// </summary>
    public void InitFashionNewFlagData()
    {
        InitAllFashionData();
        UpdataNewflagDataToNew();
        m_FashionNewDic = NewFlagLogic.GetInstance().ReadNewFlagTypeDataFromConfigDB(NewFlagLogic.ENewFlagType.FASHIONCENTER);
    }

    /// <summary>
    /// 判断条目是否是new数据
    /// </summary>
    /// <param name="id"></param>
    /// <param name="isFirst"></param>
    /// <returns></returns>
    public bool ItemIsNewFlag(int id, bool isFirst)
    {
        bool itemIsNew = false;
        if (m_FashionNewDic != null && m_FashionNewDic.ContainsKey(id))
        {
            var newFlagData = m_FashionNewDic[id];
            if (isFirst)
            {
                if (newFlagData != null && newFlagData.isFirstNew)
                {
                    itemIsNew = true;
                    return itemIsNew;
                }
            }
            else
            {
                if (newFlagData != null && newFlagData.isNew)
                {
                    itemIsNew = true;
                }
            }
        }
        return itemIsNew;
    }

    #region Dance Effect
    /// <summary>
    /// Role effect handles, keyed by the parent they play under.
    /// </summary>
    private Dictionary<GameObject, int> fashionShowEffectIDs = new Dictionary<GameObject, int>();
    /// <summary>
    /// Effect handles for card-background effects, hand effects and foot effects, all keyed by the
    /// GameObject the effect is attached to. Entries are added with Add, so each show method first
    /// calls its destroy method to clear the key.
    /// </summary>
    private Dictionary<GameObject, int> fashionEffectIDs = new Dictionary<GameObject, int>();

    /// <summary>
    /// 显示名片背景
    /// </summary>
    public void ShowBusinessCardBg(Transform inParent, int inID, bool isSelf, int validTime = 10)
    {
        if (isClose || null == inParent)
        {
            return;
        }

        FashionCenter theData = DataLoader.GetInstance().GetFashionCenter(inID);
        if (null == theData || string.IsNullOrEmpty(theData.Resource))
            return;

        string theBg = theData.Resource;
        if (isSelf && m_usingIDDic.ContainsKey(theData.Style))
        {
            FashionCenter center = DataLoader.GetInstance().GetFashionCenter(m_usingIDDic[theData.Style]);
            if (center == null)
                return;

            theBg = center.Resource;
        }

        DestroyBisnessCardBg(inParent);

        //防止外层的节点被挪动，因此外面又创建一个容器
        GameObject effectContainer = new GameObject();
        effectContainer.name = "vipCardBg";
        effectContainer.transform.parent = inParent;
        effectContainer.transform.localPosition = Vector3.zero;
        effectContainer.transform.localScale = Vector3.one;

        if (UIAssetManager.GetInstance().LoadExtUIAsset(theBg, delegate(AssetInfo pInfo, ParamData Param)
        {
            if (null == pInfo || null == pInfo.ResObject)
            {
                return;
            }
            GameObject carry = UnityEngine.Object.Instantiate(pInfo.ResObject) as GameObject;
            carry.name = "vipCardBg";
            Vector3 theScale = carry.transform.localScale;
            Vector3 thePosition = carry.transform.localPosition;
            carry.transform.parent = effectContainer.transform;
            carry.transform.localScale = theScale;
            carry.transform.localPosition = thePosition;
        }, null, ParamData.Empty))
        {
            // Keyed by the parent, which DestroyBisnessCardBg releases by.
            chatBgDic.Add(inParent.gameObject, theBg);
        }
    }

    /// <summary>
    /// Immediately destroys the vipCardBg child found under the parent, then releases and forgets
    /// the asset recorded for the parent.
    /// </summary>
    public void DestroyBisnessCardBg(Transform inParent)
    {
        if (isClose || null == inParent)
        {
            return;
        }
        GameObject cardBg = NGUITools.FindChild(inParent.gameObject, "vipCardBg");
        if (null != cardBg)
        {
            UnityEngine.Object.DestroyImmediate(cardBg);
        }
        if (chatBgDic.ContainsKey(inParent.gameObject))
        {
            UIAssetManager.GetInstance().DeleteAsset(chatBgDic[inParent.gameObject], true);
            chatBgDic.Remove(inParent.gameObject);
        }
    }

    //展示效果，显示本身的装饰
    public void ShowBusinessCardBgEffect(Transform inParent, int inID, bool isSelf, float validTime = 10)
    {
        if (isClose || null == inParent)
        {
            return;
        }

        string theEffect = string.Empty;
        FashionCenter theData = DataLoader.GetInstance().GetFashionCenter(inID);
        if (null == theData || string.IsNullOrEmpty(theData.Resource))
            return;

        theEffect = theData.Resource;
        if (isSelf)     //如果是自己，再根据装饰样式切换
        {
            if (m_usingIDDic.ContainsKey(theData.Style))
            {
                FashionCenter center = DataLoader.GetInstance().GetFashionCenter(m_usingIDDic[theData.Style]);
                if (center == null)
                    return;

                theEffect = center.Resource;
            }
        }

        DestroyBusinessCardBgEffect(inParent);

        EffLoadParam EffectParam = new EffLoadParam(float.MaxValue, true, inParent, Vector3.one, Vector3.zero, false, null, true);
        int effIndex = EffectTools.Instance.AutoPlayAndDel(theEffect, EffectParam);
        fashionEffectIDs.Add(inParent.gameObject, effIndex);
    }

    public void DestroyBusinessCardBgEffect(Transform inParent)
    {
        if (isClose || null == inParent || null == inParent.gameObject)
        {
            return;
        }

        if (fashionEffectIDs.ContainsKey(inParent.gameObject))
        {
            int nId = fashionEffectIDs[inParent.gameObject];
            EffectTools.Instance.Delete(nId);
            fashionEffectIDs.Remove(inParent.gameObject);
        }
    }

    /// <summary>
    /// Resource "0" means no role effect is shown. For the local player, the applied item of the
    /// same style replaces the effect only when its config exists; otherwise the given item's
    /// effect is kept. The UI flag passed to EffectTools is true only for the UI2D layer.
    /// </summary>
    public void ShowBusinessRoleEffect(Transform inParent, int inID, bool isSelf, int validTime = 10, ELayer inLayer = ELayer.UI2D)
    {
        //替换名片的人物途径
        if (isClose || null == inParent)
        {
            return;
        }

        string theEffect = string.Empty;
        FashionCenter theData = DataLoader.GetInstance().GetFashionCenter(inID);
        if (null == theData || string.IsNullOrEmpty(theData.Resource))
            return;
        if (theData.Resource == "0")
            return;

        theEffect = theData.Resource;
        if (isSelf)
        {
            FashionCenter center;
            if (m_usingIDDic.ContainsKey(theData.Style))
            {
                center = DataLoader.GetInstance().GetFashionCenter(m_usingIDDic[theData.Style]);

                if (null != center)
                {
                    theEffect = center.Resource;
                }
            }
        }

        DestroyBisnessRoleEffect(inParent);
        var isUI = (inLayer == ELayer.UI2D) ? true : false;
        EffLoadParam EffectParam = new EffLoadParam(float.MaxValue, isUI, inParent, Vector3.one, Vector3.zero, false, null, true);
        int effIndex = EffectTools.Instance.AutoPlayAndDel(theEffect, EffectParam);
        fashionShowEffectIDs.Add(inParent.gameObject, effIndex);
    }

    /// <summary>
    /// Deletes the role effect recorded under this parent and forgets its handle.
    /// </summary>
    public void DestroyBisnessRoleEffect(Transform inParent)
    {
        if (isClose || null == inParent)
        {
            return;
        }
        if (fashionShowEffectIDs.ContainsKey(inParent.gameObject))
        {
            int nId = fashionShowEffectIDs[inParent.gameObject];
            EffectTools.Instance.Delete(nId);
            fashionShowEffectIDs.Remove(inParent.gameObject);
        }
    }
    #endregion

    #region DancePlayerEffect

    #region Link
    /// <summary>
    /// 链接动作
    /// </summary>
    private List<int> aniList = new List<int>();
    /// <summary>
    /// Non-positive IDs are ignored. Earlier entry animations are removed first, and the animation
    /// is loaded if the player lacks it. When the animation's name passes IsAnimNameMatch with 10,
    /// the idle animation plays instead of the action. The ID is then recorded for later removal.
    /// </summary>
    public void ShowPlayerEnterAct(DancePlayer inPlayer, int inActID)
    {
        if (isClose || null == inPlayer)
        {
            return;
        }
        if (inActID <= 0)
        {
            return;
        }
        DestroyPlayerEnterAct(inPlayer);

        if (!inPlayer.bAnimExist(inActID))
        {
            inPlayer.LoadPlayerAnim(inActID, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }

        string animName = DataLoader.GetInstance().GetAnimName(inPlayer.GetAnimTabType(), inActID);
        if (DancePlayer.IsAnimNameMatch(animName, 10, inPlayer))
        {
            inPlayer.PlayIdleAnimation();
        }
        else
        {
            inPlayer.PlayAnimation(inActID, inPlayer.GetCrossFadeTime(), null);
        }

        aniList.Add(inActID);
    }

    public void DestroyPlayerEnterAct(DancePlayer inPlayer)
    {
        if (isClose || null == inPlayer)
            return;

        for (int i = 0; i < aniList.Count; i++)
        {
            inPlayer.DeletePlayerAnim(aniList[i]);
        }
        aniList.Clear();
    }
    #endregion

    #region Hands
    /// <summary>
    /// Needs both hand transforms. It plays the same effect on the left and right finger transforms
    /// and records each handle under its finger GameObject.
    /// </summary>
    public void ShowPlayerHandEffect(DancePlayer inPlayer, string theName, ELayer inLayer = ELayer.UI2D)
    {
        if (isClose || null == inPlayer || null == inPlayer.gameObject || null == theName || null == inPlayer.LeftHandTrans)
        {
            return;
        }
        if (null == inPlayer.RightHandTrans)
        {
            return;
        }
        DestroyPlayerHandEffect(inPlayer);
        var isUI = (inLayer == ELayer.UI2D) ? true : false;
        EffLoadParam LeftHandEffectParam = new EffLoadParam(float.MaxValue, isUI, inPlayer.LeftFingerTrans,
                                                            Vector3.one, Vector3.zero, false, null, true);
        int lefthandeffIndex = EffectTools.Instance.AutoPlayAndDel(theName, LeftHandEffectParam);
        fashionEffectIDs.Add(inPlayer.LeftFingerTrans.gameObject, lefthandeffIndex);

        //对右手做操作
        EffLoadParam RightHandEffectParam = new EffLoadParam(float.MaxValue, isUI, inPlayer.RightFingerTrans,
                                                             Vector3.one, Vector3.zero, false, null, true);
        int righthandeffIndex = EffectTools.Instance.AutoPlayAndDel(theName, RightHandEffectParam);
        fashionEffectIDs.Add(inPlayer.RightFingerTrans.gameObject, righthandeffIndex);
    }

    /// <summary>
    /// Only the right finger's entry is checked, since the show method always records both fingers.
    /// </summary>
    public bool IsShowingPlayerHandEffect(DancePlayer inPlayer)
    {
        if (null == inPlayer || null == inPlayer.RightFingerTrans)
            return false;

        return fashionEffectIDs.ContainsKey(inPlayer.RightFingerTrans.gameObject);
    }

    /// <summary>
    /// Deletes and forgets the effect on each finger that has one. It does nothing unless both
    /// finger transforms exist.
    /// </summary>
    public void DestroyPlayerHandEffect(DancePlayer inPlayer)
    {
        if (isClose || null == inPlayer || null == inPlayer.gameObject || null == inPlayer.LeftFingerTrans || null == inPlayer.RightFingerTrans)
        {
            return;
        }
        if (fashionEffectIDs.ContainsKey(inPlayer.LeftFingerTrans.gameObject))
        {
            int nId = fashionEffectIDs[inPlayer.LeftFingerTrans.gameObject];
            EffectTools.Instance.Delete(nId);
            fashionEffectIDs.Remove(inPlayer.LeftFingerTrans.gameObject);
        }
        if (fashionEffectIDs.ContainsKey(inPlayer.RightFingerTrans.gameObject))
        {
            int nId = fashionEffectIDs[inPlayer.RightFingerTrans.gameObject];
            EffectTools.Instance.Delete(nId);
            fashionEffectIDs.Remove(inPlayer.RightFingerTrans.gameObject);
        }
    }
    #endregion

    #region Foot
    /// <summary>
    /// The effect attaches to the player root in edit mode or when no foot transform exists;
    /// otherwise it attaches to the foot. The handle is recorded under the GameObject it attaches
    /// to.
    /// </summary>
    public void ShowPlayerFootEffect(DancePlayer inPlayer, string theName, ELayer inLayer = ELayer.UI2D, bool isEdit = false)
    {
        if (isClose || null == inPlayer || theName == null)
        {
            return;
        }
        DestroyPlayerFootEffect(inPlayer, isEdit);

        //14的情况下，角色没有脚部节点，将特效直接绑定给父节点
        Transform tgTransform;
        if (isEdit)
        {
            tgTransform = inPlayer.gameObject.transform;
        }
        else
        {
            if (null == inPlayer.FootTrans)
                tgTransform = inPlayer.gameObject.transform;
            else
                tgTransform = inPlayer.FootTrans;
        }

        var isUI = (inLayer == ELayer.UI2D) ? true : false;
        EffLoadParam FootEffectParam = new EffLoadParam(float.MaxValue, isUI, tgTransform, Vector3.one, Vector3.zero, false, null, true);

        int nEffect = EffectTools.Instance.AutoPlayAndDel(theName, FootEffectParam);

        fashionEffectIDs.Add(tgTransform.gameObject, nEffect);
    }

    /// <summary>
    /// Must resolve the same transform as ShowPlayerFootEffect, so isEdit has to match the value
    /// used when showing, or the handle is not found.
    /// </summary>
    public void DestroyPlayerFootEffect(DancePlayer inPlayer, bool isEdit = false)
    {
        if (isClose || null == inPlayer)
        {
            return;
        }

        //14的情况下，角色没有脚部节点，将特效直接绑定给父节点
        Transform tgTransform;
        if (isEdit)
        {
            tgTransform = inPlayer.gameObject.transform;
        }
        else
        {
            if (null == inPlayer.FootTrans)
                tgTransform = inPlayer.gameObject.transform;
            else
                tgTransform = inPlayer.FootTrans;
        }

        if (null == tgTransform)
        {
            return;
        }

        if (fashionEffectIDs.ContainsKey(tgTransform.gameObject))
        {
            int nEffect = fashionEffectIDs[tgTransform.gameObject];
            EffectTools.Instance.Delete(nEffect);
            fashionEffectIDs.Remove(tgTransform.gameObject);
        }

    }
    #endregion

    #endregion
    
    /// <summary>
    /// Walks the configured default IDs in order and returns the first whose config style equals
    /// the requested type. Returns 0 when none match or the config is missing.
    /// </summary>
    public int GetDefaultFashionIdByType(FashionSubType fashionType)
    {
        var lNewBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if ((null != lNewBaseCfg) && (null != lNewBaseCfg.FashionCfg) && (null != lNewBaseCfg.FashionCfg.DefaultFashion))
        {
            List<int> lDefaultFashionItemIDs = lNewBaseCfg.FashionCfg.DefaultFashion.Ids;
            if (null != lDefaultFashionItemIDs)
            {
                int nItemCount = lDefaultFashionItemIDs.Count;
                for (int nItemIndex = 0; nItemIndex < nItemCount; nItemIndex++)
                {
                    int nDefaultFashionID = lDefaultFashionItemIDs[nItemIndex];
                    FashionCenter lFashionCenter = DataLoader.GetInstance().GetFashionCenter(nDefaultFashionID);
                    if (lFashionCenter == null)
                    {
                        continue;
                    }

                    if (lFashionCenter.Style == (int)fashionType)
                    {
                        return nDefaultFashionID;
                    }
                }
            }
        }

        return 0;
    }
    #region ==================== 时间处理工具 ===================
    /// <summary>
    /// Treats the value as milliseconds since 1970-01-01, takes that epoch in the device's current
    /// time zone, and adds 10,000 ticks per millisecond. For example, 1000 gives the epoch plus one
    /// second.
    /// </summary>
    public System.DateTime javaTimeToSharptime(long javatime)
    {
        return System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)).AddTicks(javatime * TimeSpan.TicksPerMillisecond);
    }

    public int getValidSecond(long javatime)
    {
        // The input is in seconds and is multiplied by 1000 for javaTimeToSharptime. The result is
        // the whole seconds left before the server's current date-time: a time one hour ahead
        // gives about 3600, and past times give negatives.
        return (int)(GetInstance().javaTimeToSharptime(javatime * 1000) - GlobalValue.ServerSysDateTime).TotalSeconds;
    }
    #endregion
    #region ====================名字===========================
    /// <summary>
    /// Maps a style to the message ID whose text names the style in the apply-success tip. Styles
    /// outside 0 to 18 keep 38004, and style 18 gives 0.
    /// </summary>
    public int getMsgidByStyle(int inStyle)
    {
        int id = 38004;

        switch (inStyle)
        {
            case 0:
                id = 38004;
                break;

            case 1:
                id = 38005;
                break;

            case 2:
                id = 38006;
                break;

            case 3:
                id = 38007;
                break;

            case 4:
                id = 38008;
                break;

            case 5:
                id = 38009;
                break;

            case 6:
                id = 38010;
                break;

            case 7:
                id = 38011;
                break;

            case 8:
                id = 38012;
                break;

            case 9:
                id = 38013;
                break;

            case 10:
                id = 38014;
                break;

            case 11:
                id = 38015;
                break;

            case 12:
                id = 38016;
                break;

            case 13:
                id = 38017;
                break;

            case 14:
                id = 38020;
                break;

            case 15:
                id = 39061;
                break;

            case 16:
                id = 39062;
                break;

            case 17:
                id = 39059;
                break;

            case 18:
                id = 0;
                break;

            default:
                break;
        }
        return id;
    }
    #endregion
    /// <summary>
    /// With isLow set, returns the first four bytes of BitConverter's little-endian layout, which
    /// are the low 32 bits on a little-endian machine. Otherwise, values below int.MaxValue are
    /// returned as a plain cast, and any larger value returns its high 32 bits. For example, 3 *
    /// 2^32 + 5 gives 3 for high and 5 for low, and exactly int.MaxValue takes the high-bytes path
    /// and gives 0.
    /// </summary>
    public static int longTo2int(long inV, bool isLow = false)
    {
        byte[] l2bs = BitConverter.GetBytes(inV);
        if (isLow == true)
        {
            byte[] tmpLBytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                tmpLBytes[i] = l2bs[i];
            }
            return BitConverter.ToInt32(tmpLBytes, 0);
        }
        else
        {
            if (inV < int.MaxValue)
            {
                return (int)inV;;
            }
            else
            {
                byte[] tmpMBytes = new byte[4];
                for (int j = 4; j < 8; j++)
                {
                    tmpMBytes[j - 4] = l2bs[j];
                }
                return BitConverter.ToInt32(tmpMBytes, 0);
            }            
        }        
    }
}
