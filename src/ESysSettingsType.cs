/// <summary>
/// System settings types; None is 0 and OfficialWeb ends at 6.
/// </summary>
public enum ESysSettingsType
{
    None = 0,
    Vip,
    About,
    Normal,
    Help,
    OfficialForum,      //官方论坛
    OfficialWeb,        // 官方网站
}
