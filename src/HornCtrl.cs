using UnityEngine;

/// <summary>
/// One lane of the floating horn (speaker) line on the chat screen. It owns a text row and a voice
/// row (PlayerChatCtrlNew) and shows a speaker message in the one that fits it for the show time,
/// fades the lane's horn back out over the fade time, then hides and reports that it is done. The
/// guild marker shows for guild recruiting lines.
/// </summary>
public class HornCtrl : MonoBehaviour
{
	public delegate void OnHornShowFinish();

	private PlayerChatCtrlNew m_TextCtrl;
	private PlayerChatCtrlNew m_VoiceCtrl;
	private GameObject m_TxtOffset;
	private UISlicedSprite m_HornBack;
	private GameObject m_Guild;

	private OnHornShowFinish m_OnFinish;
	private float m_fFadeStart;
	private float m_fFadeEnd;
	private bool m_bShowing;

	public void InitCtrl(PlayerChatCtrlNew textCtrl, PlayerChatCtrlNew voiceCtrl, UIPanel txtPanel, GameObject txtOffset, UISlicedSprite hornBack, GameObject guild)
	{
		m_TextCtrl = textCtrl;
		m_VoiceCtrl = voiceCtrl;
		m_TxtOffset = txtOffset;
		m_HornBack = hornBack;
		m_Guild = guild;
	}

	public bool Visible
	{
		get { return gameObject.activeSelf; }
		set
		{
			if (!value)
			{
				m_bShowing = false;
				m_OnFinish = null;
				if (null != m_TextCtrl)
					m_TextCtrl.ClearToInit();
				if (null != m_VoiceCtrl)
					m_VoiceCtrl.ClearToInit();
			}
			gameObject.SetActive(value);
		}
	}

	public void ShowHorn(ChatMsgRecord msg, float fShowTime, float fFadeTime, OnHornShowFinish onFinish)
	{
		if (msg == null)
			return;

		Visible = true;
		PlayerChatCtrlNew ctrl = msg.isText ? m_TextCtrl : m_VoiceCtrl;
		PlayerChatCtrlNew other = msg.isText ? m_VoiceCtrl : m_TextCtrl;
		if (null != other)
			other.ClearToInit();
		if (null != ctrl)
		{
			ctrl.SetMsg(msg, true);
			ctrl.SetActive(true);
		}
		if (null != m_TxtOffset)
			m_TxtOffset.SetActive(msg.isText);
		if (null != m_HornBack)
			m_HornBack.enabled = true;
		if (null != m_Guild)
			m_Guild.SetActive(msg.isGuildRecruit);
		SetAlpha(1f);

		m_OnFinish = onFinish;
		float fNow = Time.realtimeSinceStartup;
		m_fFadeStart = fNow + Mathf.Max(0f, fShowTime);
		m_fFadeEnd = m_fFadeStart + Mathf.Max(0f, fFadeTime);
		m_bShowing = true;
	}

	// The row of this lane whose message object was clicked, or null.
	public PlayerChatCtrlNew GetChatCtrlFromClickedObject(GameObject obj)
	{
		if (!m_bShowing || null == obj)
			return null;
		if (null != m_TextCtrl && m_TextCtrl.IsClickedMsgObject(obj))
			return m_TextCtrl;
		if (null != m_VoiceCtrl && m_VoiceCtrl.IsClickedMsgObject(obj))
			return m_VoiceCtrl;
		return null;
	}

	private void SetAlpha(float fAlpha)
	{
		if (null != m_HornBack)
			m_HornBack.alpha = fAlpha;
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
			SetAlpha(1f - (fNow - m_fFadeStart) / (m_fFadeEnd - m_fFadeStart));
			return;
		}

		OnHornShowFinish onFinish = m_OnFinish;
		Visible = false;
		SetAlpha(1f);
		if (onFinish != null)
			onFinish();
	}
}
