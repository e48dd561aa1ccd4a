/*
 * Holds a button's integer ID and fashion subtype style on a component, exposed through plain
 * get/set properties over private fields.
 */
using UnityEngine;

/// VIP福利图标点击事件
public class SysSettingsVipEvent : MonoBehaviour
{
    /// <summary>
    /// 按钮ID
    /// </summary>
    public int ID
    {
        get { return m_iId; }
        set { m_iId = value; }
    }
    private int m_iId;

    /// <summary>
    /// 按钮类型
    /// </summary>
    public IxbeLix.FashionSubType Style
    {
        get { return m_eStyle; }
        set { m_eStyle = value; }
    }

    private IxbeLix.FashionSubType m_eStyle;
}
