/*
 * On click, opens help page nHelpId; with no AssistLogicMain instance yet it goes through
 * ShowFirstTime with force set, otherwise the existing panel just switches to that page.
 */
using UnityEngine;

using System.Runtime.CompilerServices;
// 相关事件处理
public class AssistHelperEvent : MonoBehaviour
{
	public	int	nHelpId = 0;
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void Start ()
	{
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnClick()
	{
		if( null == AssistLogicMain.GetInstance() )
		{
			AssistLogicMain.ShowFirstTime(nHelpId, true);
		}
		else
		{
			AssistLogicMain.GetInstance().ChangeAssist(nHelpId);
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void CloseAssist()
	{
		AssistLogicMain.GetInstance().CloseAssist();
	}
}
