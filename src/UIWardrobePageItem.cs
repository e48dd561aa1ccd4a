/*
 * Binds a WardrobeItemData slot to a wardrobe grid cell and keeps its lock, icon, overdue,
 * equipped, giftable, evolution and count displays in step with the bag item. Init stores the data
 * and calls SetInfo, which in turn runs UpdateEquiped, UpdateCount and FlushGive. FlushGive and
 * UpdateEquiped both work out whether the item can be given and whether it is in use. They write
 * the results back to the data's IsGiftKey, IsEquipedUsingKey and CanEvolution, so other code can
 * read them from the data.
 */
using System;
using IxbeLix;
using UnityEngine;
public class UIWardrobePageItem : WardrobeItemBase
{
    WardrobeItemData m_MallItem;
    bool m_bCanGive = false;//玩家能否赠送的道具
    bool m_canEvolution = false;

    public WardrobeItemData Data
    {
        get { return m_MallItem; }
    }

    public void Init(GameObject objItem, WardrobeItemData data, string strRoot, bool bUpShow)
    {
        // When data is null, SlotIndex keeps its earlier value, but m_MallItem is still replaced
        // by null.
        if (null != data)
        {
            SlotIndex = data.Index;
        }
        m_MallItem = data;

        InitCtrl(objItem, strRoot, bUpShow);
        SetInfo();

        if (m_BackSprite != null)
        {
            MonoToScriptNoParamEvent[] evs = m_BackSprite.GetComponents<MonoToScriptNoParamEvent>();
            if (evs != null)
            {
                // Every event component on the back sprite receives the data and bUpShow, even
                // when data is null.
                for (int i = 0; i < evs.Length; ++i)
                {
                    evs[i].SetProgramParam1(data);
                    evs[i].SetProgramParam2(bUpShow);
                }
            }
        }
    }
    public override void Destory()
    {
        DestoryCtrl();

        // The icon is released by table id before the data reference is dropped, because the id is
        // read through m_MallItem.
        if (m_MallItem != null && m_MallItem.BagItem != null)
        {
            DeleteIcon(m_MallItem.BagItem.ItemTableID);
        }

        m_MallItem = null;
    }

    public override void SetInfo()
    {
        // A cell with no data leaves all its displays as they were.
        if (m_MallItem == null)
            return;

        if (null != RenewScriptEvent)
        {
            RenewScriptEvent.mItem = m_MallItem;
        }

        UpdateEquiped();

        // The lock overlay shows only for Lock cells, and icons load only for Item cells that hold
        // a bag item.
        VisiableLock = m_MallItem.CellType == ECellType.Lock;

        if (m_MallItem.CellType == ECellType.Item && m_MallItem.BagItem != null)
        {
            LoadIcon(m_MallItem.BagItem);
        }

        IsOverDue = m_MallItem.IsOverDue;

        // If this cell holds the item currently selected in the Wardrobe, matched by bag item ID,
        // Wardrobe_UpdateSelect is raised.
        if (Wardrobe.Instance.SelectItem != null && Wardrobe.Instance.SelectItem.BagItem != null &&
            m_MallItem.BagItem != null && Wardrobe.Instance.SelectItem.BagItem.ID == m_MallItem.BagItem.ID)
        {
            EventMgr.Instance.PushEvent(EEventType.Wardrobe_UpdateSelect, null);
        }
        UpdateCount();

        FlushGive();
    }

    void FlushGive()
    {
        // All three flags start false, so an item of another type, or a cell with no bag item,
        // ends up neither giftable, in use nor evolvable.
        m_bCanGive = false;
        m_canEvolution = false;
        bool canEquip = false;
        if (m_MallItem.BagItem != null)
        {
            if (m_MallItem.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
            {
                PropsItem prop = (PropsItem)m_MallItem.BagItem;
                if (null != prop && null != prop.ItemBase)
                {
                    m_bCanGive = prop.ItemBase.CanGift;
                }

                // Both the table's CanGift and the bag item's IsCanGive must hold.
                m_bCanGive = m_MallItem.BagItem.IsCanGive() && m_bCanGive;

                //first license of stick room card could not be given
                BaseItem itemBase = DataLoader.GetInstance().GetBaseItem(m_MallItem.BagItem.ItemTableID);
                if (null != itemBase && itemBase.EFirstType == ItemFirstType.ItemFirstType_StickRoomCard)
                {
                    // A stick room card counts as in use while it is still valid: not overdue and
                    // with ValidTime above 0.
                    canEquip = !m_MallItem.BagItem.IsOverDue() && m_MallItem.BagItem.ValidTime > 0;
                }

                // A prop the bag is currently using counts as in use as well.
                canEquip = canEquip || m_MallItem.BagItem.IsBagUsing;
            }
            else if (m_MallItem.BagItem.Type == EBagItemType.EBagItemType_BaseAvatar)
            {
                AvatarItem avatar = (AvatarItem)m_MallItem.BagItem;
                if (null != avatar && null != avatar.AvatarBase)
                {
                    m_bCanGive = avatar.AvatarBase.CanGift;
                    // Evolution is offered when the avatar's EvoLevelMax is above 0.
                    m_canEvolution = (avatar.AvatarBase.EvoLevelMax > 0);
                }
                m_bCanGive = m_MallItem.BagItem.IsCanGive() && m_bCanGive;

                //穿戴物判断
                canEquip = Wardrobe.Instance.WardrobePlayerEquip.IsWeared(m_MallItem.BagItem.ID);
            }
        }
        

        // Example: a worn avatar with CanGift and IsCanGive both true that is not overdue keeps
        // m_bCanGive true, but the sendable tag and IsGiftKey stay false because canEquip is true.
        m_bCanGive = m_bCanGive && (m_MallItem.IsOverDue == false);
		SendableTagVisiable = m_bCanGive && (canEquip == false);

        EvolutionTagVisible = m_canEvolution;

        if (m_MallItem != null)
        {
            m_MallItem.IsGiftKey = m_bCanGive && (canEquip == false);
            m_MallItem.CanEvolution = m_canEvolution;
        }

    }

    public override void SetOverDue(bool bOverDue)
    {
        // The gift and evolution flags are recomputed after the overdue display changes.
        IsOverDue = bOverDue;
        FlushGive();
    }
    
    public override void ShowLock(bool bShow)
    {
        VisiableLock = bShow;
    }

    public override void UpdateEquiped()
    {
        if (m_MallItem == null || m_MallItem.BagItem == null)
            return;

        // FlushGive runs first, so the equipped check below can clear a gift flag it set.
        FlushGive();
        bool equiped = false;
        if (m_MallItem.BagItem.Type == EBagItemType.EBagItemType_BaseAvatar)
        {
            equiped = Wardrobe.Instance.WardrobePlayerEquip.IsWeared(m_MallItem.BagItem.ID);

            AvatarItem item = m_MallItem.BagItem as AvatarItem;
            EAvatarParts eParts = EAvatarParts.Max;
            if (item != null && item.AvatarBase != null)
            {
                eParts = item.AvatarBase.ePart;
            }

            // An avatar shows as equipped only if the player wears it and the VIP outfit has
            // nothing worn in the same part; without AvatarBase, the part stays Max.
            equiped = equiped && !Wardrobe.Instance.WardrobeVipEquip.IsWeared(eParts, false);
        }
        else if (m_MallItem.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
        {
            BaseItem itemBase = DataLoader.GetInstance().GetBaseItem(m_MallItem.BagItem.ItemTableID);
            if (null != itemBase && itemBase.EFirstType == ItemFirstType.ItemFirstType_StickRoomCard)
            {
                equiped = !m_MallItem.BagItem.IsOverDue() && m_MallItem.BagItem.ValidTime > 0;
            }

            // For props, the equipped tag ends up following IsBagUsing.
            if (m_MallItem.BagItem.IsBagUsing)
            {
                equiped = true;
            }
            else
            {
                equiped = false;
            }
        }

        EquipedTagVisiable = equiped;
        if (m_MallItem != null)
        {
            m_MallItem.IsEquipedUsingKey = equiped;
            m_MallItem.CanEvolution = m_canEvolution;
        }

        // Only a cell that FlushGive found giftable needs correcting; an equipped one loses both
        // the sendable tag and IsGiftKey.
        if (m_bCanGive)
        {
            if (equiped)
            {
                //already equiped item, could not be given!
                m_bCanGive = false;
                SendableTagVisiable = m_bCanGive;

                if (m_MallItem != null)
                {
                    m_MallItem.IsGiftKey = m_bCanGive;
                }
            }
        }

    }

    public override void ShowDetail(bool bShow)
    {
        if (null == m_MallItem || null == m_MallItem.BagItem)
            return;

        // Selection is updated first, then the action button is picked: Renew for an overdue
        // avatar or prop, UseItem for a prop that is not overdue and has the CanUse attribute, and
        // None otherwise or whenever the cell is deselected.
        SetSelect(bShow);
        if (bShow)
        {
            if (m_MallItem.BagItem is AvatarItem && m_MallItem.IsOverDue)
            {
                SetBtnState(WardrobeItemBase.BtnState.Renew);
            }
            else if (m_MallItem.BagItem is PropsItem)
            {
                PropsItem props = (PropsItem)m_MallItem.BagItem;
                if (m_MallItem.IsOverDue)
                {
                    SetBtnState(WardrobeItemBase.BtnState.Renew);
                }
                else
                {
                    if (PropsItem.IsAtrr(props.ItemBase, PropsItem.EItemAttr.CanUse))
                    {
                        SetBtnState(WardrobeItemBase.BtnState.UseItem);
                    }
                    else
                    {
                        SetBtnState(WardrobeItemBase.BtnState.None);
                    }
                }

            }
            else
            {
                SetBtnState(WardrobeItemBase.BtnState.None);
            }
        }
        else
        {
            SetBtnState(WardrobeItemBase.BtnState.None);
        }
    }

    public override void UpdateCount()
    {
        if (m_MallItem.BagItem == null)
            return;

        // Only base items show a stack count; avatars and other types show 0.
        if (m_MallItem.BagItem.Type == EBagItemType.EBagItemType_BaseItem)
        {
            CountLabel = m_MallItem.BagItem.Count;
        }
        else
        {
            CountLabel = 0;
        }
       
    }
}
