/*
 * Sets up the game-mode selection screen in OnInitMainUI, which does nothing if no UI object is
 * loaded. It builds the UI data wrapper and hooks the draggable mode list, so that finishing a
 * drag sets ModeSelectEvevt.PlaySound. It also animates the drag panel in and fills the four
 * mode-name labels from the message text table.
 */
using UnityEngine;

public class GUIModeSelect : GUIBase
{
    ModeListMainUIData m_uiData;
    DraggableLoopPanel m_ModeLoopPanel;
    GameObject m_ObjDragPanel;
	
	#region NGUI_Method
	
	public GUIModeSelect()
	{
		
	}
	
	public override void OnInitMainUI()
    {
		if (m_UIObject == null)
            return;			
		
		m_uiData = new ModeListMainUIData();
        m_uiData.Init(m_UIObject);
        
        // Used without a null check, so the UI object must contain ModeListUI/DragPanel/Grid.
        m_ModeLoopPanel = NGUITools.FindChildComponent<DraggableLoopPanel>(m_UIObject, "ModeListUI/DragPanel/Grid");
        m_ModeLoopPanel.onDragFinished = OnDragFinished;

        m_ObjDragPanel = GetChildObject(m_UIObject.transform, "ModeListUI/DragPanel");
        if (m_ObjDragPanel)
        {
            // Scale y goes from 0 to 1 over 0.25 s while x and z stay at 1, unfolding the list
            // vertically.
            TweenScale.Begin(m_ObjDragPanel, 0.25f, new Vector3(1.0f, 0.0f, 1.0f), new Vector3(1.0f, 1.0f, 1.0f), true);
        }
             
        m_uiData.LabModeName_Dyn_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_DY);
        m_uiData.LabModeName_DynLv_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_DYNLOVERS);
        m_uiData.LabModeName_Trd_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_TRAD);
        m_uiData.LabModeName_TrdLv_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.MODE_TRADLOVERS);
    }
	
	public override void OnDestroyUI()
    {
    }

    public void OnDragFinished()
    {
        ModeSelectEvevt.PlaySound = true;
    }

    #endregion
    
    #region Other_Method
    

    #endregion
}
