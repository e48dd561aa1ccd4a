/*
 * Holds one bag entry's identity, count, price, expiry and bind state, and offers static lookups
 * that route an item table ID to either the avatar table or the plain-item table. GetBagType
 * splits IDs by range. The lookup helpers call it and then query DataLoader for a BaseAvatar or
 * BaseItem to read name, description, icon and messaging flags. The int-based helpers return empty
 * strings or false when no record is found. The object-based overloads take a record already
 * fetched by GetRealItem and return null for anything that is neither type.
 */
using System;

public class Item
{
    protected long m_nID = 0;					//物品ID
    protected Int32 m_nItemTableID = 0;			// 物品类型ID
    protected Int32 m_nCount = 0;				// 数量
    protected Int32 m_nPrice = 0;				// 总价
    protected Int32 m_nValidTime = 0;           // 过期时间
    protected EBagItemType m_eType = EBagItemType.EBagItemType_BaseItem;                 // 背包的类型
    protected byte m_byBind = 0; // 绑定情况 0未绑定 1已经绑定

    protected bool m_isBagUsing = false;   //使用了背包得时候不再使用背包
    /// <summary>
    /// Resets identity, count, price, expiry and bind state, but keeps the bag type and the
    /// bag-in-use flag.
    /// </summary>
    public void Clear()
    {
        m_nID = 0;
        m_nItemTableID = 0;
        m_nCount = 0;
        m_nPrice = 0;
        m_nValidTime = 0;
        m_byBind = 0;
    }

    public byte BindState
    {
        get { return m_byBind; }
        set { m_byBind = value; }
    }
    /// <summary>
    /// Only an unbound entry (bind byte 0) can be given; any nonzero value blocks it.
    /// </summary>
    public bool IsCanGive()
    {
        return 0 == m_byBind;
    }
    public long ID { get { return m_nID; } set { m_nID = value; } }
    public Int32 ItemTableID { get { return m_nItemTableID; } set { m_nItemTableID = value; } }
    public Int32 Count { get { return m_nCount; } set { m_nCount = value; } }
    public Int32 Price { get { return m_nPrice; } set { m_nPrice = value; } }
    public Int32 ValidTime { get { return m_nValidTime; } set { m_nValidTime = value; } }
    public EBagItemType Type { get { return m_eType; } set { m_eType = value; } }
    public bool IsBagUsing { get { return m_isBagUsing; } set { m_isBagUsing = value; } }

    public virtual string GetCustomPicId()
    {
        return string.Empty;
    }
    public bool IsOverDue()
    {
        // ValidTime -1 means the item never expires; other values are compared with the current
        // server time packed into the same form.
        if (ValidTime == -1)// 不过期
            return false;
        // 判断物品是否过期
        DateTime curTime = GlobalValue.ServerSysDateTime;
        // Packs the server time into decimal digits YYMMDDhhmm: minute takes the last two digits,
        // hour the next two, then day, month and the two-digit year.
        Int32 ValidDeadlineTime = curTime.Minute + curTime.Hour * 100 + curTime.Day *10000 + curTime.Month * 1000000 + (curTime.Year % 100) * 100000000;
        // Only a deadline strictly later than now is still valid; a ValidTime equal to the current
        // minute already counts as expired.
        if (ValidTime > ValidDeadlineTime)
            return false;
        return true;
    }

    /// <summary>
    /// IDs 1001 through 50000 inclusive are avatars; everything else, including 1000, 0 and
    /// negatives, is treated as a plain item, so only these two types are ever returned.
    /// </summary>
    public static EBagItemType GetBagType(Int32 nItemTableID)
    {
        if (nItemTableID >= 1001 && nItemTableID <= 50000)
            return EBagItemType.EBagItemType_BaseAvatar;
        return EBagItemType.EBagItemType_BaseItem;
    }

    public static bool IsAvatar(Int32 nItemTableID)
    {
        return (GetBagType(nItemTableID) == EBagItemType.EBagItemType_BaseAvatar);
    }

    public static bool IsItem(Int32 nItemTableID)
    {
        return (GetBagType(nItemTableID) == EBagItemType.EBagItemType_BaseItem);
    }
    /// <summary>
    /// Looks up the record in the table chosen by ID range. When no record exists, both name and
    /// description come back empty, because the out name is assigned after the switch only on that
    /// fall-through path.
    /// </summary>
    public static void GetItemInfo(int nID, out string strName, out string strDesc)
    {
        strDesc = string.Empty;
        EBagItemType type = Item.GetBagType(nID);
        switch (type)
        {
            case EBagItemType.EBagItemType_BaseAvatar:
                {
                    BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(nID);
                    if (avatar != null)
                    {
                        strName = avatar.szName;
                        strDesc = avatar.szDescription;
                        return;
                    }
                    break;
                }
            case EBagItemType.EBagItemType_BaseItem:
                {
                    BaseItem item = DataLoader.GetInstance().GetBaseItem(nID);
                    if (item != null)
                    {
                        strName = item.SzName;
                        strDesc = item.SzDescription;
                        return;
                    }
                    break;
                }
        }
        strName = string.Empty;
    }

    /// <summary>
    /// Same lookup as the two-output overload, also returning the icon, which stays empty when no
    /// record is found.
    /// </summary>
    public static void GetItemInfo(int nID, out string strName, out string strDesc, out string strIcon)
    {
        strDesc = string.Empty;
        strIcon = string.Empty;
        EBagItemType type = Item.GetBagType(nID);
        switch (type)
        {
            case EBagItemType.EBagItemType_BaseAvatar:
                {
                    BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(nID);
                    if (avatar != null)
                    {
                        strName = avatar.szName;
                        strDesc = avatar.szDescription;
                        strIcon = avatar.szIcon;
                        return;
                    }
                    break;
                }
            case EBagItemType.EBagItemType_BaseItem:
                {
                    BaseItem item = DataLoader.GetInstance().GetBaseItem(nID);
                    if (item != null)
                    {
                        strName = item.SzName;
                        strDesc = item.SzDescription;
                        strIcon = item.SzIcon;
                        return;
                    }
                    break;
                }
        }
        strName = string.Empty;
    }

    /// <summary>
    /// Plain items return their name inside the switch, while the avatar record is held until after
    /// it; a missing record of either kind yields an empty string.
    /// </summary>
    public static string GetItemName(int nID)
    {
        EBagItemType type = Item.GetBagType(nID);
        BaseAvatar avatar = null;
        switch (type)
        {
            case EBagItemType.EBagItemType_BaseAvatar:
                {
                    avatar = DataLoader.GetInstance().GetBaseAvatar(nID);
                    break;
                }
            case EBagItemType.EBagItemType_BaseItem:
                {
                    BaseItem item = DataLoader.GetInstance().GetBaseItem(nID);
                    if (item != null)
                        return item.SzName;
                    break;
                }
        }
        if (avatar != null)
            return avatar.szName;
        return string.Empty;
    }
    /// <summary>
    /// Returns the avatar or item record for the ID as an object so the object-based helpers can
    /// read it; GetBagType decides which table is queried.
    /// </summary>
    public static object GetRealItem(int nID)
    {
        if (IsAvatar(nID))
            return DataLoader.GetInstance().GetBaseAvatar(nID);
        if (IsItem(nID))
            return DataLoader.GetInstance().GetBaseItem(nID);
        return null;
    }
    public static string GetItemIcon(int nID)
    {
        object item = GetRealItem(nID);
        return GetItemIcon(item);
    }
    /// <summary>
    /// Dispatches on the runtime type; null or any other object gives null, not an empty string,
    /// unlike the int-based lookups.
    /// </summary>
    public static string GetItemIcon(object item)
    {
        if (item is BaseAvatar)
            return (item as BaseAvatar).szIcon;
        else if (item is BaseItem)
            return (item as BaseItem).SzIcon;
        return null;
    }
    public static string GetItemName(object item)
    {
        if (item is BaseAvatar)
            return (item as BaseAvatar).szName;
        else if (item is BaseItem)
            return (item as BaseItem).SzName;
        return null;
    }
    public static string GetItemDesc(object item)
    {
        if (item is BaseAvatar)
            return (item as BaseAvatar).szDescription;
        else if (item is BaseItem)
            return (item as BaseItem).SzDescription;
        return null;
    }
    public static string GetAtlasIcon(int nID)
    {
        object item = GetRealItem(nID);
        return GetAtlasIcon(item);
    }
    /// <summary>
    /// Only plain items carry an atlas icon, so an avatar record yields null.
    /// </summary>
    public static string GetAtlasIcon(object item)
    {
        if (item is BaseItem)
            return (item as BaseItem).AtlasIcon;
        return null;
    }

    /// <summary>
    /// Returns the record's CanLeaveMsg flag, or false when no record exists for the ID.
    /// </summary>
    public static bool IsCanLeaveMsg(int nID)
    {
        EBagItemType type = Item.GetBagType(nID);
        switch (type)
        {
            case EBagItemType.EBagItemType_BaseAvatar:
                BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(nID);
                if (avatar != null)
                    return avatar.CanLeaveMsg;
                break;
            case EBagItemType.EBagItemType_BaseItem:
                BaseItem item = DataLoader.GetInstance().GetBaseItem(nID);
                if (item != null)
                    return item.CanLeaveMsg;
                break;
        }
        return false;
    }

    /// <summary>
    /// Same pattern as IsCanLeaveMsg, reading CanBroadcast instead.
    /// </summary>
    public static bool IsCanBroadMsg(int nID)
    {
        EBagItemType type = Item.GetBagType(nID);
        switch (type)
        {
            case EBagItemType.EBagItemType_BaseAvatar:
                BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(nID);
                if (avatar != null)
                    return avatar.CanBroadcast;
                break;
            case EBagItemType.EBagItemType_BaseItem:
                BaseItem item = DataLoader.GetInstance().GetBaseItem(nID);
                if (item != null )
                    return item.CanBroadcast;
                break;
        }
        return false;
    }
}
