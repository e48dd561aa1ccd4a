/// <summary>
/// Rename window for the guild: initialisation fills the name input with the current guild name,
/// the system back key closes the window through GuildLogicMain, and Rename submits the edited name
/// only for the guild leader.
/// </summary>
public class GUIGuildRename : GUIBase
{
    UIInput         txtName     = null;

    public override void OnInitMainUI()
    {
        txtName = NGUITools.FindChildComponent<UIInput>(m_UIObject, "Main/InputName/InputName");

        if (null == txtName)
        {
            return;
        }
        txtName.text = GuildLogicMain.Instance.GuildName;
    }

    public override void OnDestroyUI()
    {

    }

    public override bool OnSystemKeyReturn()
    {
		GuildLogicMain.Instance.CloseChangeNameUI();

        return true;
    }

    public override void OnFocus( object obj )
	{
	}

    // 验证是否可以手动改名字
    public void Rename()
    {
        if(null==txtName || !GuildLogicMain.Instance.IsGuildLeader())
        {
            return ;
        }
        // Unchanged text, such as the prefilled name left as is, sends no request.
        if(txtName.text != GuildLogicMain.Instance.GuildName)
        {
            GuildLogicMain.Instance.Send_ChangeName(txtName.text);
        }
        
    }

}
