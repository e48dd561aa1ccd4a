/*
 * Null-guarded wrappers let callers read and change the business card's UI elements without
 * checking whether each reference was assigned. Every property and method first tests its element
 * against null. If the element is missing, setters and play calls do nothing, and getters return a
 * neutral value such as false, 0, 0.0f or an empty string. Properties ending in _Active read
 * activeSelf and call SetActive on the element's GameObject, while those ending in _enabled switch
 * only the component itself. The Play and PlaySprite methods pass their arguments unchanged to the
 * element with the same prefix.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class BusinessCardUIData
{
    /// <summary>
    /// Returns 0 when titleLabel_Rank is missing, so a caller cannot tell a missing label from one
    /// whose MsgId really is 0; setting the value then has no effect.
    /// </summary>
    public int titleLabel_Rank_MsgId
    {
        get
        {
            if (null != titleLabel_Rank)
            {              
                return titleLabel_Rank.MsgId;
            }
            
            return 0;
        }
        set
        {
            if (null != titleLabel_Rank)
            {
                titleLabel_Rank.MsgId = value;
            }
        }
    }
    
    public bool touchBtn_Active
    {
        get
        {
            // The && short-circuits, so activeSelf is read only when touchBtn exists. activeSelf
            // is the object's own flag, so this can be true while a parent is inactive and the
            // button is not shown.
            return null != touchBtn && touchBtn.activeSelf;
        }
        set
        {
            if (null != touchBtn)
            {
                touchBtn.SetActive(value);
            }
        }
    }
    
    public bool touchGroup_Active
    {
        get
        {
            return null != touchGroup && touchGroup.activeSelf;
        }
        set
        {
            if (null != touchGroup)
            {
                touchGroup.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Acts on the GameObject that carries touchGroupAnim, so hiding it also hides anything else on
    /// that object. By contrast, touchGroupAnim_enabled below leaves the object active and switches
    /// only the component.
    /// </summary>
    public bool touchGroupAnim_Active
    {
        get
        {
            return null != touchGroupAnim && touchGroupAnim.gameObject.activeSelf;
        }
        set
        {
            if (null != touchGroupAnim)
            {
                touchGroupAnim.gameObject.SetActive(value);
            }
        }
    }
    
    public bool touchGroupAnim_enabled
    {
        get
        {
            return null != touchGroupAnim && touchGroupAnim.enabled;
        }
        set
        {
            if (null != touchGroupAnim)
            {
                touchGroupAnim.enabled = value;
            }
        }
    }

	/// <summary>
	/// Passes bForward alone. The overloads below pass the same flag plus extra arguments in the
	/// order given, and every one of them skips the call when touchGroupAnim is missing.
	/// </summary>
	public void touchGroupAnim_Play( bool bForward)
	{
		if (null != touchGroupAnim)
        {
            touchGroupAnim.Play( bForward);
        }
	}

	public void touchGroupAnim_PlaySprite( bool bForward)
	{
		if (null != touchGroupAnim)
        {
           touchGroupAnim.PlaySprite( bForward);
        }
	}

	public void touchGroupAnim_Play( bool bForward,  bool bFinishNotActive,  float fTempDelay)
	{
		if (null != touchGroupAnim)
        {
            touchGroupAnim.Play( bForward,  bFinishNotActive,  fTempDelay);
        }
	}

	/// <summary>
	/// Same as the three-argument overload, but also passes bInitFromTo through, between
	/// bFinishNotActive and fTempDelay.
	/// </summary>
	public void touchGroupAnim_Play( bool bForward,  bool bFinishNotActive,  bool bInitFromTo,  float fTempDelay)
	{
		if (null != touchGroupAnim)
        {
            touchGroupAnim.Play( bForward,  bFinishNotActive,  bInitFromTo,  fTempDelay);
        }
	}
    
    public bool touchOtherMsg_Active
    {
        get
        {
            return null != touchOtherMsg && touchOtherMsg.activeSelf;
        }
        set
        {
            if (null != touchOtherMsg)
            {
                touchOtherMsg.SetActive(value);
            }
        }
    }
    
    public bool touchProgress_Active
    {
        get
        {
            // touchProgress is reached through .gameObject, so touchProgress_Active and
            // touchProgress_enabled act at two levels: the whole object or only the component.
            return null != touchProgress && touchProgress.gameObject.activeSelf;
        }
        set
        {
            if (null != touchProgress)
            {
                touchProgress.gameObject.SetActive(value);
            }
        }
    }
    
    public bool touchProgress_enabled
    {
        get
        {
            return null != touchProgress && touchProgress.enabled;
        }
        set
        {
            if (null != touchProgress)
            {
                touchProgress.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Returns 0.0f when touchProgress is missing; values that are set are passed straight through,
    /// with no clamping in this wrapper.
    /// </summary>
    public float touchProgress_sliderValue
    {
        get
        {
            if (null != touchProgress)
            {
                return touchProgress.sliderValue;
            }
            
            return 0.0f;
        }
        set
        {
            if (null != touchProgress)
            {
                touchProgress.sliderValue = value;
            }
        }
    }
    
    public bool touchSelfMsg_Active
    {
        get
        {
            return null != touchSelfMsg && touchSelfMsg.activeSelf;
        }
        set
        {
            if (null != touchSelfMsg)
            {
                touchSelfMsg.SetActive(value);
            }
        }
    }
    
    public bool touchStateIcon_Active
    {
        get
        {
            return null != touchStateIcon && touchStateIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != touchStateIcon)
            {
                touchStateIcon.gameObject.SetActive(value);
            }
        }
    }
    
    public bool touchStateIcon_enabled
    {
        get
        {
            return null != touchStateIcon && touchStateIcon.enabled;
        }
        set
        {
            if (null != touchStateIcon)
            {
                touchStateIcon.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Returns string.Empty rather than null when touchStateIcon is missing, so callers can compare
    /// the name without a null check; a null assigned here is passed on as it is.
    /// </summary>
    public string touchStateIcon_spriteName
    {
        get
        {
            if (null != touchStateIcon)
            {
                return touchStateIcon.spriteName;
            }
            
            return string.Empty;
        }
        set
        {
            if (null != touchStateIcon)
            {
                touchStateIcon.spriteName = value;
            }
        }
    }
    
    public bool touchStateIconAnim_Active
    {
        get
        {
            return null != touchStateIconAnim && touchStateIconAnim.gameObject.activeSelf;
        }
        set
        {
            if (null != touchStateIconAnim)
            {
                touchStateIconAnim.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Switches only the touchStateIconAnim component, and its GameObject stays as
    /// touchStateIconAnim_Active left it, so the component can be enabled while its object is
    /// hidden, and the reverse.
    /// </summary>
    public bool touchStateIconAnim_enabled
    {
        get
        {
            return null != touchStateIconAnim && touchStateIconAnim.enabled;
        }
        set
        {
            if (null != touchStateIconAnim)
            {
                touchStateIconAnim.enabled = value;
            }
        }
    }

	/// <summary>
	/// Mirrors touchGroupAnim_Play for touchStateIconAnim: each overload here guards the same way
	/// and passes its arguments in the same order.
	/// </summary>
	public void touchStateIconAnim_Play( bool bForward)
	{
		if (null != touchStateIconAnim)
        {
            touchStateIconAnim.Play( bForward);
        }
	}

	public void touchStateIconAnim_PlaySprite( bool bForward)
	{
		if (null != touchStateIconAnim)
        {
           touchStateIconAnim.PlaySprite( bForward);
        }
	}

	public void touchStateIconAnim_Play( bool bForward,  bool bFinishNotActive,  float fTempDelay)
	{
		if (null != touchStateIconAnim)
        {
            touchStateIconAnim.Play( bForward,  bFinishNotActive,  fTempDelay);
        }
	}

	public void touchStateIconAnim_Play( bool bForward,  bool bFinishNotActive,  bool bInitFromTo,  float fTempDelay)
	{
		if (null != touchStateIconAnim)
        {
            touchStateIconAnim.Play( bForward,  bFinishNotActive,  bInitFromTo,  fTempDelay);
        }
	}
    
    public bool touchTips_Active
    {
        get
        {
            return null != touchTips && touchTips.activeSelf;
        }
        set
        {
            if (null != touchTips)
            {
                touchTips.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Each VIP element has its own toggle, and setting one leaves the others as they are.
    /// </summary>
    public bool VIPCardBgGO_Active
    {
        get
        {
            return null != VIPCardBgGO && VIPCardBgGO.activeSelf;
        }
        set
        {
            if (null != VIPCardBgGO)
            {
                VIPCardBgGO.SetActive(value);
            }
        }
    }
    
    public bool VIPCardEffectRoot_Active
    {
        get
        {
            return null != VIPCardEffectRoot && VIPCardEffectRoot.activeSelf;
        }
        set
        {
            if (null != VIPCardEffectRoot)
            {
                VIPCardEffectRoot.SetActive(value);
            }
        }
    }
    
    public bool vipHeadIcon_Active
    {
        get
        {
            return null != vipHeadIcon && vipHeadIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != vipHeadIcon)
            {
                vipHeadIcon.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Disabling vipHeadIcon keeps its GameObject active, so vipHeadIcon_Active still reports true
    /// afterwards.
    /// </summary>
    public bool vipHeadIcon_enabled
    {
        get
        {
            return null != vipHeadIcon && vipHeadIcon.enabled;
        }
        set
        {
            if (null != vipHeadIcon)
            {
                vipHeadIcon.enabled = value;
            }
        }
    }
    
    public bool voiceCtrl_Active
    {
        get
        {
            return null != voiceCtrl && voiceCtrl.gameObject.activeSelf;
        }
        set
        {
            if (null != voiceCtrl)
            {
                voiceCtrl.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// As with the other _enabled properties, false means that voiceCtrl is either missing or
    /// disabled, and the getter does not say which.
    /// </summary>
    public bool voiceCtrl_enabled
    {
        get
        {
            return null != voiceCtrl && voiceCtrl.enabled;
        }
        set
        {
            if (null != voiceCtrl)
            {
                voiceCtrl.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// VoteBtn is toggled through SetActive directly, as touchBtn is, rather than through a
    /// gameObject property.
    /// </summary>
    public bool VoteBtn_Active
    {
        get
        {
            return null != VoteBtn && VoteBtn.activeSelf;
        }
        set
        {
            if (null != VoteBtn)
            {
                VoteBtn.SetActive(value);
            }
        }
    }
}
