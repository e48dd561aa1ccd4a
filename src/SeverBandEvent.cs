/*
 * Click handlers on list rows and buttons that forward to SeverBandLogin or open and close the
 * bind popup. Each row carries its character id as text in charID.
 */
using UnityEngine;

public class SeverBandEvent : MonoBehaviour
{
	public string charID;
	private void OnClickItem()
	{
		// charID must hold a decimal number, because long.Parse throws on null or on other text.
		SeverBandLogin.Instance.CurSelectCharId = long.Parse(charID);
		SeverBandLogin.Instance.SelectItem();
	}

	private void OnClickBind()
	{
		SeverBandLogin.Instance.sendBandMsg();
	}

	private void OnClickCloseBindUI()
	{
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.BANDUI);
	}

	private void OnClickOpenBindUI()
	{
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.BANDUI, GUIBase.EUIShowType.PopChild);
	}

	private void OnClickLoginGame()
	{
		SeverBandLogin.Instance.LoginGame();
	}
}
