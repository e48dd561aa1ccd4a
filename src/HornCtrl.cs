using UnityEngine;

/// <summary>
/// One lane of the floating horn (speaker) line on the chat screen: shows the sender and text of a
/// speaker message for its show time, fades it out over the fade time, then hides and reports that
/// it is done.
/// </summary>
public class HornCtrl : MonoBehaviour
{
	public delegate void OnHornShowFinish();

	private UILabel m_Label;
	private ChatMsgRecord m_Msg;
	private OnHornShowFinish m_OnFinish;
	private float m_fFadeStart;
	private float m_fFadeEnd;
	private bool m_bShowing;

	public ChatMsgRecord Msg
	{
		get { return m_Msg; }
	}

	public void ShowHorn(ChatMsgRecord msg, float fShowTime, float fFadeTime, OnHornShowFinish onFinish)
	{
		if (msg == null)
			return;

		m_Msg = msg;
		m_OnFinish = onFinish;
		if (m_Label == null)
			m_Label = GetComponentInChildren<UILabel>();
		if (m_Label != null)
		{
			m_Label.text = string.IsNullOrEmpty(msg.fromName) ? msg.content : msg.fromName + ": " + msg.content;
			m_Label.alpha = 1f;
		}

		float fNow = Time.realtimeSinceStartup;
		m_fFadeStart = fNow + Mathf.Max(0f, fShowTime);
		m_fFadeEnd = m_fFadeStart + Mathf.Max(0f, fFadeTime);
		m_bShowing = true;
		gameObject.SetActive(true);
	}

	void Update()
	{
		if (!m_bShowing)
			return;

		float fNow = Time.realtimeSinceStartup;
		if (fNow < m_fFadeStart)
			return;

		if (fNow < m_fFadeEnd)
		{
			if (m_Label != null)
				m_Label.alpha = 1f - (fNow - m_fFadeStart) / (m_fFadeEnd - m_fFadeStart);
			return;
		}

		m_bShowing = false;
		m_Msg = null;
		gameObject.SetActive(false);
		OnHornShowFinish onFinish = m_OnFinish;
		m_OnFinish = null;
		if (onFinish != null)
			onFinish();
	}
}
