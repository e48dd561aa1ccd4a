/*
 * Wraps this class's UI references in null-guarded properties and pass-through methods. Callers
 * can read or change a reference's active state, enabled flag, label text or message id, or start
 * one of two animations, without checking the reference first. When a reference is null, every
 * getter returns a neutral value (false, an empty string or 0) and every setter or method does
 * nothing. Nothing else is stored here, so the members can be called in any order.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;


public partial class AnnounceUIData
{
	/// <summary>
	/// Reads activeSelf, which is the object's own flag, so it can be true while a parent is
	/// inactive and the symbol is not on screen. The setter switches the whole GameObject on or
	/// off, not just the component.
	/// </summary>
	public bool symbolState_Active 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != symbolState && symbolState.gameObject.activeSelf;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != symbolState)
			{
				symbolState.gameObject.SetActive(value);
            }
        }
	}
	
	/// <summary>
	/// Unlike symbolState_Active, this changes only the component's enabled flag and leaves the
	/// GameObject and its other components running. A disabled component on an active object reads
	/// false here but true from symbolState_Active.
	/// </summary>
	public bool symbolState_enabled 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != symbolState && symbolState.enabled;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != symbolState)
			{
				symbolState.enabled = value;
            }
        }
	}

	public bool symbolLabel_Active 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != symbolLabel && symbolLabel.gameObject.activeSelf;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != symbolLabel)
			{
				symbolLabel.gameObject.SetActive(value);
            }
        }
	}

	public bool symbolLabel_enabled 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != symbolLabel && symbolLabel.enabled;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != symbolLabel)
			{
				symbolLabel.enabled = value;
            }
        }
	}

	
	/// <summary>
	/// A missing label reads as String.Empty rather than null, so a caller cannot tell an absent
	/// label from a blank one. Text written to a missing label is silently dropped.
	/// </summary>
	public string symbolLabel_Text 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            if (null != symbolLabel)
            {
                return symbolLabel.text;
            }
            return String.Empty;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != symbolLabel)
			{
				symbolLabel.text = value;
            }
        }
	}
	
	/// <summary>
	/// Returns 0 when symbolLabel is null, so 0 also means "no label". A label whose MsgId really
	/// is 0 looks the same to a caller.
	/// </summary>
	public int symbolLabel_MsgId 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            if (null != symbolLabel)
            {
                return symbolLabel.MsgId;
            }
            return 0;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != symbolLabel)
			{
				symbolLabel.MsgId = value;
            }
        }
	}


	/// <summary>
	/// TVBossTog is used directly as the object that has activeSelf and SetActive, with no
	/// .gameObject step, unlike the component-backed properties around it.
	/// </summary>
	public bool TVBossTog_Active 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != TVBossTog && TVBossTog.activeSelf;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != TVBossTog)
			{
				TVBossTog.SetActive(value);
            }
        }
	}
	

	/// <summary>
	/// Same pattern as symbolState_Active: toggles the icon's whole GameObject, while
	/// TVIcon_enabled below toggles only the component.
	/// </summary>
	public bool TVIcon_Active 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != TVIcon && TVIcon.gameObject.activeSelf;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != TVIcon)
			{
				TVIcon.gameObject.SetActive(value);
            }
        }
	}
	
	public bool TVIcon_enabled 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != TVIcon && TVIcon.enabled;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != TVIcon)
			{
				TVIcon.enabled = value;
            }
        }
	}
	

	/// <summary>
	/// Like TVBossTog, TVItemCopy carries activeSelf and SetActive itself, so this property has no
	/// enabled counterpart.
	/// </summary>
	public bool TVItemCopy_Active 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != TVItemCopy && TVItemCopy.activeSelf;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != TVItemCopy)
			{
				TVItemCopy.SetActive(value);
            }
        }
	}


	public bool TVListGrid_Active 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != TVListGrid && TVListGrid.gameObject.activeSelf;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != TVListGrid)
			{
				TVListGrid.gameObject.SetActive(value);
            }
        }
	}
	
	public bool TVListGrid_enabled 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != TVListGrid && TVListGrid.enabled;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != TVListGrid)
			{
				TVListGrid.enabled = value;
            }
        }
	}


	/// <summary>
	/// Calls the grid's own Reposition only when the grid exists. A missing grid makes this a no-op
	/// instead of an exception, so callers need no check of their own.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	public void TVListGrid_Reposition()
	{
		if (null != TVListGrid)
		{
            TVListGrid.Reposition();
        }
	}


	/// <summary>
	/// Hiding the object through this setter and disabling the component through TVMonoEvt_enabled
	/// are independent flags. Both must be true for TVMonoEvt_Active and TVMonoEvt_enabled to both
	/// read true.
	/// </summary>
	public bool TVMonoEvt_Active 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != TVMonoEvt && TVMonoEvt.gameObject.activeSelf;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != TVMonoEvt)
			{
				TVMonoEvt.gameObject.SetActive(value);
            }
        }
	}
	
	public bool TVMonoEvt_enabled 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != TVMonoEvt && TVMonoEvt.enabled;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != TVMonoEvt)
			{
				TVMonoEvt.enabled = value;
            }
        }
	}


    /// <summary>
    /// The enough-animation has no Active or enabled wrappers here, only play methods. Each passes
    /// its arguments through unchanged and does nothing when the animation reference is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void starLightValueEnoughAnim_PlaySprite(bool bForward)
    {
        if (null != starLightValueEnoughAnim)
        {
            starLightValueEnoughAnim.PlaySprite(bForward);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void starLightValueEnoughAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != starLightValueEnoughAnim)
        {
            starLightValueEnoughAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    /// <summary>
    /// Same as the three-argument overload but also passes bInitFromTo. With four arguments the
    /// compiler picks this overload, and with three it picks the one above.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void starLightValueEnoughAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != starLightValueEnoughAnim)
        {
            starLightValueEnoughAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }


    /// <summary>
    /// Unlike the enough-animation, the warning animation also has active and enabled wrappers, so
    /// it can be hidden or disabled as well as played.
    /// </summary>
    public bool starLightValueWarningAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != starLightValueWarningAnim && starLightValueWarningAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != starLightValueWarningAnim)
            {
                starLightValueWarningAnim.gameObject.SetActive(value);
            }
        }
    }

    public bool starLightValueWarningAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != starLightValueWarningAnim && starLightValueWarningAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != starLightValueWarningAnim)
            {
                starLightValueWarningAnim.enabled = value;
            }
        }
    }

    /// <summary>
    /// A one-argument Play exists only for the warning animation; the enough-animation is reached
    /// only through PlaySprite and the longer Play overloads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void starLightValueWarningAnim_Play(bool bForward)
    {
        if (null != starLightValueWarningAnim)
        {
            starLightValueWarningAnim.Play(bForward);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void starLightValueWarningAnim_PlaySprite(bool bForward)
    {
        if (null != starLightValueWarningAnim)
        {
            starLightValueWarningAnim.PlaySprite(bForward);
        }
    }

    /// <summary>
    /// Each argument goes through as given, including fTempDelay, so any range rules for the delay
    /// are left to the animation's own Play.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void starLightValueWarningAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != starLightValueWarningAnim)
        {
            starLightValueWarningAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void starLightValueWarningAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != starLightValueWarningAnim)
        {
            starLightValueWarningAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
}
