/*
 * Forwards NGUI input events from this object to a named method on a target object, or on the
 * target and all its children, through SendMessage. Only the event chosen by trigger sends
 * functionName. A long press can be configured: OnPress starts a timer, Update sends
 * HoldingFunction once HoldTime passes, and the release sends HoldReleaseFunction or
 * HoldFailFunction. Clicks can be throttled by a time window and dropped after a drag. The disable
 * and notOpen flags pick the sprite, and notOpen makes Send show a message box instead of sending.
 */
using UnityEngine;

/// <summary>
/// Unity's event system prevents one from adding new event types,
/// so to circumvent this, we use SendMessage instead.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Message")]
public class UIButtonMessage : MonoBehaviour
{
	/// <summary>
	/// Picks the single input event that calls Send with functionName; the other events send
	/// nothing for it.
	/// </summary>
	public enum Trigger
	{
		OnClick = 0,
		OnMouseOver = 1,
		OnMouseOut = 2,
		OnPress = 3,
		OnRelease = 4,
		OnDoubleClick = 5,
	}

	/// <summary>
	/// Object that will be receiving the messages.
	/// </summary>

	public GameObject target;

	/// <summary>
	/// Function that will be called on the target.
	/// </summary>

	public string functionName;

	/// <summary>
	/// Controls when the click message is sent.
	/// </summary>

	public Trigger trigger = Trigger.OnClick;

	/// <summary>
	/// Whether the target's children will also receive the message.
	/// </summary>

	public bool includeChildren = false;

	/// <summary>
	/// The long-press path is active only when HoldTime is above 0.001 seconds; the three names are
	/// sent by SendHoldEvent, and an empty name sends nothing.
	/// </summary>
	public string HoldingFunction = "";
	public string HoldReleaseFunction = "";
	public string HoldFailFunction = "";
	public float HoldTime = 0f;
	public bool NoSendClickAfterDrag = false;
	/// <summary>
	/// A negative value makes Start use CommonHeader.DEFAULT_CLICK_LIMIT_TIME, and a value of zero
	/// turns throttling off.
	/// </summary>
	public float ClickLimitTime = -1f;

	public bool disable = false;
	public bool notOpen = false;
	public bool LimitOpen = false;
	public UISprite Sprite;
	public UILabel Label;
	public string enableSprite = null;
	public string disableSprite = null;
	public int LevelLimit = -1;
	public int StarLimit = -1;

	public int MessageId = -1;

	/// <summary>
	/// A press moves None to WaitSendHolding, Update moves it to WaitSendRelease, and release moves
	/// it to Finished. Finished lasts until the next press, so the OnClick that follows a completed
	/// hold is ignored.
	/// </summary>
	enum HoldEventState
	{
		None = 0,
		WaitSendHolding,
		WaitSendRelease,
		Finished,
	}	

	bool mStarted = false;
	bool mHighlighted = false;
	BoxCollider boxCollider = null;
	float mPressBeginTime = 0f;
	HoldEventState mHoldState = HoldEventState.None;
	bool mThisTimeDrag = false;
	
	/// <summary>
	/// Optional veto asked by Send only; hold events skip it.
	/// </summary>
	public delegate bool CanClickCheck();
	public CanClickCheck ClickCheckFunction = null;

	float m_fClickLimitTime;
	/// <summary>
	/// Holds the earliest time the next click is accepted, not the time of the last click.
	/// </summary>
	float m_fLastClickTime;

	void Start ()
	{
		m_fClickLimitTime = ClickLimitTime < 0f ? CommonHeader.DEFAULT_CLICK_LIMIT_TIME : ClickLimitTime;
		m_fLastClickTime = 0f;
		
		boxCollider = gameObject.GetComponent<BoxCollider>();
		mStarted = true;
		
		if (null != Sprite)
		{
			// Overwrites any preset enableSprite with the sprite the button starts with.
			enableSprite = Sprite.spriteName;
		}
		
		if (disable || notOpen)
		{
			if (null != Sprite)
			{
				Sprite.spriteName = disableSprite;
			}
		}
		else
		{
			if(null != Sprite)
			{
				Sprite.spriteName = enableSprite;
			}
		}
	}

	void Update()
	{
		// Fires once per press: with HoldTime 1 and a press at 10.0, the first frame at time 11.0
		// or later sends HoldingFunction with gameObject as the value.
		if ( mHoldState == HoldEventState.WaitSendHolding
			&& Time.time >= mPressBeginTime + HoldTime)
		{
			mHoldState = HoldEventState.WaitSendRelease;
			SendHoldEvent(HoldingFunction, gameObject);
		}
	}

	void DisableButton()
	{
		if( null != Sprite )
		{
			Sprite.spriteName = disableSprite;
		}
		
		if( null != Label )
		{
			Label.color = GlobalScriptInstanceMgr.Instance.UISetting.BtnDisableColorTint;
			Label.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.BtnDisableEffect;
			Label.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.BtnDisableEffectColor;			
		}
		
		if( null != boxCollider)
		{
			// With the collider off, no further input events reach this component until
			// EnableButton turns it back on.
			boxCollider.enabled = false;
		}
		
		disable = true;
	}
	
	void EnableButton()
	{
		if( null != Sprite)
		{
			Sprite.spriteName = enableSprite;			
		}
		
		if( null != Label)
		{
			Label.color = GlobalScriptInstanceMgr.Instance.UISetting.BtnColorTint;
			Label.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.BtnEffect;
			Label.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.BtnEffectColor;			
		}
		
		if( null != boxCollider)
		{
			boxCollider.enabled = true;
		}
		
		disable = false;
	}

	bool HasHoldEvent()
	{
		return HoldTime > 0.001f;
	}
	
	bool IsResponsedHoldEvent()
	{
		return mHoldState == HoldEventState.WaitSendRelease 
			|| HoldEventState.Finished == mHoldState;
	}
	
	public void ClearHoldEvent()
	{
		mHoldState = HoldEventState.None;
		
		HoldTime = 0f;
		HoldingFunction = string.Empty;
		HoldReleaseFunction = string.Empty;
		HoldFailFunction = string.Empty;
	}
	
	void OnEnable ()
	{
		// Only reruns the hover logic if the button was highlighted before being disabled, so an
		// OnMouseOut trigger can fire if the pointer left in the meantime.
		if (mStarted && mHighlighted) OnHover(UICamera.IsHighlighted(gameObject));
	}

	void OnHover (bool isOver)
	{
		if (enabled)
		{
			if (isOver && trigger == Trigger.OnMouseOver)
			{
				Send(isOver); 
			}
			else if (!isOver && trigger == Trigger.OnMouseOut)
			{
				Send(isOver);
			}
			
			mHighlighted = isOver;
		}
	}

	void OnPress (bool isPressed)
	{
		if (isPressed)
		{
			// Reset on every press, even while disabled, so the click handlers see only drags
			// since the latest press.
			mThisTimeDrag = false;
		}
		
		if (enabled)
		{
			// 当按钮启用状态
			if (HasHoldEvent())
			{
				// 当添加了长按事件后的执行流程为：
				// 1-按下事件，只是纪录白按下了一个按钮的时间
				// 2-在第一次Update时，判断如果当前按下时长超过指定长度时
				//		----> 长按事件触发，同时纪录为【等待长按事件响应结果】
				// 3-待按钮弹起时，判断纪录状态：
				// 	a-如果纪录为【等待长按事件响应结果】时，响应长按事件的弹起事件
				//  b-如果未纪录或其他纪录时，响应普通点击事件（单按钮指定点击安全识间内无效）
				if ( isPressed )
				{
					mPressBeginTime = Time.time;
					mHoldState = HoldEventState.WaitSendHolding;
					// The early return means an OnPress trigger never sends while a hold is
					// configured.
					return;
				}
				else
				{
					if ( mHoldState == HoldEventState.WaitSendRelease )
					{
						// 响应长按事件的弹起事件
						mHoldState = HoldEventState.Finished;
						SendHoldEvent( HoldReleaseFunction, isPressed );
						return;
					}
					else
					{
						mHoldState = HoldEventState.None;
						
						// This is a release before the hold fired; execution falls through, so an
						// OnRelease trigger still sends.
						SendHoldEvent( HoldFailFunction, isPressed);
					}
				}
			}
			
			if ( isPressed && trigger == Trigger.OnPress
				|| !isPressed && trigger == Trigger.OnRelease)
			{
				Send(isPressed);
			}
		}		
	}
	
	void OnForceClick()
	{
		if (enabled && (trigger == Trigger.OnClick))
		{
			Send(gameObject);
		}
	}

	void OnClick ()
	{
		// 如果是拖动完成后，不允许发送点击事件，则返回
		if (NoSendClickAfterDrag && mThisTimeDrag && !NoviceGuideMgr.instance.IsPlayingGuide())
		{
			return;
		}
		
		if ( m_fClickLimitTime > 0f )
		{
			// Example with a 0.5 window: a click at 3.0 sets 3.5, a click at 3.2 is dropped, and
			// one at 3.6 is accepted. The window moves before the enabled and hold checks, so a
			// click that is not sent still starts a new window.
			if ( m_fLastClickTime > Time.time )
			{
				return;
			}
			else
			{
				m_fLastClickTime = Time.time + m_fClickLimitTime;
			}
		}
		
		if ( enabled )
		{
			if ( !IsResponsedHoldEvent() )
			{
				if ( trigger == Trigger.OnClick )
				{
					Send(gameObject);
				}
			}
		}
	}
	
	void OnDoubleClick()
	{
		if ( NoSendClickAfterDrag && mThisTimeDrag )
		{
			return;
		}
		
		if ( enabled )
		{
			if ( IsResponsedHoldEvent() )
			{
				return;
			}
			
			if ( trigger == Trigger.OnDoubleClick )
			{
				Send( gameObject );
			}		
		}
	}
	
	void OnDrag( Vector2 delta )
	{
		mThisTimeDrag = true;
	}
	
	void Send (object value)
	{
		if (notOpen)
		{
			// This check comes before the enabled and functionName checks. A NoviceNewModule
			// supplies its own lock text; otherwise a fixed message id is shown.
			NoviceNewModule newSender = gameObject.GetComponent<NoviceNewModule>();
			if (newSender != null)
			{
				MessageBox.Instance.CreateMsgBoxOnlyBtn(newSender.LvData.LockMessage, null);
				return ;
			}
			MessageBox.Instance.CreateMessageIdBoxOnlyOk(149);
			return;
		}
		
		if (!enabled || !gameObject.activeInHierarchy || string.IsNullOrEmpty(functionName))
			return;
		if( ClickCheckFunction != null )
		{
			if( !ClickCheckFunction() )
			{
				return;
			}
		}
		
		// Sending these names to this object would re-enter its own handlers, so they are refused.
		if (functionName == "OnPress" || functionName == "OnHover" || functionName == "OnClick") return;
		
		// The fallback is stored in the field, so target stays set to this object afterwards.
		if (target == null) target = gameObject;

		if (includeChildren)
		{
			// GetComponentsInChildren includes the target itself but, by default, skips inactive
			// children.
			var transforms = target.GetComponentsInChildren<Transform>();

			for (int i = 0, imax = transforms.Length; i < imax; ++i)
			{
				Transform t = transforms[i];
				t.gameObject.SendMessage(functionName, value, SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{
			target.SendMessage(functionName, value, SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary>
	/// Routes like Send but silently ignores notOpen and does not consult ClickCheckFunction or the
	/// reserved-name filter.
	/// </summary>
	void SendHoldEvent( string szFunctionName, object value )
	{
		if ( string.IsNullOrEmpty(szFunctionName)) 
		{
			return;
		}
		
		if ( !enabled || !gameObject.activeInHierarchy)
		{
			return;
		}
		
		if (notOpen)
		{
			return;
		}

		if (target == null) target = gameObject;
		
		if (includeChildren)
		{
			var transforms = target.GetComponentsInChildren<Transform>();
			
			for (int i = 0, imax = transforms.Length; i < imax; ++i)
			{
				Transform t = transforms[i];
				t.gameObject.SendMessage(szFunctionName, value, SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{
			target.SendMessage(szFunctionName, value, SendMessageOptions.DontRequireReceiver);
		}		
	}
}
