/*
 * Holds the client's inventory state in one shared instance: currencies, the prop list, the
 * wardrobe list of owned avatar items, a 52-slot array of worn avatar items indexed by body part,
 * VIP avatar slots and a derived list of default avatars. Server data enters through AddProps,
 * AddAvatar, AddPlayerEquip, UpdateItem and DelItem, and RecvSyncBodyAvatar moves items between
 * the worn array and the wardrobe when the worn set changes. Using a prop is a staged flow over
 * shared fields (m_CurrProp, m_nFuncIndex, m_lstTarget, m_lstParam, m_nUseItemCount): UseItem
 * validates and routes special types to their own screens, StartUseItem resets the step state,
 * ProcessPreUseItem runs use-function steps until HandleFunc returns -1, then the request is sent
 * and CancelUseItem resets the state. A separate section builds default dance solo card groups
 * from config and turns them into dance IDs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Thrift.Protocol;
using IxbeLix;
using GUIDefines;

public class Bag
{
    /// <summary>
    /// Result of the Add methods. Success is the large value 10000000, so the zero value of this
    /// enum is BagError_UnKnow, not success.
    /// </summary>
    public enum EBagError
    {
        BagError_UnKnow,
        BagError_Full,
        BagError_NoBaseData,
        BagError_Scuess = 10000000
    }
    /// <summary>
    /// Compared as an int against ItemBase.UseTarget by UseItem and UseItemDirect: 0 starts the use
    /// with no targets, 1 asks for targets unless the item is of the Race type.
    /// </summary>
    public enum EItemTarget
    {
        Self,
        Other
    }
    /// <summary>
    /// Created once during type initialization; every caller of Instance shares this object and all
    /// the state it holds.
    /// </summary>
    static readonly Bag s_Instance = new Bag();
    public static Bag Instance
    {
        get
        {
            return s_Instance;
        }
    }
    public const int MAX_SUIT_COUNT = 3;

    public bool isStoreCurrentAvatar = false;



    public bool isStoreItemHasOutOfDateItem = false;

    #region member 

    /// <summary>
    /// Read through the global manager on every access, not cached in this class.
    /// </summary>
    private ClientDataLoader m_DataLoader { get { return GlobalScriptInstanceMgr.Instance._DataLoader; } }

    /// <summary>
    /// Stays null until ClearVipAvatar runs; VipAvatarCount and the VipAvatar part methods index it
    /// without a null check, so ClearVipAvatar must come first.
    /// </summary>
    private AvatarEquip[] m_VipAvatars = null;
    /// <summary>
    /// Worn items, one slot per body part, indexed by (int)EAvatarParts. The methods below
    /// hard-code the same length of 52, and a null slot means nothing is worn on that part.
    /// </summary>
    private AvatarItem[] m_EquipsAvatars = new AvatarItem[52];
    private List<PropsItem> m_lstProps = new List<PropsItem>();
    /// <summary>
    /// Wardrobe: owned avatar items that are not worn. Lookups scan linearly by instance ID or
    /// table ID, and the first match wins.
    /// </summary>
    private List<AvatarItem> m_lstAvatar = new List<AvatarItem>();
    /// <summary>
    /// Filled only by InitDefaultEquip, with the same AvatarItem objects that sit in
    /// m_EquipsAvatars or m_lstAvatar.
    /// </summary>
    private List<AvatarItem> m_lstDefaultAvatar = new List<AvatarItem>();
    private int m_nMaxWrap = 0;		//堆叠数量上限
    private int m_nGlod = 0;
    private int m_nDiamond = 0;
    private int m_nBindDiamond = 0;
    private int m_nNonPointDiamond = 0;
    private int m_nMaxCellCount = Constants.MAX_CELLS;
    private int m_nCellCount = Constants.BEFORE_AVTE_CELLS;
    private int m_nUnlockCose = Constants.Unlock_Cells_Gold;
    /// <summary>
    /// Prop being used in the current item-use flow. It is set by UseItem or UseItemDirect and
    /// cleared by CancelUseItem.
    /// </summary>
    private PropsItem m_CurrProp = null;
    /// <summary>
    /// Step index handed to HandleFunc. ProcessPreUseItem stores what HandleFunc returns here, and
    /// -1 ends the flow.
    /// </summary>
    private int m_nFuncIndex = 0;
    /// <summary>
    /// Character IDs of the use targets, sent as they are in the use request.
    /// </summary>
    private List<long> m_lstTarget = new List<long>();
    private List<IxbeLix.FuncParam> m_lstParam = new List<IxbeLix.FuncParam>();
    /// <summary>
    /// Quantity sent with the use request; CancelUseItem puts it back to 1.
    /// </summary>
    private int m_nUseItemCount = 1;
    /// <summary>
    /// Template IDs of default avatars for the controlled player's model. It stays null until
    /// GetDefaultAvtIdList first runs.
    /// </summary>
    private List<int> mDefaultAvartList = null;


    #endregion member


    #region Properties

    public int MaxCellCount { get { return m_nMaxCellCount; } set { m_nMaxCellCount = value; } }
    public int MaxWrapCount { get { return m_nMaxWrap; } }
    public int UnlockCost { get { return m_nUnlockCose; } set { m_nUnlockCose = value; } }
    /// <summary>
    /// Counts entries, not stacked quantities. Each prop and each wardrobe entry counts once
    /// whatever its Count, and only worn slots whose ID is above zero are added.
    /// </summary>
    public int CurrItemsCount { get { return PropsCount + AvatarCount + EquipCount; } }
    public int CellCount
    {
        get { return m_nCellCount; }
        // Clamps only the upper bound. With MaxCellCount 100, setting 120 stores 100, while a
        // negative value is stored as given. Changing MaxCellCount later does not re-clamp the
        // stored value.
        set
        {
            m_nCellCount = value;
            if (m_nCellCount > MaxCellCount)
                m_nCellCount = MaxCellCount;
        }
    }

    /// <summary>
    /// This setter and the Diamond and Gold setters store any negative value as 0, e.g. -5 becomes
    /// 0. NoPointDiamond stores whatever it is given.
    /// </summary>
    public int BindDiamond { get { return m_nBindDiamond; } set { m_nBindDiamond = value >= 0 ? value : 0; } }
    public int Diamond { get { return m_nDiamond; } set { m_nDiamond = value >= 0 ? value : 0; } }
    public int NoPointDiamond { get { return m_nNonPointDiamond; } set { m_nNonPointDiamond = value; } }
    public int Gold { get { return m_nGlod; } set { m_nGlod = value >= 0 ? value : 0; } }
    #endregion Properties
    #region public method

    /// <summary>
    /// 获取货币简称
    /// </summary>
    public MESSAGE_ID GetCurrencyTypeMsgId(int type)
    {
        // Maps the int form of ECurrencyType to a message ID. Any other value falls back to the
        // gold message.
        switch (type)
        {
            case (int)ECurrencyType.purchase: return MESSAGE_ID.GAME_DIAMOND;
            case (int)ECurrencyType.gold: return MESSAGE_ID.Game_Gold;
            case (int)ECurrencyType.exchange: return MESSAGE_ID.GAME_FREEDIAMOND;
            case (int)ECurrencyType.score: return MESSAGE_ID.GAME_POINT;   //积分
            default: return MESSAGE_ID.Game_Gold;
        }
    }

    /// <summary>
    /// 获取货币简称
    /// </summary>
    public string GetCurrencyTypeDesc(int type)
    {
        // Goes through GetCurrencyTypeMsgId, so an unknown type yields the gold text.
        MESSAGE_ID messageId = GetCurrencyTypeMsgId(type);
        return GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(messageId);
    }

    #region 会员服装
    public void ClearVipAvatar()
    {
        // Replaces the array with a new 52-entry one from AvatarEquip.CreateInstance, dropping all
        // earlier VIP parts.
        m_VipAvatars = AvatarEquip.CreateInstance(52);
    }

    public AvatarEquip[] VipAvatars
    {
        get { return m_VipAvatars; }
    }

    public int VipAvatarCount
    {
        get
        {
            int nResult = 0;

            // Counts only slots whose nAvatarID is above zero; null and empty slots are skipped.
            foreach (AvatarEquip oItem in m_VipAvatars)
                if (oItem != null)
                    if (oItem.nAvatarID > 0)
                        nResult++;

            return nResult;
        }
    }

    public AvatarEquip GetVipAvatarByPart(EAvatarParts ePart)
    {
        // Indexes directly with the part value, with no range check of the kind GetPlayerEquip
        // makes.
        return m_VipAvatars[(int)ePart];
    }

    /// <summary>
    /// 设置某个部件
    /// </summary>
    public void SetVipAvatarByPart(EAvatarParts ePart, int nID)
    {
        // Calls Set on the object already in the slot and does not replace it.
        m_VipAvatars[(int)ePart].Set(nID);
    }

    /// <summary>
    /// 清除某个部件
    /// </summary>
    public void RemoveVipAvatarByPart(EAvatarParts ePart)
    {
        m_VipAvatars[(int)ePart].Clear();
    }


    #endregion

    #region 道具

    public void ClearProps()
    {
        if (null == m_lstProps)
            return;
        m_lstProps.Clear();
    }

    /// <summary>
    /// 获取背包道具列表
    /// </summary>
    public List<PropsItem> PropsItemList
    {
        get { return m_lstProps; }
    }

    /// <summary>
    /// 获取背包道具数量
    /// </summary>
    public int PropsCount
    {
        get { if (null == m_lstProps) return 0; return m_lstProps.Count; }
    }

    /// <summary>
    /// 通过协议添加道具
    /// </summary>
    public EBagError AddProps(IxbeLix.BaseItemInfo Info)
    {
        // m_DataLoader is only tested for null here, while the lookup goes through
        // DataLoader.GetInstance().
        if (null == m_DataLoader)
            return EBagError.BagError_UnKnow;

        if (null == Info)
            return EBagError.BagError_UnKnow;

        BaseItem oRes = DataLoader.GetInstance().GetBaseItem(Info.TemplateId);
        if (null == oRes)
            return EBagError.BagError_NoBaseData;

        // The instance ID decides whether to merge. An existing entry with that ID whose base item
        // has the Wrap attribute gets Count set to Info.Count, replacing the old count rather than
        // adding to it. In every other case a new entry is appended, so a non-wrapping item whose
        // ID is already present is listed twice, and GetPropItem keeps returning the first of
        // them.
        PropsItem oCurItem = GetPropItem(Info.InstanceId);
        if (null == oCurItem || !PropsItem.IsAtrr(oCurItem.ItemBase, PropsItem.EItemAttr.Wrap))
        {
            PropsItem oNewItem = new PropsItem();
            oNewItem.BindState = Info.Bind;
            oNewItem.ID = Info.InstanceId;
            oNewItem.ItemTableID = Info.TemplateId;
            oNewItem.ItemBase = oRes;
            oNewItem.Count = Info.Count;
            oNewItem.ValidTime = Info.ValidTime;
            oNewItem.IsBagUsing = Info.IsBagItemUsing;
            oNewItem.Type = EBagItemType.EBagItemType_BaseItem;
            m_lstProps.Add(oNewItem);
        }
        else
            oCurItem.Count = Info.Count;

        return EBagError.BagError_Scuess;
    }



    /// <summary>
    /// 通过ID查找道具
    /// </summary>
    public PropsItem GetPropItemByTableID(int nID)
    {
        // Returns only the first entry with that table ID, ignoring other stacks of the same
        // template. GetPropItemCount gives the total.
        foreach (PropsItem oItem in m_lstProps)
            if (null != oItem)
                if (oItem.ItemTableID == nID)
                    return oItem;

        return null;
    }

    /// <summary>
    /// 通过唯一ID查找道具
    /// </summary>
    public PropsItem GetPropItem(long lID)
    {
        foreach (PropsItem oItem in m_lstProps)
            if (null != oItem)
                if (oItem.ID == lID)
                    return oItem;
        return null;
    }

    /// <summary>
    /// 通过tableID ，获取背包、身上的物品的数量
    /// </summary>
    public int GetItemCountInclodeEquip(int nID)
    {
        // Table ID 0 is treated as no item and yields 0 without a type lookup.
        if (nID == 0)
            return 0;

        // Item.GetBagType picks the collection. For props the stacked Count values are summed. For
        // avatars the wardrobe Count totals are added to the number of worn slots with that table
        // ID. Any other type gives 0.
        EBagItemType temp = Item.GetBagType(nID);
        if (temp == EBagItemType.EBagItemType_BaseItem)
            return GetPropItemCount(nID);

        if (temp == EBagItemType.EBagItemType_BaseAvatar)
            return (GetAvatarCount(nID) + EquipDirectIDCount(nID));

        return 0;
    }

    /// <summary>
    /// 通过tableID ，获取背包的物品的数量
    /// </summary>
    public int GetItemCount(int nID, bool bContainEquip = false)
    {
        if (nID == 0)
            return 0;

        EBagItemType temp = Item.GetBagType(nID);
        if (temp == EBagItemType.EBagItemType_BaseItem)
            return GetPropItemCount(nID);

        if (temp == EBagItemType.EBagItemType_BaseAvatar)
            return bContainEquip ? GetAvatarCount(nID) + EquipDirectIDCount(nID) : GetAvatarCount(nID);

        return 0;
    }

    /// <summary>
    /// 获取背包某个类型道具的总数
    /// </summary>
    public int GetPropItemCount(ItemFirstType type)
    {
        int iCount = 0;
        // Sums Count over every prop whose base item has this first type; every non-null entry is
        // expected to have ItemBase set.
        foreach (PropsItem oItem in m_lstProps)
        {
            if (null != oItem)
                if (oItem.ItemBase.EFirstType == type)
                    iCount += oItem.Count;
        }
        return iCount;
    }

    /// <summary>
    /// 判断某个道具是否过期（背包和衣柜公用的）
    /// </summary>
    public bool CheckOverdue(AvatarItem avtItem)
    {
        if (avtItem != null)
        {
            DateTime temp = GlobalValue.ServerSysDateTime;
            // Packs the server time into one decimal number of two-digit fields: year of the
            // century, month, day, hour, minute. Hour 9 and minute 5 give 905 in the lowest four
            // digits. ValidTime is read in the same layout, -1 means it never expires, and an item
            // is overdue once its ValidTime is at or below this value.
            int currTime = temp.Minute + (temp.Hour * 100) + (temp.Day * 10000) + (temp.Month * 1000000) + (temp.Year % 100) * 100000000;
            // 如果物品时限=-1
            if (avtItem.ValidTime == -1)
                return false;
            else
                return avtItem.ValidTime <= currTime;
        }

        // A null item is reported as not overdue.
        return false;
    }

    /// <summary>
    /// 使用新房礼包道具
    /// </summary>
    public void UseWeddingItem()
    {
        // Gathers every WeddingRoom-type prop into one Item per table ID. The first instance found
        // supplies the ID and later stacks only add their Count, so stacks of 2 and 3 of one
        // template become a single entry of Count 5 that carries the first stack's ID.
        List<Item> items = new List<Item>();
        //检查背包属性
        foreach (PropsItem oItem in m_lstProps)
        {
            if (null != oItem)
            {
                if (oItem.ItemBase.EFirstType == ItemFirstType.ItemFirstType_WeddingRoom)
                {
                    Item oItem1 = items.Find(p => p != null && p.ItemTableID == oItem.ItemTableID);
                    if (oItem1 != null)
                    {
                        oItem1.Count += oItem.Count;
                        continue;
                    }

                    Item temp = new Item();
                    temp.ID = oItem.ID;
                    temp.ItemTableID = oItem.ItemTableID;
                    temp.Count = oItem.Count;
                    items.Add(temp);
                }
            }
        }

        // With at least one candidate, a chooser is raised through Frame's event dispatch and the
        // choice returns through OnClick_OK. With none, the WEDDINGHALL_NOCARD message is shown
        // with only an OK button.
        if (items.Count > 0)
        {
            ChooseItemData data = new ChooseItemData();
            data.items = items;
            data.okCB = new ChooseItemData.OkCallBack(OnClick_OK);
            Frame.Instance.DispatchEvent(data);
        }
        else
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.WEDDINGHALL_NOCARD, null, null);
    }

    public void OnClick_OK(ItemData data)
    {
        // Uses one unit of the chosen item. Its ID is the first instance gathered for that
        // template, so UseItem works on that stack.
        if (data != null && data.item != null)
            UseItem(data.item.ID, 1);
    }

    /// <summary>
    /// 获取背包某类型道具的总数
    /// </summary>
    public int GetPropItemCount(int iTabelId)
    {
        int iCount = 0;
        foreach (PropsItem oItem in m_lstProps)
        {
            if (null != oItem)
                if (oItem.ItemBase.NId == iTabelId)
                    iCount += oItem.Count;
        }
        return iCount;
    }

    /// <summary>
    /// 获取背包某类型服饰的总数
    /// </summary>
    public int GetAvatarCount(int iTabelId)
    {
        int iCount = 0;
        foreach (AvatarItem oItem in m_lstAvatar)
        {
            if (null != oItem)
                if (oItem.AvatarBase.nId == iTabelId)
                    iCount += oItem.Count;
        }
        return iCount;
    }

    /// <summary>
    /// 通过唯一ID删除道具
    /// </summary>
    public bool DelProp(long lID)
    {
        // Removes only the first entry with that instance ID. The count is read once before the
        // loop, which holds because the loop returns right after RemoveAt.
        int iCount = PropsCount;
        for (int i = 0; i < iCount; i++)
        {
            if (null != m_lstProps[i])
            {
                if (m_lstProps[i].ID == lID)
                {
                    m_lstProps.RemoveAt(i);
                    return true;
                }
            }
        }
        return false;
    }

    #endregion 道具



    #region 玩家服装

    public void ClearEquips()
    {
        // Empties every worn slot. The items are dropped, not moved into the wardrobe;
        // RecvSyncBodyAvatar moves them itself before calling this.
        for (int i = 0; i < 52; ++i)
        {
            m_EquipsAvatars[i] = null;
        }
    }

    public AvatarItem[] EquipsAvatar
    {
        get { return m_EquipsAvatars; }
    }

    /// <summary>
    /// 克隆出一个对象
    /// </summary>
    public AvatarItem[] CloneEquips()
    {
        AvatarItem[] resultAvataritems = new AvatarItem[52];
        for (int i = 0; i < 52; ++i)
        {
            // Every slot of the result gets a new AvatarItem, so empty worn slots come back as
            // blank items rather than null. Occupied slots are filled through DepthCopy into that
            // new object.
            resultAvataritems[i] = new AvatarItem();
            if (m_EquipsAvatars[i] == null)
                continue;
            m_EquipsAvatars[i].DepthCopy(ref resultAvataritems[i]);
        }
        return resultAvataritems;
    }

    public AvatarEquip[] GetAvatarEquip()
    {
        AvatarEquip[] resultAvatarEquips = new AvatarEquip[52];
        for (int i = 0; i < 52; ++i)
        {
            resultAvatarEquips[i] = new AvatarEquip();
            // Passes every slot to Set, null ones too, so the result always has 52 entries in part
            // order.
            resultAvatarEquips[i].Set(m_EquipsAvatars[i]);
        }
        return resultAvatarEquips;
    }

    public List<AvatarEquip> GetAvatarEquipList()
    {
        List<AvatarEquip> resultAvatarEquips = new List<AvatarEquip>();
        for (var i = 0; i < 52; ++i)
        {
            AvatarEquip ov = new AvatarEquip();
            // Same conversion as GetAvatarEquip, built as a list; index i still matches part i.
            ov.Set(m_EquipsAvatars[i]);
            resultAvatarEquips.Add(ov);
        }
        return resultAvatarEquips;
    }


    public int EquipCount
    {
        get
        {
            int iCount = 0;
            foreach (AvatarItem oItem in m_EquipsAvatars)
            {
                if (null != oItem)
                    if (oItem.ID > 0)
                        iCount++;
            }
            return iCount;
        }
    }


    public int EquipDirectIDCount(int id)
    {
        int count = 0;
        foreach (AvatarItem oItem in EquipsAvatar)
        {
            if (null != oItem)
                if (oItem.ID > 0)
                    if (oItem.ItemTableID == id)
                        count++;
        }
        return count;
    }


    public AvatarItem GetPlayerEquip(EAvatarParts ePart)
    {
        int nPart = (int)ePart;
        // Out-of-range parts return null instead of throwing.
        if (nPart >= 52 || nPart < 0)
            return null;

        return m_EquipsAvatars[(int)ePart];
    }

    /// <summary>
    /// This overload matches instance IDs and the int overload below matches template IDs. C# picks
    /// the overload by argument type, so an int argument searches by table ID even when it holds an
    /// instance ID.
    /// </summary>
    public AvatarItem GetEquipItem(long lID)
    {
        AvatarItem item;
        for (int i = 0; i < m_EquipsAvatars.Length; i++)
        {
            item = m_EquipsAvatars[i];
            if (item == null)
                continue;
            if (item.ID == lID)
                return item;
        }
        return null;
    }

    public AvatarItem GetEquipItem(int nID)
    {
        for (int i = 0; i < m_EquipsAvatars.Length; i++)
        {
            AvatarItem oItem = m_EquipsAvatars[i];
            if (null == oItem)
                continue;

            if (oItem.ItemTableID == nID)
                return oItem;
        }
        return null;
    }

    public void AddAllEquipToBag()
    {
        for (int i = 0; i < 52; ++i)
        {
            if (m_EquipsAvatars[i] == null)
                continue;

            // Adds each worn item to the wardrobe through AddAvatar(AvatarItem), which stores a
            // new object filled by DepthCopy. The worn slots are not cleared, so each item then
            // sits in both collections.
            AddAvatar(m_EquipsAvatars[i]);
        }
    }

    public void AddPlayerEquip(IxbeLix.AvatarItemInfo Info)
    {
        if (null == Info)
            return;
        BaseAvatar oRes = DataLoader.GetInstance().GetBaseAvatar(Info.TemplateId);
        // An unknown template is dropped without any report, unlike AddAvatar, which returns
        // BagError_NoBaseData.
        if (null == oRes)
            return;

        AvatarItem oItem = new AvatarItem();
        oItem.ID = Info.InstanceId;
        oItem.Count = Info.Count;
        oItem.ItemTableID = Info.TemplateId;
        oItem.AvatarBase = oRes;
        oItem.ValidTime = Info.ValidTime;
        oItem.colorDiyData = Info.DiyAreas;
        oItem.evoDiyData = Info.DiyEffects;

        oItem.BindState = Info.Bind;
        oItem.Type = EBagItemType.EBagItemType_BaseAvatar;
        // The slot comes from the base table's part. Whatever was worn there is replaced and is
        // not moved to the wardrobe.
        m_EquipsAvatars[(int)oRes.ePart] = oItem;
    }

    public void AddPlayerEquip(AvatarItem item)
    {
        if (item == null)
            return;
        // AvatarBase is required because its part decides the slot.
        if (item.AvatarBase == null)
            return;

        AvatarItem newAvatarItem = new AvatarItem();
        // The slot gets a new object filled by DepthCopy, not the caller's item.
        item.DepthCopy(ref newAvatarItem);

        m_EquipsAvatars[(int)item.AvatarBase.ePart] = newAvatarItem;
    }

    public bool DelEquip(long lID)
    {
        for (int i = 0; i < 52; ++i)
        {
            if (m_EquipsAvatars[i] == null)
                continue;

            // Clears the first slot that holds this instance ID and stops.
            if (m_EquipsAvatars[i].ID == lID)
            {
                m_EquipsAvatars[i] = null;
                return true;
            }
        }
        return false;
    }

    #endregion
    #region 服装

    public void ClearAvatars()
    {
        if (null == m_lstAvatar)
            return;
        m_lstAvatar.Clear();
    }

    public int GetDefaultAvatarCount()
    {
        return m_lstDefaultAvatar.Count;
    }
    public List<AvatarItem> AvatarItemList
    {
        get { return m_lstAvatar; }
    }
    public int AvatarCount
    {
        get { if (null == m_lstAvatar) return 0; return m_lstAvatar.Count; }
    }

    public void AddAvatar(AvatarItem item)
    {
        if (item == null)
            return;
        // A null item is ignored, and AvatarBase is not checked here. The list gets a new object
        // filled by DepthCopy.
        AvatarItem newAvatarItem = new AvatarItem();
        item.DepthCopy(ref newAvatarItem);
        m_lstAvatar.Add(newAvatarItem);
    }

    public EBagError AddAvatar(IxbeLix.AvatarItemInfo Info)
    {
        if (null == m_DataLoader)
            return EBagError.BagError_UnKnow;
        if (null == Info)
            return EBagError.BagError_UnKnow;

        BaseAvatar oRes = DataLoader.GetInstance().GetBaseAvatar(Info.TemplateId);
        if (null == oRes)
            return EBagError.BagError_NoBaseData;

        // Appended without checking for an entry that already has the same instance ID.
        AvatarItem oNew = new AvatarItem();
        oNew.ID = Info.InstanceId;
        oNew.ItemTableID = Info.TemplateId;
        oNew.AvatarBase = oRes;
        oNew.BindState = Info.Bind;
        oNew.Count = Info.Count;
        oNew.ValidTime = Info.ValidTime;
        oNew.Type = EBagItemType.EBagItemType_BaseAvatar;
        oNew.colorDiyData = Info.DiyAreas;
        oNew.evoDiyData = Info.DiyEffects;
        m_lstAvatar.Add(oNew);
        return EBagError.BagError_Scuess;
    }

    /// <summary>
    /// 取得某个部位的衣柜物品
    /// </summary> 
    public AvatarItem GetAvatarItemByType(EAvatarParts ePart, long notID = 0)
    {
        foreach (AvatarItem oItem in m_lstAvatar)
        {
            if (oItem == null || oItem.AvatarBase == null)
                continue;
            // Returns the first wardrobe item for the part whose ID differs from notID. With the
            // default notID of 0, items whose ID is 0 are skipped as well.
            if (oItem.AvatarBase.ePart == ePart && oItem.ID != notID)
                return oItem;
        }
        return null;
    }

    public AvatarItem GetAvatarItem(long lID)
    {
        foreach (AvatarItem oItem in m_lstAvatar)
        {
            if (null != oItem)
                if (oItem.ID == lID)
                    return oItem;
        }
        return null;
    }

    public AvatarItem GetAvatarItem(int nID)
    {
        foreach (AvatarItem oItem in m_lstAvatar)
        {
            if (null != oItem)
                if (oItem.ItemTableID == nID)
                    return oItem;
        }
        return null;
    }

    public static bool IsAvatarValid(AvatarItem item)
    {
        if (item == null)
            return false;

        // Only a positive instance ID counts as valid; the item's expiry is not checked.
        if (item.ID <= 0)
            return false;
        return true;
    }

    public bool DelAvatar(long lID)
    {
        // AvatarCount is read again on each pass, and the loop returns at the first removal.
        for (int i = 0; i < AvatarCount; ++i)
        {
            if ((m_lstAvatar[i] != null) && m_lstAvatar[i].ID == lID)
            {
                m_lstAvatar.RemoveAt(i);
                return true;
            }
        }
        return false;
    }

    private bool IsHasEquipSync(List<AvatarItemInfo> lstAvatar, long id)
    {
        // A null list means no match; otherwise this is a linear search by InstanceId.
        if (null == lstAvatar)
            return false;

        for (int i = 0; i < lstAvatar.Count; i++)
        {
            if (lstAvatar[i] == null)
                continue;
            if (lstAvatar[i].InstanceId == id)
                return true;
        }
        return false;
    }

    /// <summary>
    /// 接收相应的
    /// </summary>
    public void RecvSyncBodyAvatar(TBase _msg)
    {
        // A message of another type makes this cast throw, so the null test covers only a null
        // message.
        SCSyncBodyAvatarMsg msg = (SCSyncBodyAvatarMsg)_msg;
        if (null == msg)
            return;

        // Without a body list, the worn slots are left as they are and the wardrobe is only told
        // that the change finished.
        if (null == msg.BodyAvatars)
        {
            Wardrobe.Instance.ChangeAvatarScuess();
            return;
        }

        if (null != PlayerControl.GetInstance().ControlPlayer)
            PlayerControl.GetInstance().ControlPlayer.ChangeDancePlayerUniqueId(msg.BodyAvatars);


        // Order matters here. First, every worn item whose ID is not in the new body list goes
        // back into the wardrobe. This must read the old worn slots before ClearEquips below drops
        // them.
        foreach (AvatarItem equip in EquipsAvatar)
        {
            if (equip == null)
                continue;
            if (equip.ID <= 0)
                continue;
            if (IsHasEquipSync(msg.BodyAvatars, equip.ID))
                continue;
            AddAvatar(equip);
        }

        // Next, items that are now worn are removed from the wardrobe by instance ID. IDs that are
        // not in the wardrobe leave it unchanged.
        foreach (IxbeLix.AvatarItemInfo avtrust in msg.BodyAvatars)
        {
            if (avtrust == null)
                continue;
            DelAvatar(avtrust.InstanceId);
        }

        // Last, the worn slots are rebuilt from the message. AddPlayerEquip places each item by
        // its base part, so when two entries share a part the later one stays.
        Instance.ClearEquips();
        for (int i = 0; i < msg.BodyAvatars.Count; i++)
        {
            AddPlayerEquip(msg.BodyAvatars[i]);
        }
        Wardrobe.Instance.ChangeAvatarScuess();
    }

    /// <summary>
    /// 用唯一ID判断，在背包和穿上的物体里面找
    /// 没有 则返回null
    /// </summary>
    public AvatarItem GetAvatarFormAll(long id)
    {
        AvatarItem item = null;
        // The wardrobe is searched before the worn slots, so its entry wins if both hold the same
        // ID.
        item = GetAvatarItem(id);
        if (item != null)
            return item;
        else
            item = GetEquipItem(id);

        if (item != null)
            return item;
        return null;
    }

    /// <summary>
    /// 通过templateid 判断，在背包和穿上里面找
    /// </summary>
    public AvatarItem GetAvatarFormAll(int nID)
    {
        AvatarItem item = null;
        item = GetAvatarItem(nID);
        if (item != null)
            return item;
        else
            item = GetEquipItem(nID);
        return item;

    }

    #endregion 服装


    #region 通用道具

    /// <summary>
    /// 在道具和衣柜里面寻找该道具，
    /// 涉及到式样colordata 所以只能这么做
    /// 用templateId
    /// </summary>
    public Item FindItem(int nID)
    {
        // Routes a template ID by bag type: avatars search the wardrobe and then the worn slots,
        // props search the prop list, and any other type gives null.
        EBagItemType bagType = Item.GetBagType(nID);
        switch (bagType)
        {
            case EBagItemType.EBagItemType_BaseAvatar:
                {
                    return GetAvatarFormAll(nID);
                }
            case EBagItemType.EBagItemType_BaseItem:
                {
                    return GetPropItemByTableID(nID);
                }
        }
        return null;
    }
    /// <summary>
    /// 用唯一ID判断，在背包和穿上的物体里面找
    /// </summary>
    public Item FindItem(long lID)
    {
        // Search order is wardrobe, then worn slots, then props, and the first match is returned.
        Item item = GetAvatarItem(lID);
        if (item != null)
            return item;
        item = GetEquipItem(lID);
        if (item != null)
            return item;
        item = GetPropItem(lID);
        return item;
    }

    public void UpdateItem(IxbeLix.UpdateItemInfo info)
    {
        long id = info.InstanceId;
        int count = info.Count;
        int validTime = info.ValidTime;
        // Count and ValidTime are written to whatever FindItem returns. IsBagUsing exists only on
        // props, so a second lookup in the prop list decides whether it is set.
        Item item = FindItem(id);
        if (item == null)
            return;
        item.Count = count;
        item.ValidTime = validTime;

        PropsItem props = GetPropItem(id);
        if (null != props)
        {
            props.IsBagUsing = info.IsBagItemUsing;
        }
    }

    /// <summary>
    /// 删除物品，因为在使用物品的时候协议返回的数据没有物品类别参数 
    /// 所以这里只能根据唯一ID去找，并删除
    /// </summary>
    /// <param name="instanceid"></param>
    public void DelItem(long instanceid)
    {
        // Tries props, then wardrobe, then worn slots, and stops at the first list that removed an
        // entry. An ID that is in none of them changes nothing.
        if (DelProp(instanceid))
            return;
        if (DelAvatar(instanceid))
            return;
        if (DelEquip(instanceid))
            return;
    }

    /// <summary>
    /// 请求使用道具
    /// </summary>
    private void SendUseItem()
    {
        if (null == m_CurrProp)
        {
            ClientLog.Instance.LogErrorEx("SendUseItem m_CurrProp is null");
            return;
        }

        // Carries the current prop's instance ID, the target list and m_nUseItemCount.
        CSUseItemMsg msg = new CSUseItemMsg();
        msg.InstanceId = m_CurrProp.ID;
        msg.TargetCharIds = m_lstTarget;
        msg.Count = m_nUseItemCount;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 处理使用道具
    /// </summary>
    private int HandleFunc(int nIndex)
    {
        // Without a current prop this returns -1, which ProcessPreUseItem treats as the end of the
        // steps.
        if (null == m_CurrProp)
            return -1;
        DancePlayer dsPlayer = PlayerControl.GetInstance().ControlPlayer;
        List<DancePlayer> lstTarget = new List<DancePlayer>();
        // Each target character ID is resolved to a player through PlayerControl, keeping the
        // order of m_lstTarget.
        for (int i = 0; i < m_lstTarget.Count; ++i)
        {
            lstTarget.Add(PlayerControl.GetInstance().GetPlayerByCharId(m_lstTarget[i]));
        }

        HandleTarget oTarget = new HandleTarget(dsPlayer, lstTarget);
        // Runs the item's use function at step nIndex. ProcessPreUseItem stores the value
        // returned, and -1 makes it send the request.
        return FuncMethods.HandleFuncExec(oTarget, m_CurrProp.ItemBase.NUseFuncId, m_lstParam, true, nIndex);
    }    

    /// <summary>
    /// 处理使用道具前的逻辑
    /// </summary>
    public void ProcessPreUseItem()
    {
        if (null == m_CurrProp)
            return;

        // While the result is not -1 the index is kept, so a later call to ProcessPreUseItem
        // resumes from that step. On -1 the request is sent and then all flow state is reset.
        m_nFuncIndex = HandleFunc(m_nFuncIndex);
        if (-1 == m_nFuncIndex)
        {
            SendUseItem();
            CancelUseItem();
        }
    }

    public void StartUseItem(List<long> lstTarget)
    {
        if (null == m_CurrProp || null == m_CurrProp.ItemBase)
        {
            ClientLog.Instance.LogErrorEx(string.Format("Item : StartUseItem use item is not exist!"));
            return;
        }

        // A caller's target list is kept by reference, not copied, so a later CancelUseItem clears
        // the caller's list too. Passing null clears the list already held.
        if (null != lstTarget)
            m_lstTarget = lstTarget;
        else
            m_lstTarget.Clear();

        // Step index and parameters are reset, so a new use always starts at step 0.
        m_nFuncIndex = 0;
        m_lstParam.Clear();
        ProcessPreUseItem();
    }

    // 直接使用某一个道具
    public void UseItemDirect(long itemID, int nCount)
    {
        // Runs the same three checks as UseItem but skips its type-specific routing and goes
        // straight to target handling.
        m_CurrProp = GetPropItem(itemID);
        if (null == m_CurrProp || null == m_CurrProp.ItemBase)
        {
            ClientLog.Instance.LogErrorEx(string.Format("Item : use item is not exist!"));
            return;
        }
        // nCount must not exceed the stack's Count. After any failed check, m_CurrProp is left
        // holding the looked-up item or null.
        if (nCount > m_CurrProp.Count)
        {
            ClientLog.Instance.LogErrorEx(string.Format("Item : use item count is not enough!"));
            return;
        }

        if (!PropsItem.IsAtrr(m_CurrProp.ItemBase, PropsItem.EItemAttr.CanUse))
        {
            ClientLog.Instance.LogErrorEx(string.Format("Item : use item Attr!"));
            return;
        }

        m_nUseItemCount = nCount;
        // Self-target items and Race items start at once with no targets. Other Other-target items
        // open the target selection UI instead and leave m_CurrProp set. A UseTarget other than 0
        // or 1 does nothing further.
        if (m_CurrProp.ItemBase.UseTarget == (int)EItemTarget.Self)
        {
            StartUseItem(null);
        }
        else if (m_CurrProp.ItemBase.UseTarget == (int)EItemTarget.Other)
        {
            if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_Race)
            {
                StartUseItem(null);
            }
            else
            {
                GUISelectTarget.SetType(ESelectTargetType.UseItem);
                DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.SelectTarget, GUIBase.EUIShowType.Child);
            }
        }
    }

    public void UseItem(long itemID, int nCount)
    {
        m_CurrProp = GetPropItem(itemID);
        if (null == m_CurrProp || null == m_CurrProp.ItemBase)
        {
            ClientLog.Instance.LogErrorEx(string.Format("Item : use item is not exist!"));
            return;
        }
        // Same checks as UseItemDirect: the item must exist with base data, hold at least nCount
        // and carry the CanUse attribute.
        if (nCount > m_CurrProp.Count)
        {
            ClientLog.Instance.LogErrorEx(string.Format("Item : use item count is not enough!"));
            return;
        }

        if (!PropsItem.IsAtrr(m_CurrProp.ItemBase, PropsItem.EItemAttr.CanUse))
        {
            ClientLog.Instance.LogErrorEx(string.Format("Item : use item Attr!"));
            return;
        }

        // Speaker items open the speaker chat channel and then carry on down the normal use path,
        // unlike the types below, which hand off and return.
        if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_Laba)
        {
            PlayerChat.Instance.OpenChat(ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER);
        }

        // These types, and each type after them that returns, leave before m_nUseItemCount is set
        // and before StartUseItem runs, so no use request is sent from this method for them.
        if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_LotteryMale ||
            m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_LotteryFemale ||
            m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_Lottery)
        {
            LotteryMgr.Instance.UseLotteryItem(m_CurrProp.ItemTableID);
            return;
        }

        if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_Rename)
        {
            CreatePlayerLogic.Instance.ShowChangeNameUI();
            return;
        }

        if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_GuildRename)
        {
            // Only the guild leader gets the rename screen; anyone else sees a tip.
            if (GuildLogicMain.Instance.IsGuildLeader())
            {
                GuildLogicMain.Instance.ShowChangeNameUI();
            }
            else
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GUILD_RENAME_NOT_LEADER, 3);
            }
            return;
        }

        if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_WeddingRoom)
        {
            // A wedding room item needs its server switch on and a lover. Without a lover, message
            // 39313 is shown, and nothing at all appears if that text is missing.
            if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.WeddingRoom))
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ServerRoomNotOpen, 1);
                return;
            }

          
            if (!LoverLogicMain.Instance.IsHaveLover)
            {
                MessageTxt msgText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(39313);
                if (msgText != null)
                {
                    MessageBox.Instance.CreateTipBox(msgText.SzMessage, msgText);
                }
                return;
            }
            WeddingProcessLogic.Instance.ShowCreateWeddingRoomMsg(m_CurrProp.ItemTableID);
            return;
        }

        if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_FruitSlots)
        {
            FruitSlotsMgr.Instance.UseItemOpenUI(m_CurrProp.ItemTableID);
            return;
        }

        if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_GiftBox)
        {
            // Gift boxes pass both the template NId and this instance ID.
            GiftBoxMgr.Instance.ShowGiftBoxUI(m_CurrProp.ItemBase.NId, itemID);
            return;
        }

        // Reached only by types with no special handling above, the speaker type included.
        m_nUseItemCount = nCount;
        if (m_CurrProp.ItemBase.UseTarget == (int)EItemTarget.Self)
        {
            StartUseItem(null);
        }
        else if (m_CurrProp.ItemBase.UseTarget == (int)EItemTarget.Other)
        {
            if (m_CurrProp.ItemBase.EFirstType == ItemFirstType.ItemFirstType_Race)
            {
                StartUseItem(null);
            }
            else
            {
                GUISelectTarget.SetType(ESelectTargetType.UseItem);
                DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.SelectTarget, GUIBase.EUIShowType.Child);
            }
        }
    }

    /// <summary>
    /// 取消使用道具
    /// </summary>
    public void CancelUseItem()
    {
        // Puts every piece of flow state back to its initial value, so the next UseItem starts
        // clean.
        m_nFuncIndex = 0;
        m_CurrProp = null;
        m_lstParam.Clear();
        m_lstTarget.Clear();
        m_nUseItemCount = 1;
    }

    /// <summary>
    /// 接收使用道具结果
    /// </summary>
    public void RecvUseItemResult(TBase _msg)
    {
        SCUseItemResultMsg msg = (SCUseItemResultMsg)_msg;
        if (null == msg)
            return;

        // On success a tip and the reward panel are shown and nothing else happens.
        if(msg.Result)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ITEM_USE_SCUESS, 5);            
            GUIRewardListPanel.ShowUI(msg.PrizeInfo);
            return;
        }

        string[] strArgv = null;
        if (null != msg.Argv)
            strArgv = msg.Argv.ToArray();


        MessageTxt desMsg = null;
        // On failure the text is built from FailMessageId with the optional arguments; an empty
        // result shows no box.
        string szMessagBox = ClientNetwork.MakeClientInfo(msg.FailMessageId, strArgv, ref desMsg);
 
        if (!string.IsNullOrEmpty(szMessagBox))
        {
            MessageBox.Instance.CreateTipBox(szMessagBox, desMsg);
        }
    }

    #endregion 通用道具

    #region 能用的衣服判断

    #region 默认物品
    private void GetDefaultAvtIdList()
    {
        // Built only once. After the first call, even one that found no config, the list is
        // non-null and is not filled again, so a later change of the controlled player's model is
        // not reflected.
        if (mDefaultAvartList != null)
            return;

        mDefaultAvartList = new List<int>();
        // Requires ControlPlayer to exist; InitDefaultEquip checks this before calling.
        int sex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
        short modelId = PlayerControl.GetInstance().ControlPlayer.ModelId;
        NoviceAvatar avtConf = DataLoader.GetInstance().GetAvtInitConf(modelId);
        if (avtConf != null && avtConf.Avatar != null)
        {
            for (int i = 0, lens=avtConf.Avatar.Count; i < lens; i++)
            {
                int avatarItemId = avtConf.Avatar[i];
                // Each configured ID is kept once, even if the config repeats it.
                if(!mDefaultAvartList.Contains(avatarItemId))
                {
                    mDefaultAvartList.Add(avatarItemId);
                }
            }           
        }
    }

    private bool CheckIsDefaultAvatarKey(int _id)
    {
        if(mDefaultAvartList != null && mDefaultAvartList.Contains(_id))
        {
            return true;
        }
        return false;
    }


    #endregion

    /// <summary>
    /// 通过服装和衣柜里面穿着的，得到默认的衣服
    /// </summary>
    public void InitDefaultEquip()
    {
        if (m_lstDefaultAvatar == null)
            return;

        // Rebuilt from scratch on each call: worn items first, then wardrobe items, each kept when
        // its table ID is a default avatar ID. The list holds the same objects, so changes made
        // through it show up in the worn slots and the wardrobe.
        m_lstDefaultAvatar.Clear();

        // Without a controlled player, the list stays empty after the Clear.
        if (null == PlayerControl.GetInstance().ControlPlayer)
            return;
        GetDefaultAvtIdList();

        AvatarItem avt;
        //衣柜
        for (int i = 0; i < EquipsAvatar.Length; i++)
        {
            avt = EquipsAvatar[i];
            if (avt != null && CheckIsDefaultAvatarKey(avt.ItemTableID))
            {
                m_lstDefaultAvatar.Add(avt);
            }
        }

        //服装
        for (int i = 0; i < AvatarItemList.Count; i++)
        {
            avt = AvatarItemList[i];
            if (avt != null && CheckIsDefaultAvatarKey(avt.ItemTableID))
            {
                m_lstDefaultAvatar.Add(avt);
            }
        }
    }

    /// <summary>   获取穿戴中的默认服装</summary>
    public AvatarItem GetDefaultAvatarByID(long nID)
    {
        // Matches instance IDs and returns the first default avatar found, worn ones before
        // wardrobe ones because of the build order.
        foreach (AvatarItem oItem in m_lstDefaultAvatar)
        {
            if (null != oItem)
                if (oItem.ID == nID)
                    return oItem;
        }
        return null;
    }

    public AvatarItem GetDefaultAvatarByTemplateId(int iId)
    {
        foreach (AvatarItem oItem in m_lstDefaultAvatar)
        {
            if (oItem != null && oItem.AvatarBase != null && oItem.AvatarBase.NId == iId)
                return oItem;
        }
        return null;
    }


    /// <summary>   获取穿戴中的默认服装</summary>
    public AvatarItem GetDefaultAvatarByType(EAvatarParts ePart)
    {
        foreach (AvatarItem oItem in m_lstDefaultAvatar)
        {
            if ((oItem != null) && (oItem.AvatarBase != null))
                if (oItem.AvatarBase.ePart == ePart)
                    return oItem;
        }
        return null;
    }
    #endregion

    #region 表情动作页面
    /// <summary>
    /// A default solo card group: one or two solo IDs with a speed. Count is the number of IDs, and
    /// GetSoloCardGroup matches on it.
    /// </summary>
    public class SoloCardGroup
    {
        private EDanceSoloSpeed m_eSpeed;
        private List<int> m_lstSolo = new List<int>();

        public int Count
        {
            get
            {
                return m_lstSolo.Count;
            }
        }
        public List<int> SoloIDList
        {
            get { return m_lstSolo; }
            set { m_lstSolo = value; }
        }

        public EDanceSoloSpeed Speed
        {
            get { return m_eSpeed; }
            set { m_eSpeed = value; }
        }

    };

    private List<SoloCardGroup> m_lstDefaultSoloCardGroup = null;
    /// <summary>
    /// Returns the first group with this size and speed. With bRemove the group is also taken out
    /// of the list, so one GetSoloDanceSteps call never picks it twice.
    /// </summary>
    private SoloCardGroup GetSoloCardGroup(EDanceSoloSpeed eSpeed, int nCount, bool bRemove)
    {
        for (int i = 0; i < m_lstDefaultSoloCardGroup.Count; ++i)
        {
            SoloCardGroup oCp = m_lstDefaultSoloCardGroup[i];
            if (null == oCp)
                continue;

            if (oCp.Count == nCount && oCp.Speed == eSpeed)
            {
                if (bRemove)
                    m_lstDefaultSoloCardGroup.RemoveAt(i);
                return oCp;
            }
        }
        return null;
    }

    /// <summary>  确定默认的卡牌组合 </summary>
    public void MakeDefaultSoloGroup()
    {
        // Replaces the group list with one group for each configured solo entry of type 0. A group
        // holds two IDs when the entry has a nonzero join ID and one otherwise. If the config, or
        // its ID list, is missing or empty, the existing list is left unchanged.
        BaseCfg baseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
        if (null != baseCfg)
        {
            List<int> lstSoloID = baseCfg.DanceSolo.NDefaultDanceSoloID;
            if (null == lstSoloID)
                return;

            if (lstSoloID.Count <= 0)
                return;

            m_lstDefaultSoloCardGroup.Clear();
            foreach (int v in lstSoloID)
            {
                DanceSoloList oCp = DataLoader.GetInstance().GetDanceSoloList(v);
                if (null != oCp)
                {
                    if (oCp.EDanceSoloType == 0)
                    {
                        SoloCardGroup oGroup = new SoloCardGroup();
                        oGroup.Speed = oCp.EDanceSoloSpeed;
                        oGroup.SoloIDList.Add(oCp.NDanceSoloID);
                        if (oCp.NDanceSoloJoinID != 0)
                            oGroup.SoloIDList.Add(oCp.NDanceSoloJoinID);
                        m_lstDefaultSoloCardGroup.Add(oGroup);
                    }
                }
            }
        }
    }



    /// <summary>  转换成舞步动作ID </summary>
    public List<int> GetSoloDanceSteps(EDanceSoloSpeed eSpeed, int nCount)
    {
        // The groups are rebuilt first because the loops below remove the groups they use.
        MakeDefaultSoloGroup();
        List<int> lstResult = new List<int>();

        // Pair groups are taken first, one per two requested steps, and single groups fill the
        // rest. For nCount 5 with two pair groups of this speed available, the first loop runs
        // twice and leaves 1 for a single group. With only one pair group, 3 steps are left for
        // single groups.
        int i = nCount / 2;
        while (i > 0)
        {
            SoloCardGroup group = GetSoloCardGroup(eSpeed, 2, true);
            if (null == group)
                break;

            nCount -= 2;
            i = i - 1;
            for (int j = 0; j < group.SoloIDList.Count; ++j)
            {
                DanceSoloList oSolo = DataLoader.GetInstance().GetDanceSoloList(group.SoloIDList[j]);
                if (null != oSolo)
                    lstResult.Add(oSolo.NDanceID);
            }
        }

        // The remaining count, including pairs that could not be found, is filled from one-card
        // groups until they run out, so the result can be shorter than requested.
        while (nCount > 0)
        {
            SoloCardGroup oGroup = GetSoloCardGroup(eSpeed, 1, true);
            if (null == oGroup)
                break;

            nCount -= 1;
            for (int j = 0; j < oGroup.SoloIDList.Count; ++j)
            {
                DanceSoloList oSolo = DataLoader.GetInstance().GetDanceSoloList(oGroup.SoloIDList[j]);
                if (null != oSolo)
                    lstResult.Add(oSolo.NDanceID);
            }
        }
        return lstResult;
    }

    #endregion 表情动作页面


    /// <summary>
    /// Sets BindState to 1 on every worn item; the argument is not read and wardrobe items are not
    /// changed.
    /// </summary>
    public void ChangeMyAvatarListBind(object obj)
    {
        if (m_EquipsAvatars != null)
        {
            if (m_EquipsAvatars.Length > 0)
            {
                for (int i = 0; i < m_EquipsAvatars.Length; i++)
                {
                    AvatarItem item = m_EquipsAvatars[i];
                    if (item == null)
                    {
                        continue;
                    }
                    item.BindState = 1;
                }
            }
        }
    }
    #endregion
}
