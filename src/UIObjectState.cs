/*
 * Reports this object's active state to a watcher object found by path under its UI's root. Start
 * resolves the path under the 2D root, and under the 3D root when the UI has one. It then
 * registers this object through AddUIStateObject and sends the current state. After that, OnEnable
 * and OnDisable send OnUIStateObjectEnable or OnUIStateObjectDisable with this object as the
 * argument. No receiver is required, so a missing watcher or handler stays silent.
 */
using UnityEngine;


public class UIObjectState : MonoBehaviour
{
	public string					CheckStateObjectPath = string.Empty;
	//
	GameObject						m_CheckStateObject;
	bool							m_Inited;
    /// <summary>
    /// If the path is empty or no owning UI is found, m_CheckStateObject stays null and every later
    /// send is skipped.
    /// </summary>
    void    Start()
    {
        m_Inited = true;

        if (string.IsNullOrEmpty(CheckStateObjectPath))
            return;

        GUIBase ui = DynamicUI.GetInstance().FindUIBaseFromChildCtrl(transform);
        if (null == ui)
            return;
        
        {
            string	objectPath = ui.getRootUI() + "/" + CheckStateObjectPath;
            m_CheckStateObject = GameObject.Find(objectPath);
            if (null == m_CheckStateObject && null != ui.GetUIObject3D())
            {
                objectPath = ui.GetRootUI3D() + "/" + CheckStateObjectPath;
                m_CheckStateObject = GameObject.Find(objectPath);
            }
        }
        
        if (null!=m_CheckStateObject)
        {
       	    m_CheckStateObject.SendMessage("AddUIStateObject", gameObject,SendMessageOptions.DontRequireReceiver);
        }

        if (gameObject.activeInHierarchy)
            SendEnableDisableState(true);
        else
            SendEnableDisableState(false);
    }
    
    
    void    OnEnable()
    {
        // OnEnable runs before Start, so this flag keeps it from sending before the watcher is
        // resolved; Start sends that first state itself.
        if (!m_Inited)
            return;

        SendEnableDisableState(true);
    }
    
    void    OnDisable()
    {
        if (!m_Inited)
            return;

        SendEnableDisableState(false);
    }
    
    void    SendEnableDisableState(bool bEnable)
    {
    	if (null!=m_CheckStateObject)
    	{
            string	message;
            if (bEnable)
     		    message = "OnUIStateObjectEnable";
            else
     		    message = "OnUIStateObjectDisable";

            m_CheckStateObject.SendMessage(message, gameObject,SendMessageOptions.DontRequireReceiver);
        }
    }
}
