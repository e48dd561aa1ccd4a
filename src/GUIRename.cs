using UnityEngine;

/// <summary>
/// The player's rename popup, opened by CreatePlayerLogic.ShowChangeNameUI: its name input takes
/// the random names the server sends, and the back key closes it.
/// </summary>
public class GUIRename : GUIBase
{
    UIInput         txtName     = null;

    public override void OnInitMainUI()
    {
        txtName = NGUITools.FindChildComponent<UIInput>(m_UIObject, "Main/InputName/InputName");
        EventMgr.Instance.RegisterEvent(EEventType.Random_Name, OnRandomName);
    }

    public override void OnDestroyUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Random_Name, OnRandomName);
    }

    /// <summary>
    /// Returning true marks the back key as handled after closing the popup.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        CreatePlayerLogic.Instance.CloseChangeNameUI();

        return true;
    }

    public override void OnFocus( object obj )
	{
	}

    // 确认改名: the typed name goes to CreatePlayerLogic, as GUIGuildRename.Rename does for the guild
    [MonoToScriptFunAttribute("GUIRename.OnConfirmNewName")]
    void OnConfirmNewName(MonoToScriptBase MonoParam)
    {
        if (null != txtName)
        {
            CreatePlayerLogic.Instance.Send_ChangeName(txtName.text);
        }
    }

    void OnRandomName(object objParam)
    {
        if (null != txtName)
        {
            txtName.text = (string)objParam;
        }
    }
}
