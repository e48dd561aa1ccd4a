/*
 * Shows one order row in an option list: creation time, order id, point cost, a status text and a
 * button for retrying the recharge. Awake looks up child widgets by path. OnLoadData then fills
 * whichever of them were found from the list item. It skips the row entirely if the item is not
 * order data or has no payload. The stored item also supplies UniqueId.
 */
using UnityEngine;

public class UIOrderCheckInfo : OptListCtrl.OptListSummary
{
    private UILabel m_TimeLabel;
    private UILabel m_IDLabel;
    private UILabel m_PriceLabel;
    private UILabel m_StatusLabel;
    private GameObject m_objBtn;
    private OrederCheckEvent m_Event;


    private OderCheckInfoData m_Data;
    void Awake()
    {
        m_objBtn = NGUITools.FindChild(gameObject, "RechargeAgainBtn");
        m_StatusLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "InfoGroup/State");
        m_Event = NGUITools.FindChildComponent<OrederCheckEvent>(gameObject, "RechargeAgainBtn/Button");
        m_TimeLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "InfoGroup/Time");
        m_IDLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "InfoGroup/Number");
        m_PriceLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "InfoGroup/Price");
    }

    public override long UniqueId
    {
        // Yields 0 before any data has been loaded.
        get { return m_Data == null ? 0 : m_Data.UniqueId; }
    }

    public override void OnSelectItem(bool select)
    {
    }

    public override void OnClick()
    {

    }


    public override void OnLoadData(OptListCtrl.OptListItem item)
    {
        OderCheckInfoData data = item as OderCheckInfoData;
        // Leaves the row's previous contents and m_Data unchanged when data is missing.
        if (data == null || data.Data == null)
            return;

        m_Data = data;

        if (m_TimeLabel != null)
        {
            // Converts the server timestamp to local time, with quoted separators so the current
            // culture cannot change the dashes, space or colons.
            System.DateTime serverTime = MathUtility.TransSrvTimeStampToLocalTime(data.Data.CreateTime);
            m_TimeLabel.text = serverTime.ToString("yyyy'-'MM'-'dd' 'HH':'mm':'ss");
        }

        if (m_StatusLabel != null)
        {
            // In debug mode the label shows the raw status enum name instead of localized text.
            if (ScoreExchangeMgr.bDebug)
            {
                m_StatusLabel.text = ((IxbeLix.PointOrderStatus)data.Data.Status).ToString();
            }
            else
            {
                // MAX stays selected for DISCARD and any unlisted status. Whatever GetMessageTxt
                // returns for the chosen id is shown, and null or empty becomes an empty label.
                MESSAGE_ID id = MESSAGE_ID.MAX;
                switch ((IxbeLix.PointOrderStatus)data.Data.Status)
                {
                    case IxbeLix.PointOrderStatus.SUCCESS:
                        id = MESSAGE_ID.SCORE_MALL_COMPLETE;
                        break;
                    case IxbeLix.PointOrderStatus.RECHARGE_FAILE:
                    case IxbeLix.PointOrderStatus.SEND_MAIL_FAILE:
                        id = MESSAGE_ID.SCORE_MALL_EXCPETION;
                        break;
                    case IxbeLix.PointOrderStatus.INIT:
                        id = MESSAGE_ID.SCORE_MALL_NOT_COMPLETE; break;

                    case IxbeLix.PointOrderStatus.DISCARD:

                        break;
                    case IxbeLix.PointOrderStatus.APPEAL: id = MESSAGE_ID.SCORE_MALL_APPEALING; break;
                    case IxbeLix.PointOrderStatus.DEALED: id = MESSAGE_ID.SCORE_MALL_APPEALSCUESS; break;
                }

                string statusDesc = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(id);

                m_StatusLabel.text = !string.IsNullOrEmpty(statusDesc) ? statusDesc : string.Empty;
            }
        }

        if (null != m_Event)
        {
            // Gives the button's event component this row's order record.
            m_Event.info = data.Data;
        }

        if (null != m_objBtn)
        {
            // The retry button is visible only for other statuses, such as RECHARGE_FAILE,
            // SEND_MAIL_FAILE or DISCARD.
            bool bHide = data.Data.Status == (int)IxbeLix.PointOrderStatus.INIT ||
                        data.Data.Status == (int)IxbeLix.PointOrderStatus.SUCCESS ||
                        data.Data.Status == (int)IxbeLix.PointOrderStatus.DEALED ||
                        data.Data.Status == (int)IxbeLix.PointOrderStatus.APPEAL;
            m_objBtn.SetActive(!bHide);
        }

        if (null != m_IDLabel)
        {
            m_IDLabel.text = data.Data.OrderId.ToString();
        }

        if (null != m_PriceLabel)
        {
            m_PriceLabel.text = data.Data.CostPoint.ToString();
        }
    }

}
