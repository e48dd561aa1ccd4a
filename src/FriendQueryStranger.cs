/*
 * Manages a panel that lists strangers. Awake finds the grid and a template row, then hides the
 * template. OpenUI and CloseUI toggle the panel, and closing also destroys the created rows.
 * RefreshList clears the rows and repositions the grid, and CreateNewStrangerSummary clones the
 * template under its parent to make a new row.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("rrmusic/Friend/FriendQueryStranger")]
public class FriendQueryStranger : MonoBehaviour
{
    UIGrid                  gridContainer           = null;
    FriendInfoSummary       cboFriendInfoSummaryTemplate  = null;    // 新增好友的模板，不显示真实数据   
    List<FriendInfoSummary> listStrangers = new List<FriendInfoSummary>();
    //--------------------------------------------------------    
    public void OpenUI()
    {
        gameObject.SetActive(true);
    }
    
    public void CloseUI()
    {
        gameObject.SetActive(false);

        ClearList();
    }
    
    public void RefreshList( List<IxbeLix.FriendInfo> strangers )
    {
        ClearList();    
        gridContainer.Reposition();
    }
    
    void ClearList()
    {
        // Takes the first entry on each pass until the list is empty, and null entries are only
        // removed. DestroyImmediate removes rows at once, so a Reposition in the same frame no
        // longer counts them.
        while( listStrangers.Count > 0 )
        {
            FriendInfoSummary item = listStrangers[0];
            listStrangers.Remove(item);
            if( null != item )
            {
                DestroyImmediate( item.gameObject );
            }
        }
    }
    
    FriendInfoSummary CreateNewStrangerSummary()
    {
        GameObject curNewStranger = NGUITools.AddCloneChild( cboFriendInfoSummaryTemplate.gameObject.transform.parent.gameObject, cboFriendInfoSummaryTemplate.gameObject, false );
        return curNewStranger.GetComponent<FriendInfoSummary>();   
    }
    
    void InitCtrl()
    {
        gridContainer = NGUITools.FindChildComponent<UIGrid>( gameObject, "StrangerPanel/Grid" );
        cboFriendInfoSummaryTemplate = NGUITools.FindChildComponent<FriendInfoSummary>( gameObject, "StrangerPanel/Grid/Stranger0" );
        if( null != cboFriendInfoSummaryTemplate )
		{
			// Hidden so the template itself never shows as a row.
			cboFriendInfoSummaryTemplate.gameObject.SetActive(false);
		}
    }
    
	void Awake()
    {
        InitCtrl();
    }
}
