/*
 * Null-guarded properties and methods let callers show, hide, enable, fill and play a set of tour
 * thumbnail, skill-progress and wing-group UI references without checking each one first. Every
 * getter returns a fallback (false, string.Empty or 0.0f) when its target is null, and every
 * setter or play call does nothing in that case. Nothing is cached: each access reads or writes
 * the target directly, so no call order is required.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class AthleticsUIData
{
	/// <summary>
	/// Reads activeSelf, the object's own flag, so this can be true while an inactive parent still
	/// keeps it hidden; a null target reads as false and ignores writes.
	/// </summary>
	public bool	TourSelfThumb_Active	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != TourSelfThumb && TourSelfThumb.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourSelfThumb )
			{
				TourSelfThumb.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Goes through gameObject, so setting false hides the whole object carrying the animation,
	/// unlike TourSelfThumbAnim_enabled, which only switches the component.
	/// </summary>
	public bool	TourSelfThumbAnim_Active	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != TourSelfThumbAnim && TourSelfThumbAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourSelfThumbAnim )
			{
				TourSelfThumbAnim.gameObject.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Toggles only the component's enabled flag; the object's active state is left unchanged.
	/// </summary>
	public bool	TourSelfThumbAnim_enabled	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != TourSelfThumbAnim && TourSelfThumbAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourSelfThumbAnim )
			{
				TourSelfThumbAnim.enabled = value;
			}
		}
	}
	/// <summary>
	/// The play overloads pass their arguments through unchanged to the matching overload on
	/// TourSelfThumbAnim; with a null target the call is dropped, and the caller gets no sign that
	/// nothing played.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]	public void	TourSelfThumbAnim_Play( bool bForward )
	{
		if( null != TourSelfThumbAnim )
		{
			TourSelfThumbAnim.Play( bForward );
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]	public void	TourSelfThumbAnim_PlaySprite( bool bForward )
	{
		if( null != TourSelfThumbAnim )
		{
			TourSelfThumbAnim.PlaySprite( bForward );
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]	public void	TourSelfThumbAnim_Play( bool bForward, bool bFinishNotActive, float fTempDelay )
	{
		if( null != TourSelfThumbAnim )
		{
			TourSelfThumbAnim.Play( bForward, bFinishNotActive, fTempDelay );
		}
	}
	/// <summary>
	/// Differs from the three-argument form only by also forwarding bInitFromTo.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]	public void	TourSelfThumbAnim_Play( bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay )
	{
		if( null != TourSelfThumbAnim )
		{
			TourSelfThumbAnim.Play( bForward, bFinishNotActive, bInitFromTo, fTempDelay );
		}
	}
	/// <summary>
	/// Active switches the owning game object while the enabled property below switches only the
	/// component; neither setter changes fillAmount or spriteName.
	/// </summary>
	public bool	TourSkillProgressFore_Active	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != TourSkillProgressFore && TourSkillProgressFore.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourSkillProgressFore )
			{
				TourSkillProgressFore.gameObject.SetActive( value );
			}
		}
	}
	public bool	TourSkillProgressFore_enabled	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != TourSkillProgressFore && TourSkillProgressFore.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourSkillProgressFore )
			{
				TourSkillProgressFore.enabled = value;
			}
		}
	}
	/// <summary>
	/// A null target reads as string.Empty, so an empty result cannot tell a null bar from one
	/// whose sprite name is empty.
	/// </summary>
	public string	TourSkillProgressFore_spriteName	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			if( null != TourSkillProgressFore )
			{
				return TourSkillProgressFore.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourSkillProgressFore )
			{
				TourSkillProgressFore.spriteName  = value;
			}
		}
	}
	/// <summary>
	/// The value is forwarded as given, with no clamping here; with a null target, setting 0.75f
	/// does nothing and reading back gives 0.0f.
	/// </summary>
	public float	TourSkillProgressFore_fillAmount	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			if( null != TourSkillProgressFore )
			{
				return TourSkillProgressFore.fillAmount;
			}
			return 0.0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourSkillProgressFore )
			{
				TourSkillProgressFore.fillAmount  = value;
			}
		}
	}
	/// <summary>
	/// Same guard as TourSelfThumb_Active, applied to TourThumb: activeSelf on read, SetActive on
	/// write, false when null.
	/// </summary>
	public bool	TourThumb_Active	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != TourThumb && TourThumb.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourThumb )
			{
				TourThumb.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Hides or shows the whole object holding TourThumbAnim, not just the component.
	/// </summary>
	public bool	TourThumbAnim_Active	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != TourThumbAnim && TourThumbAnim.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourThumbAnim )
			{
				TourThumbAnim.gameObject.SetActive( value );
			}
		}
	}
	public bool	TourThumbAnim_enabled	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != TourThumbAnim && TourThumbAnim.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != TourThumbAnim )
			{
				TourThumbAnim.enabled = value;
			}
		}
	}
	/// <summary>
	/// Mirrors the TourSelfThumbAnim play methods for TourThumbAnim; every argument is forwarded as
	/// given and a null target drops the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]	public void	TourThumbAnim_Play( bool bForward )
	{
		if( null != TourThumbAnim )
		{
			TourThumbAnim.Play( bForward );
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]	public void	TourThumbAnim_PlaySprite( bool bForward )
	{
		if( null != TourThumbAnim )
		{
			TourThumbAnim.PlaySprite( bForward );
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]	public void	TourThumbAnim_Play( bool bForward, bool bFinishNotActive, float fTempDelay )
	{
		if( null != TourThumbAnim )
		{
			TourThumbAnim.Play( bForward, bFinishNotActive, fTempDelay );
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]	public void	TourThumbAnim_Play( bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay )
	{
		if( null != TourThumbAnim )
		{
			TourThumbAnim.Play( bForward, bFinishNotActive, bInitFromTo, fTempDelay );
		}
	}
	/// <summary>
	/// Each wing group is a separate target, so toggling one leaves the other as it was.
	/// </summary>
	public bool	WingAniGroup_1_Active	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != WingAniGroup_1 && WingAniGroup_1.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != WingAniGroup_1 )
			{
				WingAniGroup_1.SetActive( value );
			}
		}
	}
	/// <summary>
	/// As with group 1, a null reference reads as false and ignores writes.
	/// </summary>
	public bool	WingAniGroup_2_Active	
	{
		[MethodImpl(MethodImplOptions.NoInlining)]		get
		{
			return null != WingAniGroup_2 && WingAniGroup_2.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]		set
		{
			if( null != WingAniGroup_2 )
			{
				WingAniGroup_2.SetActive( value );
			}
		}
	}
}
