/// <summary>
/// System setting slots numbered 0 to 4; Max, 5, counts them.
/// </summary>
public enum ESysSettingStruct
{
    MusicVolume = 0,
    EffectVolumme = 1,
    Sys_Attr = 2,
    GraphicsQuality = 3,
    GroundShowCount = 4,
    Max = 5,
}
