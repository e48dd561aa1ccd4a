/*
 * Turns a prize into display text, returning its name, icon and description in that order as a
 * three-element string array. The switch picks the lookup source by prize type: item data, badge
 * data or fashion data. The id-and-type overload wraps its arguments in a prize and delegates.
 */
using IxbeLix;
/// <summary>
/// 奖励管理类
/// </summary>
public class CommonAwardManager {
	/// <summary>
	/// 获取道具icon和name
	/// </summary> 
	public static string[] GetAwardNameAndIconName(ItemPrize _itemPrize) {
		string[] nameAndIcon = null;
		PrizeTypeBase type;
		// A null prize returns this array with all three slots empty.
		nameAndIcon = new string[] { string.Empty, string.Empty, string.Empty };
		if (_itemPrize == null) {
			return nameAndIcon;
		}
		type = _itemPrize.m_prizeType;
		string name = string.Empty;
		string icon = string.Empty;
		string des = string.Empty;

		switch (type) {
			// Number and item prizes share one lookup keyed by ItemId.
			case PrizeTypeBase.NUMBERPRIZE:
			case PrizeTypeBase.ITEMPRIZE:
				object item = Item.GetRealItem(_itemPrize.ItemId);
				if (item != null) {
					name = Item.GetItemName(item);
					icon = Item.GetItemIcon(item);
					des = Item.GetItemDesc(item);
				}
				break;
			case PrizeTypeBase.BADGEPRIZE:
				int badgeId = _itemPrize.ItemId;
				Badge badge = DataLoader.GetInstance().GetBadge(badgeId);
				if (badge != null) {
					name = badge.Name;
					icon = badge.BadgeIcon;
					des = badge.SzDescription;
				}
				break;
			case PrizeTypeBase.FASHIONPRIZE:
				int fashionId = _itemPrize.ItemId;

				FashionCenter fc = null;
				fc = DataLoader.GetInstance().GetFashionCenter(fashionId);
				if (fc != null) {
					name = fc.Name;
					icon = fc.IconName;
					des = fc.Content;
				}
				break;

		}

		// Unmatched prize types or failed lookups leave empty strings here.
		nameAndIcon[0] = name;
		nameAndIcon[1] = icon;
		nameAndIcon[2] = des;
		return nameAndIcon;
	}

	public static string[] GetAwardNameAndIconName(int id, PrizeTypeBase type) {
		IxbeLix.ItemPrize prize;
		// Builds a temporary prize so both overloads share one lookup path.
		prize = new ItemPrize();
		prize.ItemId = id;
		prize.m_prizeType = type;
		return GetAwardNameAndIconName(prize);
	}


}
