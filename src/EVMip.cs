/// <summary>
/// Three VMIP enums: award bag kinds, pages, and child pages with MAX counts.
/// </summary>
public enum EVMIP_AWARDBAG_TYPE
{
    VMIP = 0,
}

public enum EVMIP_PAGE_TYPE
{
    VMIP = 0,
    CLUB,
    VIPLIVENESS,
    SETTINGS,
    MAX,
}

public enum EVMIP_CHILDPAGE_TYPE
{
    SETTINGS_1 = 0,
    SETTINGS_2,
    SETTINGS_3,
    VIPLIVENESS_1,
    VIPLIVENESS_2,
    MAX,
}
