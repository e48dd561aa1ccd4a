/*
 * Finds a WhiteUI child under this UI's object when the main UI starts, tweens its scale to 1.5
 * over 0.2 seconds, and exposes it through BackObj until destroy clears it.
 */
using UnityEngine;
using GUIDefines;

/// <summary>
/// 游戏效果
/// </summary>
public class GUIEffect : GUIBase
{
    GameObject m_BackObj = null;
    #region GUI基本方法

    /// <summary>
    /// 初始化主界面
    /// </summary>
    public override void OnInitMainUI()
    {
        m_BackObj = GameObject.Find(UIDefines.UIHierarchyPath + m_UIObject.name + "/WhiteUI");
        // GameObject.Find returns null when no object matches the path, so BackObj can stay null.
        if (m_BackObj != null)
        {
            TweenScale.Begin(m_BackObj, 0.2f, new Vector3(1.5f, 1.5f, 1.5f), false);
        }
    }


    /// <summary>
    /// 释放界面资源
    /// </summary>
    public override void OnDestroyUI()
    {
        m_BackObj = null;
    }

    public GameObject BackObj
    {
        get
        {
            return m_BackObj;
        }
    }

    /// <summary>
    /// 获取焦点
    /// </summary>
    public override void OnFocus(object obj)
    {

    }
    #endregion

}
