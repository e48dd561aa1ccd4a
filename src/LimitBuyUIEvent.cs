/*
 * Unity component that carries one limited-sale item, its activity id and index, and a flag for
 * showing item detail.
 */
using UnityEngine;

public class LimitBuyUIEvent : MonoBehaviour
{
    public bool mbUpShowDetail;
    public int mActivityId;
    public IxbeLix.LimitSaleItem mItemInfo;

    public int nActivityIndex;

    void OnShowDetail()
    {
    }

    void OnHideDetail()
    {
    }

    void OnActivityItemClick()
    {
    }

    void OpenLimitBuyUI()
    {
    }

    void OnBuyItem()
    {
    }

    void OnSelect()
    {
    }
}
