using UnityEngine;

/// <summary>
/// One row of the player search screen: the row object cloned from the template, the found
/// player's title (name, sex, VIP, tag, guild), and the player's id on the row's click events so a
/// click shows that player.
/// </summary>
public class FriendSearchSummary
{
	private GameObject m_UIGo = null;
	private IxbeLix.SimpleBusinessCardInfo m_Info = null;

	public void Init(GameObject go)
	{
		m_UIGo = go;
	}

	public GameObject GetUIGo()
	{
		return m_UIGo;
	}

	public void setInfo(IxbeLix.SimpleBusinessCardInfo info)
	{
		m_Info = info;
		if (null == m_UIGo || null == info)
		{
			return;
		}
		m_UIGo.SetActive(true);
		UIPlayerTitle title = m_UIGo.GetComponentInChildren<UIPlayerTitle>();
		if (null != title)
		{
			title.ResetInfo(info.Name, info.Sex, info.VipLevel, info.TagId, info.GuildName);
		}
		MonoToScriptBase[] events = m_UIGo.GetComponentsInChildren<MonoToScriptBase>();
		for (int i = 0; i < events.Length; i++)
		{
			events[i].SetProgramParam1(info.CharId);
		}
	}

	public void Destory()
	{
		if (null != m_UIGo)
		{
			Object.Destroy(m_UIGo);
		}
		m_UIGo = null;
		m_Info = null;
	}
}
