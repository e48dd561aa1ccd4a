/*
 * Holds one reward entry for an option list and can be filled from an item prize, a number prize,
 * or a bare id or type code. eNumberType is the switch between the two kinds: NONE makes it an
 * item reward, and any other value makes it a currency or number reward. The setters fill the id,
 * count, name, icon and kind. GetItemPrize and GetNumberPrize then rebuild a prize object, and
 * only the one that matches eNumberType returns a value.
 */
using UnityEngine;

public class CourseAwardItem : OptListCtrl.OptListItem
{
    private int iUniqueId;
    /// <summary>
    /// The int index from the setters, widened to long.
    /// </summary>
    public long UniqueId { get { return iUniqueId; } }
    
    private int ItemId  ;
    public int itemId   { get { return this.ItemId      ; } set{ this.ItemId    = value; } }

    private int Count   ;
    public int count    { get { return this.Count       ; } set{ this.Count     = value; } }

    private string Name     ;
    public string name      { get { return this.Name        ; } set{ this.Name      = value; } }

    private string IconId   ;
    public string iconId    { get { return this.IconId      ; } set{ this.IconId    = value; } }

    private bool IsBonus    ;
    public bool isBonus     { get { return this.IsBonus     ; } set{ this.IsBonus   = value; } }
    /// <summary>
    /// NONE marks an item reward. Any other value is the currency kind that GetNumberPrize reports.
    /// </summary>
    private IxbeLix.NumberType eNumberType;

    /// <summary>
    /// Leaves every field at its default until a setter is called.
    /// </summary>
    public CourseAwardItem()
    {
    }

    public CourseAwardItem(int _index, IxbeLix.NumberPrize _numberPrize)
    {
        setNumberPrize(_index, _numberPrize);
    }

    public CourseAwardItem(int _index, IxbeLix.ItemPrize _itemPrize)
    {
        setItemPrize(_index, _itemPrize);
    }
    
    
    /// <summary>
    /// 獎勵種類
    /// </summary>
    private IxbeLix.PrizeTypeBase m_itemType = IxbeLix.PrizeTypeBase.ITEMPRIZE;
    public IxbeLix.PrizeTypeBase itemType
    {
        get
        {
            return this.m_itemType;
        }
        set
        {
            this.m_itemType = value;
        }
    }
    private IxbeLix.EValidTimeType m_itemLimitType = new IxbeLix.EValidTimeType();
    public IxbeLix.EValidTimeType itemLimitType
    {
        get
        {
            return this.m_itemLimitType;
        }
        set
        {
            this.m_itemLimitType = value;
        }
    }

    // 道具prize取得
    public IxbeLix.ItemPrize GetItemPrize()
    {
        // The rebuilt prize always uses FOREVER validity with no remaining time, whatever
        // itemLimitType holds.
        if (eNumberType == IxbeLix.NumberType.NONE)
        {
            IxbeLix.ItemPrize itemPrize = new IxbeLix.ItemPrize();
            itemPrize.ItemId = this.ItemId;
            itemPrize.Count = this.Count;
            itemPrize.ValidTimeType = (int)IxbeLix.EValidTimeType.FOREVER;
            itemPrize.RemainTime = 0;
            return itemPrize;
        }
        return null;
    }
    // 數值、幣值prize取得
    public IxbeLix.NumberPrize GetNumberPrize()
    {
        if (eNumberType != IxbeLix.NumberType.NONE)
        {
            IxbeLix.NumberPrize numberPrize = new IxbeLix.NumberPrize();
            numberPrize.Numbertype = eNumberType;
            numberPrize.Count = Count;
            return numberPrize;
        }
        return null;
    }

    // 設置道具
    public void setItemPrize(int _index, IxbeLix.ItemPrize _itemPrize)
    {
        // A null prize leaves every field unchanged, including the index.
        if (_itemPrize != null)
        {
            iUniqueId = _index;
            string[] awardNameAndIconName = CommonAwardManager.GetAwardNameAndIconName(_itemPrize);
            ItemId = _itemPrize.ItemId;
            Count = _itemPrize.Count;
            // Element 0 of the helper's result is the display name and element 1 is the icon.
            Name = awardNameAndIconName[0];
            IconId = awardNameAndIconName[1];
            eNumberType = IxbeLix.NumberType.NONE;
            m_itemType = _itemPrize.m_prizeType;
        }
    }
    // 設置道具 無論什麼型別的prize，都可以使用
    public void setItemPrize(int _index, int _id)
    {
        iUniqueId = _index;
        ItemId = _id;
        // A prize given only by id always counts as one.
        Count = 1;
        eNumberType = IxbeLix.NumberType.NONE;
        object realItem = Item.GetRealItem(_id);
        // If the id resolves to no item, Name and IconId keep their earlier values.
        if (realItem != null)
        {
            Name = Item.GetItemName(realItem);
            IconId = Item.GetItemIcon(realItem);
        }
        m_itemType = IxbeLix.PrizeTypeBase.ITEMPRIZE;
    }
    
	// 設置數值、幣值
    public void setNumberPrize(int _index, IxbeLix.NumberPrize _numberPrize)
    {
        iUniqueId = _index;
        ItemId = GlobalFunction.GetMoneyItemId(_numberPrize.Numbertype);
        Count = _numberPrize.Count; 
        eNumberType = _numberPrize.Numbertype;
        // The icon and name come from the number type through out parameters, not from the prize.
        GlobalFunction.GetIconAssetName(eNumberType, out IconId, out Name);
        m_itemType = IxbeLix.PrizeTypeBase.NUMBERPRIZE;
    }

    // 設置數值、幣值 無論什麼型別的prize，都可以使用
    public void setNumberPrize(int _index, int _type)
    {
        iUniqueId = _index;
        Count = 1;
        eNumberType = IxbeLix.NumberType.NONE;
        // A code of 1 becomes IB, and ItemId is then the money item id for IB. A code outside 0 to
        // 2 stays NONE, so GetNumberPrize returns null and GetItemPrize builds an item prize
        // instead.
        switch (_type)
        {
            case 0:
                eNumberType = IxbeLix.NumberType.COUPON;
                break;
            case 1:
                eNumberType = IxbeLix.NumberType.IB;
                break;
            case 2:
                eNumberType = IxbeLix.NumberType.FREE_IB;
                break;
        }
        ItemId = GlobalFunction.GetMoneyItemId(eNumberType);
        GlobalFunction.GetIconAssetName(eNumberType, out IconId, out Name);
        m_itemType = IxbeLix.PrizeTypeBase.NUMBERPRIZE;
    }
}
