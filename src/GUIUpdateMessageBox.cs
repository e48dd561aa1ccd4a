/*
 * Shows an update prompt. It finds its child objects by path under m_strUIRoot, then shows only
 * the update-now group when ConfigUpdate forces an update. Otherwise it shows only the skip group,
 * with a day count from the base config placed in front of a message text. It then records a
 * "reach_update_time" timestamp through ZenvalorLog. OnDestroyUI drops the cached references.
 */
using UnityEngine;
using DataTable;
using System.Runtime.CompilerServices;

public class GUIUpdateMessageBox : GUIBase
{
    //  挂载不更新选项的根容器
    private GameObject m_objSkipUpdateGroup;
    //  挂载立即更新选项的根容器
    private GameObject m_objImmUpdateGroup;

    //  立即更新文本信息
    private UILabel m_UpdateInfoLabel;

    //  不更新提示文本信息
    private UILabel m_UpdateCheckLabel;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GUIUpdateMessageBox()
        : base()
    {
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUI()
    {
        GameObject lblInfoObj = null;

		// Without a UI object nothing is looked up, and no timestamp is recorded.
		if ( null == m_UIObject )
            return;

        m_objSkipUpdateGroup = GameObject.Find( m_strUIRoot + "/Main/SkipUpdateGroup" );
        m_objImmUpdateGroup = GameObject.Find( m_strUIRoot + "/Main/UpdateNowGroup" );

        lblInfoObj = GameObject.Find( m_strUIRoot + "/Main/Message" );

        if ( null != lblInfoObj )
            m_UpdateInfoLabel = lblInfoObj.GetComponent<UILabel>();

        lblInfoObj = GameObject.Find(m_strUIRoot + "/Main/SkipUpdateGroup/Checkbox/Label" );

        if ( null != lblInfoObj )
            m_UpdateCheckLabel = lblInfoObj.GetComponent<UILabel>();


        // If either group is missing, both labels keep their text, but the timestamp is still
        // recorded.
        if ( null != m_objSkipUpdateGroup && null != m_objImmUpdateGroup )
        {
            if ( ConfigUpdate.Instance.ForceUpdate )
            {
                m_objSkipUpdateGroup.SetActive( false );
                m_objImmUpdateGroup.SetActive( true );

                if ( null != m_UpdateInfoLabel )
                    m_UpdateInfoLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt( MESSAGE_ID.UPDATE_FORCE );
            }
            else
            {
                m_objSkipUpdateGroup.SetActive( true );
                m_objImmUpdateGroup.SetActive( false );

                BaseCfg baseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
                // A missing UpdateCfg gives 0, so the label reads "0" followed by the message.
                // With ShowUpdateDay set to 7, it reads "7" followed by the message.
                int iDelayShowDay = baseCfg.UpdateCfg == null ? 0 : baseCfg.UpdateCfg.ShowUpdateDay;
             
                if ( null != m_UpdateCheckLabel )
                    m_UpdateCheckLabel.text = iDelayShowDay.ToString() + GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt( MESSAGE_ID.UPDATE_SHOW_DAY );

                if ( null != m_UpdateInfoLabel )
                    m_UpdateInfoLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt( MESSAGE_ID.UPDATE_NO_FORCE );
            }
        }

        ZenvalorLog.instance.SetProp("reach_update_time", ZenvalorLog.instance.GetTimeStamp());
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDestroyUI()
    {
        // Clears the cached scene references so they are not kept after the window closes.
        m_objSkipUpdateGroup = null;
        m_objImmUpdateGroup = null;
        m_UpdateInfoLabel = null;
        m_UpdateCheckLabel = null;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnFocus( object obj )
    {
    }

}
