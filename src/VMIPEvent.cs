/*
 * Stores a VMIP award-bag type and an integer parameter on a component, with private methods that
 * open the VMIP page and the diamond recharge UI.
 */
using System;
using UnityEngine;

public class VMIPEvent : MonoBehaviour
{
    /// <summary>
    /// VMIP领取类型
    /// </summary>
    public EVMIP_AWARDBAG_TYPE Type;
    void Open()
    {
        VMIPMgr.Instance.OpenVMIPUI(EVMIP_PAGE_TYPE.VMIP, EVMIP_CHILDPAGE_TYPE.MAX);
    }

    public int Param
    {
        get { return m_iParam; }
        set { m_iParam = value; }
    }
    private int m_iParam;

    /// <summary>
    /// 打开充值界面
    /// </summary>
    private void OpenRechargeUI()
    {
        RechargeSystem.Instance.OpenRechargeUI(false, RechargeSystem.ExchargeFor.diamond);
    }
}
