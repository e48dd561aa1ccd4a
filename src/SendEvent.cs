using System.Collections.Generic;

/// <summary>
/// A hub where screens register handlers for GameEvent events (the renew screen listens for item
/// info updates, fired when the mall's item infos arrive).
/// </summary>
public class SendEvent
{
	private static SendEvent s_Instance = null;
	private Dictionary<GameEvent, List<HandleEvent>> m_dicHandlers = new Dictionary<GameEvent, List<HandleEvent>>();

	public static SendEvent GetInstance()
	{
		if (s_Instance == null)
			s_Instance = new SendEvent();
		return s_Instance;
	}

	public void EventHandleRegister(GameEvent eEvent, HandleEvent handler)
	{
		List<HandleEvent> list;
		if (!m_dicHandlers.TryGetValue(eEvent, out list))
		{
			list = new List<HandleEvent>();
			m_dicHandlers.Add(eEvent, list);
		}
		if (!list.Contains(handler))
			list.Add(handler);
	}

	public void EventHandleUnRegister(GameEvent eEvent, HandleEvent handler)
	{
		List<HandleEvent> list;
		if (m_dicHandlers.TryGetValue(eEvent, out list))
			list.Remove(handler);
	}

	public void FireEvent(GameEvent eEvent, object objParam = null)
	{
		List<HandleEvent> list;
		if (m_dicHandlers.TryGetValue(eEvent, out list))
		{
			foreach (HandleEvent handler in list.ToArray())
				handler(objParam);
		}
	}
}
