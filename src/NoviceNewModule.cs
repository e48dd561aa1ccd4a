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
	/// An unparsable payload leaves num at 0, so the button counts as locked.
	/// </summary>
	private void levelChange(object pLvObj)
	{
		int num = 0;
		int.TryParse(pLvObj.ToString(), out num);
		this.isOpen(num);
	}

	/// <summary>
	/// pLv of -1 means the control player's own level is used.
	/// </summary>
	private void isOpen(int pLv = -1)
	{
		if (null == PlayerControl.GetInstance().ControlPlayer)
		{
			return;
		}
		int num = PlayerControl.GetInstance().ControlPlayer.Level;
		if (pLv != -1)
		{
			num = pLv;
		}
		if (this.LvData == null)
		{
			return;
		}
		// The button is locked while the level is below NLevel. At NLevel and above it is open.
		bool flag = num < this.LvData.NLevel;
		UIButtonMessage component = base.gameObject.GetComponent<UIButtonMessage>();
		if (component == null)
		{
			return;
		}
		component.notOpen = flag;
		UIButtonSound component2 = base.gameObject.GetComponent<UIButtonSound>();
		if (component2 == null)
		{
			return;
		}
		component2.SetOpen(component.disable, flag);
	}

	private void OnDestroy()
	{
		// A fresh delegate over the same method and target compares equal, so this unregisters the
		// handler added in Start.
		EventMgr.Instance.UnRegisterEvent(EEventType.Refresh_LEVEL, new HandleEvent(this.levelChange));
	}
}
