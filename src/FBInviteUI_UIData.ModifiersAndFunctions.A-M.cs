/*
 * Wraps the class's UI references in accessors that guard against null, so callers can show, hide,
 * enable, relabel or re-lay-out an element without first checking whether its reference is set.
 * Each getter falls back to false, string.Empty or 0 when its field is null, and each setter
 * silently drops the write in that case. Properties ending in _Active act on a whole GameObject
 * through activeSelf and SetActive. Properties ending in _enabled flip only a component's own
 * flag, and the _Text, _MsgId and _spriteName properties pass straight through to the matching
 * member. The accessors share no state beyond the fields they wrap and need no particular call
 * order.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public partial class FBInviteUI_UIData
{
	/// <summary>
	/// Reports the object's own active flag, not its effective state: activeSelf can be true while
	/// a parent is inactive, so true does not mean the object is visible on screen.
	/// </summary>
	public bool avtParent_Active
	{
		// NoInlining stops the JIT from folding this accessor into its callers; every getter,
		// setter and Reposition method here carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The && short-circuits, so activeSelf is read only once the null test passes; a
			// missing avtParent reads as inactive instead of throwing.
			return null != avtParent && avtParent.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// With no target the write is dropped. For example, setting true and then reading back
			// yields false, not the value just written.
			if(null != avtParent)
				avtParent.SetActive(value);
		}
	}

	/// <summary>
	/// Works through the component's GameObject, so hiding it also hides every other component and
	/// child on that object, unlike CallBackHandIconMono_enabled below.
	/// </summary>
	public bool CallBackHandIconMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CallBackHandIconMono && CallBackHandIconMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CallBackHandIconMono)
				CallBackHandIconMono.gameObject.SetActive(value);
		}
	}

	/// <summary>
	/// Toggles only this component's enabled flag while its GameObject stays as it is, so the two
	/// properties can disagree, e.g. _Active true with _enabled false.
	/// </summary>
	public bool CallBackHandIconMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reports the enabled flag alone, so it can be true even while the GameObject is
			// inactive.
			return null != CallBackHandIconMono && CallBackHandIconMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CallBackHandIconMono)
				CallBackHandIconMono.enabled = value;
		}
	}

	/// <summary>
	/// Same GameObject-level switch as the other _Active wrappers, but applied to the grid's
	/// object, which also hides everything the grid holds.
	/// </summary>
	public bool CallBackItemPageGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CallBackItemPageGrid && CallBackItemPageGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CallBackItemPageGrid)
				CallBackItemPageGrid.gameObject.SetActive(value);
		}
	}

	public bool CallBackItemPageGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CallBackItemPageGrid && CallBackItemPageGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CallBackItemPageGrid)
				CallBackItemPageGrid.enabled = value;
		}
	}

	/// <summary>
	/// Forwards a single Reposition call to the grid and does nothing when the grid is null;
	/// nothing here defers or repeats it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CallBackItemPageGrid_Reposition()
	{
		if(null != CallBackItemPageGrid)
			CallBackItemPageGrid.Reposition();
	}

	public bool CallBackItemPageObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CallBackItemPageObj && CallBackItemPageObj.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CallBackItemPageObj)
				CallBackItemPageObj.SetActive(value);
		}
	}

	/// <summary>
	/// The field name already ends in _Active, so the wrapper name carries the suffix twice; it
	/// still only reads and writes activeSelf.
	/// </summary>
	public bool cb_Active_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != cb_Active && cb_Active.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != cb_Active)
				cb_Active.SetActive(value);
		}
	}

	public bool cb_Award03_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != cb_Award03 && cb_Award03.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != cb_Award03)
				cb_Award03.SetActive(value);
		}
	}

	public bool cb_Finish_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != cb_Finish && cb_Finish.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != cb_Finish)
				cb_Finish.SetActive(value);
		}
	}

	public bool cb_Going_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != cb_Going && cb_Going.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != cb_Going)
				cb_Going.SetActive(value);
		}
	}

	/// <summary>
	/// Hiding this object through the setter also removes it from input, because an inactive
	/// GameObject receives no events.
	/// </summary>
	public bool CloseBT_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != CloseBT && CloseBT.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != CloseBT)
				CloseBT.SetActive(value);
		}
	}

	/// <summary>
	/// Shows or hides the label's whole GameObject, whereas FailedTipsLabel_enabled only switches
	/// the label component.
	/// </summary>
	public bool FailedTipsLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FailedTipsLabel && FailedTipsLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != FailedTipsLabel)
				FailedTipsLabel.gameObject.SetActive(value);
		}
	}

	public bool FailedTipsLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != FailedTipsLabel && FailedTipsLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != FailedTipsLabel)
				FailedTipsLabel.enabled = value;
		}
	}

	/// <summary>
	/// A missing label reads as string.Empty, the same as a label whose text is really empty, so
	/// this getter cannot tell the two apart.
	/// </summary>
	public string FailedTipsLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != FailedTipsLabel)
				return FailedTipsLabel.text;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Only the label reference is checked here. The incoming value, null included, is
			// handed to text unchanged.
			if(null != FailedTipsLabel)
				FailedTipsLabel.text = value;
		}
	}

	/// <summary>
	/// Returns 0 both when the label is missing and when its MsgId really is 0.
	/// </summary>
	public int FailedTipsLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != FailedTipsLabel)
				return FailedTipsLabel.MsgId;
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Writes MsgId without touching text here; how the two interact is left to the label
			// type itself.
			if(null != FailedTipsLabel)
				FailedTipsLabel.MsgId = value;
		}
	}

	/// <summary>
	/// Like CallBackHandIconMono_Active, this switches the owning GameObject rather than the
	/// component alone.
	/// </summary>
	public bool GiftHandIconMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GiftHandIconMono && GiftHandIconMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != GiftHandIconMono)
				GiftHandIconMono.gameObject.SetActive(value);
		}
	}

	public bool GiftHandIconMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != GiftHandIconMono && GiftHandIconMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != GiftHandIconMono)
				GiftHandIconMono.enabled = value;
		}
	}

	public bool ItemFinishTag_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemFinishTag && ItemFinishTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemFinishTag)
				ItemFinishTag.SetActive(value);
		}
	}

	/// <summary>
	/// Although named like a GameObject, ItemPageGridObj is used as a component: its active state
	/// goes through .gameObject, and it also exposes enabled and Reposition.
	/// </summary>
	public bool ItemPageGridObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemPageGridObj && ItemPageGridObj.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemPageGridObj)
				ItemPageGridObj.gameObject.SetActive(value);
		}
	}

	public bool ItemPageGridObj_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemPageGridObj && ItemPageGridObj.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemPageGridObj)
				ItemPageGridObj.enabled = value;
		}
	}

	/// <summary>
	/// Lays out ItemPageGridObj again through its own Reposition; a null grid makes this a no-op.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ItemPageGridObj_Reposition()
	{
		if(null != ItemPageGridObj)
			ItemPageGridObj.Reposition();
	}

	public bool ItemPageObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemPageObj && ItemPageObj.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemPageObj)
				ItemPageObj.SetActive(value);
		}
	}

	public bool ItemSendBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemSendBtn && ItemSendBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemSendBtn)
				ItemSendBtn.SetActive(value);
		}
	}

	/// <summary>
	/// Switches the GameObject that carries ItemSendMono, which is a different reference from
	/// ItemSendBtn above even though the two names are similar.
	/// </summary>
	public bool ItemSendMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemSendMono && ItemSendMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemSendMono)
				ItemSendMono.gameObject.SetActive(value);
		}
	}

	public bool ItemSendMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ItemSendMono && ItemSendMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ItemSendMono)
				ItemSendMono.enabled = value;
		}
	}

	public bool leftBgSprite_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != leftBgSprite && leftBgSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != leftBgSprite)
				leftBgSprite.gameObject.SetActive(value);
		}
	}

	public bool leftBgSprite_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != leftBgSprite && leftBgSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != leftBgSprite)
				leftBgSprite.enabled = value;
		}
	}

	/// <summary>
	/// A missing sprite reads as string.Empty. The setter assigns any name, empty included, without
	/// checking it.
	/// </summary>
	public string leftBgSprite_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != leftBgSprite)
				return leftBgSprite.spriteName;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != leftBgSprite)
				leftBgSprite.spriteName = value;
		}
	}

	/// <summary>
	/// Each logo has its own wrapper, so showing one does not hide the other; callers must set both
	/// explicitly.
	/// </summary>
	public bool Logo_Facebook_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Logo_Facebook && Logo_Facebook.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != Logo_Facebook)
				Logo_Facebook.SetActive(value);
		}
	}

	public bool Logo_Zalo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != Logo_Zalo && Logo_Zalo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != Logo_Zalo)
				Logo_Zalo.SetActive(value);
		}
	}

	public bool m_AwardBtnGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardBtnGo && m_AwardBtnGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardBtnGo)
				m_AwardBtnGo.SetActive(value);
		}
	}

	/// <summary>
	/// m_AwardGrid is a component, so _Active goes through its gameObject, while
	/// m_AwardGridGo_Active below switches a separate GameObject reference.
	/// </summary>
	public bool m_AwardGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardGrid && m_AwardGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardGrid)
				m_AwardGrid.gameObject.SetActive(value);
		}
	}

	public bool m_AwardGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardGrid && m_AwardGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardGrid)
				m_AwardGrid.enabled = value;
		}
	}

	/// <summary>
	/// Re-lays out m_AwardGrid through its own Reposition and is skipped silently when the grid is
	/// null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void m_AwardGrid_Reposition()
	{
		if(null != m_AwardGrid)
			m_AwardGrid.Reposition();
	}

	public bool m_AwardGridGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardGridGo && m_AwardGridGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardGridGo)
				m_AwardGridGo.SetActive(value);
		}
	}

	public bool m_AwardPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardPanel && m_AwardPanel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardPanel)
				m_AwardPanel.SetActive(value);
		}
	}

	public bool m_AwardTipLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardTipLabel && m_AwardTipLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardTipLabel)
				m_AwardTipLabel.gameObject.SetActive(value);
		}
	}

	public bool m_AwardTipLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardTipLabel && m_AwardTipLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardTipLabel)
				m_AwardTipLabel.enabled = value;
		}
	}

	/// <summary>
	/// Same fallback as FailedTipsLabel_Text: a missing m_AwardTipLabel and an empty label both
	/// read as string.Empty.
	/// </summary>
	public string m_AwardTipLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != m_AwardTipLabel)
				return m_AwardTipLabel.text;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardTipLabel)
				m_AwardTipLabel.text = value;
		}
	}

	/// <summary>
	/// 0 doubles as the "no label" result, so a caller that gets 0 cannot tell whether the label
	/// exists.
	/// </summary>
	public int m_AwardTipLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != m_AwardTipLabel)
				return m_AwardTipLabel.MsgId;
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardTipLabel)
				m_AwardTipLabel.MsgId = value;
		}
	}

	/// <summary>
	/// m_AwardTipLabel1 is wrapped independently of m_AwardTipLabel, so changing one label's text,
	/// MsgId or visibility leaves the other untouched.
	/// </summary>
	public bool m_AwardTipLabel1_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardTipLabel1 && m_AwardTipLabel1.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardTipLabel1)
				m_AwardTipLabel1.gameObject.SetActive(value);
		}
	}

	public bool m_AwardTipLabel1_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardTipLabel1 && m_AwardTipLabel1.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardTipLabel1)
				m_AwardTipLabel1.enabled = value;
		}
	}

	public string m_AwardTipLabel1_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != m_AwardTipLabel1)
				return m_AwardTipLabel1.text;
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardTipLabel1)
				m_AwardTipLabel1.text = value;
		}
	}

	/// <summary>
	/// Mirrors m_AwardTipLabel_MsgId: 0 when the label is missing, and writes are dropped in that
	/// case.
	/// </summary>
	public int m_AwardTipLabel1_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != m_AwardTipLabel1)
				return m_AwardTipLabel1.MsgId;
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardTipLabel1)
				m_AwardTipLabel1.MsgId = value;
		}
	}

	public bool m_AwardUIGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_AwardUIGo && m_AwardUIGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_AwardUIGo)
				m_AwardUIGo.SetActive(value);
		}
	}

	public bool m_callBackBtnGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_callBackBtnGo && m_callBackBtnGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_callBackBtnGo)
				m_callBackBtnGo.SetActive(value);
		}
	}

	/// <summary>
	/// Hiding the drag panel's GameObject also deactivates whatever it contains, whereas
	/// m_CallbackDragPanel_enabled only stops the component.
	/// </summary>
	public bool m_CallbackDragPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_CallbackDragPanel && m_CallbackDragPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_CallbackDragPanel)
				m_CallbackDragPanel.gameObject.SetActive(value);
		}
	}

	/// <summary>
	/// Disabling the component leaves the object and its children active and visible.
	/// </summary>
	public bool m_CallbackDragPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_CallbackDragPanel && m_CallbackDragPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_CallbackDragPanel)
				m_CallbackDragPanel.enabled = value;
		}
	}

	/// <summary>
	/// Only the GameObject's active flag is wrapped for this reference, so hiding it hides the
	/// whole object, and a null reference reads as hidden.
	/// </summary>
	public bool m_CallBackFBName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != m_CallBackFBName && m_CallBackFBName.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_CallBackFBName)
				m_CallBackFBName.gameObject.SetActive(value);
		}
	}
}
