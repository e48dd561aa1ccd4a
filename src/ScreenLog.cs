/*
 * Shows debug messages on screen as rows in an NGUI grid. Init finds a template row and the grid
 * object under the UI root, and it must run first. Until then, every other method returns without
 * effect. AddLog clones the template for each message and numbers it with a counter that Clear
 * resets. Visiable and Reposition act on the grid object.
 */
using UnityEngine;
using GUIDefines;

/// <summary>
/// 屏幕打印日志
/// </summary>
public class ScreenLog
{
    UIGrid m_Grid;
    GameObject m_objCopy;
    GameObject m_objParent;
    /// <summary>
    /// Number for the next row. It starts at 0 and grows only when a row's label actually receives
    /// its text.
    /// </summary>
    int m_nIndex = 0;

    /// <summary>
    /// 实例变量
    /// </summary>
    private static readonly ScreenLog g_Instance = new ScreenLog();
    /// <summary>
    /// 屏幕跟踪日志实例
    /// </summary>
    public static ScreenLog Instance { get { return g_Instance; } }

    ///
    /// 初始化
    ///
    public void Init()
    {
        // GameObject.Find returns only active objects, so the template and grid must be active
        // when Init runs.
        m_objCopy = GameObject.Find(UIDefines.UIRootPanelPath + "/" + "DebugLog/Panel/item");
        m_objParent = GameObject.Find(UIDefines.UIRootPanelPath + "/" + "DebugLog/Panel/Grid");
        if (null != m_objParent)
        {
            m_Grid = m_objParent.GetComponent<UIGrid>();
        }
    }

    ///
    /// 显示隐藏
    ///
    public void Visiable(bool bVisiable)
    {
        if (null == m_objParent)
        {
            return;
        }

        m_objParent.SetActive(bVisiable);
    }

    ///
    /// 立即执行刷新
    ///
    public void Reposition()
    {
        if (null != m_Grid)
        {
            m_Grid.repositionNow = true;
        }
    }

    ///
    /// 添加日志
    ///
    public void AddLog(string strInfo)
    {
        if (string.IsNullOrEmpty(strInfo))
        {
            return;
        }

        if (null == m_objCopy || null == m_objParent)
        {
            return;
        }

        // Each entry is a clone of the template item, reparented under the Grid with its local
        // position and scale reset. Only Clear destroys these clones.
        GameObject tempObj = GameObject.Instantiate(m_objCopy) as GameObject;
        if (null == tempObj)
        {
            return;
        }

        tempObj.transform.parent = m_objParent.transform;
        tempObj.transform.localPosition = Vector3.zero;
        tempObj.transform.localScale = Vector3.one;
        UILabel tempLabel = NGUITools.FindChildComponent<UILabel>(tempObj, "Label");
        // If the clone has no child named Label, it stays in the grid without text and no number
        // is used up.
        if (null == tempLabel)
        {
            return;
        }

        // For example, the third row reads "<local time>  2. message".
        tempLabel.text = System.DateTime.Now.ToString() + "  " + m_nIndex + ". " + strInfo;
        m_nIndex++;

        if (null != m_Grid)
        {
            m_Grid.repositionNow = true;
        }
    }

    ///
    /// 清空日志: the entries go and numbering starts again at 0
    ///
    public void Clear()
    {
        m_nIndex = 0;
        if (null == m_objParent)
        {
            return;
        }

        Transform parent = m_objParent.transform;
        // Destroys every child of the grid, not only the rows added by AddLog.
        for (int i = parent.childCount - 1; i >= 0; i--)
        {
            GameObject.Destroy(parent.GetChild(i).gameObject);
        }
    }
}
