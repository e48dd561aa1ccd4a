/*
 * Forwards page moves to the open exchange UI as index plus one; ignored when it's closed.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class AwardExchangeUIEvent : MonoBehaviour {

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnMovePage(int nSmallPage)
	{
		GUIAwardExchange ui = DynamicUI.GetInstance().AwardExchangeUI;
		if (ui == null)
			return;
		ui.SetPageState(nSmallPage + 1, -1);
	}
	
}
