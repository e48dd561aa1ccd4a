/// <summary>
/// Third-level item categories: ALL is 0, Hair through ItemOther run 1 to 16, and MAX is 17, one
/// past the last.
/// </summary>
public enum EThirdCategory
{
	ALL = 0,
    Hair = 1,
    Cosmetics = 2,
    ClothUp = 3,
    ClothDown = 4,
    Shoes = 5,
    AccessoryHead = 6,
    AccessoryHand = 7,
    AccessoryBack = 8,
    AccessoryArm = 9,
    AccessoryLeg = 10,
    AccessoryTail = 11,
    AccessoryOther = 12,
    ItemConsumables = 13,
    ItemMaterial = 14,
    ItemHorn = 15,
    ItemOther = 16,
    MAX = 17
}
