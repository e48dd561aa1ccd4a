/*
 * Wraps a PointOrderInfo as an OptListCtrl list item, exposing the order and using its OrderId as
 * the unique id.
 */
using UnityEngine;
using IxbeLix;

public class OderCheckInfoData : OptListCtrl.OptListItem
{
    private PointOrderInfo m_Order;
    public OderCheckInfoData(PointOrderInfo order)
    {
        m_Order = order;
    }

    public PointOrderInfo Data
    {
        get
        {
            return m_Order;
        }
    }

    public long UniqueId
    {
        get
        {
            // A missing order gives id 0.
            if (m_Order == null)
                return 0;
            return m_Order.OrderId;
        }
    }
}
