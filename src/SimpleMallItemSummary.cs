/*
 * Shows one mall item's name, icon, total price, currency icon and count in child NGUI widgets.
 * Awake finds the widgets by child path. SetItemInfo then fills them from the item and the loaded
 * item tables. The item and its bag type are kept so OnDestroy can release the same icon later.
 * SetItemInfo needs Awake to have run first, or the label setters find no widget and skip their
 * update.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

[AddComponentMenu("welroro/Present/SimpleMallItemSummary")]
public class SimpleMallItemSummary : MonoBehaviour
{
    private UILabel txtPresentName;
    private UILabel txtPresentPrice;
    private UILabel txtPresentCount;
    private UISprite sprinteCurrencyType;
    private UITexture iconTexture;
    /// <summary>
    /// Kept from SetItemInfo so OnDestroy releases the icon under the same bag type it was loaded
    /// with.
    /// </summary>
    private EBagItemType itemType;
    private IxbeLix.SimpleMallItem mallItem;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SimpleMallItemSummary()
    {
    }

    public IxbeLix.SimpleMallItem simpleMallItem
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.mallItem;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetItemInfo(IxbeLix.SimpleMallItem itemInfo)
    {
        this.mallItem = itemInfo;
        // The bag type chooses both the name table and the icon loader category.
        EBagItemType bagType = Item.GetBagType(this.mallItem.ItemId);
        this.itemType = bagType;
        if (bagType == EBagItemType.EBagItemType_BaseItem)
        {
            // Base items read their name from the base item table; any other bag type is read as
            // an avatar.
            BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(this.mallItem.ItemId);
            this.Name = baseItem.SzName;
        }
        else
        {
            BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(this.mallItem.ItemId);
            this.Name = baseAvatar.szName;
        }
        ItemIconLoader.Instance.LoadIcon(bagType, this.mallItem.ItemId, this.iconTexture, null, null);
        this.CurrencyTimeType = this.mallItem.CurrencyType;
        // The shown price is the total for the whole stack, e.g. unit price 30 × count 3 shows 90.
        this.Price = this.mallItem.Price * this.mallItem.Count;
        this.Count = this.mallItem.Count;
    }

    public int Count
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // A child path missing at Awake leaves the label null, and the update is then skipped.
            if (null != this.txtPresentCount)
            {
                this.txtPresentCount.text = value.ToString();
            }
        }
    }

    private string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.txtPresentName)
            {
                this.txtPresentName.text = value;
            }
        }
    }

    private int Price
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.txtPresentPrice)
            {
                this.txtPresentPrice.text = value.ToString();
            }
        }
    }

    public byte CurrencyTimeType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The currency byte is mapped to a sprite name, which is applied with no null check.
            string moneyIcon = GlobalFunction.GetMoneyIcon(value);
            this.sprinteCurrencyType.spriteName = moneyIcon;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Awake()
    {
        this.txtPresentName = NGUITools.FindChildComponent<UILabel>(base.gameObject, "NewName");
        this.txtPresentPrice = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Price/Label");
        this.txtPresentCount = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Count/Count");
        this.sprinteCurrencyType = NGUITools.FindChildComponent<UISprite>(base.gameObject, "Price/Ticket");
        this.iconTexture = NGUITools.FindChildComponent<UITexture>(base.gameObject, "Cloth/Texture");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDestroy()
    {
        // The check is false until SetItemInfo has run, so no icon is released before one was
        // loaded.
        if (this.mallItem != null)
        {
            ItemIconLoader.Instance.Delete(this.itemType, this.mallItem.ItemId, this.iconTexture);
        }
    }
}
