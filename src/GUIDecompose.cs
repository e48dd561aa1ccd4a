/*
 * Drives the decompose screen for the wardrobe item that DeComposeMgr holds as current.
 * OnInitMainUI binds the UI data, creates the award display helper, hides the copy objects,
 * subscribes three refresh events and shows the target item. Once resources load,
 * OnInitMainUIResources sends the manager that item's table ID. The events then hand in PrizeInfo
 * objects: fixed and random materials are drawn as given, while back materials are cloned and
 * their counts replaced by what the bag currently holds. OnDestroyUI releases the helper, clears
 * the manager and drops the subscriptions.
 */
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

/// <summary>
/// 分解
/// </summary>
public class GUIDecompose : GUIBase
{
    public Decompose_UIData m_UIData = new Decompose_UIData();  //uiData

    public DecomposeBackResCopy m_rsultData = new DecomposeBackResCopy();
    /// <summary>
    /// Created in OnInitMainUI and set to null in OnDestroyUI; every refresh handler draws through
    /// it, so the handlers rely on it existing while they are subscribed.
    /// </summary>
    private DeComposeAwardShow m_DecomUIShow;

    #region 生命周期函数
    /// <summary>
    /// 加载主体部分逻辑
    /// </summary>
    /// <returns></returns>
    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);
        // Created before the event registrations below so that any refresh event arriving
        // afterwards finds the helper in place.
        m_DecomUIShow = new DeComposeAwardShow();
        if (m_UIData.back_ResCopy != null)
        {
            m_rsultData.Init(m_UIData.back_ResCopy);
        }
        // The three copy objects are switched off only after back_ResCopy has been passed to
        // m_rsultData.
        m_UIData.back_ResCopy_Active = false;
        m_UIData.FixMaterialCopyGO_Active = false;
        m_UIData.RandomMaterialCopyGO_Active = false;

        EventMgr.Instance.RegisterEvent(EEventType.Decompose_RefreshFixMaterial, RefreshFixMaterial);
        EventMgr.Instance.RegisterEvent(EEventType.Decompose_RefreshRandomMaterial, RefreshRandomMaterials);
        EventMgr.Instance.RegisterEvent(EEventType.Decompose_RefreshBackMaterial, RefreshBackMaterialItem);
        // Fills the target slot at once from the manager's current item; a null item or one
        // without BagItem leaves the slot untouched.
        RefreshTargetItem(DeComposeMgr.GetInstance().GetCurrentWardrobeItemData());
    }
    /// <summary>
    /// 在主体资源加载完成后执行
    /// </summary>
    /// <returns></returns>
    public override void OnInitMainUIResources()
    {
        //发送cs
        // 得到此服装下所拥有的物品
        WardrobeItemData cutItemData = DeComposeMgr.GetInstance().GetCurrentWardrobeItemData();
        // With no current item, no request is sent.
        if (null == cutItemData)
        {
            return;
        }
        // The list holds at most one ID, the current item's table ID; if BagItem is null an empty
        // list is still sent.
        List<int> itemIds = new List<int>();
        if (cutItemData.BagItem != null)
        {
            itemIds.Add(cutItemData.BagItem.ItemTableID);
        }
        DeComposeMgr.GetInstance().Send_CSGetDecomposeItems(itemIds);
    }

    /// <summary>
    /// ui被destroy时调用
    /// </summary>
    /// <returns></returns>
    public override void OnDestroyUI()
    {
        
        if (m_DecomUIShow != null)
        {
            m_DecomUIShow.ClearRes();
            m_DecomUIShow = null;
        }

        // Clears the shared singleton manager's data as part of tearing the screen down.
        DeComposeMgr.GetInstance().ClearData();

        // Unsubscribes the same three handlers registered in OnInitMainUI, so the event manager
        // stops calling into this screen.
        EventMgr.Instance.UnRegisterEvent(EEventType.Decompose_RefreshFixMaterial, RefreshFixMaterial);
        EventMgr.Instance.UnRegisterEvent(EEventType.Decompose_RefreshRandomMaterial, RefreshRandomMaterials);
        EventMgr.Instance.UnRegisterEvent(EEventType.Decompose_RefreshBackMaterial, RefreshBackMaterialItem);
    }
    #endregion
    #region 刷新
    /// <summary>
    /// 刷新分解目标物品
    /// </summary>
    /// <param name="itemData"></param>
    private void RefreshTargetItem(WardrobeItemData itemData)
    {
        if (null == itemData || null == itemData.BagItem)
        {
            return;
        }

        int stampid = itemData.BagItem.ItemTableID;
        if (null != m_UIData.decomposeTargetItemContent)
        {
            // Shows the target as an item prize by its table ID, with an empty string as the
            // second argument.
            m_UIData.decomposeTargetItemContent.Init(stampid, string.Empty, PrizeTypeBase.ITEMPRIZE);
        }

        if (null != m_UIData.decomposeTargetItemGO)
        {
            MonoToScriptNoParamEvent itemEvent = m_UIData.decomposeTargetItemGO.GetComponent<MonoToScriptNoParamEvent>();
            if ((null != itemEvent))
            {
                // The prize attached to the slot's event component carries only the item ID and,
                // when ValidTime is -1, ValidTimeType 4; every other field keeps its default.
                // Example: a bag item with table ID 1001 and ValidTime -1 yields ItemId 1001 and
                // ValidTimeType 4.
                ItemPrize tempData = new ItemPrize();
                tempData.ItemId = stampid;
                if (itemData.BagItem.ValidTime == -1)
                {
                    tempData.ValidTimeType = 4;
                }
                itemEvent.SetProgramParam1(tempData);
            }
        }
    }

    
    private void RefreshFixMaterial(object param)
    {
        // A parameter that is not a PrizeInfo becomes null through the as cast and is ignored.
        PrizeInfo obj = param as PrizeInfo;
        if (obj == null)
        {
            return;
        }
        // Fixed materials are laid out in FixMaterialGrid using FixMaterialCopyGO, straight from
        // the event's PrizeInfo.
        m_DecomUIShow.RefreshAllTypePrizeInfos(m_UIData.FixMaterialCopyGO, m_UIData.FixMaterialGrid, obj);
    }

    private void RefreshRandomMaterials(object param)
    {
        if (param == null)
        {
            return;
        }
        PrizeInfo obj = param as PrizeInfo;
        if (obj == null)
        {
            return;
        }
        // Same drawing path as fixed materials, but with the random material copy object and grid.
        m_DecomUIShow.RefreshAllTypePrizeInfos(m_UIData.RandomMaterialCopyGO, m_UIData.RandomMateriial, obj);
    }

    /// <summary>
    /// Builds a new PrizeInfo with fresh item, number, fashion and badge prize objects, so later
    /// count edits do not touch the caller's object. A list is copied only when its __isset flag is
    /// true, it is non-null and it has entries; null entries are dropped and only the fields
    /// assigned below carry over. Example: ItemPrizes [A, null, B] becomes a new list of two
    /// copies.
    /// </summary>
    private PrizeInfo ClonePrizeInfo(PrizeInfo info)
    {
        if (info == null)
        {
            return null;
        }
        PrizeInfo prize = new PrizeInfo();
        if (info.__isset.itemPrizes && info.ItemPrizes != null)
        {
            if (info.ItemPrizes.Count > 0)
            {
                prize.ItemPrizes = new List<ItemPrize>();
                for (int i = 0; i < info.ItemPrizes.Count; i++)
                {
                    ItemPrize itemprize = info.ItemPrizes[i];
                    if (itemprize != null)
                    {
                        ItemPrize tempItemPrize = new ItemPrize();
                        tempItemPrize.ItemId = itemprize.ItemId;
                        tempItemPrize.Count = itemprize.Count;
                        tempItemPrize.RemainTime = itemprize.RemainTime;
                        tempItemPrize.ValidTimeType = itemprize.ValidTimeType;
                        prize.ItemPrizes.Add(tempItemPrize);
                    }
                }
            }
        }

        if (info.__isset.numberPrizes && info.NumberPrizes != null)
        {
            if (info.NumberPrizes.Count > 0)
            {
                prize.NumberPrizes = new List<NumberPrize>();
                for (int i = 0; i < info.NumberPrizes.Count; i++)
                {
                    NumberPrize numberprize = info.NumberPrizes[i];
                    if (numberprize != null)
                    {
                        NumberPrize tempNumberPrize = new NumberPrize();
                        tempNumberPrize.MessageId = numberprize.MessageId;
                        tempNumberPrize.Count = numberprize.Count;
                        tempNumberPrize.Numbertype = numberprize.Numbertype;
                        prize.NumberPrizes.Add(tempNumberPrize);
                    }
                }
            }
        }

        if (info.__isset.fashionPrizes && info.FashionPrizes != null)
        {
            if (info.FashionPrizes.Count > 0)
            {
                prize.FashionPrizes = new List<FashionPrize>();
                for (int i = 0; i < info.FashionPrizes.Count; i++)
                {
                    FashionPrize fashionprize = info.FashionPrizes[i];
                    if (fashionprize != null)
                    {
                        FashionPrize tempFashionPrize = new FashionPrize();
                        tempFashionPrize.FashionId = fashionprize.FashionId;
                        tempFashionPrize.ValidTimeType = fashionprize.ValidTimeType;
                        prize.FashionPrizes.Add(tempFashionPrize);
                    }
                }
            }
        }

        if (info.__isset.badgePrizes && info.BadgePrizes != null)
        {
            if (info.BadgePrizes.Count > 0)
            {
                prize.BadgePrizes = new List<BadgePrize>();
                for (int i = 0; i < info.BadgePrizes.Count; i++)
                {
                    BadgePrize badgeprize = info.BadgePrizes[i];
                    if (badgeprize != null)
                    {
                        BadgePrize tempBadgePrize = new BadgePrize();
                        tempBadgePrize.BadgeId = badgeprize.BadgeId;
                        tempBadgePrize.ValidTimeType = badgeprize.ValidTimeType;
                        prize.BadgePrizes.Add(tempBadgePrize);
                    }
                }
            }
        }

        return prize;
    }
    private void RefreshBackMaterialItem(object param)
    {
        PrizeInfo tempPrize;

        PrizeInfo obj = param as PrizeInfo;
        // Working on the clone keeps the overwritten counts out of the PrizeInfo passed with the
        // event; a null or non-PrizeInfo parameter clones to null and ends here.
        tempPrize = ClonePrizeInfo(obj);
        if (tempPrize == null)
        {
            return;
        }

        if (tempPrize.NumberPrizes != null && tempPrize.NumberPrizes.Count > 0)
        {
            for (int i = 0; i < tempPrize.NumberPrizes.Count; i++)
            {
                NumberPrize numberprize = tempPrize.NumberPrizes[i];
                if (numberprize == null)
                {
                    continue;
                }
                // Each currency entry's count is replaced by the player's current balance: FREE_IB
                // by BindDiamond, IB by Diamond and Numbertype 0 by Gold; other types keep the
                // copied count.
                if (numberprize.Numbertype == NumberType.FREE_IB)
                {
                    numberprize.Count = Bag.Instance.BindDiamond;
                }
                else if (numberprize.Numbertype == NumberType.IB)
                {
                    numberprize.Count = Bag.Instance.Diamond;//砖石
                }
                else if (numberprize.Numbertype == 0)
                {
                    numberprize.Count = Bag.Instance.Gold;
                }
            }
        }
        if (tempPrize.mergeItemPrize != null && tempPrize.mergeItemPrize.Count > 0)
        {
            for (int i = 0; i < tempPrize.mergeItemPrize.Count; i++)
            {
                ItemPrize itemprize = tempPrize.mergeItemPrize[i];
                if (itemprize == null)
                {
                    continue;
                }
                // Item entries show the bag count for that ID including equipped items; badge
                // entries and any other prize types keep their count.
                if (itemprize.m_prizeType == PrizeTypeBase.ITEMPRIZE)
                {
                    itemprize.Count = Bag.Instance.GetItemCountInclodeEquip(itemprize.ItemId);
                }
                else
                {
                    if (itemprize.m_prizeType == PrizeTypeBase.BADGEPRIZE)
                    {
                        continue;
                    }
                }

            }
        }
        // Back materials are drawn with RefreshAllTypeBaseIcondisplay into Back_ResGrid, unlike
        // the two material grids, which use RefreshAllTypePrizeInfos.
        m_DecomUIShow.RefreshAllTypeBaseIcondisplay(m_UIData.back_ResCopy, m_UIData.Back_ResGrid, tempPrize);
    }
    #endregion
    #region 事件回调
    /// <summary>
    /// 关闭UI
    /// </summary>
    /// <param name="param"></param>
    [MonoToScriptFunAttribute("GUIDecompose.OnCloseBtnClick")]
    private void OnCloseBtnClick(MonoToScriptBase param)
    {
        // Closing goes through DynamicUI, which destroys the screen by its asset ID.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.DecomposeUI);
    }

    /// <summary>
    /// 确认分解
    /// </summary>
    /// <param name="param"></param>
    [MonoToScriptFunAttribute("GUIDecompose.OnSureBtnClick")]
    private void OnSureBtnClick(MonoToScriptBase param)
    {
        // Sends the decompose request with no arguments, so what gets decomposed is decided inside
        // DeComposeMgr.
        DeComposeMgr.GetInstance().Send_CSDecomposeItems();
    }

    /// <summary>
    /// Opens the description panel for a selected slot: an ItemPrize in the first program parameter
    /// takes precedence, otherwise a NumberPrize from the second is used; the casts throw if the
    /// stored object is of another type, and with neither set nothing happens.
    /// </summary>
    private void OnSelectItem(MonoToScriptBase param)
    {
        if (null != param)
        {
            //跳转
            if (param.GetProgramParam1() != null)
            {
                PublicUIMgr.Instance.ShowItemDescPanel((ItemPrize)param.GetProgramParam1());
            }
            else
            {
                if (param.GetProgramParam2() == null)
                {
                    return;
                }
                PublicUIMgr.Instance.ShowItemDescPanel((NumberPrize)param.GetProgramParam2());
            }
        }
    }
    #endregion
}
