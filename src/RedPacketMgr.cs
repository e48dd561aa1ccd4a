/*
 * Manages the client side of red packets (lucky money) as one lazily created shared instance. It
 * keeps the sender's choices, including the product list from the recharge system and the last
 * settings saved for each packet type. It turns server replies into stored state, events and UI
 * calls, and sends the matching requests for the first pending packet, packet details, claiming a
 * packet and the paged send and receive history. Incoming packets can also trigger chat notices
 * and full-screen effects, depending on the packet type and the player's options. Minimum counts
 * for sending come from the base config, with fixed fallbacks.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using UnityEngine;

public class RedPacketMgr
{
    public const int pageCount = 0x14;
    private static RedPacketMgr _instacne;
    private int _redPacketCount;
    private long _redPacketID;
    /// <summary>
    /// Products offered as packet amounts. The whole list is replaced from the recharge system in
    /// RechargeRefreshHandler, and the lookups below match entries by their ib value.
    /// </summary>
    private List<GameProductData> m_ProductList = new List<GameProductData>();
    /// <summary>
    /// Cached by BackItemID; zero means "not loaded yet", so the config is read again on each
    /// access while it stays zero.
    /// </summary>
    private int m_BackItemID;
    private string m_backItemSprite;
    public int OnlineServer;
    public int OnlineGround;
    public int OnlineRoom;
    public int OnlineGuild;
    public int GuildCount;
    /// <summary>
    /// Holds the last send settings for each packet type, written by SaveLastData and read back,
    /// after a check against the product list, by ReadLastSaveData.
    /// </summary>
    private Dictionary<IxbeLix.LuckyMoneyType, LastSendRedpacketData> m_lastSendDataDic = new Dictionary<IxbeLix.LuckyMoneyType, LastSendRedpacketData>();
    private IxbeLix.LuckyMoneyType defaultTarget;
    public IxbeLix.LuckyMoneyType CurMoneyType;
    /// <summary>
    /// The packet type currently selected in the send UI; GetIsAddRechValue reads it to decide
    /// whether the bonus item is shown.
    /// </summary>
    public IxbeLix.LuckyMoneyType CurSelectType;
    public IxbeLix.PlayerBaseInfo CurRedSender;
    public string CurRedWords;
    public GuiRedPacket.RedPanelType CurRedPanelType;
    public string PersonName;
    public long PersonCharID;
    public string WeddingName;
    public short curSendPage;
    public short curRecvPage;
    public bool IsEnsureNext;
    public bool isSendCSGenerateOrderMsg;
    /// <summary>
    /// Last history page received, kept so that a new page request can show it again at once while
    /// the server reply is still pending.
    /// </summary>
    private IxbeLix.SCSendLuckyMoneyBasicInfo Pre_Recv_SCSendLuckyMoneyBasicInfo;
    private IxbeLix.SCReceiveLuckyMoneyBasicInfo Pre_Recv_SCReceiveLuckyMoneyBasicInfo;

    /// <summary>
    /// Setting the default target also resets the current selection to the same type, so the two
    /// start out equal until the UI changes CurSelectType.
    /// </summary>
    public IxbeLix.LuckyMoneyType DefaultTarget
    {
        get
        {
            return this.defaultTarget;
        }
        set
        {
            this.defaultTarget = value;
            this.CurSelectType = value;
        }
    }

    public ChatSetting GetChatSetting
    {
        get
        {
            return PlayerChat.Instance.chatSetting;
        }
    }

    /// <summary>
    /// Created on first access and never reset, so all callers share one manager and its cached
    /// lists, pages and last-send data.
    /// </summary>
    public static RedPacketMgr instance
    {
        get
        {
            if (_instacne == null)
            {
                _instacne = new RedPacketMgr();
            }
            return _instacne;
        }
    }

    /// <summary>
    /// Looked up on each access. The receive handlers return early when it is null, so replies that
    /// arrive while the UI is absent are dropped.
    /// </summary>
    private GuiRedPacket TheUI
    {
        get
        {
            return DynamicUI.GetInstance().RedPacketUI;
        }
    }

    public long RedPacketID
    {
        get
        {
            return this._redPacketID;
        }
        set
        {
            this._redPacketID = value;
        }
    }

    /// <summary>
    /// Clamped at zero on every write. A decrement from 0 in Recv_openRedPacket stays 0, and a
    /// negative count from the server becomes 0.
    /// </summary>
    public int RedPacketCount
    {
        get
        {
            return this._redPacketCount;
        }
        set
        {
            this._redPacketCount = value;
            if (this._redPacketCount < 0)
            {
                this._redPacketCount = 0;
            }
        }
    }

    /// <summary>
    /// Reads the bonus item id from the base config's red packet section and caches it; a config
    /// value of 0 leaves the cache empty for the next call.
    /// </summary>
    public int BackItemID
    {
        get
        {
            if (this.m_BackItemID == 0)
            {
                NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
                if (newBaseCfg != null)
                {
                    HongBaoCfg hongBaoCfg = newBaseCfg.HongBaoCfg;
                    if (hongBaoCfg != null)
                    {
                        this.m_BackItemID = hongBaoCfg.HongBaoItemID;
                    }
                }
                this.m_BackItemID = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg.HongBaoItemID;
            }
            return this.m_BackItemID;
        }
    }

    /// <summary>
    /// Returns the icon name of the bonus item, or an empty string when the id is 0 or no base item
    /// exists for it.
    /// </summary>
    public string BackItemSpriteName
    {
        get
        {
            if (this.BackItemID == 0)
            {
                return string.Empty;
            }
            BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(this.BackItemID);
            if (baseItem != null)
            {
                return baseItem.SzIcon;
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Shows the bonus-item widgets when GetIsAddRechValue approves the product, and hides the
    /// title, count label and sprite otherwise. When shown, the icon comes from the sex-specific
    /// bonus item and the label holds HongBaoItemNum. Any widget passed as null is skipped. The
    /// icon is set only when both sprite and displayIcon are given. A null product returns without
    /// touching any widget, so they keep their previous state.
    /// </summary>
    public void CheckIsShowPatch(GameProductData productData, UILabel label, UITexture sprite, BaseIconDisplay displayIcon, UILabel titleLabel = null)
    {
        if (productData == null)
        {
            return;
        }
        if (this.GetIsAddRechValue(productData))
        {
            HongbaoConfig hongbaoConfig = DataLoader.GetInstance().GetHongbaoConfig(productData.id);
            if (sprite != null && displayIcon != null)
            {
                if (sprite.gameObject != null)
                {
                    sprite.gameObject.SetActive(true);
                }
                if (hongbaoConfig != null)
                {
                    // Chooses the male or female bonus item for the controlled player, so the icon
                    // can differ from the count's item id.
                    BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(this.GetBackItemID(hongbaoConfig));
                    if (baseItem != null)
                    {
                        displayIcon.SetIcon(baseItem.SzIcon);
                    }
                }
            }
            if (label != null)
            {
                string countText;
                if (hongbaoConfig != null)
                {
                    int itemCount = hongbaoConfig.HongBaoItemNum;
                    countText = itemCount.ToString();
                }
                else
                {
                    countText = string.Empty;
                }
                label.text = countText;
                if (label.gameObject != null)
                {
                    label.gameObject.SetActive(true);
                }
            }
            if (titleLabel != null && titleLabel.gameObject != null)
            {
                titleLabel.gameObject.SetActive(true);
            }
        }
        else
        {
            if (titleLabel != null && titleLabel.gameObject != null)
            {
                titleLabel.gameObject.SetActive(false);
            }
            if (label != null && label.gameObject != null)
            {
                label.gameObject.SetActive(false);
            }
            if (sprite != null && sprite.gameObject != null)
            {
                sprite.gameObject.SetActive(false);
            }
        }
    }

    private void GetRedPacketCfg(int ib)
    {
    }

    /// <summary>
    /// True only when the selected type is ALL_SERVER or GUILD and the product's red packet config
    /// gives a non-zero bonus item id for the player's sex. Every other type, and a null product,
    /// yields false.
    /// </summary>
    private bool GetIsAddRechValue(GameProductData productData)
    {
        bool showsPatch = false;
        if (productData != null)
        {
            if (this.CurSelectType == IxbeLix.LuckyMoneyType.ALL_SERVER || this.CurSelectType == IxbeLix.LuckyMoneyType.GUILD)
            {
                HongbaoConfig hongbaoConfig = DataLoader.GetInstance().GetHongbaoConfig(productData.id);
                if (hongbaoConfig != null && this.GetBackItemID(hongbaoConfig) != 0)
                {
                    showsPatch = true;
                }
                else
                {
                    showsPatch = false;
                }
            }
            else
            {
                showsPatch = false;
            }
        }
        return showsPatch;
    }

    /// <summary>
    /// Sex value 0 selects the male item id; any other value selects the female one. A null config
    /// yields 0, which callers treat as "no bonus item".
    /// </summary>
    private int GetBackItemID(HongbaoConfig temRedPacket)
    {
        if (temRedPacket == null)
        {
            return 0;
        }
        if (PlayerControl.GetInstance().GetControlPlayerSex() == 0)
        {
            return temRedPacket.BackItemIDMale;
        }
        return temRedPacket.BackItemIDFemale;
    }

    public void setPersonInfo(long lCharId, string szName)
    {
        this.PersonCharID = lCharId;
        this.PersonName = szName;
    }

    /// <summary>
    /// Builds the guest title from a message template. Inside a wedding room the names from the
    /// wedding data are used and the arguments are ignored.
    /// </summary>
    public void setWeddingName(string pMale, string pFemale)
    {
        string titleFormat = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_WEDDINGTITLEGUEST);
        if (MatchRoom.Instance.IsWeddingRoom())
        {
            this.WeddingName = StringFormat.Format(titleFormat, new object[]
            {
                WeddingData.GetInstance.ManName,
                WeddingData.GetInstance.WomanName
            });
            return;
        }
        this.WeddingName = StringFormat.Format(titleFormat, new object[]
        {
            pMale,
            pFemale
        });
    }

    /// <summary>
    /// Asks the server for the first pending packet; the reply arrives in
    /// Recv_SCFirstLuckyMoneyInfo, which opens the ready panel.
    /// </summary>
    public void OpenNextRed()
    {
        instance.Send_CSReqFirstLuckyMoneyInfo();
    }

    /// <summary>
    /// Replaces the product list with the recharge system's red packet levels. Clear acts on the
    /// old list before it is swapped out, so any caller still holding that list from
    /// GetTotalMoneyList sees it emptied.
    /// </summary>
    public void RechargeRefreshHandler()
    {
        this.m_ProductList.Clear();
        this.m_ProductList = RechargeSystem.Instance.GetRedLvs();
    }

    /// <summary>
    /// The first product in list order, or null when the list is empty.
    /// </summary>
    public GameProductData GetDefaultTotalMoney()
    {
        GameProductData result;
        if (this.m_ProductList.Count > 0)
        {
            result = this.m_ProductList[0];
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Exact ib match; with duplicates the loop runs to the end, so the last matching entry wins.
    /// </summary>
    private GameProductData GetProductDataByib(double ib)
    {
        GameProductData result = null;
        if (this.m_ProductList.Count > 0)
        {
            for (int i = 0; i < this.m_ProductList.Count; i++)
            {
                GameProductData gameProductData = this.m_ProductList[i];
                if (gameProductData != null && gameProductData.ib == ib)
                {
                    result = gameProductData;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the saved settings for a type, first swapping the saved product for the current list
    /// entry with the same ib, so the object is the one from the latest refresh. If no entry with
    /// that ib exists anymore, the type's default product replaces it. The stored object is changed
    /// in place. A stored null is returned as null, and a type with no entry gets a fresh object
    /// with count 0, empty words and the default product, which is not stored.
    /// </summary>
    public LastSendRedpacketData ReadLastSaveData(IxbeLix.LuckyMoneyType type)
    {
        LastSendRedpacketData lastSendRedpacketData = null;
        if (this.m_lastSendDataDic.ContainsKey(type))
        {
            this.m_lastSendDataDic.TryGetValue(type, out lastSendRedpacketData);
            if (lastSendRedpacketData != null)
            {
                if (lastSendRedpacketData.product != null)
                {
                    GameProductData productDataByib = this.GetProductDataByib(lastSendRedpacketData.product.ib);
                    if (productDataByib != null)
                    {
                        lastSendRedpacketData.product = productDataByib;
                    }
                }
                if (!this.isHaveThisProduct(lastSendRedpacketData.product))
                {
                    lastSendRedpacketData.product = this.GetDefaultAllServerTotalMoney(type);
                }
            }
            return lastSendRedpacketData;
        }
        lastSendRedpacketData = new LastSendRedpacketData();
        lastSendRedpacketData.count = 0;
        lastSendRedpacketData.words = string.Empty;
        lastSendRedpacketData.product = this.GetDefaultAllServerTotalMoney(type);
        return lastSendRedpacketData;
    }

    /// <summary>
    /// Adds the entry or overwrites an existing one, so each type holds exactly one saved record.
    /// </summary>
    public void SaveLastData(IxbeLix.LuckyMoneyType type, LastSendRedpacketData data)
    {
        if (this.m_lastSendDataDic.ContainsKey(type))
        {
            this.m_lastSendDataDic[type] = data;
        }
        else
        {
            this.m_lastSendDataDic.Add(type, data);
        }
    }

    /// <summary>
    /// For types other than ALL_SERVER and GUILD this is just the first product. For those two it
    /// returns the first product in list order whose ib reaches the type's configured minimum, for
    /// example with a minimum of 100 and ibs 50, 200, 100 it returns the 200 entry. A null red
    /// packet config gives null, and no product meeting the minimum gives a new empty
    /// GameProductData rather than null.
    /// </summary>
    public GameProductData GetDefaultAllServerTotalMoney(IxbeLix.LuckyMoneyType type)
    {
        if (type != IxbeLix.LuckyMoneyType.ALL_SERVER && type != IxbeLix.LuckyMoneyType.GUILD)
        {
            return this.GetDefaultTotalMoney();
        }
        HongBaoCfg hongBaoCfg = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg;
        if (hongBaoCfg == null)
        {
            return null;
        }
        int minIb = 0;
        if (type == IxbeLix.LuckyMoneyType.ALL_SERVER)
        {
            minIb = hongBaoCfg.SeverHongBaoMinIB;
        }
        else if (type == IxbeLix.LuckyMoneyType.GUILD)
        {
            minIb = hongBaoCfg.GuideHongBaoMinIB;
        }
        if (this.m_ProductList != null && this.m_ProductList.Count > 0)
        {
            for (int i = 0; i < this.m_ProductList.Count; i++)
            {
                GameProductData gameProductData = this.m_ProductList[i];
                if (gameProductData == null)
                {
                    continue;
                }
                if (gameProductData.ib >= minIb)
                {
                    return gameProductData;
                }
            }
        }
        return new GameProductData();
    }

    /// <summary>
    /// Compares by ib only, so a different object with the same ib counts as present.
    /// </summary>
    private bool isHaveThisProduct(GameProductData value)
    {
        if (this.m_ProductList == null || value == null)
        {
            return false;
        }
        if (this.m_ProductList.Count <= 0)
        {
            return false;
        }
        for (int i = 0; i < this.m_ProductList.Count; i++)
        {
            GameProductData gameProductData = this.m_ProductList[i];
            if (gameProductData != null && gameProductData.ib == value.ib)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the live list, not a copy, so a caller's changes show up here.
    /// </summary>
    public List<GameProductData> GetTotalMoneyList()
    {
        return this.m_ProductList;
    }

    /// <summary>
    /// Only the send panel type acts. Instead of the red packet UI it opens the recharge UI in red
    /// packet mode, and every other panel type is ignored once the feature check passes.
    /// </summary>
    public void OpenSendRedpacketPanel(GuiRedPacket.RedPanelType eRedPanelType)
    {
        if (!ServerInfoMgr.Instance.LuckyMoneyOpen())
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.LUCKY_MONEY_NOT_OPEN, null, null);
            return;
        }
        if (eRedPanelType != GuiRedPacket.RedPanelType.sendPanel)
        {
            return;
        }
        this.CurRedPanelType = eRedPanelType;
        RechargeSystem.Instance.OpenRechargeUI(true, RechargeSystem.ExchargeFor.redpacket);
    }

    /// <summary>
    /// The panel type is stored before any UI work, so it holds the requested panel even on the
    /// path that only creates the UI. If the UI does not exist yet it is created and the method
    /// returns without calling any script function. Only an already created UI gets the script call
    /// that switches to the requested panel.
    /// </summary>
    public void OpenRedPacket(GuiRedPacket.RedPanelType eRedPanelType)
    {
        if (!ServerInfoMgr.Instance.LuckyMoneyOpen())
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.LUCKY_MONEY_NOT_OPEN, null, null);
            return;
        }
        this.CurRedPanelType = eRedPanelType;
        if (!DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.RedPacket))
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RedPacket, GUIBase.EUIShowType.PopChild);
            return;
        }
        if (eRedPanelType == GuiRedPacket.RedPanelType.sendPanel)
        {
            MonoToScript.GetInstance().CallFunctionNoParam("GuiRedPacket.OnOpenSendPanel", null);
        }
        else if (eRedPanelType == GuiRedPacket.RedPanelType.historyPanel)
        {
            MonoToScript.GetInstance().CallFunctionNoParam("GuiRedPacket.OnClickHistoryOpen", null);
        }
        else if (eRedPanelType == GuiRedPacket.RedPanelType.readyPanel)
        {
            MonoToScript.GetInstance().CallFunctionNoParam("GuiRedPacket.OnClickOpenReadyPanel", null);
        }
        else if (eRedPanelType == GuiRedPacket.RedPanelType.infoPanel)
        {
            MonoToScript.GetInstance().CallFunctionNoParam("GuiRedPacket.OnClickOpenDetail", null);
        }
    }

    /// <summary>
    /// Takes a snapshot of the current audience sizes from the ground, the match room and the guild
    /// before opening the send flow. The server-wide count is always set to 0 here.
    /// </summary>
    public void OpenRedPacket()
    {
        this.OnlineServer = 0;
        this.OnlineGround = GroundRoom.GetInstance().GetPlayerCount();
        this.OnlineRoom = MatchRoom.Instance.GetAllPlayerCountInRoom();
        this.OnlineGuild = GuildLogicMain.Instance.getMyGuildMemberCount();
        this.GuildCount = GuildLogicMain.Instance.GetMyGrildAllMenberCount();
        this.OpenSendRedpacketPanel(GuiRedPacket.RedPanelType.sendPanel);
    }

    /// <summary>
    /// Copies only the fields whose isset flag is on, so missing fields keep their previous values.
    /// The Infos event fires after the id and count are updated but before the type, sender and
    /// words are, so listeners still see the previous values of those three.
    /// </summary>
    public void Recv_RedPackInfo(TBase _msg)
    {
        IxbeLix.SCUpdateLuckyMoneyProp sCUpdateLuckyMoneyProp = (IxbeLix.SCUpdateLuckyMoneyProp)_msg;
        if (sCUpdateLuckyMoneyProp == null)
        {
            return;
        }
        if (sCUpdateLuckyMoneyProp.__isset.luckyMoneyId)
        {
            instance.RedPacketID = sCUpdateLuckyMoneyProp.LuckyMoneyId;
        }
        if (sCUpdateLuckyMoneyProp.__isset.totalNumber)
        {
            ClientLog.Instance.LogEx("msg.TotalNumber:" + sCUpdateLuckyMoneyProp.TotalNumber);
            instance.RedPacketCount = sCUpdateLuckyMoneyProp.TotalNumber;
        }
        EventMgr.Instance.FireEvent(EEventType.RedPacket_Infos, sCUpdateLuckyMoneyProp);
        if (sCUpdateLuckyMoneyProp.__isset.type)
        {
            this.CurMoneyType = sCUpdateLuckyMoneyProp.Type;
        }
        if (sCUpdateLuckyMoneyProp.__isset.senderInfo)
        {
            this.CurRedSender = sCUpdateLuckyMoneyProp.SenderInfo;
        }
        if (sCUpdateLuckyMoneyProp.__isset.words)
        {
            this.CurRedWords = sCUpdateLuckyMoneyProp.Words;
        }
    }

    /// <summary>
    /// Sets the remaining count from the server. When it comes out as 0, a negative value included
    /// after clamping, the Close event fires first and the Infos event follows.
    /// </summary>
    public void Recv_RedPackInfoCount(TBase _msg)
    {
        IxbeLix.SCUpdateLuckyMoneyCount sCUpdateLuckyMoneyCount = (IxbeLix.SCUpdateLuckyMoneyCount)_msg;
        this.RedPacketCount = sCUpdateLuckyMoneyCount.ReceiverCount;
        if (this.RedPacketCount == 0)
        {
            EventMgr.Instance.FireEvent(EEventType.RedPacket_Close, null);
        }
        EventMgr.Instance.FireEvent(EEventType.RedPacket_Infos, null);
    }

    /// <summary>
    /// A newly received packet adds one to the count, notifies listeners, and then goes through the
    /// filter for chat notices and screen effects.
    /// </summary>
    public void Recv_RedPackInfoNew(TBase _msg)
    {
        this.RedPacketCount++;
        EventMgr.Instance.FireEvent(EEventType.RedPacket_Infos, null);
        this.ReceiveRedPacket(_msg);
    }

    /// <summary>
    /// The nested packet info updates the shared state first, so the ready panel opened next
    /// already sees the new id, count, type, sender and words.
    /// </summary>
    public void Recv_SCFirstLuckyMoneyInfo(TBase _msg)
    {
        IxbeLix.SCFirstLuckyMoneyInfo sCFirstLuckyMoneyInfo = (IxbeLix.SCFirstLuckyMoneyInfo)_msg;
        this.Recv_RedPackInfo(sCFirstLuckyMoneyInfo.FirstMoneyInfo);
        instance.OpenRedPacket(GuiRedPacket.RedPanelType.readyPanel);
    }

    public void Send_CSReqFirstLuckyMoneyInfo()
    {
        IxbeLix.CSReqFirstLuckyMoneyInfo cSReqFirstLuckyMoneyInfo = new IxbeLix.CSReqFirstLuckyMoneyInfo();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqFirstLuckyMoneyInfo);
    }

    public void Send_CSReqLuckyMoneyDetial(long redID)
    {
        IxbeLix.CSReqLuckyMoneyDetial cSReqLuckyMoneyDetial = new IxbeLix.CSReqLuckyMoneyDetial();
        cSReqLuckyMoneyDetial.LuckyMoneyID = redID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqLuckyMoneyDetial);
    }

    /// <summary>
    /// The detail reply is dropped when the UI is not available or the message is null.
    /// </summary>
    public void Recv_SCLuckyMoneyDetialInfo(TBase _msg)
    {
        IxbeLix.SCLuckyMoneyDetialInfo sCLuckyMoneyDetialInfo = (IxbeLix.SCLuckyMoneyDetialInfo)_msg;
        if (this.TheUI == null)
        {
            return;
        }
        if (sCLuckyMoneyDetialInfo != null)
        {
            this.TheUI.ShowRedPacketDetail(sCLuckyMoneyDetialInfo);
        }
    }

    public void Send_openRedPacket(long redID)
    {
        IxbeLix.CSReqGetLuckyMoney cSReqGetLuckyMoney = new IxbeLix.CSReqGetLuckyMoney();
        cSReqGetLuckyMoney.LuckyMoneyID = redID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqGetLuckyMoney);
    }

    /// <summary>
    /// Lowers the count by one before showing the result, whatever the result holds; the clamp
    /// keeps it at 0 or above.
    /// </summary>
    public void Recv_openRedPacket(TBase _msg)
    {
        IxbeLix.SCGetLuckyMoneyResult sCGetLuckyMoneyResult = (IxbeLix.SCGetLuckyMoneyResult)_msg;
        instance.RedPacketCount -= 1;
        EventMgr.Instance.FireEvent(EEventType.RedPacket_Infos, null);
        if (this.TheUI == null)
        {
            return;
        }
        this.TheUI.OpenRedPacket(sCGetLuckyMoneyResult);
    }

    /// <summary>
    /// The page number is cast to short and remembered. The cached previous page is shown again
    /// before the request goes out; on the first call the cache is null and that step returns at
    /// once.
    /// </summary>
    public void Send_CSReqLuckyMoneySend(int pPage)
    {
        IxbeLix.CSReqLuckyMoneySend cSReqLuckyMoneySend = new IxbeLix.CSReqLuckyMoneySend();
        this.curSendPage = (short)pPage;
        cSReqLuckyMoneySend.StartIndex = this.curSendPage;
        this.Recv_SCSendLuckyMoneyBasicInfo(this.Pre_Recv_SCSendLuckyMoneyBasicInfo);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqLuckyMoneySend);
    }

    /// <summary>
    /// Caches the page only when the UI exists and the message is not null, so the replay in
    /// Send_CSReqLuckyMoneySend shows the last page that was actually displayed.
    /// </summary>
    public void Recv_SCSendLuckyMoneyBasicInfo(TBase _msg)
    {
        IxbeLix.SCSendLuckyMoneyBasicInfo sCSendLuckyMoneyBasicInfo = (IxbeLix.SCSendLuckyMoneyBasicInfo)_msg;
        if (this.TheUI == null || sCSendLuckyMoneyBasicInfo == null)
        {
            return;
        }
        this.Pre_Recv_SCSendLuckyMoneyBasicInfo = sCSendLuckyMoneyBasicInfo;
        this.TheUI.OpenHistorySend(sCSendLuckyMoneyBasicInfo);
    }

    /// <summary>
    /// Same flow as the send history: remember the page, show the cached receive page, then send
    /// the request.
    /// </summary>
    public void Send_CSReqLuckyMoneyReceive(int pPage)
    {
        IxbeLix.CSReqLuckyMoneyReceive cSReqLuckyMoneyReceive = new IxbeLix.CSReqLuckyMoneyReceive();
        this.curRecvPage = (short)pPage;
        cSReqLuckyMoneyReceive.StartIndex = this.curRecvPage;
        this.Recv_SCReceiveLuckyMoneyBasicInfo(this.Pre_Recv_SCReceiveLuckyMoneyBasicInfo);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqLuckyMoneyReceive);
    }

    public void Recv_SCReceiveLuckyMoneyBasicInfo(TBase _msg)
    {
        IxbeLix.SCReceiveLuckyMoneyBasicInfo sCReceiveLuckyMoneyBasicInfo = (IxbeLix.SCReceiveLuckyMoneyBasicInfo)_msg;
        if (this.TheUI == null || sCReceiveLuckyMoneyBasicInfo == null)
        {
            return;
        }
        this.Pre_Recv_SCReceiveLuckyMoneyBasicInfo = sCReceiveLuckyMoneyBasicInfo;
        this.TheUI.OpenHistoryRecv(sCReceiveLuckyMoneyBasicInfo);
    }

    /// <summary>
    /// Maps each packet type to its title message. A type not listed keeps the ALL title.
    /// </summary>
    public string GetTitleText(IxbeLix.LuckyMoneyType kind)
    {
        MESSAGE_ID titleId = MESSAGE_ID.REDPACKET_TITLE_ALL;
        switch (kind)
        {
            case IxbeLix.LuckyMoneyType.GUILD:
                titleId = MESSAGE_ID.REDPACKET_TITLE_GUILD;
                break;
            case IxbeLix.LuckyMoneyType.PERSONAL:
                titleId = MESSAGE_ID.REDPACKET_TITLE_PERSON;
                break;
            case IxbeLix.LuckyMoneyType.WEDDING_ROOM:
                titleId = MESSAGE_ID.REDPACKET_TITLE_WEDDING;
                break;
            case IxbeLix.LuckyMoneyType.ROOM:
                titleId = MESSAGE_ID.REDPACKET_TITLE_ROOM;
                break;
            case IxbeLix.LuckyMoneyType.ALL_SERVER:
                titleId = MESSAGE_ID.REDPACKET_TITLE_ALL;
                break;
            case IxbeLix.LuckyMoneyType.GROUND:
                titleId = MESSAGE_ID.REDPACKET_TITLE_GROUND;
                break;
        }
        return DataLoader.GetInstance().GetMessageTxt(titleId);
    }

    /// <summary>
    /// A packet from another player passes only if the matching option, social or stranger, is
    /// enabled for its sender; the player's own packets always pass. Types other than ALL_SERVER
    /// and GUILD produce chat notices only. ALL_SERVER and GUILD produce only a screen effect, and
    /// only when their config has a non-zero particle function id.
    /// </summary>
    private void ReceiveRedPacket(TBase param)
    {
        if (PlayerControl.GetInstance().ControlPlayer == null)
        {
            return;
        }
        if (param == null)
        {
            return;
        }
        IxbeLix.SCReceiveLuckyMoney luckyMoney = (IxbeLix.SCReceiveLuckyMoney)param;
        if (luckyMoney == null || luckyMoney.LuckyMoneyGiverPlayerBaseInfo == null)
        {
            return;
        }
        if (luckyMoney.LuckyMoneyGiverPlayerBaseInfo.CharId != PlayerControl.GetInstance().ControlPlayer.CharId)
        {
            if (ChatContactInfoMgr.Instance.IsSocial(luckyMoney.LuckyMoneyGiverPlayerBaseInfo.CharId, luckyMoney.GuildId))
            {
                if (!Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.SOCIAL_READPACKET_EFFECT))
                {
                    return;
                }
            }
            else if (!Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.STRANGER_REDPACKET_EFFECT))
            {
                return;
            }
        }
        IxbeLix.LuckyMoneyType luckyMoneyType = luckyMoney.LuckyMoneyType;
        if (luckyMoneyType != IxbeLix.LuckyMoneyType.ALL_SERVER && luckyMoneyType != IxbeLix.LuckyMoneyType.GUILD)
        {
            MESSAGE_ID msgId = MESSAGE_ID.RedPachetPessonal_Des;
            // GROUND and ROOM packets use the room text; every other personal-style type uses the
            // personal text.
            if (luckyMoneyType == IxbeLix.LuckyMoneyType.GROUND || luckyMoneyType == IxbeLix.LuckyMoneyType.ROOM)
            {
                msgId = MESSAGE_ID.RedPachetRoom_Des;
            }
            string msg = StringFormat.Format(msgId, new object[]
            {
                luckyMoney.LuckyMoneyGiverPlayerBaseInfo.Name
            });
            // Adds the notice to the current channel unless it is system, room or guild, then adds
            // it to world unless the current channel is already world, so world never gets it
            // twice. The room and system copies are always added. Example: with world active the
            // notice goes to world, room and system; with room active it goes to world, room and
            // system as well.
            ECHAT_CHANNEL channel = PlayerChat.Instance.ChatChannel;
            if (channel != ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM && channel != ECHAT_CHANNEL.CHAT_CHANNEL_ROOM && channel != ECHAT_CHANNEL.CHAT_CHANNEL_GUILD)
            {
                PlayerChat.Instance.AddNoticeToChatMsg(channel, msg);
            }
            if (channel != ECHAT_CHANNEL.CHAT_CHANNEL_WORLD)
            {
                PlayerChat.Instance.AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, msg);
            }
            PlayerChat.Instance.AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM, msg);
            PlayerChat.Instance.AddSystemMsg(msg);
            return;
        }
        HongbaoConfig hongbaoConfig = DataLoader.GetInstance().GetHongbaoConfig(luckyMoney.PriceId);
        int funcID = (hongbaoConfig == null) ? 0 : hongbaoConfig.ParticleFuncID;
        if (funcID == 0)
        {
            return;
        }
        IxbeLix.PlayerBaseInfo luckyMoneyGiverPlayerBaseInfo = luckyMoney.LuckyMoneyGiverPlayerBaseInfo;
        string background = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg.Background;
        // ALL_SERVER uses the ALL effect text; the only other type that reaches this point is
        // GUILD, which uses the GUILD text.
        MESSAGE_ID usedMsgID = (luckyMoneyType != IxbeLix.LuckyMoneyType.ALL_SERVER) ? MESSAGE_ID.REDPACKET_EFFECT_GUILD : MESSAGE_ID.REDPACKET_EFFECT_ALL;
        // The total ib is shown only on RALVILOR builds when the field is set; otherwise the packet
        // amount is shown.
        if (CommonDefines.IsRALVILORVersion() && luckyMoney.__isset.totalIbNumber)
        {
            this.ShowRedPacketEffect(funcID, luckyMoney.LuckyMoneyGiverPlayerBaseInfo.Name, luckyMoney.LuckyMoneyGiverPlayerBaseInfo.Sex, usedMsgID, luckyMoney.Words, luckyMoney.TotalIbNumber, luckyMoneyGiverPlayerBaseInfo, background, luckyMoneyType);
        }
        else
        {
            this.ShowRedPacketEffect(funcID, luckyMoney.LuckyMoneyGiverPlayerBaseInfo.Name, luckyMoney.LuckyMoneyGiverPlayerBaseInfo.Sex, usedMsgID, luckyMoney.Words, luckyMoney.LuckyMoneyAmount, luckyMoneyGiverPlayerBaseInfo, background, luckyMoneyType);
        }
    }

    /// <summary>
    /// The effect is skipped while the novice guide is playing or while a wedding process is
    /// running in a wedding room. Otherwise every argument is passed to the screen effect manager
    /// unchanged.
    /// </summary>
    public void ShowRedPacketEffect(int funcID, string fromName, byte fromSex, MESSAGE_ID usedMsgID, string blessing, int diamondCount, IxbeLix.PlayerBaseInfo baseInfo, string redPacketMainTexture, IxbeLix.LuckyMoneyType moneyType)
    {
        if (NoviceGuideMgr.instance.IsPlayingGuide())
        {
            return;
        }
        if (MatchRoom.Instance.IsWeddingRoom() && WeddingProcessLogic.Instance.bStart)
        {
            return;
        }
        ScreenUIEffectMgr.GetInstance().PlayAllScrenEffect(funcID, fromName, fromSex, usedMsgID, blessing, diamondCount, baseInfo, redPacketMainTexture, moneyType);
    }

    /// <summary>
    /// Wraps OpenNextRed in an object-in, object-out signature; it always returns null.
    /// </summary>
    private object SendToServerGetNewRedpacket(object par)
    {
        this.OpenNextRed();
        return null;
    }

    /// <summary>
    /// Empty or null text shows nothing; otherwise the text is put into the wedding thanks template
    /// and shown on the public UI.
    /// </summary>
    private void PlayPresentMsgEffect(string msg)
    {
        if (string.IsNullOrEmpty(msg))
        {
            return;
        }
        string thanksFormat = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.WEDDING_THANKSTEXT);
        msg = StringFormat.Format(thanksFormat, new object[]
        {
            msg
        });
        this.publicUI.PlayPresentMsgText(msg);
    }

    private GUIPublic publicUI
    {
        get
        {
            return DynamicUI.GetInstance().PublicUI;
        }
    }

    /// <summary>
    /// Returns the share of the world chat cooldown still left, treating the stored last-chat time
    /// as the moment the cooldown ends. Example: a 10 s cooldown ending at 105 s with the clock at
    /// 100 s gives (105 − 100) / 10 = 0.5. It gives 0 once that time has passed or when the
    /// cooldown setting is not positive.
    /// </summary>
    public float GetWorldCDPercent()
    {
        if (this.GetChatSetting.NWorldTextCDTime > 0 && Time.realtimeSinceStartup < PlayerChat.Instance.M_FLastWorldChatTime)
        {
            return (PlayerChat.Instance.M_FLastWorldChatTime - Time.realtimeSinceStartup) / this.GetChatSetting.NWorldTextCDTime;
        }
        return 0f;
    }

    public string GetRandomThanksWord()
    {
        string randomThanksWord = DataLoader.GetInstance().GetRandomThanksWord();
        return randomThanksWord;
    }

    /// <summary>
    /// On success the send panel closes and a 2-second success tip appears. On failure the
    /// timeout-dispose event fires with false and a 2-second failure tip appears, and the panel is
    /// not closed.
    /// </summary>
    public void Recevie_ScLuckySendRedPacketResult(TBase msg)
    {
        IxbeLix.SCSendLuckyMoneyResult sCSendLuckyMoneyResult = (IxbeLix.SCSendLuckyMoneyResult)msg;
        bool succeeded = sCSendLuckyMoneyResult.Result;
        if (succeeded)
        {
            EventMgr.Instance.FireEvent(EEventType.RedPacket_Close, null);
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_ServerSucceed, 2f);
            return;
        }
        EventMgr.Instance.FireEvent(EEventType.Redpacket_TimeOutDispose, false);
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_ServerFailed, 2f);
    }

    /// <summary>
    /// Minimum packet count for guild packets from config, falling back to 5 when the red packet
    /// config is null.
    /// </summary>
    public int SendGuildRedpacketMincount()
    {
        int result = 5;
        HongBaoCfg hongBaoCfg = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg;
        if (hongBaoCfg != null)
        {
            result = hongBaoCfg.GuideHongBaoNumber;
        }
        return result;
    }

    /// <summary>
    /// Minimum guild member count from config, falling back to 1.
    /// </summary>
    public int SendGuildMenberMincount()
    {
        int result = 1;
        HongBaoCfg hongBaoCfg = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg;
        if (hongBaoCfg != null)
        {
            result = hongBaoCfg.GuideHongBaoUserNumber;
        }
        return result;
    }

    /// <summary>
    /// Minimum packet count for room packets from config, falling back to 1.
    /// </summary>
    public int SendRoomRedPacketMinCount()
    {
        int result = 1;
        HongBaoCfg hongBaoCfg = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg;
        if (hongBaoCfg != null)
        {
            result = hongBaoCfg.RoomHongBaoNumber;
        }
        return result;
    }

    /// <summary>
    /// Minimum online room member count from config, falling back to 1.
    /// </summary>
    public int SendRoomMemberMinCount()
    {
        int result = 1;
        HongBaoCfg hongBaoCfg = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg;
        if (hongBaoCfg != null)
        {
            result = hongBaoCfg.RoomOnLineUserNumber;
        }
        return result;
    }

    /// <summary>
    /// Minimum packet count for ground room packets from config, falling back to 1.
    /// </summary>
    public int SendGroundRoomRedPacketMinCount()
    {
        int result = 1;
        HongBaoCfg hongBaoCfg = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg;
        if (hongBaoCfg != null)
        {
            result = hongBaoCfg.GroundRoomHongBaoNumbe;
        }
        return result;
    }

    /// <summary>
    /// Minimum online ground room member count from config, falling back to 1.
    /// </summary>
    public int SendGroundRoomMemberMinCount()
    {
        int result = 1;
        HongBaoCfg hongBaoCfg = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg;
        if (hongBaoCfg != null)
        {
            result = hongBaoCfg.GroundRoomBaoOnLineUserNumber;
        }
        return result;
    }

    static RedPacketMgr()
    {
    }
}
