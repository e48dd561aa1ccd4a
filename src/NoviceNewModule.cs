/*
 * Locks or unlocks the button on its GameObject by level. The player's level, or a level delivered
 * by a Refresh_LEVEL event, is compared with LvData.NLevel, and the result is written to
 * UIButtonMessage.notOpen and passed to UIButtonSound.SetOpen. The event is registered in Start
 * and unregistered in OnDestroy.
 */
using UnityEngine;

public class NoviceNewModule : MonoBehaviour
{
	public Level LvData;

	private void Start()
	{
		if (this.LvData == null)
		{
			return;
		}
		this.isOpen(-1);
		EventMgr.Instance.RegisterEvent(EEventType.Refresh_LEVEL, new HandleEvent(this.levelChange));
	}

	public void setLvData(Level pData)
	{
		this.LvData = pData;
		this.isOpen(-1);
	}

	/// <summary>
	/// An unparsable payload leaves level at 0, so the button counts as locked.
	/// </summary>
	private void levelChange(object pLvObj)
	{
		int level = 0;
		int.TryParse(pLvObj.ToString(), out level);
		this.isOpen(level);
	}

	private void isOpen(int pLv = -1)
	{
		if (null == PlayerControl.GetInstance().ControlPlayer)
		{
			return;
		}
		int level = PlayerControl.GetInstance().ControlPlayer.Level;
		// -1 keeps the controlled player's own level.
		if (pLv != -1)
		{
			level = pLv;
		}
		if (this.LvData == null)
		{
			return;
		}
		// Locked while below the requirement: level 9 against NLevel 10 is locked, and level 10
		// unlocks it.
		bool isLocked = level < this.LvData.NLevel;
		UIButtonMessage buttonMessage = base.gameObject.GetComponent<UIButtonMessage>();
		if (buttonMessage == null)
		{
			return;
		}
		buttonMessage.notOpen = isLocked;
		UIButtonSound buttonSound = base.gameObject.GetComponent<UIButtonSound>();
		if (buttonSound == null)
		{
			return;
		}
		buttonSound.SetOpen(buttonMessage.disable, isLocked);
	}

	private void OnDestroy()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.Refresh_LEVEL, new HandleEvent(this.levelChange));
	}
}
