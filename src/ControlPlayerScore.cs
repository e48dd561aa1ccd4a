/*
 * Shows the controlled player's Score in its UILabel. Awake refreshes it once, and each
 * UpdateMoney event refreshes it again.
 */
using UnityEngine;

public class ControlPlayerScore : MonoBehaviour
{
	private UILabel m_Label;

	private void Awake()
	{
		EventMgr.Instance.RegisterEvent(EEventType.UpdateMoney, new HandleEvent(this.UpdateMoney));
		this.m_Label = base.gameObject.GetComponent<UILabel>();
		this.UpdateMoney(0);
	}

	private void OnDestroy()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateMoney, new HandleEvent(this.UpdateMoney));
	}

	private void UpdateMoney(object obj)
	{
		if (null == this.m_Label)
		{
			return;
		}
		// With no controlled player the label keeps its previous text.
		if (null == PlayerControl.GetInstance().ControlPlayer)
		{
			return;
		}
		this.m_Label.text = PlayerControl.GetInstance().ControlPlayer.Score.ToString();
	}
}
