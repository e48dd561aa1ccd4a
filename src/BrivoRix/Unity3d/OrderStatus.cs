/*
 * Order states: preparing, then an SDK check and a GS check, each ending OK or in error, plus a
 * wrong-product-ID state.
 */
using UnityEngine;

namespace BrivoRix.Unity3d
{
    /*
     *  状态菜单状态定义
     */
    public enum OrderStatus
    {
        OS_PREPARING = 0,
        OS_SDK_CHECKING,
        OS_SDK_CHECK_OK,
        OS_SDK_CHECK_ERR,
        OS_GS_CHECKING,
        OS_GS_CHECK_OK,
        OS_GS_CHECK_ERR,
        OS_WRONG_PRODUCT_ID,
    }
}
