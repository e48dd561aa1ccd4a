/*
 * Gives the rest of the program null-guarded access to a set of UI objects held in fields of
 * RoomUIData: whether each is active, whether its component is enabled, and its text and MsgId,
 * plus a few forwarded calls for a grid and an animation. Every accessor checks its field first.
 * On an unassigned field, reads return false, an empty string or 0, and writes and calls do
 * nothing. Nothing is cached here, so each read goes straight to the object and reflects its state
 * at that moment. The fields must be assigned before any of these accessors can have an effect.
 */
using System.Runtime.CompilerServices;

public partial class RoomUIData
{
    /// <summary>
    /// Reads the grid's own active flag (activeSelf), which can be true while an inactive parent
    /// still keeps the grid hidden. The setter switches the whole game object, so every component
    /// and child on it changes along with the grid.
    /// </summary>
    public bool smallBtnGroupGrid_Active
    {
        // NoInlining stops the JIT from inlining this accessor, so each getter and setter stays a
        // real method call with its own frame. The attribute sits on each accessor separately, not
        // on the property.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != smallBtnGroupGrid && smallBtnGroupGrid.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             // With no grid assigned the write is dropped, so setting true and then reading back
             // gives false rather than the value just written.
             if (null != smallBtnGroupGrid)
             {
                 smallBtnGroupGrid.gameObject.SetActive(value);
             }
        }
    }
    
	/// <summary>
	/// Unlike _Active, this toggles only the grid component's enabled flag and leaves its game
	/// object and children active. The getter returns false both for a disabled component and for a
	/// missing one, so the result cannot tell the two apart.
	/// </summary>
	public bool smallBtnGroupGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != smallBtnGroupGrid && smallBtnGroupGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != smallBtnGroupGrid)
            {
                smallBtnGroupGrid.enabled = value;
            }
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void smallBtnGroupGrid_Reposition()
    {
        // Forwards to the grid's own Reposition. With no grid assigned it returns quietly, so the
        // caller gets no sign that nothing was laid out.
        if (null != smallBtnGroupGrid)
        {
            smallBtnGroupGrid.Reposition();
        }
    }

    /// <summary>
    /// Same pattern as the grid: activeSelf on read, SetActive on the label's game object on write,
    /// and false or no effect when the field is unset.
    /// </summary>
    public bool StepBtnLabel1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepBtnLabel1 && StepBtnLabel1.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != StepBtnLabel1)
             {
                 StepBtnLabel1.gameObject.SetActive(value);
             }
        }
    }
    
	/// <summary>
	/// Toggles just the label component, so the label's game object stays active while the
	/// component is off.
	/// </summary>
	public bool StepBtnLabel1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepBtnLabel1 && StepBtnLabel1.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != StepBtnLabel1)
            {
                StepBtnLabel1.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Text and MsgId are separate values on the same label, and each is forwarded on its own.
    /// Nothing here keeps the two in step.
    /// </summary>
    public string StepBtnLabel1_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != StepBtnLabel1)
            {
                return StepBtnLabel1.text;
            }
            // With StepBtnLabel1 unset the getter returns string.Empty. For example, setting "Go"
            // on a missing label and reading it back gives "".
            return string.Empty;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != StepBtnLabel1)
            {
                StepBtnLabel1.text = value;
            }
        }
    }

    /// <summary>
    /// The label's MsgId is passed through as is in both directions.
    /// </summary>
    public int StepBtnLabel1_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != StepBtnLabel1)
            {
                return StepBtnLabel1.MsgId;
            }
            // A result of 0 comes back both when the label is missing and when its MsgId really is
            // 0, so 0 does not prove the label exists.
            return 0;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != StepBtnLabel1)
            {
                StepBtnLabel1.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The StepBtnLabel2 members repeat the StepBtnLabel1 set field for field, with the same
    /// defaults of false, string.Empty and 0.
    /// </summary>
    public bool StepBtnLabel2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepBtnLabel2 && StepBtnLabel2.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != StepBtnLabel2)
             {
                 StepBtnLabel2.gameObject.SetActive(value);
             }
        }
    }
    
	public bool StepBtnLabel2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepBtnLabel2 && StepBtnLabel2.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != StepBtnLabel2)
            {
                StepBtnLabel2.enabled = value;
            }
        }
    }
    
    public string StepBtnLabel2_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != StepBtnLabel2)
            {
                return StepBtnLabel2.text;
            }
            return string.Empty;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != StepBtnLabel2)
            {
                StepBtnLabel2.text = value;
            }
        }
    }

    /// <summary>
    /// The same MsgId pass-through as StepBtnLabel1, with 0 returned when StepBtnLabel2 is unset.
    /// </summary>
    public int StepBtnLabel2_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != StepBtnLabel2)
            {
                return StepBtnLabel2.MsgId;
            }
            return 0;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != StepBtnLabel2)
            {
                StepBtnLabel2.MsgId = value;
            }
        }
    }

    /// <summary>
    /// StepPhotoObj is used as the game object itself, with no .gameObject step, so activeSelf and
    /// SetActive apply to it directly and to all of its children.
    /// </summary>
    public bool StepPhotoObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepPhotoObj && StepPhotoObj.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != StepPhotoObj)
             {
                 StepPhotoObj.SetActive(value);
             }
        }
    }
    
    /// <summary>
    /// Same direct game-object form as StepPhotoObj. Hiding it also hides everything beneath it,
    /// while those children's own activeSelf flags stay as they were.
    /// </summary>
    public bool StepStartObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepStartObj && StepStartObj.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != StepStartObj)
             {
                 StepStartObj.SetActive(value);
             }
        }
    }
    
	/// <summary>
	/// StepStartObjAni is a component, so its active state goes through its game object, while
	/// _enabled below switches only the component.
	/// </summary>
	public bool StepStartObjAni_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepStartObjAni && StepStartObjAni.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != StepStartObjAni)
             {
                 StepStartObjAni.gameObject.SetActive(value);
             }
        }
    }
    
	/// <summary>
	/// Turns the component on or off without touching the game object. The getter is false when the
	/// field is unset.
	/// </summary>
	public bool StepStartObjAni_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepStartObjAni && StepStartObjAni.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != StepStartObjAni)
            {
                StepStartObjAni.enabled = value;
            }
        }
    }
    /// <summary>
    /// Forwards bForward to the animation's Play. With no StepStartObjAni assigned the call is
    /// skipped, so nothing plays and no error is raised.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StepStartObjAni_Play(bool bForward)
    {
        if (null != StepStartObjAni)
        {
            StepStartObjAni.Play(bForward);
        }
    }
    
    /// <summary>
    /// Calls PlaySprite rather than Play on the same object. The two are separate methods on
    /// StepStartObjAni, and this wrapper does not combine them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StepStartObjAni_PlaySprite(bool bForward)
    {
        if (null != StepStartObjAni)
        {
            StepStartObjAni.PlaySprite(bForward);
        }
    }
    /// <summary>
    /// Three-argument overload: bForward, bFinishNotActive and fTempDelay pass through unchanged
    /// and in the same order, so their meaning and valid ranges are whatever StepStartObjAni.Play
    /// defines.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StepStartObjAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != StepStartObjAni)
        {
            StepStartObjAni.Play(bForward, bFinishNotActive, fTempDelay );
        }
    }
    /// <summary>
    /// Adds bInitFromTo between bFinishNotActive and fTempDelay. C# picks the overload by argument
    /// count and types, so a call with three bools and a float lands here and a call with two bools
    /// and a float lands on the previous overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StepStartObjAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != StepStartObjAni)
        {
            StepStartObjAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay );
        }
    }
    /// <summary>
    /// Direct game-object accessor like StepStartObj. It returns false when the field is unset, so
    /// a missing object and a hidden one look the same to callers.
    /// </summary>
    public bool StepSwearObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepSwearObj && StepSwearObj.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != StepSwearObj)
             {
                 StepSwearObj.SetActive(value);
             }
        }
    }
    
    /// <summary>
    /// Same direct game-object form: activeSelf on read and SetActive on write, and nothing happens
    /// when StepThankObj is unset.
    /// </summary>
    public bool StepThankObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != StepThankObj && StepThankObj.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != StepThankObj)
             {
                 StepThankObj.SetActive(value);
             }
        }
    }
    
	/// <summary>
	/// SwearRoleContentLabel gets the full label set of _Active, _enabled, _Text and _MsgId. Each
	/// one repeats its own null check, so a caller setting several in a row needs no check of its
	/// own.
	/// </summary>
	public bool SwearRoleContentLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SwearRoleContentLabel && SwearRoleContentLabel.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != SwearRoleContentLabel)
             {
                 SwearRoleContentLabel.gameObject.SetActive(value);
             }
        }
    }
    
	/// <summary>
	/// Only the component's enabled flag changes here. Its game object keeps whatever active state
	/// _Active last gave it.
	/// </summary>
	public bool SwearRoleContentLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SwearRoleContentLabel && SwearRoleContentLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SwearRoleContentLabel)
            {
                SwearRoleContentLabel.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Returns string.Empty instead of reading text when the label is unset. The setter passes
    /// value through without checking it.
    /// </summary>
    public string SwearRoleContentLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != SwearRoleContentLabel)
            {
                return SwearRoleContentLabel.text;
            }
            return string.Empty;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != SwearRoleContentLabel)
            {
                SwearRoleContentLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Same MsgId pass-through, with 0 when SwearRoleContentLabel is unset.
    /// </summary>
    public int SwearRoleContentLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != SwearRoleContentLabel)
            {
                return SwearRoleContentLabel.MsgId;
            }
            return 0;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != SwearRoleContentLabel)
            {
                SwearRoleContentLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// SwearRoleNameLabel follows the same four-member label pattern, with each accessor guarding
    /// its own field.
    /// </summary>
    public bool SwearRoleNameLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SwearRoleNameLabel && SwearRoleNameLabel.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != SwearRoleNameLabel)
             {
                 SwearRoleNameLabel.gameObject.SetActive(value);
             }
        }
    }
    
	public bool SwearRoleNameLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SwearRoleNameLabel && SwearRoleNameLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != SwearRoleNameLabel)
            {
                SwearRoleNameLabel.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Reads and writes the name label's text directly. The read returns an empty string when the
    /// label is unset.
    /// </summary>
    public string SwearRoleNameLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != SwearRoleNameLabel)
            {
                return SwearRoleNameLabel.text;
            }
            return string.Empty;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != SwearRoleNameLabel)
            {
                SwearRoleNameLabel.text = value;
            }
        }
    }

    public int SwearRoleNameLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != SwearRoleNameLabel)
            {
                return SwearRoleNameLabel.MsgId;
            }
            return 0;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != SwearRoleNameLabel)
            {
                SwearRoleNameLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Direct game-object accessor. The getter reads activeSelf, so it reports the object's own
    /// flag even when a parent keeps it hidden.
    /// </summary>
    public bool SysSettingRedTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != SysSettingRedTips && SysSettingRedTips.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != SysSettingRedTips)
             {
                 SysSettingRedTips.SetActive(value);
             }
        }
    }
    
    /// <summary>
    /// Same direct form for systemSettingBtn. Turning it off with SetActive also turns off every
    /// component and child on that object.
    /// </summary>
    public bool systemSettingBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != systemSettingBtn && systemSettingBtn.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != systemSettingBtn)
             {
                 systemSettingBtn.SetActive(value);
             }
        }
    }
    
    /// <summary>
    /// Direct game-object accessor for TaskBtnObj, returning false when unset and ignoring writes
    /// in that case.
    /// </summary>
    public bool TaskBtnObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TaskBtnObj && TaskBtnObj.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != TaskBtnObj)
             {
                 TaskBtnObj.SetActive(value);
             }
        }
    }
    
	/// <summary>
	/// ThankContentLabel is a component, so showing or hiding it goes through its game object.
	/// </summary>
	public bool ThankContentLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankContentLabel && ThankContentLabel.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != ThankContentLabel)
             {
                 ThankContentLabel.gameObject.SetActive(value);
             }
        }
    }
    
	/// <summary>
	/// Toggles only the component and keeps the game object active.
	/// </summary>
	public bool ThankContentLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankContentLabel && ThankContentLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ThankContentLabel)
            {
                ThankContentLabel.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Text pass-through for ThankContentLabel, returning string.Empty when it is unset.
    /// </summary>
    public string ThankContentLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != ThankContentLabel)
            {
                return ThankContentLabel.text;
            }
            return string.Empty;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != ThankContentLabel)
            {
                ThankContentLabel.text = value;
            }
        }
    }

    /// <summary>
    /// ThankCountLabel carries the full label set of active state, enabled flag, text and MsgId,
    /// each with its own null check.
    /// </summary>
    public bool ThankCountLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankCountLabel && ThankCountLabel.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != ThankCountLabel)
             {
                 ThankCountLabel.gameObject.SetActive(value);
             }
        }
    }
    
	public bool ThankCountLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankCountLabel && ThankCountLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ThankCountLabel)
            {
                ThankCountLabel.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Text is read and written as given, and the value is not parsed or formatted here.
    /// </summary>
    public string ThankCountLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != ThankCountLabel)
            {
                return ThankCountLabel.text;
            }
            return string.Empty;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != ThankCountLabel)
            {
                ThankCountLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through, returning 0 when ThankCountLabel is unset.
    /// </summary>
    public int ThankCountLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != ThankCountLabel)
            {
                return ThankCountLabel.MsgId;
            }
            return 0;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != ThankCountLabel)
            {
                ThankCountLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// ThankDiamondAmoutLabel follows the same label pattern: activeSelf and SetActive through its
    /// game object.
    /// </summary>
    public bool ThankDiamondAmoutLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankDiamondAmoutLabel && ThankDiamondAmoutLabel.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != ThankDiamondAmoutLabel)
             {
                 ThankDiamondAmoutLabel.gameObject.SetActive(value);
             }
        }
    }
    
	public bool ThankDiamondAmoutLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankDiamondAmoutLabel && ThankDiamondAmoutLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ThankDiamondAmoutLabel)
            {
                ThankDiamondAmoutLabel.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Text pass-through. Any number shown on this label has to be formatted by the caller before
    /// assignment, since the value is stored as given.
    /// </summary>
    public string ThankDiamondAmoutLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != ThankDiamondAmoutLabel)
            {
                return ThankDiamondAmoutLabel.text;
            }
            return string.Empty;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != ThankDiamondAmoutLabel)
            {
                ThankDiamondAmoutLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId pass-through, returning 0 when the label is unset.
    /// </summary>
    public int ThankDiamondAmoutLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != ThankDiamondAmoutLabel)
            {
                return ThankDiamondAmoutLabel.MsgId;
            }
            return 0;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != ThankDiamondAmoutLabel)
            {
                ThankDiamondAmoutLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// ThankGuestCountLabel repeats the label pattern with the same defaults of false, empty string
    /// and 0.
    /// </summary>
    public bool ThankGuestCountLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankGuestCountLabel && ThankGuestCountLabel.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != ThankGuestCountLabel)
             {
                 ThankGuestCountLabel.gameObject.SetActive(value);
             }
        }
    }
    
	public bool ThankGuestCountLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankGuestCountLabel && ThankGuestCountLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ThankGuestCountLabel)
            {
                ThankGuestCountLabel.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Writes the given string straight into the label's text, and reads back an empty string when
    /// the label is unset.
    /// </summary>
    public string ThankGuestCountLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != ThankGuestCountLabel)
            {
                return ThankGuestCountLabel.text;
            }
            return string.Empty;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != ThankGuestCountLabel)
            {
                ThankGuestCountLabel.text = value;
            }
        }
    }

    public int ThankGuestCountLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        get
        {
            if (null != ThankGuestCountLabel)
            {
                return ThankGuestCountLabel.MsgId;
            }
            return 0;
        }
         
        [MethodImpl(MethodImplOptions.NoInlining)] 
        set
        {
            if (null != ThankGuestCountLabel)
            {
                ThankGuestCountLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// ThankItem1 is used as the game object itself, so SetActive here switches it and all its
    /// children at once.
    /// </summary>
    public bool ThankItem1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankItem1 && ThankItem1.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != ThankItem1)
             {
                 ThankItem1.SetActive(value);
             }
        }
    }
    

    /// <summary>
    /// ThankItem1Bg is a component reached through .gameObject. If its object sits under
    /// ThankItem1, hiding ThankItem1 hides it too, while ThankItem1Bg_Active still reads true,
    /// because activeSelf ignores parents.
    /// </summary>
    public bool ThankItem1Bg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ThankItem1Bg && ThankItem1Bg.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
             if (null != ThankItem1Bg)
             {
                 ThankItem1Bg.gameObject.SetActive(value);
             }
        }
    }
}
