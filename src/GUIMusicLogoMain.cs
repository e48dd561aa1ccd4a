/*
 * Finds the loading logo's progress bar and percent label under the UI root at init and hands them
 * out, so other code can drive the loading display. Either one stays null when its object isn't
 * found.
 */
using UnityEngine;

public class GUIMusicLogoMain : GUIBase
{
    UISlider ProgressBarSlider;
    UILabel  PercentText;

    #region NGUI_Method
    
	public GUIMusicLogoMain()
	{
		
	}
	
    /// <summary>
    /// GUI的初始化
    /// </summary>
	public override void OnInitMainUI()
    {
		if (m_UIObject == null)
            return;

        GameObject pObj = null;
        // The assignment inside the condition uses Unity's GameObject truth test, so a failed Find
        // skips GetComponent.
        if ( pObj = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/LogoUI/ProgressBar"))
            ProgressBarSlider = pObj.GetComponent<UISlider>();

        if ( pObj = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/LogoUI/Percent"))
            PercentText = pObj.GetComponent<UILabel>();
    }

    /// <summary>
    /// GUI的销毁
    /// </summary>
	public override void OnDestroyUI()
    {
        ProgressBarSlider = null;
    }

    public override void OnFocus(object obj)
    {
    }

    #endregion
    
    #region Other_Method

    public UISlider GetLogoProgressBar()
    {
        return ProgressBarSlider;
    }

    public UILabel GetPercentText()
    {
        return PercentText;
    }


    #endregion
}
