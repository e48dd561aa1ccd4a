/*
 * Holds the client's limited-recharge offer in static fields, filled from a Thrift SCLimitShop
 * message. Recv_SCLimitShopMsg copies the price, discount, end time, UI style, prize and purchase
 * info into these statics. A nonzero UI style then either queues the recharge UI for auto-show or
 * clears all UI and pops it up at once. The two getters return the stored info objects, creating
 * empty ones when none is held.
 */
using Thrift.Protocol;

public class LimitRechargeMgr
{

    private static LimitRechargeMgr m_instance;
    public static double m_curPrice;
    public static double m_oldPrice;
    public static int m_discount;
    public static long m_endTime;

    private static IxbeLix.InAppPurchaseInfo m_inAppPurchaseInfo;
    private static IxbeLix.PrizeInfo m_prizeInfo;
    public static byte m_uiStyle = 1;

    public static LimitRechargeMgr GetInstance()
    {
        if (null != m_instance)
        {
            return m_instance;
        }
        m_instance = new LimitRechargeMgr();
        return m_instance;
    }

    public static IxbeLix.InAppPurchaseInfo GetInAppPurchaseInfo()
    {
        if (null == m_inAppPurchaseInfo)
        {
            m_inAppPurchaseInfo = new IxbeLix.InAppPurchaseInfo();
        }
        return m_inAppPurchaseInfo;
    }

    public static IxbeLix.PrizeInfo GetPrizeInfo()
    {
        if (null == m_prizeInfo)
        {
            m_prizeInfo = new IxbeLix.PrizeInfo();
        }
        return m_prizeInfo;
    }

    public void Recv_SCLimitShopMsg(TBase _msg)
    {
        // A null message passes this cast and is caught by the check below; a message of any other
        // type makes the cast throw.
        IxbeLix.SCLimitShop shopSetting = (IxbeLix.SCLimitShop) _msg;
        if (shopSetting == null)
        {
            ClientLog.Instance.Log("======>>>> SCLimitShop null == tMsg");
            return;
        }
        ClientLog.Instance.Log("======>>>> tMsg.UiStyle: " + shopSetting.UiStyle + " m_endTime: " + shopSetting.EndTime + " tMsg.CurPrice: " + shopSetting.CurPrice + "  tMsg.OldPrice: " + shopSetting.OldPrice);
        m_uiStyle = shopSetting.UiStyle;
        m_endTime = shopSetting.EndTime;
        m_curPrice = shopSetting.CurPrice;
        m_oldPrice = shopSetting.OldPrice;
        // Integer division drops the remainder, so a Discount of 85 or 89 both give 8.
        m_discount = shopSetting.Discount / 10;
        // These can be set to null here; the getters then return a new empty object instead.
        m_prizeInfo = shopSetting.PrizeInfo;
        m_inAppPurchaseInfo = shopSetting.AppPurchaseInfo;
        ClientLog.Instance.LogErrorEx("=====>>>>> m_uiStyle: " + m_uiStyle);
        GUIGameMain main = DynamicUI.GetInstance().GameMainUI;
        // A style of 0 opens no popup and only refreshes the main UI's recharge button state, if
        // the main UI exists.
        if (m_uiStyle != 0)
        {
            if (main == null)
            {
                // With no main game UI yet, the recharge UI is only flagged to be shown later
                // rather than created now.
                AutoShowUIMgr.GetInstance().AddAutoShowFlag(GUIDefines.UI_ASSET_ID.LimitRechargeUI);
            }
            else
            {
                DynamicUI.GetInstance().DestroyAllUI();
                DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.LimitRechargeUI, GUIBase.EUIShowType.PopMain);
            }
            return;
        }
        if (main != null)
        {
            main.CheckLimitRechargeBtnState(null);
        }
    }

    /// <summary>
    /// Unlike the receive handler, which uses PopMain, this opens the recharge UI with the Main
    /// show type.
    /// </summary>
    private void OpenLimitRecharge()
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.LimitRechargeUI, GUIBase.EUIShowType.Main);
    }

}
