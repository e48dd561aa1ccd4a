/*
 * Watcher for UIObjectState senders. It keeps a list of registered senders. In
 * ENABLE_CHILD_WITH_STATE mode it shows all its direct children when any sender is enabled, and
 * hides them only once no other registered sender is active. In None mode it only records senders.
 */
using UnityEngine;
using System.Collections.Generic;


public class UIObjectStateCheck : MonoBehaviour
{
    public enum EUIObjectStateType
    {
        None,
        ENABLE_CHILD_WITH_STATE,
    }

    public EUIObjectStateType   FunctionType;
    private List<GameObject>	m_listStatesObject = new List<GameObject>();
    
    void    AddUIStateObject(System.Object objValue)
    {
		GameObject	m_StateObject = (GameObject)objValue;
		if (null==m_StateObject)
		    return;
		
		// Duplicates are ignored, so each sender counts once.
		if (m_listStatesObject.Contains(m_StateObject))
		    return;
		
		m_listStatesObject.Add(m_StateObject);
    }
    
    void    OnUIStateObjectEnable(System.Object objValue)
    {
		GameObject	m_StateObject = (GameObject)objValue;
		if (null==m_StateObject)
		    return;

        if (FunctionType == EUIObjectStateType.ENABLE_CHILD_WITH_STATE)
        {
            DoChildEnable(true);
        }
    }
    
    void    OnUIStateObjectDisable(System.Object objValue)
    {
		GameObject	m_StateObject = (GameObject)objValue;
		if (null==m_StateObject)
		    return;

        bool bCanDisable = false;
        if (FunctionType == EUIObjectStateType.ENABLE_CHILD_WITH_STATE)
        {
            bCanDisable = true;

            // Walks backwards so that RemoveAt of destroyed senders does not skip entries. For
            // example, if senders A and B are both shown and A is disabled, B is still active and
            // the children stay shown; once B is disabled too, none is active and they are hidden.
            for (int i = m_listStatesObject.Count-1;i >= 0;i--)
            {
                GameObject	tempObj = m_listStatesObject[i];
                if (null == tempObj)
                {
                    m_listStatesObject.RemoveAt(i);
                    continue;
                }
                if(tempObj == m_StateObject)
                    continue;
                if(tempObj.activeInHierarchy)
                {
                    bCanDisable = false;
                    break;
                }
            }
        }
        
        if (bCanDisable)
        {
            DoChildEnable(false);
        }
        
    }
    
    void    DoChildEnable(bool bActive)
    {
    	// Only direct children are toggled; deeper objects follow their parents' active state.
    	int 	nCount = transform.GetChildCount();
    	for (int i=0;i<nCount;i++)
    	{
    		Transform	child = transform.GetChild(i);
    		if (null==child)
    		    continue;
            child.gameObject.SetActive(bActive);
    	}
    }
}
