/// <summary>
/// Wardrobe menu screen whose GUIBase initialization, teardown and focus hooks are all left empty.
/// </summary>
public class GUIWardrobeMenuMain : GUIBase
{
    #region UI初始化
    public override void OnInitMainUI()
    {
    }

    //----------------------------- 功能相关 -----------------------------------//
    public override void OnDestroyUI()
    {
    }
    #endregion


    public override void OnFocus(object obj) {
    }
}
