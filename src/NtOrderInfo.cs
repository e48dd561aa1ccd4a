using System.Collections.Generic;
using BrivoRix.Unity3d;
using LitJson;

/// <summary>
/// An order of the channel SDK's payment (the SDK is a plain stand-in): the fields the game fills
/// before paying and reads back from the SDK's order check, which arrives as JSON keyed by the field
/// names.
/// </summary>
public class NtOrderInfo
{
    public string orderId;
    public string sdkOrderId;
    public string orderDesc;
    public string orderChannel;
    public string orderEtc;
    public string productId;
    public int productCount;
    public float productCurrentPrice;
    public string userData;
    public OrderStatus orderStatus;
    public string noSupportCurrency;

    public static NtOrderInfo FromJsonData(JsonData data)
    {
        NtOrderInfo info = new NtOrderInfo();
        info.orderId = GetString(data, "orderId");
        info.sdkOrderId = GetString(data, "sdkOrderId");
        info.orderDesc = GetString(data, "orderDesc");
        info.orderChannel = GetString(data, "orderChannel");
        info.orderEtc = GetString(data, "orderEtc");
        info.productId = GetString(data, "productId");
        info.userData = GetString(data, "userData");
        info.noSupportCurrency = GetString(data, "noSupportCurrency");
        int iValue;
        if (int.TryParse(GetString(data, "productCount"), out iValue))
        {
            info.productCount = iValue;
        }
        if (int.TryParse(GetString(data, "orderStatus"), out iValue))
        {
            info.orderStatus = (OrderStatus)iValue;
        }
        float fValue;
        if (float.TryParse(GetString(data, "productCurrentPrice"), out fValue))
        {
            info.productCurrentPrice = fValue;
        }
        return info;
    }

    private static string GetString(JsonData data, string szKey)
    {
        if (null == data || data.GetJsonType() != JsonType.Object || !data.ContainsKey(szKey) || null == data[szKey])
        {
            return string.Empty;
        }
        return data[szKey].ToString();
    }

    /// <summary>
    /// Registers a product with the SDK's payment: its id, the diamonds it gives, its price and the
    /// exchange rate, and for some channels the channel's own product ids.
    /// </summary>
    public static void regProduct(string pId, string szIb, float fPrice, int iRate)
    {
        regProduct(pId, szIb, fPrice, iRate, null);
    }

    public static void regProduct(string pId, string szIb, float fPrice, int iRate, Dictionary<string, string> goodsMap)
    {
        if (null == goodsMap)
        {
            ChannelSdkController.zenvalor_regProduct(pId, szIb, fPrice, iRate);
        }
        else
        {
            ChannelSdkController.zenvalor_regProduct(pId, szIb, fPrice, iRate, goodsMap);
        }
    }
}
