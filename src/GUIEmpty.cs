using UnityEngine;
using GUIDefines;

/// <summary>
/// 挪用
/// </summary>
public class GUIEmpty : GUIBase
{
    #region GUI基本方法

    /// <summary>
    /// 初始化主界面
    /// </summary>
    public override void OnInitMainUI()
    {
        // Destroys its own screen during initialisation, so opening Empty closes it straight away.
        DynamicUI.GetInstance().DestroyUI(UI_ASSET_ID.Empty);
    }


    /// <summary>
    /// 释放界面资源
    /// </summary>
    public override void OnDestroyUI()
    {
    }
    /// <summary>
    /// 获取焦点
    /// </summary>
    public override void OnFocus(object obj)
    {

    }
    #endregion
}
