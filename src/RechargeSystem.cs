using UnityEngine;
using GUIDefines;
using LitJson;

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
