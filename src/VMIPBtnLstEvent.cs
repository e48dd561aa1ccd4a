using UnityEngine;

/// <summary>
/// Tags a VIP button with the page and child page it leads to.
/// </summary>
public class VMIPBtnLstEvent : MonoBehaviour
{
    /// <summary>
    /// 第一页面
    /// </summary>
    public EVMIP_PAGE_TYPE Lvl1;
    /// <summary>
    /// 第二页面
    /// </summary>
    public EVMIP_CHILDPAGE_TYPE Lvl2;
}
