/*
 * Holds the view state of one wardrobe cell: the bag item it shows, its index, its cell type and
 * flags for equipped, overdue, key use, gift key and evolution. CreateItem builds a cell with no
 * item, and ID then reads 0 instead of failing. The flags are only stored and returned here; they
 * are not tied to the item.
 */
using System;


public partial class WardrobeItemData
{
    private Item m_Item;
    private bool m_bEquiped;
    private ECellType m_eCellType;
    private int m_nIndex;
    private bool m_bOverDue;
    private bool m_IsEquipedUsingKey;
    private bool m_IsGiftKey;    
    private bool m_canEvolution;

    public WardrobeItemData(Item pItem, bool bEquiped, int nIndex)
    {
        m_Item = pItem;
        m_bEquiped = bEquiped;
        m_nIndex = nIndex;
    }


    public bool IsOverDue 
    {
        set { m_bOverDue = value; }
        get { return m_bOverDue; }
    }
    
    public int Index
    {
        set { m_nIndex = value; }
        get { return m_nIndex; }
    }


    /// <summary>
    /// Builds an itemless, unequipped cell of the given type, so BagItem stays null until it is
    /// set.
    /// </summary>
    public static WardrobeItemData CreateItem(ECellType eType, int nIndex)
    {
        WardrobeItemData Item = new WardrobeItemData(null, false, nIndex);
        Item.CellType = eType;
        return Item;
    }


    public ECellType CellType
    {
        get { return m_eCellType; }
        set { m_eCellType = value; }
    }

    public bool IsEquiped
    {
        get { return m_bEquiped; }
        set { m_bEquiped = value; }
    }
    public bool IsEquipedUsingKey
    {
        get { return m_IsEquipedUsingKey; }
        set { m_IsEquipedUsingKey = value; }
    }
    public bool IsGiftKey
    {
        get { return m_IsGiftKey; }
        set { m_IsGiftKey = value; }
    }    
    public bool CanEvolution
    {
        get { return m_canEvolution; }
        set { m_canEvolution = value; }
    }


    public Item BagItem
    {
        get { return m_Item; }
        set { m_Item = value; }
    }
    public long ID
    {
        // Reads through to the current item, giving 0 while BagItem is null.
        get { return m_Item == null ? 0 : m_Item.ID; }
    }
}
