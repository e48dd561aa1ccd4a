/*
 * Exposes null-guarded properties over the UI references that BusinessCardUIData holds, with one
 * group per reference covering active state, the component's enabled flag, text, message id,
 * sprite name or slider value. Each getter checks the reference first and falls back to false,
 * string.Empty, 0 or 0f when it is missing, and each setter then does nothing without raising an
 * error. Callers can therefore show, hide or fill parts of the card without knowing which
 * references were assigned, but a value written to a missing reference cannot be read back. No
 * state is kept here apart from the referenced objects, and no call order is required.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Object = UnityEngine.Object;

public partial class BusinessCardUIData : MonoBehaviour 
{
	// Wrap Property
	public bool sexIcon_enabled
	{		
		// NoInlining stops the JIT from folding this accessor into its caller, so it always runs
		// as a separate method; every accessor here carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != sexIcon && sexIcon.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// With no icon assigned the write is dropped, so a later get returns false even right
			// after setting true.
			if ( null != sexIcon )
			{
				sexIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// A missing icon reads as string.Empty, so callers cannot tell an unassigned icon from one
	/// whose sprite name is empty.
	/// </summary>
	public string sexIcon_spriteName
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != sexIcon )
			{
				return sexIcon.spriteName;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The value is passed through unchanged, null included; the name is not checked here.
			if ( null != sexIcon )
			{
				sexIcon.spriteName = value;
			}
		}
	}

	/// <summary>
	/// shareBtn is used directly as a GameObject through SetActive and activeSelf, while most
	/// references below are reached through their .gameObject.
	/// </summary>
	public bool shareBtn_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf is the object's own flag and stays true under an inactive parent, so true
			// here does not prove the button is on screen.
			bool abRes = null != shareBtn && shareBtn.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != shareBtn )
			{
				// SetActive switches the whole GameObject, so its children and every component on
				// it are hidden or shown together.
				shareBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the label's whole GameObject, while signNameLabel_enabled below toggles only the
	/// label component and leaves the GameObject and its children active.
	/// </summary>
	public bool signNameLabel_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != signNameLabel && signNameLabel.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != signNameLabel )
			{
				signNameLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool signNameLabel_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The two flags are independent: SetActive does not change the component's enabled
			// flag, so reactivating the GameObject restores whatever enabled state it had before.
			bool abRes = null != signNameLabel && signNameLabel.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != signNameLabel )
			{
				signNameLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// If signNameLabel is missing, setting "abc" and then reading the property returns "", because
	/// the write is discarded and the getter falls back to string.Empty.
	/// </summary>
	public string signNameLabel_Text
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != signNameLabel )
			{
				return signNameLabel.text;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != signNameLabel )
			{
				signNameLabel.text = value;
			}
		}
	}

	/// <summary>
	/// The label's integer MsgId is passed through unchanged, and 0 comes back both for a missing
	/// label and for a label whose id is 0, so 0 alone does not prove the label exists.
	/// </summary>
	public int signNameLabel_MsgId
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != signNameLabel )
			{
				return signNameLabel.MsgId;
			}
		    return 0;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Any int is accepted here, negatives included, with no range check before the write.
			if ( null != signNameLabel )
			{
				signNameLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// singleAvtRoot is used directly as a GameObject, following the same pattern as shareBtn.
	/// </summary>
	public bool singleAvtRoot_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != singleAvtRoot && singleAvtRoot.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != singleAvtRoot )
			{
				singleAvtRoot.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Switches the GameObject that carries the controller; its enabled flag is left as it was, so
	/// reactivating the object keeps the earlier enabled state.
	/// </summary>
	public bool singlPlayerAvtCtrl_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != singlPlayerAvtCtrl && singlPlayerAvtCtrl.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != singlPlayerAvtCtrl )
			{
				singlPlayerAvtCtrl.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Changes only the controller component's enabled flag; the GameObject's active state is read
	/// and written through singlPlayerAvtCtrl_Active instead.
	/// </summary>
	public bool singlPlayerAvtCtrl_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != singlPlayerAvtCtrl && singlPlayerAvtCtrl.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != singlPlayerAvtCtrl )
			{
				singlPlayerAvtCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// SpecialNumberTab gets the same _Active and _enabled pair: the first works on the GameObject,
	/// the second on the component.
	/// </summary>
	public bool SpecialNumberTab_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != SpecialNumberTab && SpecialNumberTab.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != SpecialNumberTab )
			{
				// Going through .gameObject means children of the tab are switched along with it.
				SpecialNumberTab.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// A missing tab reads as false here and in SpecialNumberTab_Active, so false by itself does
	/// not show whether the tab exists.
	/// </summary>
	public bool SpecialNumberTab_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != SpecialNumberTab && SpecialNumberTab.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != SpecialNumberTab )
			{
				SpecialNumberTab.enabled = value;
			}
		}
	}

	/// <summary>
	/// The day, week and total rank labels each get the same four wrappers, Active, enabled, Text
	/// and MsgId, and writing to one never touches the others.
	/// </summary>
	public bool StarLight_dayRank_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != StarLight_dayRank && StarLight_dayRank.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_dayRank )
			{
				StarLight_dayRank.gameObject.SetActive(value);
			}
		}
	}

	public bool StarLight_dayRank_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != StarLight_dayRank && StarLight_dayRank.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_dayRank )
			{
				StarLight_dayRank.enabled = value;
			}
		}
	}

	/// <summary>
	/// Falls back to string.Empty when StarLight_dayRank is missing; the setter writes the text
	/// straight to the label with no formatting.
	/// </summary>
	public string StarLight_dayRank_Text
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != StarLight_dayRank )
			{
				return StarLight_dayRank.text;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_dayRank )
			{
				StarLight_dayRank.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 for a missing label, the same as for a label whose MsgId is 0.
	/// </summary>
	public int StarLight_dayRank_MsgId
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != StarLight_dayRank )
			{
				return StarLight_dayRank.MsgId;
			}
		    return 0;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_dayRank )
			{
				StarLight_dayRank.MsgId = value;
			}
		}
	}

	/// <summary>
	/// StarLight_icon is a sprite rather than a label, so its group offers spriteName in place of
	/// Text and MsgId.
	/// </summary>
	public bool StarLight_icon_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != StarLight_icon && StarLight_icon.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_icon )
			{
				StarLight_icon.gameObject.SetActive(value);
			}
		}
	}

	public bool StarLight_icon_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != StarLight_icon && StarLight_icon.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_icon )
			{
				StarLight_icon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads and writes the icon's sprite name as given; an unassigned icon reads as string.Empty
	/// and ignores writes.
	/// </summary>
	public string StarLight_icon_spriteName
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != StarLight_icon )
			{
				return StarLight_icon.spriteName;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_icon )
			{
				StarLight_icon.spriteName = value;
			}
		}
	}

	/// <summary>
	/// The total rank label follows the same pattern as the day rank label, with its own null guard
	/// on StarLight_totalRank.
	/// </summary>
	public bool StarLight_totalRank_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != StarLight_totalRank && StarLight_totalRank.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_totalRank )
			{
				StarLight_totalRank.gameObject.SetActive(value);
			}
		}
	}

	public bool StarLight_totalRank_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != StarLight_totalRank && StarLight_totalRank.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_totalRank )
			{
				StarLight_totalRank.enabled = value;
			}
		}
	}

	public string StarLight_totalRank_Text
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != StarLight_totalRank )
			{
				return StarLight_totalRank.text;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_totalRank )
			{
				StarLight_totalRank.text = value;
			}
		}
	}

	/// <summary>
	/// A write to a missing StarLight_totalRank is lost, so reading afterwards returns 0 whatever
	/// value was set.
	/// </summary>
	public int StarLight_totalRank_MsgId
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != StarLight_totalRank )
			{
				return StarLight_totalRank.MsgId;
			}
		    return 0;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_totalRank )
			{
				StarLight_totalRank.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Week rank wrappers guard StarLight_weekRank on its own, so one rank label can be missing
	/// while the others still update.
	/// </summary>
	public bool StarLight_weekRank_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != StarLight_weekRank && StarLight_weekRank.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_weekRank )
			{
				StarLight_weekRank.gameObject.SetActive(value);
			}
		}
	}

	public bool StarLight_weekRank_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != StarLight_weekRank && StarLight_weekRank.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_weekRank )
			{
				StarLight_weekRank.enabled = value;
			}
		}
	}

	public string StarLight_weekRank_Text
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != StarLight_weekRank )
			{
				return StarLight_weekRank.text;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_weekRank )
			{
				StarLight_weekRank.text = value;
			}
		}
	}

	/// <summary>
	/// Same fallback to 0 and the same unchecked pass-through on write as the other MsgId wrappers.
	/// </summary>
	public int StarLight_weekRank_MsgId
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != StarLight_weekRank )
			{
				return StarLight_weekRank.MsgId;
			}
		    return 0;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != StarLight_weekRank )
			{
				StarLight_weekRank.MsgId = value;
			}
		}
	}

	/// <summary>
	/// starLvLabel and starProgressLabel each get Active, enabled, Text and MsgId wrappers in the
	/// same form as signNameLabel.
	/// </summary>
	public bool starLvLabel_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != starLvLabel && starLvLabel.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starLvLabel )
			{
				starLvLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool starLvLabel_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != starLvLabel && starLvLabel.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starLvLabel )
			{
				starLvLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// The text is written exactly as given; string.Empty comes back only from a missing label or
	/// an empty text.
	/// </summary>
	public string starLvLabel_Text
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != starLvLabel )
			{
				return starLvLabel.text;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starLvLabel )
			{
				starLvLabel.text = value;
			}
		}
	}

	public int starLvLabel_MsgId
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != starLvLabel )
			{
				return starLvLabel.MsgId;
			}
		    return 0;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starLvLabel )
			{
				starLvLabel.MsgId = value;
			}
		}
	}

	public bool starProgressLabel_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != starProgressLabel && starProgressLabel.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starProgressLabel )
			{
				starProgressLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool starProgressLabel_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != starProgressLabel && starProgressLabel.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starProgressLabel )
			{
				starProgressLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Text written here replaces the label's current text; nothing in this wrapper combines it
	/// with MsgId.
	/// </summary>
	public string starProgressLabel_Text
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != starProgressLabel )
			{
				return starProgressLabel.text;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starProgressLabel )
			{
				starProgressLabel.text = value;
			}
		}
	}

	public int starProgressLabel_MsgId
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != starProgressLabel )
			{
				return starProgressLabel.MsgId;
			}
		    return 0;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starProgressLabel )
			{
				starProgressLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// starSlider adds a float sliderValue wrapper beside the usual Active and enabled pair.
	/// </summary>
	public bool starSlider_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != starSlider && starSlider.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starSlider )
			{
				starSlider.gameObject.SetActive(value);
			}
		}
	}

	public bool starSlider_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != starSlider && starSlider.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starSlider )
			{
				starSlider.enabled = value;
			}
		}
	}

	/// <summary>
	/// The float is passed through without clamping by this wrapper; a missing slider reads 0f, so
	/// setting 0.5 with no slider assigned and reading back gives 0.
	/// </summary>
	public float starSlider_sliderValue
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != starSlider )
			{
				return starSlider.sliderValue;
			}
		    return 0f;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != starSlider )
			{
				starSlider.sliderValue = value;
			}
		}
	}

	/// <summary>
	/// subDragPanel offers only the Active and enabled pair, with the same false fallback when it
	/// is missing.
	/// </summary>
	public bool subDragPanel_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != subDragPanel && subDragPanel.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != subDragPanel )
			{
				subDragPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool subDragPanel_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != subDragPanel && subDragPanel.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != subDragPanel )
			{
				subDragPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// subPanel_UIPanel_Active switches the panel's GameObject and its children, while
	/// subPanel_UIPanel_enabled changes only the panel component's flag.
	/// </summary>
	public bool subPanel_UIPanel_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != subPanel_UIPanel && subPanel_UIPanel.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != subPanel_UIPanel )
			{
				subPanel_UIPanel.gameObject.SetActive(value);
			}
		}
	}

	public bool subPanel_UIPanel_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != subPanel_UIPanel && subPanel_UIPanel.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != subPanel_UIPanel )
			{
				subPanel_UIPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// titleFontSprite has Active, enabled and spriteName wrappers, matching sexIcon and
	/// StarLight_icon.
	/// </summary>
	public bool titleFontSprite_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != titleFontSprite && titleFontSprite.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != titleFontSprite )
			{
				titleFontSprite.gameObject.SetActive(value);
			}
		}
	}

	public bool titleFontSprite_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != titleFontSprite && titleFontSprite.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != titleFontSprite )
			{
				titleFontSprite.enabled = value;
			}
		}
	}

	/// <summary>
	/// An empty string comes back both for a missing sprite and for an empty sprite name, and
	/// writes to a missing sprite are dropped.
	/// </summary>
	public string titleFontSprite_spriteName
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != titleFontSprite )
			{
				return titleFontSprite.spriteName;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != titleFontSprite )
			{
				titleFontSprite.spriteName = value;
			}
		}
	}

	/// <summary>
	/// titleLabel_Rank has Active, enabled and Text wrappers but no MsgId wrapper, unlike the other
	/// labels.
	/// </summary>
	public bool titleLabel_Rank_Active
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != titleLabel_Rank && titleLabel_Rank.gameObject.activeSelf;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != titleLabel_Rank )
			{
				titleLabel_Rank.gameObject.SetActive(value);
			}
		}
	}

	public bool titleLabel_Rank_enabled
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			bool abRes = null != titleLabel_Rank && titleLabel_Rank.enabled;
		    return abRes;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != titleLabel_Rank )
			{
				titleLabel_Rank.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when titleLabel_Rank is missing, and the setter then discards the
	/// value, so a read after writing yields "".
	/// </summary>
	public string titleLabel_Rank_Text
	{		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ( null != titleLabel_Rank )
			{
				return titleLabel_Rank.text;
			}
		    return string.Empty;
		}		
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ( null != titleLabel_Rank )
			{
				titleLabel_Rank.text = value;
			}
		}
	}

}
