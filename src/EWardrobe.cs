public enum EWardrobeFirstCategory
{
    /// <summary>
    /// Both category enums use the same values, so a number maps to the same name in each.
    /// </summary>
    All = 0,
    Avatar = 1,
    Accessories,
    Item,
    MAX,
}

public enum EWardrobeSecondCategory
{
    All = 0,
    Avatar = 1,
    Accessories,
    Item,
    MAX,
    Vip,        // the VIP tab, after the categories MAX counts
}
