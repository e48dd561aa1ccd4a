/*
 * Forwards a close request to the current AssistLogicMain instance.
 */
using UnityEngine;

using System.Runtime.CompilerServices;
// 关闭助手界面
public class AssistEvent : MonoBehaviour
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnCloseAssist()
	{
		AssistLogicMain.GetInstance().CloseAssist();
	}
}
