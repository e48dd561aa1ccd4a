using System.Collections.Generic;
using UnityEngine;
using GUIDefines;
using LitJson;
using Thrift.Protocol;
using IxbeLix;
using BrivoRix.Unity3d;

/// <summary>
/// Status codes for a top-up; the numbers are not in flow order.
/// </summary>
public class TransactionStatus
{
    public const int Purchasing = 2;//购买中
    public const int Checking = 5;//购买成功但等待平台服务器验证
    public const int Scuessed = 1;//游戏服务器验证成功
    public const int Failed = 0;//游戏服务器验证失败
    public const int Error = 4;//因购买或者验证失败产生异常
}
/// <summary>
/// One purchasable item as shown on the top-up screen, including its gift fields.
/// </summary>
public class GameProductData
{
    public int id;
    public string itemId;               // 物品ID
    public byte itemType;
    public string name;                 // 名称
    public string firstTitle;           // 首冲标题
    public string firstDes;             // 首冲描述
    public string des;                  // 描述
    public float price;                 // 价格  人民币
    /// <summary>
    /// Double holds the amount granted, which is gems or month cards depending on the item.
    /// </summary>
    public double ib;                   // 游戏钻石/月卡数量
    public string currencySymbol;       // 货币符号
    public int additionReward;          // 赠送
    public string icon;	                // 图片名
    public bool recommend;              // 是否被推荐
    public string payChanel;	        // 支付渠道
    /// <summary>
    /// The gift total and count default to 0 when not set.
    /// </summary>
    public int redValue = 0;            // 红包总金额
    public int redCount = 0;            // 红包总个数
    public IxbeLix.LuckyMoneyType redType; // 红包类型
    public string redWord; // 红包祝福语
    public long redTargetCharid; // 红包接收人id
}

/// <summary>
/// Top-up: the products the game server offers, opening the top-up screen, ordering a product and
/// handing the order to the channel's pay SDK, and the orders recorded on this device with their
/// state. Paying happens only in the SDK or the store; the stand-ins of both never report a
/// payment, so an order here stays unpaid unless the game server confirms it.
/// </summary>
public class RechargeSystem : Sington<RechargeSystem>
{
    /// <summary>
    /// What the top-up screen was opened for.
    /// </summary>
    public enum ExchargeFor
    {
        diamond,
        redpacket,
    }

    private const string TRANSACTION_KEY = "RechargeTransactionInfo";

    /// <summary> Set before opening the screen on the VIP tab from the main screen. </summary>
    public static bool isVIPOpen = false;

    private List<GameProductData> m_ProductList = new List<GameProductData>();
    private List<int> m_FirstRechargeIds = new List<int>();
    private List<StoreKitProduct> m_AppStoreProducts = new List<StoreKitProduct>();
    private ExchargeFor m_ExchargeFor = ExchargeFor.diamond;
    private GameProductData m_CurProduct = null;
    private RechargeInfo m_TransactionInfo = null;
    private int m_TabIndex = 1;

    /// <summary> Tab shown when the screen opens: 1 top-up, 2 VIP, 4 records. </summary>
    public int TabIndex
    {
        get { return m_TabIndex; }
        set { m_TabIndex = value; }
    }

    /// <summary>
    /// Opens the top-up screen: as the main screen (bMainUI) or above the current one.
    /// </summary>
    public void OpenRechargeUI(bool bMainUI = false, ExchargeFor eFor = ExchargeFor.diamond)
    {
        if (!ServerInfoMgr.Instance.RechargeOpen())
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RECHARGE_NOT_OPEN, 2f);
            return;
        }
        m_ExchargeFor = eFor;
        DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.Recharge, bMainUI ? GUIBase.EUIShowType.Main : GUIBase.EUIShowType.PopMain);
    }

    public void CloseRechargeUI()
    {
        isVIPOpen = false;
        DynamicUI.GetInstance().DestroyUI(UI_ASSET_ID.Recharge);
        // A top-up for a red packet goes back to the red packet panel.
        if (m_ExchargeFor == ExchargeFor.redpacket)
        {
            m_ExchargeFor = ExchargeFor.diamond;
            RedPacketMgr.instance.RechargeRefreshHandler();
        }
    }

    //重新登录时清除缓存
    public void ClearCache()
    {
        m_ProductList.Clear();
        m_FirstRechargeIds.Clear();
        m_CurProduct = null;
        m_TabIndex = 1;
        isVIPOpen = false;
    }

    /// <summary> Shows the products on the open top-up screen. </summary>
    public void UpdateAppPurchaseInfo()
    {
        GUIRecharge ui = DynamicUI.GetInstance().RechargeMainUI;
        if (ui != null && ui.IsCreate())
        {
            ui.UpdateRechargeGrid(m_ProductList);
        }
    }

    //查询服务端道具成功，将道具加入可购买List
    public void RecvGameServerAppPurchaseInfo(TBase _msg)
    {
        SCAppPurchaseInfosMsg msg = _msg as SCAppPurchaseInfosMsg;
        if (msg == null)
        {
            return;
        }
        m_ProductList.Clear();
        if (msg.AppPurchaseInfos != null)
        {
            for (int i = 0; i < msg.AppPurchaseInfos.Count; i++)
            {
                InAppPurchaseInfo item = msg.AppPurchaseInfos[i];
                if (item == null)
                {
                    continue;
                }
                GameProductData data = new GameProductData();
                data.id = item.Id;
                data.itemId = item.ItemId;
                data.itemType = item.ItemType;
                data.additionReward = item.AdditionReward;
                data.icon = item.Icon;
                data.name = item.Name;
                data.firstTitle = item.AdviseDesc;
                data.firstDes = item.Des;
                data.des = item.AfterByDesc;
                data.recommend = item.Recommend;
                data.price = (float)item.Currency;
                data.ib = item.Ib;
                data.currencySymbol = item.CurrencyType;
                m_ProductList.Add(data);
            }
        }
        m_FirstRechargeIds.Clear();
        if (msg.FirstRechargeIds != null)
        {
            m_FirstRechargeIds.AddRange(msg.FirstRechargeIds);
        }
        RedPacketMgr.instance.RechargeRefreshHandler();
        if (CommonDefines.IsZenvalorVersion())
        {
            ZenvaLorChannelLogic.Instance.RegProducts(m_ProductList);
        }
        UpdateAppPurchaseInfo();
    }

    /// <summary> 该商品是否还有首充奖励 </summary>
    public bool GetIsTheIdIsFirst(int id)
    {
        return m_FirstRechargeIds.Contains(id);
    }

    /// <summary> The product by its store product id (itemId). </summary>
    public GameProductData GetGameProductDataByID(string itemId)
    {
        for (int i = 0; i < m_ProductList.Count; i++)
        {
            if (m_ProductList[i].itemId == itemId)
            {
                return m_ProductList[i];
            }
        }
        return null;
    }

    /// <summary> 红包档位 (the products of item type 1) </summary>
    public List<GameProductData> GetRedLvs()
    {
        List<GameProductData> list = new List<GameProductData>();
        for (int i = 0; i < m_ProductList.Count; i++)
        {
            if (m_ProductList[i].itemType == 1)
            {
                list.Add(m_ProductList[i]);
            }
        }
        return list;
    }

    /// <summary> The store's answer to a product list request; kept as is. </summary>
    public void RecvProductDataFromAppStore(ref List<StoreKitProduct> productList)
    {
        m_AppStoreProducts = productList ?? new List<StoreKitProduct>();
        PlayWait.Instance.Destroy();
    }

    public void RecvGameServerReqProductResult(int langId)
    {
        PlayWait.Instance.Destroy();
        MessageBox.Instance.CreateTipIdBox((MESSAGE_ID)langId, 2f);
    }

    //点击充值列表中的一项
    public void Click(int index, bool bRedPacket)
    {
        List<GameProductData> list = bRedPacket ? GetRedLvs() : m_ProductList;
        if (index < 0 || index >= list.Count)
        {
            return;
        }
        Click(list[index]);
    }

    /// <summary>
    /// Asks the game server for an order of this product; its answer (ZenvaLor_SC_OrderID) hands the
    /// order to the pay SDK.
    /// </summary>
    public void Click(GameProductData data)
    {
        if (data == null)
        {
            return;
        }
        if (!ServerInfoMgr.Instance.RechargeOpen())
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RECHARGE_NOT_OPEN, 2f);
            return;
        }
        m_CurProduct = data;
        CSGenerateOrderMsg msg = new CSGenerateOrderMsg();
        msg.PriceID = data.id;
        msg.PayChannel = data.payChanel ?? string.Empty;
        if (data.redValue > 0)
        {
            // A red packet bought with money: the packet is made when the payment is granted.
            RechargeLuckyMoney lucky = new RechargeLuckyMoney();
            lucky.LuckyMoneyAmount = data.redValue;
            lucky.LuckyMoneyNumber = data.redCount;
            lucky.LuckyMoneyType = data.redType;
            lucky.Words = data.redWord;
            lucky.CharId = data.redTargetCharid;
            msg.RechargeLuckyMoney = lucky;
            RedPacketMgr.instance.isSendCSGenerateOrderMsg = true;
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        PlayWait.Instance.CreateWithTimeOutAndSprite(string.Empty, 10f);
    }

    //生成的订单
    public void ZenvaLor_SC_OrderID(TBase _msg)
    {
        SCGenerateOrderMsg msg = _msg as SCGenerateOrderMsg;
        PlayWait.Instance.Destroy();
        RedPacketMgr.instance.isSendCSGenerateOrderMsg = false;
        if (msg == null)
        {
            return;
        }
        GameProductData data = null;
        for (int i = 0; i < m_ProductList.Count; i++)
        {
            if (m_ProductList[i].id == msg.PriceId)
            {
                data = m_ProductList[i];
                break;
            }
        }
        if (data == null && m_CurProduct != null && m_CurProduct.id == msg.PriceId)
        {
            data = m_CurProduct;
        }
        if (data == null || string.IsNullOrEmpty(msg.OrderId))
        {
            return;
        }
        AddTransaction(msg.OrderId, data, TransactionStatus.Purchasing);
        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorChannelLogic.Instance.Recharge_TrytoPay(msg.OrderId, data, msg.ExtParam);
        }
        else if (CommonDefines.IsVNVersion())
        {
            VNChannelLogic.Instance.Recharge_TrytoPay(msg.OrderId, data, msg.ExtParam);
        }
        else
        {
            ZenvaLorChannelLogic.Instance.Recharge_TrytoPay(msg.OrderId, data, msg.ExtParam);
        }
    }

    /// <summary>
    /// The store reports a bought product: it is recorded and sent to the game server to check.
    /// </summary>
    public void PurchaseSuccessful(string productIdentifier, string receipt, int quantity, string transactionIdentifier, int status, long time)
    {
        GameProductData data = GetGameProductDataByID(productIdentifier);
        AddTransaction(transactionIdentifier, data, TransactionStatus.Checking);
        CSCheckRechargeResultMsg msg = new CSCheckRechargeResultMsg();
        msg.Sn = transactionIdentifier;
        msg.GoodsId = data != null ? data.id : 0;
        msg.ExtraParam = receipt;
        msg.IsSupplement = false;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// The pay SDK's order check: a checked order goes to the game server, which alone grants it.
    /// </summary>
    public void ZenvaLor_OrderCheck(NtOrderInfo orderInfo)
    {
        if (orderInfo == null)
        {
            return;
        }
        if (orderInfo.orderStatus != OrderStatus.OS_SDK_CHECK_OK)
        {
            return;
        }
        updateOrderRecordState(orderInfo.orderId, TransactionStatus.Checking);
        CSCheckRechargeResultMsg msg = new CSCheckRechargeResultMsg();
        msg.Sn = orderInfo.orderId;
        msg.PayChannel = orderInfo.orderChannel;
        msg.ExtraParam = orderInfo.orderEtc;
        msg.IsSupplement = false;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //游戏服务器充值结果
    public void RecvGameServerRechageResult(bool bSuccess, int langId = 0)
    {
        PlayWait.Instance.Destroy();
        if (bSuccess)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RECHARGE_SUCC, 2f);
        }
        else if (langId != 0)
        {
            MessageBox.Instance.CreateTipIdBox((MESSAGE_ID)langId, 2f);
        }
    }

    public void RecvRechageStatus(TBase _msg)
    {
        SCRechargeResultMsg msg = _msg as SCRechargeResultMsg;
        if (msg == null)
        {
            return;
        }
        updateOrderRecordState(msg.Sn, msg.Result ? TransactionStatus.Scuessed : TransactionStatus.Failed);
        RecvGameServerRechageResult(msg.Result);
    }

    //清除IOS认证信息
    public void Recv_SC_DELETE_IOS_CERTIFICATE(TBase _msg)
    {
        m_TransactionInfo = new RechargeInfo();
        PlayerPrefs.DeleteKey(TRANSACTION_KEY);
        PlayerPrefs.Save();
    }

    /// <summary> 重新验证订单 </summary>
    public void Check(TransactionInfo info)
    {
        if (info == null)
        {
            return;
        }
        updateOrderRecordState(info.TransactionIdentfier, TransactionStatus.Checking);
        CSCheckRechargeResultMsg msg = new CSCheckRechargeResultMsg();
        msg.Sn = info.TransactionIdentfier;
        GameProductData data = GetGameProductDataByID(info.Identifier);
        msg.GoodsId = data != null ? data.id : 0;
        msg.IsSupplement = true;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void CopyOrderToClipBoard(TransactionInfo info)
    {
        if (info == null)
        {
            return;
        }
        GameReport.SetClipBoardContent(info.TransactionIdentfier);
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RECHARGE_COPY_ORDER, 2f);
    }

    public void updateOrderRecordState(string orderId, int state)
    {
        RechargeInfo info = ReadTransactionInfo();
        for (int i = 0; i < info.DicInfo.Count; i++)
        {
            if (info.DicInfo[i].TransactionIdentfier == orderId)
            {
                info.DicInfo[i].Status = state;
                SaveTransactionInfo();
                EventMgr.Instance.FireEvent(EEventType.UpdateRechargeRecord, info.DicInfo[i]);
                return;
            }
        }
    }

    /// <summary>
    /// The orders recorded on this device (all accounts), oldest first; the screens reverse and
    /// filter it. A fresh copy of the list each time.
    /// </summary>
    public RechargeInfo ReadTransactionInfo()
    {
        if (m_TransactionInfo == null)
        {
            m_TransactionInfo = new RechargeInfo();
            string json = PlayerPrefs.GetString(TRANSACTION_KEY, string.Empty);
            if (!string.IsNullOrEmpty(json))
            {
                JsonData list = JsonMapper.ToObject(json);
                for (int i = 0; i < list.Count; i++)
                {
                    JsonData item = list[i];
                    TransactionInfo ti = new TransactionInfo();
                    ti.TransactionIdentfier = (string)item["sn"];
                    ti.AccountID = long.Parse((string)item["account"]);
                    ti.Time = (string)item["time"];
                    ti.Quantity = (int)item["quantity"];
                    ti.Status = (int)item["status"];
                    ti.Identifier = (string)item["identifier"];
                    m_TransactionInfo.DicInfo.Add(ti);
                }
            }
        }
        RechargeInfo copy = new RechargeInfo();
        copy.DicInfo.AddRange(m_TransactionInfo.DicInfo);
        return copy;
    }

    private void AddTransaction(string orderId, GameProductData data, int status)
    {
        RechargeInfo info = ReadTransactionInfo();
        TransactionInfo ti = new TransactionInfo();
        ti.TransactionIdentfier = orderId;
        ti.AccountID = ControlPlayer.UserInfo != null ? ControlPlayer.UserInfo.AccountId : 0;
        ti.Time = MathUtility.GetTimeStamp().ToString();
        ti.Quantity = data != null ? (int)data.price : 0;
        ti.Status = status;
        ti.Identifier = data != null ? data.itemId : string.Empty;
        m_TransactionInfo.DicInfo.Add(ti);
        SaveTransactionInfo();
    }

    private void SaveTransactionInfo()
    {
        JsonData list = new JsonData();
        list.SetJsonType(JsonType.Array);
        for (int i = 0; i < m_TransactionInfo.DicInfo.Count; i++)
        {
            TransactionInfo ti = m_TransactionInfo.DicInfo[i];
            JsonData item = new JsonData();
            item["sn"] = ti.TransactionIdentfier;
            item["account"] = ti.AccountID.ToString();
            item["time"] = ti.Time;
            item["quantity"] = ti.Quantity;
            item["status"] = ti.Status;
            item["identifier"] = ti.Identifier;
            list.Add(item);
        }
        PlayerPrefs.SetString(TRANSACTION_KEY, list.ToJson());
        PlayerPrefs.Save();
    }

    public void send_CSGetVipLevelPrizeMsg(byte vipLvl)
    {
        CSGetVipLevelPrizeMsg msg = new CSGetVipLevelPrizeMsg();
        msg.VipLvl = vipLvl;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public int getVipMaxLv()
    {
        return DataLoader.GetInstance().GetVipMaxLevel();
    }

    /// <summary> 到下一VIP等级还需的经验 (0 at the top level) </summary>
    public int getNextVipLvNeedExp()
    {
        DancePlayer player = PlayerControl.GetInstance().ControlPlayer;
        if (player == null || player.VipLvl >= getVipMaxLv())
        {
            return 0;
        }
        VIPPrivilege next = DataLoader.GetInstance().GetVIPRight(player.VipLvl + 1);
        if (next == null)
        {
            return 0;
        }
        return Mathf.Max(0, next.Experience - player.TotalRecharge);
    }

    /// <summary> 语音最长录音时间 (s), by the player's VIP level </summary>
    public float getMaxRecordTime()
    {
        DancePlayer player = PlayerControl.GetInstance().ControlPlayer;
        return player != null ? player.getMaxRecordTime() : 10f;
    }
}
