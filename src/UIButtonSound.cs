/*
 * Plays a sound for UI events on this GameObject, using the configured clip package or a fixed
 * disabled-sound package when the button is flagged disabled or not open. Start copies those two
 * flags from a UIButtonMessage on the same object, if one exists, and resolves the click cooldown.
 * SetOpen can overwrite the flags later. Each handler plays only while the component is enabled
 * and the event matches trigger, and OnClick also drops clicks inside the cooldown.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// Attach this script as a parent of UIButton to make it produce sounds when clicked.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Sound")]
public class UIButtonSound : MonoBehaviour
{
	public string audioClipPKG;
	/// <summary>
	/// When to play a sound associated with the button..
	/// </summary>
	public enum Trigger { OnClick, OnMouseOver, OnMouseOut, OnPress, OnRelease, }
	public Trigger trigger = Trigger.OnClick;
	///// <summary>
	///// Volume of sound effects, relative to the listener's volume.
	///// </summary>
	public float volume = 1f;
	
	///// <summary>
	///// Pitch of sound effects -- the lower the deeper.
	///// </summary>
	public float pitch = 1.0f;
	
	/// <summary>
	/// A negative value means use CommonHeader.DEFAULT_CLICK_LIMIT_TIME, and zero turns the
	/// cooldown in OnClick off.
	/// </summary>
	public float ClickLimitTime = -1.0f;

	private float m_fClickLimitTime = CommonHeader.DEFAULT_CLICK_LIMIT_TIME;
	/// <summary>
	/// Game time before which further clicks are ignored. It starts at 0, so the first click always
	/// passes.
	/// </summary>
	private float m_fLastClickTime = 0.0f;


	private bool disable = false;
	private bool notOpen = false;
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void Start () 
	{
		// If SetOpen ran before Start, these copied flags replace its values whenever a
		// UIButtonMessage is present.
		UIButtonMessage pButtonMsg = gameObject.GetComponent<UIButtonMessage>();

		if(null != pButtonMsg)
		{
			disable = pButtonMsg.disable;
			notOpen = pButtonMsg.notOpen;
		}

		m_fClickLimitTime = (ClickLimitTime < 0.0f)?CommonHeader.DEFAULT_CLICK_LIMIT_TIME:ClickLimitTime;
		m_fLastClickTime = 0.0f;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetOpen(bool bDisable, bool bNotOpen)
	{
		disable = bDisable;
		notOpen = bNotOpen;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnHover (bool isOver)
	{
		if (enabled)
		{
			if ((isOver && trigger == Trigger.OnMouseOver)||
			    (!isOver && trigger == Trigger.OnMouseOut))
			{
				// Either flag being set plays the fixed disabled-sound package instead of
				// audioClipPKG.
				if (!notOpen && !disable)
				{
					SoundTools.PlaySound(audioClipPKG, volume, false);
				}
                else
				{
					SoundTools.PlaySound("uidisable001_soundpkg", volume, false);
				}
			}
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnPress (bool isPressed)
	{
		if (enabled)
		{
			if (isPressed && trigger == Trigger.OnPress ||
			    !isPressed && trigger == Trigger.OnRelease )
			{
				if (!notOpen && !disable)
				{
					SoundTools.PlaySound(audioClipPKG, volume, false);
				}
	            else
				{
					SoundTools.PlaySound("uidisable001_soundpkg", volume, false);
				}
			}
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnForceClick()
	{
		// Matches OnClick but skips the cooldown check and leaves the stored timestamp unchanged.
		if (enabled && trigger == Trigger.OnClick)
		{
			if (!notOpen && !disable)
			{
				SoundTools.PlaySound(audioClipPKG, volume, false);
			}
            else 
			{
				SoundTools.PlaySound("uidisable001_soundpkg", volume, false);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	void OnClick ()
	{
		if(m_fClickLimitTime > 0.0f)
		{
			// Example: with a 0.5 s limit, a click at 10.0 sets the window to 10.5. A click at
			// 10.3 then returns silently, and one at 10.5 plays.
			if(m_fLastClickTime > Time.time)
			{
				return;
			}

			// The window is set before the enabled and trigger check, so a click that plays
			// nothing still starts a cooldown.
			m_fLastClickTime = Time.time + m_fClickLimitTime;
		}

		if (enabled && trigger == Trigger.OnClick)
		{
			if (!notOpen && !disable)
			{
				SoundTools.PlaySound(audioClipPKG, volume, false);
			}
            else 
			{
				SoundTools.PlaySound("uidisable001_soundpkg", volume, false);
			}
		}
	}
}
