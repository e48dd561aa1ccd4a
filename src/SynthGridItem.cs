/*
 * Fills one grid cell with a synthesis or evolution cost, either a material item or a currency
 * amount. Each Update method pushes an item id and a count text into the cached UIItemContent. It
 * then records the same cost on the cached event component through SetItemPrize or SetNumberPrize.
 * Both components are looked up in InitItemOtherUI, so updates made before that call skip their
 * null-guarded steps.
 */
using System;
using UnityEngine;
using IxbeLix;

/// <summary>
/// 用于各种GRID
/// </summary>
public class SynthGridItem : UIGridItem
{
    private GameObject m_InfoTag;
    private UIItemContent m_uiItemContent;
    private MonoToScriptNoParamEvent m_paramEvt;

    protected override void InitItemOtherUI()
    {
        // Either lookup may return null; every later use of these two fields is null-guarded.
        m_uiItemContent = m_itemGO.GetComponent<UIItemContent>();

        m_paramEvt = m_itemGO.GetComponent<MonoToScriptNoParamEvent>();
    }

    public void UpdateSynthMaterialInfo(MaterialInfo mInfo)
    {
        if (mInfo == null)
        {
            return;
        }
        if (m_uiItemContent != null)
        {
            // Shows owned versus needed, e.g. 3 in the bag with Count 5 gives "3/5".
            m_uiItemContent.Init(mInfo.MaterialId, string.Concat(Bag.Instance.GetItemCount(mInfo.MaterialId), "/", mInfo.Count));
        }
        SetItemPrize(mInfo.MaterialId, mInfo.Count);
    }

    public void UpdateSynthMoneyInfo(int type, int count)
    {
        // Type 0 maps to IB, 2 to FREE_IB and 1 to COUPON; any other value keeps COUPON as the
        // fallback.
        NumberType money = NumberType.COUPON;
        int myMoney = 0;
        if (type == 0)
        {
            money = NumberType.IB;
            myMoney = Bag.Instance.Diamond;
        }
        else if (type == 2)
        {
            money = NumberType.FREE_IB;
            myMoney = Bag.Instance.BindDiamond;
        }
        else if (type == 1)
        {
            money = NumberType.COUPON;
            myMoney = Bag.Instance.Gold;
        }
        int moneytype = GlobalFunction.GetMoneyItemId(money);
        if (m_uiItemContent != null)
        {
            // Only the cost is shown here, without the owned amount that material cells include.
            m_uiItemContent.Init(moneytype, count.ToString());
        }
        SetNumberPrize(money, count);
    }

    public void UpdateEvoMaterialInfo(IxbeLix.ItemObject itemData, bool isShowOwnCount = true)
    {
        if (itemData == null)
        {
            return;
        }
        if (m_uiItemContent != null)
        {
            string numStr = itemData.Count.ToString();
            // With isShowOwnCount false the label is just the required count, e.g. "5" instead of
            // "3/5".
            if (isShowOwnCount)
            {
                numStr = string.Concat(Bag.Instance.GetItemCount(itemData.ItemId), "/", numStr);
            }
            m_uiItemContent.Init(itemData.ItemId, numStr);
        }
        SetItemPrize(itemData.ItemId, itemData.Count);
    }

    public void UpdateEvoMoneyInfo(NumberPrize costMoney)
    {
        if (costMoney == null)
        {
            return;
        }
        int myMoney = 0;
        switch (costMoney.Numbertype)
        {
            case NumberType.IB:
                myMoney = Bag.Instance.Diamond;
                break;
            case NumberType.FREE_IB:
                myMoney = Bag.Instance.BindDiamond;
                break;
            case NumberType.COUPON:
                myMoney = Bag.Instance.Gold;
                break;
        }

        // The currency type is turned into an item id so the same item-id based Init can display
        // it.
        int costMoneyType = GlobalFunction.GetMoneyItemId(costMoney.Numbertype);

        if (m_uiItemContent != null)
        {
            m_uiItemContent.Init(costMoneyType, costMoney.Count.ToString());
        }
        SetNumberPrize(costMoney.Numbertype, costMoney.Count);
    }

    public void ClearData()
    {
        Selected = false;
    }

    public override void Destroy()
    {
        m_uiItemContent = null;
        m_paramEvt = null;
        base.Destroy();
        m_InfoTag = null;
    }

    public void SetItemPrize(int ItemId, int Count, EValidTimeType limitType = EValidTimeType.MAX, int remainTime = -1)
    {
        if (null != m_paramEvt)
        {
            ItemPrize prize = new ItemPrize();
            prize.ItemId = ItemId;
            prize.Count = Count;
            // The validity enum is stored on ItemPrize as a byte.
            prize.ValidTimeType = (byte)limitType;
            prize.RemainTime = remainTime;
            // Param1 carries the item prize and Param2 is cleared; SetNumberPrize does the
            // reverse, so only one of the two is ever filled.
            m_paramEvt.SetProgramParam1(prize);
            m_paramEvt.SetProgramParam2(null);
        }
    }

    public void SetNumberPrize(NumberType eType, int Count)
    {
        if (null != m_paramEvt)
        {
            NumberPrize np = new NumberPrize();
            np.Numbertype = eType;
            np.Count = Count;
            m_paramEvt.SetProgramParam1(null);
            m_paramEvt.SetProgramParam2(np);
        }
    }
}
