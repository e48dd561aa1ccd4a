/*
 * Shows one row of a wish list. Awake caches the row's labels, sprite and icon texture by child
 * path, and SetItemInfo fills them from a mall item. Awake must have run before SetItemInfo,
 * because the write-only properties write straight into those widgets.
 */
using UnityEngine;
using IxbeLix;

[AddComponentMenu("welroro/Wishing/WishingItemSummay")]
public class WishingItemSummay : MonoBehaviour
{
	private UILabel txtPresentName;
	private UILabel txtPresentPrice;
	private UILabel txtPresentCount;
	private UISprite sprinteCurrencyType;
	private UITexture iconTexture;
	
	private SimpleMallItem wishItem;
	
	public SimpleMallItem WishItem
	{
		get{return wishItem;}
	}

	public void SetItemInfo(SimpleMallItem itemInfo)
	{
        EBagItemType bag_type;

		wishItem = itemInfo;
        bag_type = Item.GetBagType(wishItem.ItemId);

        // Names come from the base item table for base items and from the avatar table for every
        // other bag type.
        if (bag_type == EBagItemType.EBagItemType_BaseItem)
        {
			BaseItem base_item = DataLoader.GetInstance().GetBaseItem(wishItem.ItemId);

			this.Name = base_item.SzName;
		}	
		else
		{
			BaseAvatar base_item = DataLoader.GetInstance().GetBaseAvatar(wishItem.ItemId);
			this.Name = base_item.szName; 
		}
		
		ItemIconLoader.Instance.LoadIcon(bag_type, wishItem.ItemId, iconTexture,null,null);
		CurrencyTimeType = wishItem.CurrencyType;
		// Shows the line total, not the unit price: Count 3 at Price 20 displays 60.
		Price = wishItem.Count * wishItem.Price;
		Count = wishItem.Count;
	}
	
	public int Count
	{
		set{txtPresentCount.text = value.ToString();}
	}

	private string Name
	{
		set{txtPresentName.text = value;}
	}

	private int Price
	{
		set{txtPresentPrice.text = value.ToString();}
	}

	public byte CurrencyTimeType
	{
		// Maps the currency byte to an icon sprite name through GlobalFunction.GetMoneyIcon.
		set{sprinteCurrencyType.spriteName = GlobalFunction.GetMoneyIcon(value);}
	}

	void Awake()
	{
		txtPresentName = NGUITools.FindChildComponent<UILabel>(gameObject , "NewName");
		txtPresentPrice = NGUITools.FindChildComponent<UILabel>(gameObject , "Price/Label");
		txtPresentCount = NGUITools.FindChildComponent<UILabel>(gameObject , "Count/Count");
		sprinteCurrencyType = NGUITools.FindChildComponent<UISprite>(gameObject  , "Price/Ticket");
		iconTexture = NGUITools.FindChildComponent<UITexture>(gameObject , "Cloth/Texture");
	}
	
}
