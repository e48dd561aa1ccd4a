/*
 * Fills the wedding-age window when it is built. It finds the two header labels and the list panel
 * under the root, then shows the stage name matched to the player's intimacy value and the raw
 * value. Last, it asks the panel to build its rows.
 */
using UnityEngine;

public class GUIWeddingAgeList : GUIBase 
{
	#region variable

	private UILabel txtAge = null;
	private UILabel txtVal = null;
	
	private WeddingAgeListPanel weddingAgeListPanel = null;

	#endregion

	#region override methods

	public override void OnInitMainUI()
	{
		if (null == m_UIObject)
			return;

		txtAge = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/TopInformation/Info1/Label");
		txtVal = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/TopInformation/Info2/Label");
		weddingAgeListPanel = NGUITools.FindChildComponent<WeddingAgeListPanel>(m_UIObject, "Main/WeddingAgePanel");

		// Without lover info the labels keep their prefab text and the list is never built.
		var myInfo = LoverLogicMain.Instance.MyLoverInfo;
		if (null == myInfo)
			return;

		var exp = GlobalScriptInstanceMgr.Instance._DataLoader.GetSpouseExpByVal(myInfo.IntimacyVal);
		if(null != exp && null != txtAge)
		{
			txtAge.text = exp.Name;
		}

		if(null != txtVal)
		{
			txtVal.text = myInfo.IntimacyVal.ToString();
		}

		if(null != weddingAgeListPanel)
		{
			weddingAgeListPanel.RefreshList();
		}
	}

	public override void OnDestroyUI()
	{	
	}
	
	public override void OnFocus(object obj)
	{	
	}

	#endregion
}
