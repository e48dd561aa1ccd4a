public enum LimitShopType
{
    /// <summary>
    /// Personal limits each player alone; FullSever caps purchases across the whole server.
    /// </summary>
    Personal,//个人限购
    FullSever//全服限购
}
