/*
 * Runs a chat voice-message bubble. Assigning speakerData shows the duration, sizes the background
 * by duration and registers the control with PlayerChat's sound recorder. Play starts, stops or
 * switches playback through that recorder. OnVoicePlaySound and SoundFinishCallBack are the
 * playback start and end hooks, and they drive the speaker animation, the unread flag and room
 * auto-play state.
 */
using UnityEngine;

public class UIVoiceCtrlNew
{
	public GameObject RootObject;

	public UILabel TimeLenLabel;

	public UISlicedSprite BackGroundSprite;

	public bool IsCustomSize;

	public GameObject NewMsgFlag;

	public GameObject FinishFlag;

	public UISpriteAnimation SpeakerAnim;

	public VipChatFacade VipChatBG;

	public bool IsRoomAutoPlay;

	public ChatMsgRecord RoomAutoPlayMsg;

	public SpeakerData m_Data;

	private float m_fTimeLen;

	private bool m_IsPlaying;

	public delegate void OnVoicePlay();

	public OnVoicePlay onVoicePlayCallback;

	/// <summary>
	/// Width range, applied as the background's x scale, that recording lengths are mapped onto
	/// linearly.
	/// </summary>
	public static float MIN_VOICE_CTRL_LEN = 140f;

	public static float MAX_VOICE_CTRL_LEN = 250f;

	public SpeakerData speakerData
	{
		get
		{
			return m_Data;
		}
		set
		{
			m_Data = value;
			// value must be non-null because TimeLen is read at once, and registration repeats on
			// every assignment.
			SetVoiceLen(m_Data.TimeLen);
			PlayerChat.Instance.soundRecord.AddUIVoiceCtrlNewList(this);
		}
	}

	public UISprite Background => BackGroundSprite;

	public bool played
	{
		set
		{
			// Only a setter exists: true hides the new-message flag and false shows it.
			bool seen = value;
			if (null != NewMsgFlag)
			{
				NewMsgFlag.SetActive(!seen);
			}
		}
	}

	public void Init()
	{
		if (null != SpeakerAnim)
		{
			SpeakerAnim.framesPerSecond = 5;
		}
		// A forced stop, so a fresh bubble shows the finish flag with the speaker icon hidden.
		StopAnimation(true);
	}

	public void ResetCtrl()
	{
		if (null != VipChatBG)
		{
			VipChatBG.Reset(0);
		}
	}

	public void OnVoicePlaySound(float timePos)
	{
		PlayAnimation();
		played = true;
		if (onVoicePlayCallback != null)
		{
			onVoicePlayCallback();
		}
		if (IsRoomAutoPlay && RoomAutoPlayMsg != null)
		{
			RoomAutoPlayMsg.played = true;
		}
	}

	public void SoundFinishCallBack(bool pause)
	{
		Debug.Log("android logcat SoundFinishCallBack:" + pause);
		StopAnimation(pause);
		IsRoomAutoPlay = false;
		// The queued message is removed before the reference is cleared, so the removal call sees
		// the message that just played.
		PlayerChat.Instance.RemoveRoomVoicePlayList(RoomAutoPlayMsg);
		RoomAutoPlayMsg = null;
	}

	public void Play()
	{
		OnClickSound();
	}

	private void OnClickSound()
	{
		if (m_Data == null)
		{
			ClientLog.Instance.LogError("Invalid Sound Key.");
		}
		else
		{
			if (string.IsNullOrEmpty(m_Data.SoundNameKey))
			{
				ClientLog.Instance.LogError("Invalid Sound Key.");
				return;
			}
			// Any current playback is stopped first. If it was this same key the click acts as a
			// toggle and stops there, otherwise this key starts.
			if (!string.IsNullOrEmpty(PlayerChat.Instance.soundRecord.PlaySoundNameKey))
			{
				bool b = PlayerChat.Instance.soundRecord.PlaySoundNameKey == m_Data.SoundNameKey;
				PlayerChat.Instance.soundRecord.StopPlayRecord();
				if (b)
				{
					return;
				}
			}
			PlayerChat.Instance.soundRecord.PlayRecordSoundNew(m_Data.SoundNameKey);
		}
	}

	private void SetVoiceLen(float timeLen)
	{
		// Rounded up, so 2.1 seconds shows as "3s" and sizes as 3.
		int num = Mathf.CeilToInt(timeLen);
		if (null != TimeLenLabel)
		{
			TimeLenLabel.text = StringFormat.Format("{0}s", num);
		}
		SetCtrlLen(num);
	}

	public void SetChatStyle(IxbeLix.PlayerBaseInfo baseInfo)
	{
		if (baseInfo == null || baseInfo.BaseFashionIds == null || null == VipChatBG)
		{
			return;
		}
		// Only info holding fashion key 9 gets VIP styling. A positive decal id hides the plain
		// sprite, and zero or less keeps it.
		if (!baseInfo.BaseFashionIds.ContainsKey(9))
		{
			return;
		}
		int diamondBackGroundId = DiamondMemberMgr.Instance.GetVipDecalId(baseInfo, IxbeLix.FashionSubType.CHAT_EXPRESSION_PKG);
		VipChatBG.Reset(diamondBackGroundId);
		if (null != BackGroundSprite)
		{
			BackGroundSprite.gameObject.SetActive(diamondBackGroundId <= 0);
		}
	}

	private void SetCtrlLen(float timeLen)
	{
		if (IsCustomSize)
		{
			return;
		}
		// Stored before clamping so ResetBackGround can recompute the width. Custom-size bubbles
		// keep neither.
		m_fTimeLen = timeLen;
		float value = Mathf.Clamp(timeLen, 4f, RechargeSystem.Instance.getMaxRecordTime());
		// With a max record time of 60, lengths up to 4 give 140, 32 gives 195 and 60 or more
		// gives 250. The max must exceed 4.
		float t = (value - 4f) / (RechargeSystem.Instance.getMaxRecordTime() - 4f);
		timeLen = Mathf.Lerp(MIN_VOICE_CTRL_LEN, MAX_VOICE_CTRL_LEN, t);
		if (null != BackGroundSprite)
		{
			Vector3 localScale2 = BackGroundSprite.transform.localScale;
			localScale2.x = timeLen;
			BackGroundSprite.transform.localScale = localScale2;
		}
	}

	public void ResetBackGround(bool bForceOther)
	{
		if (!IsCustomSize && null != BackGroundSprite)
		{
			// Same mapping as SetCtrlLen, applied to the stored length with the current max record
			// time.
			float value = Mathf.Clamp(m_fTimeLen, 4f, RechargeSystem.Instance.getMaxRecordTime());
			float t = (value - 4f) / (RechargeSystem.Instance.getMaxRecordTime() - 4f);
			float timeLen = Mathf.Lerp(MIN_VOICE_CTRL_LEN, MAX_VOICE_CTRL_LEN, t);
			Vector3 localScale = BackGroundSprite.transform.localScale;
			localScale.x = timeLen;
			BackGroundSprite.transform.localScale = localScale;
		}
	}

	public float Height
	{
		get
		{
			if (null == BackGroundSprite)
			{
				return 0f;
			}
			return BackGroundSprite.transform.localScale.y;
		}
	}

	public void PlayAnimation()
	{
		m_IsPlaying = true;
		if (null != SpeakerAnim)
		{
			SpeakerAnim.gameObject.SetActive(true);
			SpeakerAnim.Reset();
		}
		if (null != FinishFlag)
		{
			FinishFlag.SetActive(false);
		}
	}

	public void StopAnimation(bool force)
	{
		m_IsPlaying = false;
		// Without the icon there is nothing to switch, so only
		// m_IsPlaying is updated.
		if (null == SpeakerAnim)
		{
			return;
		}
		// A forced stop hides the icon at once. Otherwise the animation keeps running with
		// OnAnimationFinished as its callback, which then forces the stop.
		if (force)
		{
			SpeakerAnim.gameObject.SetActive(false);
			SpeakerAnim.Reset();
			if (null != FinishFlag)
			{
				FinishFlag.SetActive(true);
			}
			// Clearing the callback keeps an earlier unforced stop from firing again later.
			SpeakerAnim.callback = null;
		}
		else
		{
			SpeakerAnim.callback = OnAnimationFinished;
		}
	}

	private void OnAnimationFinished()
	{
		StopAnimation(true);
	}
}
