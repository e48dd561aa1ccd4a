public partial class FBInviteUI_UIData
{
	/// <summary>
	/// Every wrapper in this class guards its backing field the same way: the getter reports false,
	/// string.Empty, 0 or null when the field is null, and the setter does nothing in that case, so
	/// callers can switch parts of the invite screen without null checks of their own. The cost is
	/// that a missing reference and a hidden or empty element read the same.
	/// </summary>
	public bool m_InviteUIGo_Active{ get{ return null != m_InviteUIGo &&  m_InviteUIGo.activeSelf;} set{ if(null != m_InviteUIGo){m_InviteUIGo.SetActive(value);}} }
	/// <summary>
	/// _enabled flips only this component's enabled flag; the game object it sits on, and any other
	/// components on that object, keep their active state. The _Active wrapper on the next line
	/// switches the whole game object instead.
	/// </summary>
	public bool m_MonoGetAwardEvent_enabled{ get{ return null != m_MonoGetAwardEvent && m_MonoGetAwardEvent.enabled;} set{ if(null != m_MonoGetAwardEvent){m_MonoGetAwardEvent.enabled = value;}} }
	/// <summary>
	/// Reads activeSelf, the object's own flag, so a true result does not mean the object is shown:
	/// under an inactive parent it stays hidden while this still reports true.
	/// </summary>
	public bool m_MonoGetAwardEvent_Active{ get{ return null != m_MonoGetAwardEvent &&  m_MonoGetAwardEvent.gameObject.activeSelf;} set{ if(null != m_MonoGetAwardEvent){m_MonoGetAwardEvent.gameObject.SetActive(value);}} }
	/// <summary>
	/// Writing false goes through SetActive, which also takes every child of the panel out of the
	/// active hierarchy without changing the children's own flags.
	/// </summary>
	public bool m_mainPanelGo_Active{ get{ return null != m_mainPanelGo &&  m_mainPanelGo.activeSelf;} set{ if(null != m_mainPanelGo){m_mainPanelGo.SetActive(value);}} }
	public bool m_OnHasRecalledBtn_Active{ get{ return null != m_OnHasRecalledBtn &&  m_OnHasRecalledBtn.activeSelf;} set{ if(null != m_OnHasRecalledBtn){m_OnHasRecalledBtn.SetActive(value);}} }
	public bool m_lvRankBtnGo_Active{ get{ return null != m_lvRankBtnGo &&  m_lvRankBtnGo.activeSelf;} set{ if(null != m_lvRankBtnGo){m_lvRankBtnGo.SetActive(value);}} }
	public bool m_InviteProgressFore_Active{ get{ return null != m_InviteProgressFore &&  m_InviteProgressFore.activeSelf;} set{ if(null != m_InviteProgressFore){m_InviteProgressFore.SetActive(value);}} }
	/// <summary>
	/// _Active toggles the input's game object, while _enabled on the next line toggles the input
	/// component only; an input that is disabled but still active stays in the scene.
	/// </summary>
	public bool m_InviteSearchNameInput_Active{ get{ return null != m_InviteSearchNameInput &&  m_InviteSearchNameInput.gameObject.activeSelf;} set{ if(null != m_InviteSearchNameInput){m_InviteSearchNameInput.gameObject.SetActive(value);}} }
	public bool m_InviteSearchNameInput_enabled{ get{ return null != m_InviteSearchNameInput && m_InviteSearchNameInput.enabled;} set{ if(null != m_InviteSearchNameInput){m_InviteSearchNameInput.enabled = value;}} }
    /// <summary>
    /// A null input field reads as string.Empty, so code reading the search text cannot tell
    /// "nothing typed" from "no input field". A value written while the field is null is discarded,
    /// not kept for later.
    /// </summary>
    public string m_InviteSearchNameInput_Text { get { return null != m_InviteSearchNameInput ? m_InviteSearchNameInput.text : string.Empty;  } set { if (null != m_InviteSearchNameInput) { m_InviteSearchNameInput.text = value; } } }
	public bool m_leftPanelGo_Active{ get{ return null != m_leftPanelGo &&  m_leftPanelGo.activeSelf;} set{ if(null != m_leftPanelGo){m_leftPanelGo.SetActive(value);}} }
	public bool m_LineShareBtn_Active{ get{ return null != m_LineShareBtn &&  m_LineShareBtn.activeSelf;} set{ if(null != m_LineShareBtn){m_LineShareBtn.SetActive(value);}} }
	public bool m_MyRankLabel_Active{ get{ return null != m_MyRankLabel && m_MyRankLabel.gameObject.activeSelf;} set{ if(null != m_MyRankLabel){m_MyRankLabel.gameObject.SetActive(value);}} }
	public bool m_MyRankLabel_enabled{ get{ return null != m_MyRankLabel && m_MyRankLabel.enabled;} set{ if(null != m_MyRankLabel){m_MyRankLabel.enabled = value;}} }
	public string m_MyRankLabel_Text{ get{ return null != m_MyRankLabel ? m_MyRankLabel.text : string.Empty; } set{ if(null != m_MyRankLabel){ m_MyRankLabel.text = value; }}  }
	/// <summary>
	/// Falls back to 0 when the label is null, so 0 also stands for "no label". A MsgId written to
	/// a null label is dropped.
	/// </summary>
	public int  m_MyRankLabel_MsgId{ get{ return null != m_MyRankLabel ? m_MyRankLabel.MsgId : 0; } set{ if(null != m_MyRankLabel){ m_MyRankLabel.MsgId = value; }}  }
	public bool m_invitePanel_Active{ get{ return null != m_invitePanel && m_invitePanel.gameObject.activeSelf;} set{ if(null != m_invitePanel){m_invitePanel.gameObject.SetActive(value);}} }
	public bool m_invitePanel_enabled{ get{ return null != m_invitePanel && m_invitePanel.enabled;} set{ if(null != m_invitePanel){m_invitePanel.enabled = value;}} }
	public bool m_lblRank_Active{ get{ return null != m_lblRank && m_lblRank.gameObject.activeSelf;} set{ if(null != m_lblRank){m_lblRank.gameObject.SetActive(value);}} }
	public bool m_lblRank_enabled{ get{ return null != m_lblRank && m_lblRank.enabled;} set{ if(null != m_lblRank){m_lblRank.enabled = value;}} }
	public string m_lblRank_Text{ get{ return null != m_lblRank ? m_lblRank.text : string.Empty; } set{ if(null != m_lblRank){ m_lblRank.text = value; }}  }
	public int  m_lblRank_MsgId{ get{ return null != m_lblRank ? m_lblRank.MsgId : 0; } set{ if(null != m_lblRank){ m_lblRank.MsgId = value; }}  }
	public bool m_lblRankSprite_Active{ get{ return null != m_lblRankSprite && m_lblRankSprite.gameObject.activeSelf;} set{ if(null != m_lblRankSprite){m_lblRankSprite.gameObject.SetActive(value);}} }
	public bool m_lblRankSprite_enabled{ get{ return null != m_lblRankSprite && m_lblRankSprite.enabled;} set{ if(null != m_lblRankSprite){m_lblRankSprite.enabled = value;}} }
	/// <summary>
	/// Returns string.Empty when the sprite field is null. A set value passes straight to
	/// spriteName with no check in this wrapper.
	/// </summary>
	public string m_lblRankSprite_spriteName{ get{ return null != m_lblRankSprite ? m_lblRankSprite.spriteName : string.Empty; } set{ if(null != m_lblRankSprite){ m_lblRankSprite.spriteName = value; }}  }
	public bool m_inviteGrid_Active{ get{ return null != m_inviteGrid && m_inviteGrid.gameObject.activeSelf;} set{ if(null != m_inviteGrid){m_inviteGrid.gameObject.SetActive(value);}} }
	public bool m_inviteGrid_enabled{ get{ return null != m_inviteGrid && m_inviteGrid.enabled;} set{ if(null != m_inviteGrid){m_inviteGrid.enabled = value;}} }
	/// <summary>
	/// Unlike the property wrappers, this is a method. It calls the grid's own Reposition once per
	/// call and does nothing when m_inviteGrid is null, so callers need no null check.
	/// </summary>
	public void m_inviteGrid_Reposition() { if(null != m_inviteGrid){ m_inviteGrid.Reposition(); } }
	public bool m_pageInfo_Active{ get{ return null != m_pageInfo && m_pageInfo.gameObject.activeSelf;} set{ if(null != m_pageInfo){m_pageInfo.gameObject.SetActive(value);}} }
	public bool m_pageInfo_enabled{ get{ return null != m_pageInfo && m_pageInfo.enabled;} set{ if(null != m_pageInfo){m_pageInfo.enabled = value;}} }
	public bool m_InviteGroupGo_Active{ get{ return null != m_InviteGroupGo &&  m_InviteGroupGo.activeSelf;} set{ if(null != m_InviteGroupGo){m_InviteGroupGo.SetActive(value);}} }
	public bool m_inviteProgress_Active{ get{ return null != m_inviteProgress && m_inviteProgress.gameObject.activeSelf;} set{ if(null != m_inviteProgress){m_inviteProgress.gameObject.SetActive(value);}} }
	public bool m_inviteProgress_enabled{ get{ return null != m_inviteProgress && m_inviteProgress.enabled;} set{ if(null != m_inviteProgress){m_inviteProgress.enabled = value;}} }
	public string m_inviteProgress_Text{ get{ return null != m_inviteProgress ? m_inviteProgress.text : string.Empty; } set{ if(null != m_inviteProgress){ m_inviteProgress.text = value; }}  }
	public int  m_inviteProgress_MsgId{ get{ return null != m_inviteProgress ? m_inviteProgress.MsgId : 0; } set{ if(null != m_inviteProgress){ m_inviteProgress.MsgId = value; }}  }
	public bool m_inviteHeadIcon_Active{ get{ return null != m_inviteHeadIcon && m_inviteHeadIcon.gameObject.activeSelf;} set{ if(null != m_inviteHeadIcon){m_inviteHeadIcon.gameObject.SetActive(value);}} }
	public bool m_inviteHeadIcon_enabled{ get{ return null != m_inviteHeadIcon && m_inviteHeadIcon.enabled;} set{ if(null != m_inviteHeadIcon){m_inviteHeadIcon.enabled = value;}} }
	/// <summary>
	/// Both texture wrappers return null for a missing icon, which is also what an icon with no
	/// texture reports, so a null result does not show whether the icon exists. mainTexture and
	/// mainTextureAlpha are assigned separately, and setting one leaves the other untouched.
	/// </summary>
	public UnityEngine.Texture m_inviteHeadIcon_mainTexture{ get{ return null != m_inviteHeadIcon ? m_inviteHeadIcon.mainTexture : null; } set{ if(null != m_inviteHeadIcon){ m_inviteHeadIcon.mainTexture = value; }}  }
	public UnityEngine.Texture m_inviteHeadIcon_mainTextureAlpha{ get{ return null != m_inviteHeadIcon ? m_inviteHeadIcon.mainTextureAlpha : null; } set{ if(null != m_inviteHeadIcon){ m_inviteHeadIcon.mainTextureAlpha = value; }}  }
	public bool m_inviteFBName_enabled{ get{ return null != m_inviteFBName && m_inviteFBName.enabled;} set{ if(null != m_inviteFBName){m_inviteFBName.enabled = value;}} }
	/// <summary>
	/// Text falls back to string.Empty and MsgId to 0, as with the other labels, so an unset name
	/// and a missing m_inviteFBName look alike to callers.
	/// </summary>
	public string m_inviteFBName_Text{ get{ return null != m_inviteFBName ? m_inviteFBName.text : string.Empty; } set{ if(null != m_inviteFBName){ m_inviteFBName.text = value; }}  }
	public int  m_inviteFBName_MsgId{ get{ return null != m_inviteFBName ? m_inviteFBName.MsgId : 0; } set{ if(null != m_inviteFBName){ m_inviteFBName.MsgId = value; }}  }
	public bool m_inviteItemCopyGo_Active{ get{ return null != m_inviteItemCopyGo &&  m_inviteItemCopyGo.activeSelf;} set{ if(null != m_inviteItemCopyGo){m_inviteItemCopyGo.SetActive(value);}} }
	public bool m_inviteListCenter_Active{ get{ return null != m_inviteListCenter &&  m_inviteListCenter.activeSelf;} set{ if(null != m_inviteListCenter){m_inviteListCenter.SetActive(value);}} }
	public bool m_InviteProgressLabel_Active{ get{ return null != m_InviteProgressLabel && m_InviteProgressLabel.gameObject.activeSelf;} set{ if(null != m_InviteProgressLabel){m_InviteProgressLabel.gameObject.SetActive(value);}} }
	public bool m_InviteProgressLabel_enabled{ get{ return null != m_InviteProgressLabel && m_InviteProgressLabel.enabled;} set{ if(null != m_InviteProgressLabel){m_InviteProgressLabel.enabled = value;}} }
	/// <summary>
	/// m_inviteProgress and this label each hold their own progress text. Writing one through its
	/// wrapper does not update the other, so code that shows progress must set whichever one it
	/// needs.
	/// </summary>
	public string m_InviteProgressLabel_Text{ get{ return null != m_InviteProgressLabel ? m_InviteProgressLabel.text : string.Empty; } set{ if(null != m_InviteProgressLabel){ m_InviteProgressLabel.text = value; }}  }
	public int  m_InviteProgressLabel_MsgId{ get{ return null != m_InviteProgressLabel ? m_InviteProgressLabel.MsgId : 0; } set{ if(null != m_InviteProgressLabel){ m_InviteProgressLabel.MsgId = value; }}  }
}
