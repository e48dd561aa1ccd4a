/*
 * Binds named widgets inside one UI hierarchy to typed fields and wraps them in accessors that
 * tolerate a missing widget. Init walks every UIProgramData under a root and reads each
 * UIExportData entry. Where the entry's VariableName equals one of the private name strings, it
 * stores either the exported component or the GameObject carrying that UIProgramData. Each public
 * property returns its field; when the field is still null, it asks DefaultUIData for a fallback
 * and caches it, so callers may read or write before Init or without a match. The small _Active,
 * _enabled, _Text, _spriteName, _fillAmount, _sliderValue, _Play and _Reposition members check for
 * null first, then turn an absent widget into a no-op or a neutral value. FindObjectByName exposes
 * the same lookup keyed by the exported string.
 */
using UnityEngine;

/// <summary>
/// Has no base class, so it is not a MonoBehaviour: it is created with new and holds references
/// into the scene without owning or destroying any of them. Every widget uses the same trio: a name
/// string, a backing field and a lazy property. Adding a widget therefore means adding all three,
/// plus a matching branch in Init and in FindObjectByName; leaving out the Init branch makes the
/// property always return the DefaultUIData fallback.
/// </summary>
public class TrainingUIData
{
    /// <summary>
    /// Assigned by Init to the root it receives before the null check, so Init(null) clears it
    /// while leaving every cached widget field unchanged. Nothing else in this class reads it.
    /// </summary>
    public GameObject ObjectRoot;

	/// <summary>
	/// Compared with case-sensitive ordinal string equality against UIExportData.VariableName in
	/// Init and against the argument of FindObjectByName. Renaming it without renaming the exported
	/// entry in the prefab leaves _buyTimesBtn unset, and the property then serves the fallback
	/// object.
	/// </summary>
	private string buyTimesBtn_Name = "buyTimesBtn";
	/// <summary>
	/// Init fills this with ProgramData.gameObject, the object that carries the matching
	/// UIProgramData, and not with ExportData.UIComponent, since the field is typed GameObject.
	/// </summary>
	private GameObject _buyTimesBtn;
	/// <summary>
	/// Because the field is a GameObject, the null test uses Unity's overloaded equality, so an
	/// object destroyed since Init also counts as null and is replaced on the next read. The
	/// fallback from DefaultUIData.GetDefaultObject is stored in the field, so later reads return
	/// that same instance without calling again. If the call itself yields null, the field stays
	/// null and every later read retries it.
	/// </summary>
	public GameObject buyTimesBtn
	{
		get
		{
			if(null == _buyTimesBtn)
			{
				_buyTimesBtn = DefaultUIData.GetDefaultObject();
			}
			return _buyTimesBtn;	
		}
	}	
	/// <summary>
	/// Reads activeSelf, the object's own flag, so it can be true while an inactive parent still
	/// hides the button. A missing object reads as false. Before Init, or when the prefab exports
	/// no such name, a write lands on the DefaultUIData fallback rather than on any visible widget.
	/// </summary>
	public bool buyTimesBtn_Active
	{
		get
		{
			return ( null != buyTimesBtn && buyTimesBtn.activeSelf );
		}
		set
		{
			if(null != buyTimesBtn)
			{
				buyTimesBtn.SetActive( value );
			}
		}
	}

	/// <summary>
	/// Key for the first UIFilledSprite export; Init casts the exported component with as, so an
	/// entry of another type leaves the field null.
	/// </summary>
	private string dancerCDSprite_Name = "dancerCDSprite";
	private UIFilledSprite _dancerCDSprite;
	/// <summary>
	/// The generic GetDefaultObject&lt;UIFilledSprite&gt; supplies a fallback of the right type.
	/// Code that holds the returned reference keeps the fallback even if a later Init finds the
	/// real sprite, because Init only replaces the field and not references copied out of it.
	/// </summary>
	public UIFilledSprite dancerCDSprite
	{
		get
		{
			if(null == _dancerCDSprite)
			{
				_dancerCDSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();	
			}
			return _dancerCDSprite;		
		}
	}
	/// <summary>
	/// Toggles the whole GameObject that carries the sprite. That also affects every other
	/// component on that object and all of its children, unlike dancerCDSprite_enabled, which
	/// touches only the sprite component.
	/// </summary>
	public bool dancerCDSprite_Active
	{
		get
		{
			return ( null != dancerCDSprite  && dancerCDSprite.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerCDSprite)
			{
				dancerCDSprite.gameObject.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Changes only the component's enabled flag while the GameObject stays active. The getter
	/// returns false both when the sprite is missing and when it is disabled; test dancerCDSprite
	/// for null when the two cases must be told apart.
	/// </summary>
	public bool dancerCDSprite_enabled
	{
		get
		{
			return ( null != dancerCDSprite  && dancerCDSprite.enabled );
		}
		set
		{
			if(null != dancerCDSprite)
			{
				dancerCDSprite.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty when there is no sprite, so an empty result does not prove the sprite
	/// exists. The setter passes the name through unchecked; whether an unknown name is accepted is
	/// up to UIFilledSprite.
	/// </summary>
	public string dancerCDSprite_spriteName
	{
		get
		{
			if(null != dancerCDSprite)
			{
			    return  dancerCDSprite.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != dancerCDSprite)
			{
				dancerCDSprite.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Returns 0f when the sprite is missing, which reads the same as a sprite filled to zero. The
	/// setter forwards the value unchanged, without clamping; for example, assigning 1.5f passes
	/// 1.5f to the sprite, and any range limit is the sprite's own.
	/// </summary>
	public float dancerCDSprite_fillAmount
	{
		get
		{
			if(null != dancerCDSprite)
			{
			    return  dancerCDSprite.fillAmount;
			}
			return 0f;
		}
		set
		{
			if(null != dancerCDSprite)
			{
				dancerCDSprite.fillAmount = value;
			}
		}
	}

	/// <summary>
	/// Key for a UILabel export; like every component entry, Init reads it from
	/// ExportData.UIComponent, not from the GameObject.
	/// </summary>
	private string dancerCostNum_Name = "dancerCostNum";
	private UILabel _dancerCostNum;
	public UILabel dancerCostNum
	{
		get
		{
			if(null == _dancerCostNum)
			{
				_dancerCostNum = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _dancerCostNum;		
		}
	}
	public bool dancerCostNum_Active
	{
		get
		{
			return ( null != dancerCostNum  && dancerCostNum.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerCostNum)
			{
				dancerCostNum.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerCostNum_enabled
	{
		get
		{
			return ( null != dancerCostNum  && dancerCostNum.enabled );
		}
		set
		{
			if(null != dancerCostNum)
			{
				dancerCostNum.enabled = value;
			}
		}
	}
	/// <summary>
	/// Writes go straight to UILabel.text with no formatting here, so callers build the final
	/// string. Reading back "" may mean either an empty label or no label at all.
	/// </summary>
	public string dancerCostNum_Text
	{
		get
		{
			if(null != dancerCostNum)
			{
			    return  dancerCostNum.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != dancerCostNum)
			{
				dancerCostNum.text = value ;
			}
		}
	}

	/// <summary>
	/// GameObject entry with only an _Active wrapper, because GameObject has no enabled flag of its
	/// own; Init takes it from the carrying object like _buyTimesBtn.
	/// </summary>
	private string dancerExpGO_Name = "dancerExpGO";
	private GameObject _dancerExpGO;
	public GameObject dancerExpGO
	{
		get
		{
			if(null == _dancerExpGO)
			{
				_dancerExpGO = DefaultUIData.GetDefaultObject();
			}
			return _dancerExpGO;	
		}
	}	
	/// <summary>
	/// Hiding this object with false also hides every child beneath it, whatever their own
	/// activeSelf flags say.
	/// </summary>
	public bool dancerExpGO_Active
	{
		get
		{
			return ( null != dancerExpGO && dancerExpGO.activeSelf );
		}
		set
		{
			if(null != dancerExpGO)
			{
				dancerExpGO.SetActive( value );
			}
		}
	}

	/// <summary>
	/// Key for a second UILabel on the dancer side; it has its own field, so writing
	/// dancerExpPercent_Text leaves dancerCostNum untouched.
	/// </summary>
	private string dancerExpPercent_Name = "dancerExpPercent";
	private UILabel _dancerExpPercent;
	public UILabel dancerExpPercent
	{
		get
		{
			if(null == _dancerExpPercent)
			{
				_dancerExpPercent = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _dancerExpPercent;		
		}
	}
	public bool dancerExpPercent_Active
	{
		get
		{
			return ( null != dancerExpPercent  && dancerExpPercent.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerExpPercent)
			{
				dancerExpPercent.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerExpPercent_enabled
	{
		get
		{
			return ( null != dancerExpPercent  && dancerExpPercent.enabled );
		}
		set
		{
			if(null != dancerExpPercent)
			{
				dancerExpPercent.enabled = value;
			}
		}
	}
	public string dancerExpPercent_Text
	{
		get
		{
			if(null != dancerExpPercent)
			{
			    return  dancerExpPercent.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != dancerExpPercent)
			{
				dancerExpPercent.text = value ;
			}
		}
	}

	/// <summary>
	/// Key for a UISlider export; an entry with this name whose UIComponent is not a UISlider
	/// yields null from the as cast, and reads then fall back to GetDefaultObject&lt;UISlider&gt;.
	/// </summary>
	private string dancerExpSlider_Name = "dancerExpSlider";
	private UISlider _dancerExpSlider;
	public UISlider dancerExpSlider
	{
		get
		{
			if(null == _dancerExpSlider)
			{
				_dancerExpSlider = DefaultUIData.GetDefaultObject<UISlider>();	
			}
			return _dancerExpSlider;		
		}
	}
	public bool dancerExpSlider_Active
	{
		get
		{
			return ( null != dancerExpSlider  && dancerExpSlider.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerExpSlider)
			{
				dancerExpSlider.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerExpSlider_enabled
	{
		get
		{
			return ( null != dancerExpSlider  && dancerExpSlider.enabled );
		}
		set
		{
			if(null != dancerExpSlider)
			{
				dancerExpSlider.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to UISlider.sliderValue in both directions. The getter's 0f for a missing slider
	/// matches a slider set to zero, so the value alone cannot reveal absence. The setter performs
	/// no clamping of its own.
	/// </summary>
	public float dancerExpSlider_sliderValue
	{
		get
		{
			if(null != dancerExpSlider)
			{
			    return  dancerExpSlider.sliderValue ;
			}
			return 0f;
		}
		set
		{
			if(null != dancerExpSlider)
			{
				dancerExpSlider.sliderValue = value ;
			}
		}
	}

	/// <summary>
	/// Key for the dancerLimit label; the separately named dancerLimit_UIStateContent below is a
	/// different export and may sit on another object.
	/// </summary>
	private string dancerLimit_Name = "dancerLimit";
	private UILabel _dancerLimit;
	public UILabel dancerLimit
	{
		get
		{
			if(null == _dancerLimit)
			{
				_dancerLimit = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _dancerLimit;		
		}
	}
	public bool dancerLimit_Active
	{
		get
		{
			return ( null != dancerLimit  && dancerLimit.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerLimit)
			{
				dancerLimit.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerLimit_enabled
	{
		get
		{
			return ( null != dancerLimit  && dancerLimit.enabled );
		}
		set
		{
			if(null != dancerLimit)
			{
				dancerLimit.enabled = value;
			}
		}
	}
	public string dancerLimit_Text
	{
		get
		{
			if(null != dancerLimit)
			{
			    return  dancerLimit.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != dancerLimit)
			{
				dancerLimit.text = value ;
			}
		}
	}

	/// <summary>
	/// Distinct export typed UIStateContents. Only activity and enabled are wrapped, so any other
	/// member of UIStateContents must be reached through the property itself.
	/// </summary>
	private string dancerLimit_UIStateContent_Name = "dancerLimit_UIStateContent";
	private UIStateContents _dancerLimit_UIStateContent;
	public UIStateContents dancerLimit_UIStateContent
	{
		get
		{
			if(null == _dancerLimit_UIStateContent)
			{
				_dancerLimit_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();	
			}
			return _dancerLimit_UIStateContent;		
		}
	}
	/// <summary>
	/// Switching this off deactivates the UIStateContents object; when it shares a GameObject with
	/// the dancerLimit label, that label disappears too.
	/// </summary>
	public bool dancerLimit_UIStateContent_Active
	{
		get
		{
			return ( null != dancerLimit_UIStateContent  && dancerLimit_UIStateContent.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerLimit_UIStateContent)
			{
				dancerLimit_UIStateContent.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerLimit_UIStateContent_enabled
	{
		get
		{
			return ( null != dancerLimit_UIStateContent  && dancerLimit_UIStateContent.enabled );
		}
		set
		{
			if(null != dancerLimit_UIStateContent)
			{
				dancerLimit_UIStateContent.enabled = value;
			}
		}
	}

	/// <summary>
	/// Third UIFilledSprite on the dancer side, with the same spriteName and fillAmount wrappers as
	/// dancerCDSprite but its own key and field.
	/// </summary>
	private string dancerLimitFinishMark_Name = "dancerLimitFinishMark";
	private UIFilledSprite _dancerLimitFinishMark;
	public UIFilledSprite dancerLimitFinishMark
	{
		get
		{
			if(null == _dancerLimitFinishMark)
			{
				_dancerLimitFinishMark = DefaultUIData.GetDefaultObject<UIFilledSprite>();	
			}
			return _dancerLimitFinishMark;		
		}
	}
	public bool dancerLimitFinishMark_Active
	{
		get
		{
			return ( null != dancerLimitFinishMark  && dancerLimitFinishMark.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerLimitFinishMark)
			{
				dancerLimitFinishMark.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerLimitFinishMark_enabled
	{
		get
		{
			return ( null != dancerLimitFinishMark  && dancerLimitFinishMark.enabled );
		}
		set
		{
			if(null != dancerLimitFinishMark)
			{
				dancerLimitFinishMark.enabled = value;
			}
		}
	}
	public string dancerLimitFinishMark_spriteName
	{
		get
		{
			if(null != dancerLimitFinishMark)
			{
			    return  dancerLimitFinishMark.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != dancerLimitFinishMark)
			{
				dancerLimitFinishMark.spriteName = value;
			}
		}
	}
	public float dancerLimitFinishMark_fillAmount
	{
		get
		{
			if(null != dancerLimitFinishMark)
			{
			    return  dancerLimitFinishMark.fillAmount;
			}
			return 0f;
		}
		set
		{
			if(null != dancerLimitFinishMark)
			{
				dancerLimitFinishMark.fillAmount = value;
			}
		}
	}

	/// <summary>
	/// Key for a UIAutoProgressBar export; besides activity and enabled, only Play(string) is
	/// wrapped.
	/// </summary>
	private string dancerLimitFinishTween_Name = "dancerLimitFinishTween";
	private UIAutoProgressBar _dancerLimitFinishTween;
	public UIAutoProgressBar dancerLimitFinishTween
	{
		get
		{
			if(null == _dancerLimitFinishTween)
			{
				_dancerLimitFinishTween = DefaultUIData.GetDefaultObject<UIAutoProgressBar>();	
			}
			return _dancerLimitFinishTween;		
		}
	}
	public bool dancerLimitFinishTween_Active
	{
		get
		{
			return ( null != dancerLimitFinishTween  && dancerLimitFinishTween.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerLimitFinishTween)
			{
				dancerLimitFinishTween.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerLimitFinishTween_enabled
	{
		get
		{
			return ( null != dancerLimitFinishTween  && dancerLimitFinishTween.enabled );
		}
		set
		{
			if(null != dancerLimitFinishTween)
			{
				dancerLimitFinishTween.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards szText to UIAutoProgressBar.Play when a bar exists, and does nothing otherwise.
	/// Before Init, the call goes to the DefaultUIData fallback rather than to the real bar.
	/// </summary>
	public void dancerLimitFinishTween_Play(string szText)
	{
		if(null != dancerLimitFinishTween)
		{
			dancerLimitFinishTween.Play(szText);
		}
	}

	/// <summary>
	/// Label export whose _Text wrapper follows the same empty-on-missing rule as the other labels.
	/// </summary>
	private string dancerLvLabel_Name = "dancerLvLabel";
	private UILabel _dancerLvLabel;
	public UILabel dancerLvLabel
	{
		get
		{
			if(null == _dancerLvLabel)
			{
				_dancerLvLabel = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _dancerLvLabel;		
		}
	}
	public bool dancerLvLabel_Active
	{
		get
		{
			return ( null != dancerLvLabel  && dancerLvLabel.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerLvLabel)
			{
				dancerLvLabel.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerLvLabel_enabled
	{
		get
		{
			return ( null != dancerLvLabel  && dancerLvLabel.enabled );
		}
		set
		{
			if(null != dancerLvLabel)
			{
				dancerLvLabel.enabled = value;
			}
		}
	}
	public string dancerLvLabel_Text
	{
		get
		{
			if(null != dancerLvLabel)
			{
			    return  dancerLvLabel.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != dancerLvLabel)
			{
				dancerLvLabel.text = value ;
			}
		}
	}

	/// <summary>
	/// UISlicedSprite export: unlike the filled sprites, it has no fillAmount wrapper, only
	/// spriteName, activity and enabled.
	/// </summary>
	private string dancerMoneyIcon_Name = "dancerMoneyIcon";
	private UISlicedSprite _dancerMoneyIcon;
	public UISlicedSprite dancerMoneyIcon
	{
		get
		{
			if(null == _dancerMoneyIcon)
			{
				_dancerMoneyIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();	
			}
			return _dancerMoneyIcon;		
		}
	}
	public bool dancerMoneyIcon_Active
	{
		get
		{
			return ( null != dancerMoneyIcon  && dancerMoneyIcon.gameObject.activeSelf );
		}
		set
		{
			if(null != dancerMoneyIcon)
			{
				dancerMoneyIcon.gameObject.SetActive( value );
			}
		}
	}
	public bool dancerMoneyIcon_enabled
	{
		get
		{
			return ( null != dancerMoneyIcon  && dancerMoneyIcon.enabled );
		}
		set
		{
			if(null != dancerMoneyIcon)
			{
				dancerMoneyIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty when the icon is missing; the setter changes the name only on an
	/// existing icon, or on the fallback.
	/// </summary>
	public string dancerMoneyIcon_spriteName
	{
		get
		{
			if(null != dancerMoneyIcon)
			{
			    return  dancerMoneyIcon.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != dancerMoneyIcon)
			{
				dancerMoneyIcon.spriteName = value;
			}
		}
	}

	/// <summary>
	/// GameObject entry taken from the carrying object; it has only the _Active wrapper, the same
	/// as buyTimesBtn.
	/// </summary>
	private string dancerTrainingBtn_Name = "dancerTrainingBtn";
	private GameObject _dancerTrainingBtn;
	public GameObject dancerTrainingBtn
	{
		get
		{
			if(null == _dancerTrainingBtn)
			{
				_dancerTrainingBtn = DefaultUIData.GetDefaultObject();
			}
			return _dancerTrainingBtn;	
		}
	}	
	public bool dancerTrainingBtn_Active
	{
		get
		{
			return ( null != dancerTrainingBtn && dancerTrainingBtn.activeSelf );
		}
		set
		{
			if(null != dancerTrainingBtn)
			{
				dancerTrainingBtn.SetActive( value );
			}
		}
	}

	/// <summary>
	/// Key for a UIDraggablePanel export; apart from activity and enabled, callers work with the
	/// panel through the property.
	/// </summary>
	private string dragPanel_helpBook_Name = "dragPanel_helpBook";
	private UIDraggablePanel _dragPanel_helpBook;
	public UIDraggablePanel dragPanel_helpBook
	{
		get
		{
			if(null == _dragPanel_helpBook)
			{
				_dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();	
			}
			return _dragPanel_helpBook;		
		}
	}
	public bool dragPanel_helpBook_Active
	{
		get
		{
			return ( null != dragPanel_helpBook  && dragPanel_helpBook.gameObject.activeSelf );
		}
		set
		{
			if(null != dragPanel_helpBook)
			{
				dragPanel_helpBook.gameObject.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Disabling only the UIDraggablePanel component leaves its GameObject and children visible.
	/// </summary>
	public bool dragPanel_helpBook_enabled
	{
		get
		{
			return ( null != dragPanel_helpBook  && dragPanel_helpBook.enabled );
		}
		set
		{
			if(null != dragPanel_helpBook)
			{
				dragPanel_helpBook.enabled = value;
			}
		}
	}

	/// <summary>
	/// GameObject entry; code that parents objects under effectRoot before Init attaches them to
	/// the DefaultUIData fallback, not to this hierarchy.
	/// </summary>
	private string effectRoot_Name = "effectRoot";
	private GameObject _effectRoot;
	public GameObject effectRoot
	{
		get
		{
			if(null == _effectRoot)
			{
				_effectRoot = DefaultUIData.GetDefaultObject();
			}
			return _effectRoot;	
		}
	}	
	public bool effectRoot_Active
	{
		get
		{
			return ( null != effectRoot && effectRoot.activeSelf );
		}
		set
		{
			if(null != effectRoot)
			{
				effectRoot.SetActive( value );
			}
		}
	}

	/// <summary>
	/// Key for a UIGrid export, the only widget here with a Reposition wrapper.
	/// </summary>
	private string grid_helpBook_Name = "grid_helpBook";
	private UIGrid _grid_helpBook;
	public UIGrid grid_helpBook
	{
		get
		{
			if(null == _grid_helpBook)
			{
				_grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();	
			}
			return _grid_helpBook;		
		}
	}
	public bool grid_helpBook_Active
	{
		get
		{
			return ( null != grid_helpBook  && grid_helpBook.gameObject.activeSelf );
		}
		set
		{
			if(null != grid_helpBook)
			{
				grid_helpBook.gameObject.SetActive( value );
			}
		}
	}
	public bool grid_helpBook_enabled
	{
		get
		{
			return ( null != grid_helpBook  && grid_helpBook.enabled );
		}
		set
		{
			if(null != grid_helpBook)
			{
				grid_helpBook.enabled = value;
			}
		}
	}
	/// <summary>
	/// Calls UIGrid.Reposition only when a grid exists, so callers need no null check of their own;
	/// without a grid, nothing happens.
	/// </summary>
	public void grid_helpBook_Reposition()
	{
		if(null != grid_helpBook)
		{
			grid_helpBook.Reposition();
		}
	}

	/// <summary>
	/// GameObject entry for helpBookGO, separate from itemGO_helpBook and dragPanel_helpBook, each
	/// of which has its own key.
	/// </summary>
	private string helpBookGO_Name = "helpBookGO";
	private GameObject _helpBookGO;
	public GameObject helpBookGO
	{
		get
		{
			if(null == _helpBookGO)
			{
				_helpBookGO = DefaultUIData.GetDefaultObject();
			}
			return _helpBookGO;	
		}
	}	
	public bool helpBookGO_Active
	{
		get
		{
			return ( null != helpBookGO && helpBookGO.activeSelf );
		}
		set
		{
			if(null != helpBookGO)
			{
				helpBookGO.SetActive( value );
			}
		}
	}

	/// <summary>
	/// The only key that starts with a capital letter; since the comparison is case-sensitive,
	/// FindObjectByName("helpBtnAnim") finds nothing and returns null.
	/// </summary>
	private string HelpBtnAnim_Name = "HelpBtnAnim";
	private UIAnimation _HelpBtnAnim;
	public UIAnimation HelpBtnAnim
	{
		get
		{
			if(null == _HelpBtnAnim)
			{
				_HelpBtnAnim = DefaultUIData.GetDefaultObject<UIAnimation>();	
			}
			return _HelpBtnAnim;		
		}
	}
	public bool HelpBtnAnim_Active
	{
		get
		{
			return ( null != HelpBtnAnim  && HelpBtnAnim.gameObject.activeSelf );
		}
		set
		{
			if(null != HelpBtnAnim)
			{
				HelpBtnAnim.gameObject.SetActive( value );
			}
		}
	}
	public bool HelpBtnAnim_enabled
	{
		get
		{
			return ( null != HelpBtnAnim  && HelpBtnAnim.enabled );
		}
		set
		{
			if(null != HelpBtnAnim)
			{
				HelpBtnAnim.enabled = value;
			}
		}
	}
	/// <summary>
	/// One-argument Play: forwards bForward alone, with no further arguments, to UIAnimation.Play.
	/// </summary>
	public void HelpBtnAnim_Play( bool bForward ) 
	{
		if(null != HelpBtnAnim)
		{
			HelpBtnAnim.Play(bForward);
		}
	}
	/// <summary>
	/// Forwards to PlaySprite, a separate UIAnimation method from Play; choosing between them is
	/// the caller's task, since this wrapper adds no logic.
	/// </summary>
	public void HelpBtnAnim_PlaySprite( bool bForward ) 
	{
		if(null != HelpBtnAnim)
		{
			HelpBtnAnim.PlaySprite(bForward);
		}
	}
	/// <summary>
	/// Three-argument overload; bForward, bFinishNotActive and fTempDelay are passed through in
	/// that order, without any checks here.
	/// </summary>
	public void HelpBtnAnim_Play( bool bForward , bool bFinishNotActive, float fTempDelay)
	{
		if(null != HelpBtnAnim)
		{
			HelpBtnAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	/// <summary>
	/// Four-argument overload that inserts bInitFromTo before fTempDelay. Because the middle two
	/// parameters are both bool, swapping bFinishNotActive and bInitFromTo compiles silently.
	/// </summary>
	public void HelpBtnAnim_Play( bool bForward , bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != HelpBtnAnim)
		{
			HelpBtnAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// GameObject entry taken from the carrying UIProgramData object.
	/// </summary>
	private string itemGO_helpBook_Name = "itemGO_helpBook";
	private GameObject _itemGO_helpBook;
	public GameObject itemGO_helpBook
	{
		get
		{
			if(null == _itemGO_helpBook)
			{
				_itemGO_helpBook = DefaultUIData.GetDefaultObject();
			}
			return _itemGO_helpBook;	
		}
	}	
	public bool itemGO_helpBook_Active
	{
		get
		{
			return ( null != itemGO_helpBook && itemGO_helpBook.activeSelf );
		}
		set
		{
			if(null != itemGO_helpBook)
			{
				itemGO_helpBook.SetActive( value );
			}
		}
	}

	/// <summary>
	/// The model group mirrors the dancer group widget for widget, each with its own key and field.
	/// Copying dancer code and leaving a dancer name in place writes to the dancer widget, and the
	/// compiler cannot catch that.
	/// </summary>
	private string modelCDSprite_Name = "modelCDSprite";
	private UIFilledSprite _modelCDSprite;
	public UIFilledSprite modelCDSprite
	{
		get
		{
			if(null == _modelCDSprite)
			{
				_modelCDSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();	
			}
			return _modelCDSprite;		
		}
	}
	public bool modelCDSprite_Active
	{
		get
		{
			return ( null != modelCDSprite  && modelCDSprite.gameObject.activeSelf );
		}
		set
		{
			if(null != modelCDSprite)
			{
				modelCDSprite.gameObject.SetActive( value );
			}
		}
	}
	public bool modelCDSprite_enabled
	{
		get
		{
			return ( null != modelCDSprite  && modelCDSprite.enabled );
		}
		set
		{
			if(null != modelCDSprite)
			{
				modelCDSprite.enabled = value;
			}
		}
	}
	public string modelCDSprite_spriteName
	{
		get
		{
			if(null != modelCDSprite)
			{
			    return  modelCDSprite.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != modelCDSprite)
			{
				modelCDSprite.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Same behaviour as dancerCDSprite_fillAmount: 0f when missing, and values are passed on
	/// unchanged.
	/// </summary>
	public float modelCDSprite_fillAmount
	{
		get
		{
			if(null != modelCDSprite)
			{
			    return  modelCDSprite.fillAmount;
			}
			return 0f;
		}
		set
		{
			if(null != modelCDSprite)
			{
				modelCDSprite.fillAmount = value;
			}
		}
	}

	private string modelCostNum_Name = "modelCostNum";
	private UILabel _modelCostNum;
	public UILabel modelCostNum
	{
		get
		{
			if(null == _modelCostNum)
			{
				_modelCostNum = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _modelCostNum;		
		}
	}
	public bool modelCostNum_Active
	{
		get
		{
			return ( null != modelCostNum  && modelCostNum.gameObject.activeSelf );
		}
		set
		{
			if(null != modelCostNum)
			{
				modelCostNum.gameObject.SetActive( value );
			}
		}
	}
	public bool modelCostNum_enabled
	{
		get
		{
			return ( null != modelCostNum  && modelCostNum.enabled );
		}
		set
		{
			if(null != modelCostNum)
			{
				modelCostNum.enabled = value;
			}
		}
	}
	/// <summary>
	/// Label text wrapper for the model cost; "" is returned when no label is bound and no fallback
	/// exists.
	/// </summary>
	public string modelCostNum_Text
	{
		get
		{
			if(null != modelCostNum)
			{
			    return  modelCostNum.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != modelCostNum)
			{
				modelCostNum.text = value ;
			}
		}
	}

	/// <summary>
	/// GameObject entry; deactivating it hides every child as well, including any model widgets
	/// placed beneath it in the prefab.
	/// </summary>
	private string modelExpGO_Name = "modelExpGO";
	private GameObject _modelExpGO;
	public GameObject modelExpGO
	{
		get
		{
			if(null == _modelExpGO)
			{
				_modelExpGO = DefaultUIData.GetDefaultObject();
			}
			return _modelExpGO;	
		}
	}	
	public bool modelExpGO_Active
	{
		get
		{
			return ( null != modelExpGO && modelExpGO.activeSelf );
		}
		set
		{
			if(null != modelExpGO)
			{
				modelExpGO.SetActive( value );
			}
		}
	}

	private string modelExpPercent_Name = "modelExpPercent";
	private UILabel _modelExpPercent;
	public UILabel modelExpPercent
	{
		get
		{
			if(null == _modelExpPercent)
			{
				_modelExpPercent = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _modelExpPercent;		
		}
	}
	public bool modelExpPercent_Active
	{
		get
		{
			return ( null != modelExpPercent  && modelExpPercent.gameObject.activeSelf );
		}
		set
		{
			if(null != modelExpPercent)
			{
				modelExpPercent.gameObject.SetActive( value );
			}
		}
	}
	public bool modelExpPercent_enabled
	{
		get
		{
			return ( null != modelExpPercent  && modelExpPercent.enabled );
		}
		set
		{
			if(null != modelExpPercent)
			{
				modelExpPercent.enabled = value;
			}
		}
	}
	public string modelExpPercent_Text
	{
		get
		{
			if(null != modelExpPercent)
			{
			    return  modelExpPercent.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != modelExpPercent)
			{
				modelExpPercent.text = value ;
			}
		}
	}

	private string modelExpSlider_Name = "modelExpSlider";
	private UISlider _modelExpSlider;
	public UISlider modelExpSlider
	{
		get
		{
			if(null == _modelExpSlider)
			{
				_modelExpSlider = DefaultUIData.GetDefaultObject<UISlider>();	
			}
			return _modelExpSlider;		
		}
	}
	public bool modelExpSlider_Active
	{
		get
		{
			return ( null != modelExpSlider  && modelExpSlider.gameObject.activeSelf );
		}
		set
		{
			if(null != modelExpSlider)
			{
				modelExpSlider.gameObject.SetActive( value );
			}
		}
	}
	public bool modelExpSlider_enabled
	{
		get
		{
			return ( null != modelExpSlider  && modelExpSlider.enabled );
		}
		set
		{
			if(null != modelExpSlider)
			{
				modelExpSlider.enabled = value;
			}
		}
	}
	/// <summary>
	/// Slider value for the model side; it is independent of dancerExpSlider_sliderValue, even
	/// though both read 0f when absent.
	/// </summary>
	public float modelExpSlider_sliderValue
	{
		get
		{
			if(null != modelExpSlider)
			{
			    return  modelExpSlider.sliderValue ;
			}
			return 0f;
		}
		set
		{
			if(null != modelExpSlider)
			{
				modelExpSlider.sliderValue = value ;
			}
		}
	}

	private string modelLimit_Name = "modelLimit";
	private UILabel _modelLimit;
	public UILabel modelLimit
	{
		get
		{
			if(null == _modelLimit)
			{
				_modelLimit = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _modelLimit;		
		}
	}
	public bool modelLimit_Active
	{
		get
		{
			return ( null != modelLimit  && modelLimit.gameObject.activeSelf );
		}
		set
		{
			if(null != modelLimit)
			{
				modelLimit.gameObject.SetActive( value );
			}
		}
	}
	public bool modelLimit_enabled
	{
		get
		{
			return ( null != modelLimit  && modelLimit.enabled );
		}
		set
		{
			if(null != modelLimit)
			{
				modelLimit.enabled = value;
			}
		}
	}
	public string modelLimit_Text
	{
		get
		{
			if(null != modelLimit)
			{
			    return  modelLimit.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != modelLimit)
			{
				modelLimit.text = value ;
			}
		}
	}

	/// <summary>
	/// UIStateContents export for the model side; as with the dancer one, only activity and enabled
	/// are wrapped.
	/// </summary>
	private string modelLimit_UIStateContent_Name = "modelLimit_UIStateContent";
	private UIStateContents _modelLimit_UIStateContent;
	public UIStateContents modelLimit_UIStateContent
	{
		get
		{
			if(null == _modelLimit_UIStateContent)
			{
				_modelLimit_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();	
			}
			return _modelLimit_UIStateContent;		
		}
	}
	public bool modelLimit_UIStateContent_Active
	{
		get
		{
			return ( null != modelLimit_UIStateContent  && modelLimit_UIStateContent.gameObject.activeSelf );
		}
		set
		{
			if(null != modelLimit_UIStateContent)
			{
				modelLimit_UIStateContent.gameObject.SetActive( value );
			}
		}
	}
	public bool modelLimit_UIStateContent_enabled
	{
		get
		{
			return ( null != modelLimit_UIStateContent  && modelLimit_UIStateContent.enabled );
		}
		set
		{
			if(null != modelLimit_UIStateContent)
			{
				modelLimit_UIStateContent.enabled = value;
			}
		}
	}

	private string modelLimitFinishMark_Name = "modelLimitFinishMark";
	private UIFilledSprite _modelLimitFinishMark;
	public UIFilledSprite modelLimitFinishMark
	{
		get
		{
			if(null == _modelLimitFinishMark)
			{
				_modelLimitFinishMark = DefaultUIData.GetDefaultObject<UIFilledSprite>();	
			}
			return _modelLimitFinishMark;		
		}
	}
	public bool modelLimitFinishMark_Active
	{
		get
		{
			return ( null != modelLimitFinishMark  && modelLimitFinishMark.gameObject.activeSelf );
		}
		set
		{
			if(null != modelLimitFinishMark)
			{
				modelLimitFinishMark.gameObject.SetActive( value );
			}
		}
	}
	public bool modelLimitFinishMark_enabled
	{
		get
		{
			return ( null != modelLimitFinishMark  && modelLimitFinishMark.enabled );
		}
		set
		{
			if(null != modelLimitFinishMark)
			{
				modelLimitFinishMark.enabled = value;
			}
		}
	}
	public string modelLimitFinishMark_spriteName
	{
		get
		{
			if(null != modelLimitFinishMark)
			{
			    return  modelLimitFinishMark.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != modelLimitFinishMark)
			{
				modelLimitFinishMark.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Fill value wrapper for the model finish mark, forwarded without clamping.
	/// </summary>
	public float modelLimitFinishMark_fillAmount
	{
		get
		{
			if(null != modelLimitFinishMark)
			{
			    return  modelLimitFinishMark.fillAmount;
			}
			return 0f;
		}
		set
		{
			if(null != modelLimitFinishMark)
			{
				modelLimitFinishMark.fillAmount = value;
			}
		}
	}

	private string modelLimitFinishTween_Name = "modelLimitFinishTween";
	private UIAutoProgressBar _modelLimitFinishTween;
	public UIAutoProgressBar modelLimitFinishTween
	{
		get
		{
			if(null == _modelLimitFinishTween)
			{
				_modelLimitFinishTween = DefaultUIData.GetDefaultObject<UIAutoProgressBar>();	
			}
			return _modelLimitFinishTween;		
		}
	}
	public bool modelLimitFinishTween_Active
	{
		get
		{
			return ( null != modelLimitFinishTween  && modelLimitFinishTween.gameObject.activeSelf );
		}
		set
		{
			if(null != modelLimitFinishTween)
			{
				modelLimitFinishTween.gameObject.SetActive( value );
			}
		}
	}
	public bool modelLimitFinishTween_enabled
	{
		get
		{
			return ( null != modelLimitFinishTween  && modelLimitFinishTween.enabled );
		}
		set
		{
			if(null != modelLimitFinishTween)
			{
				modelLimitFinishTween.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards szText to the model UIAutoProgressBar, or does nothing when none exists.
	/// </summary>
	public void modelLimitFinishTween_Play(string szText)
	{
		if(null != modelLimitFinishTween)
		{
			modelLimitFinishTween.Play(szText);
		}
	}

	private string modelLvLabel_Name = "modelLvLabel";
	private UILabel _modelLvLabel;
	public UILabel modelLvLabel
	{
		get
		{
			if(null == _modelLvLabel)
			{
				_modelLvLabel = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _modelLvLabel;		
		}
	}
	public bool modelLvLabel_Active
	{
		get
		{
			return ( null != modelLvLabel  && modelLvLabel.gameObject.activeSelf );
		}
		set
		{
			if(null != modelLvLabel)
			{
				modelLvLabel.gameObject.SetActive( value );
			}
		}
	}
	public bool modelLvLabel_enabled
	{
		get
		{
			return ( null != modelLvLabel  && modelLvLabel.enabled );
		}
		set
		{
			if(null != modelLvLabel)
			{
				modelLvLabel.enabled = value;
			}
		}
	}
	public string modelLvLabel_Text
	{
		get
		{
			if(null != modelLvLabel)
			{
			    return  modelLvLabel.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != modelLvLabel)
			{
				modelLvLabel.text = value ;
			}
		}
	}

	/// <summary>
	/// UISlicedSprite on the model side; only spriteName, activity and enabled are wrapped.
	/// </summary>
	private string modelMoneyIcon_Name = "modelMoneyIcon";
	private UISlicedSprite _modelMoneyIcon;
	public UISlicedSprite modelMoneyIcon
	{
		get
		{
			if(null == _modelMoneyIcon)
			{
				_modelMoneyIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();	
			}
			return _modelMoneyIcon;		
		}
	}
	public bool modelMoneyIcon_Active
	{
		get
		{
			return ( null != modelMoneyIcon  && modelMoneyIcon.gameObject.activeSelf );
		}
		set
		{
			if(null != modelMoneyIcon)
			{
				modelMoneyIcon.gameObject.SetActive( value );
			}
		}
	}
	public bool modelMoneyIcon_enabled
	{
		get
		{
			return ( null != modelMoneyIcon  && modelMoneyIcon.enabled );
		}
		set
		{
			if(null != modelMoneyIcon)
			{
				modelMoneyIcon.enabled = value;
			}
		}
	}
	public string modelMoneyIcon_spriteName
	{
		get
		{
			if(null != modelMoneyIcon)
			{
			    return  modelMoneyIcon.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != modelMoneyIcon)
			{
				modelMoneyIcon.spriteName = value;
			}
		}
	}

	/// <summary>
	/// GameObject entry, taken from the carrying object rather than from UIComponent.
	/// </summary>
	private string modelTrainingBtn_Name = "modelTrainingBtn";
	private GameObject _modelTrainingBtn;
	public GameObject modelTrainingBtn
	{
		get
		{
			if(null == _modelTrainingBtn)
			{
				_modelTrainingBtn = DefaultUIData.GetDefaultObject();
			}
			return _modelTrainingBtn;	
		}
	}	
	public bool modelTrainingBtn_Active
	{
		get
		{
			return ( null != modelTrainingBtn && modelTrainingBtn.activeSelf );
		}
		set
		{
			if(null != modelTrainingBtn)
			{
				modelTrainingBtn.SetActive( value );
			}
		}
	}

	/// <summary>
	/// Key for a UISlicedSprite outside the dancer, model and singer groups.
	/// </summary>
	private string myMoneyIcon_Name = "myMoneyIcon";
	private UISlicedSprite _myMoneyIcon;
	public UISlicedSprite myMoneyIcon
	{
		get
		{
			if(null == _myMoneyIcon)
			{
				_myMoneyIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();	
			}
			return _myMoneyIcon;		
		}
	}
	public bool myMoneyIcon_Active
	{
		get
		{
			return ( null != myMoneyIcon  && myMoneyIcon.gameObject.activeSelf );
		}
		set
		{
			if(null != myMoneyIcon)
			{
				myMoneyIcon.gameObject.SetActive( value );
			}
		}
	}
	public bool myMoneyIcon_enabled
	{
		get
		{
			return ( null != myMoneyIcon  && myMoneyIcon.enabled );
		}
		set
		{
			if(null != myMoneyIcon)
			{
				myMoneyIcon.enabled = value;
			}
		}
	}
	public string myMoneyIcon_spriteName
	{
		get
		{
			if(null != myMoneyIcon)
			{
			    return  myMoneyIcon.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != myMoneyIcon)
			{
				myMoneyIcon.spriteName = value;
			}
		}
	}

	/// <summary>
	/// Label export; its text is exposed through myMoneyNum_Text, which returns "" when the label
	/// is absent.
	/// </summary>
	private string myMoneyNum_Name = "myMoneyNum";
	private UILabel _myMoneyNum;
	public UILabel myMoneyNum
	{
		get
		{
			if(null == _myMoneyNum)
			{
				_myMoneyNum = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _myMoneyNum;		
		}
	}
	public bool myMoneyNum_Active
	{
		get
		{
			return ( null != myMoneyNum  && myMoneyNum.gameObject.activeSelf );
		}
		set
		{
			if(null != myMoneyNum)
			{
				myMoneyNum.gameObject.SetActive( value );
			}
		}
	}
	public bool myMoneyNum_enabled
	{
		get
		{
			return ( null != myMoneyNum  && myMoneyNum.enabled );
		}
		set
		{
			if(null != myMoneyNum)
			{
				myMoneyNum.enabled = value;
			}
		}
	}
	public string myMoneyNum_Text
	{
		get
		{
			if(null != myMoneyNum)
			{
			    return  myMoneyNum.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != myMoneyNum)
			{
				myMoneyNum.text = value ;
			}
		}
	}

	/// <summary>
	/// Component export of type PlayerAvatarBodyCtrl, cast with as in Init; anything else stored
	/// under this name leaves the field null and triggers the fallback.
	/// </summary>
	private string playerAvtCtrl_Name = "playerAvtCtrl";
	private PlayerAvatarBodyCtrl _playerAvtCtrl;
	public PlayerAvatarBodyCtrl playerAvtCtrl
	{
		get
		{
			if(null == _playerAvtCtrl)
			{
				_playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();	
			}
			return _playerAvtCtrl;		
		}
	}
	public bool playerAvtCtrl_Active
	{
		get
		{
			return ( null != playerAvtCtrl  && playerAvtCtrl.gameObject.activeSelf );
		}
		set
		{
			if(null != playerAvtCtrl)
			{
				playerAvtCtrl.gameObject.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Toggles only the PlayerAvatarBodyCtrl component, while playerAvtCtrl_Active switches its
	/// whole GameObject, including children.
	/// </summary>
	public bool playerAvtCtrl_enabled
	{
		get
		{
			return ( null != playerAvtCtrl  && playerAvtCtrl.enabled );
		}
		set
		{
			if(null != playerAvtCtrl)
			{
				playerAvtCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// The singer group repeats the dancer and model layout, with its own keys and fields.
	/// </summary>
	private string singerCDSprite_Name = "singerCDSprite";
	private UIFilledSprite _singerCDSprite;
	public UIFilledSprite singerCDSprite
	{
		get
		{
			if(null == _singerCDSprite)
			{
				_singerCDSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();	
			}
			return _singerCDSprite;		
		}
	}
	public bool singerCDSprite_Active
	{
		get
		{
			return ( null != singerCDSprite  && singerCDSprite.gameObject.activeSelf );
		}
		set
		{
			if(null != singerCDSprite)
			{
				singerCDSprite.gameObject.SetActive( value );
			}
		}
	}
	public bool singerCDSprite_enabled
	{
		get
		{
			return ( null != singerCDSprite  && singerCDSprite.enabled );
		}
		set
		{
			if(null != singerCDSprite)
			{
				singerCDSprite.enabled = value;
			}
		}
	}
	public string singerCDSprite_spriteName
	{
		get
		{
			if(null != singerCDSprite)
			{
			    return  singerCDSprite.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != singerCDSprite)
			{
				singerCDSprite.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Fill value wrapper for the singer sprite, returning 0f when the sprite is missing.
	/// </summary>
	public float singerCDSprite_fillAmount
	{
		get
		{
			if(null != singerCDSprite)
			{
			    return  singerCDSprite.fillAmount;
			}
			return 0f;
		}
		set
		{
			if(null != singerCDSprite)
			{
				singerCDSprite.fillAmount = value;
			}
		}
	}

	private string singerCostNum_Name = "singerCostNum";
	private UILabel _singerCostNum;
	public UILabel singerCostNum
	{
		get
		{
			if(null == _singerCostNum)
			{
				_singerCostNum = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _singerCostNum;		
		}
	}
	public bool singerCostNum_Active
	{
		get
		{
			return ( null != singerCostNum  && singerCostNum.gameObject.activeSelf );
		}
		set
		{
			if(null != singerCostNum)
			{
				singerCostNum.gameObject.SetActive( value );
			}
		}
	}
	public bool singerCostNum_enabled
	{
		get
		{
			return ( null != singerCostNum  && singerCostNum.enabled );
		}
		set
		{
			if(null != singerCostNum)
			{
				singerCostNum.enabled = value;
			}
		}
	}
	public string singerCostNum_Text
	{
		get
		{
			if(null != singerCostNum)
			{
			    return  singerCostNum.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != singerCostNum)
			{
				singerCostNum.text = value ;
			}
		}
	}

	/// <summary>
	/// GameObject entry for the singer side; like the other _GO entries, it has only an _Active
	/// wrapper.
	/// </summary>
	private string singerExpGO_Name = "singerExpGO";
	private GameObject _singerExpGO;
	public GameObject singerExpGO
	{
		get
		{
			if(null == _singerExpGO)
			{
				_singerExpGO = DefaultUIData.GetDefaultObject();
			}
			return _singerExpGO;	
		}
	}	
	public bool singerExpGO_Active
	{
		get
		{
			return ( null != singerExpGO && singerExpGO.activeSelf );
		}
		set
		{
			if(null != singerExpGO)
			{
				singerExpGO.SetActive( value );
			}
		}
	}

	private string singerExpPercent_Name = "singerExpPercent";
	private UILabel _singerExpPercent;
	public UILabel singerExpPercent
	{
		get
		{
			if(null == _singerExpPercent)
			{
				_singerExpPercent = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _singerExpPercent;		
		}
	}
	public bool singerExpPercent_Active
	{
		get
		{
			return ( null != singerExpPercent  && singerExpPercent.gameObject.activeSelf );
		}
		set
		{
			if(null != singerExpPercent)
			{
				singerExpPercent.gameObject.SetActive( value );
			}
		}
	}
	public bool singerExpPercent_enabled
	{
		get
		{
			return ( null != singerExpPercent  && singerExpPercent.enabled );
		}
		set
		{
			if(null != singerExpPercent)
			{
				singerExpPercent.enabled = value;
			}
		}
	}
	public string singerExpPercent_Text
	{
		get
		{
			if(null != singerExpPercent)
			{
			    return  singerExpPercent.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != singerExpPercent)
			{
				singerExpPercent.text = value ;
			}
		}
	}

	private string singerExpSlider_Name = "singerExpSlider";
	private UISlider _singerExpSlider;
	public UISlider singerExpSlider
	{
		get
		{
			if(null == _singerExpSlider)
			{
				_singerExpSlider = DefaultUIData.GetDefaultObject<UISlider>();	
			}
			return _singerExpSlider;		
		}
	}
	public bool singerExpSlider_Active
	{
		get
		{
			return ( null != singerExpSlider  && singerExpSlider.gameObject.activeSelf );
		}
		set
		{
			if(null != singerExpSlider)
			{
				singerExpSlider.gameObject.SetActive( value );
			}
		}
	}
	public bool singerExpSlider_enabled
	{
		get
		{
			return ( null != singerExpSlider  && singerExpSlider.enabled );
		}
		set
		{
			if(null != singerExpSlider)
			{
				singerExpSlider.enabled = value;
			}
		}
	}
	/// <summary>
	/// Singer slider value; writes on a missing slider are dropped, and reads then give 0f.
	/// </summary>
	public float singerExpSlider_sliderValue
	{
		get
		{
			if(null != singerExpSlider)
			{
			    return  singerExpSlider.sliderValue ;
			}
			return 0f;
		}
		set
		{
			if(null != singerExpSlider)
			{
				singerExpSlider.sliderValue = value ;
			}
		}
	}

	private string singerLimit_Name = "singerLimit";
	private UILabel _singerLimit;
	public UILabel singerLimit
	{
		get
		{
			if(null == _singerLimit)
			{
				_singerLimit = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _singerLimit;		
		}
	}
	public bool singerLimit_Active
	{
		get
		{
			return ( null != singerLimit  && singerLimit.gameObject.activeSelf );
		}
		set
		{
			if(null != singerLimit)
			{
				singerLimit.gameObject.SetActive( value );
			}
		}
	}
	public bool singerLimit_enabled
	{
		get
		{
			return ( null != singerLimit  && singerLimit.enabled );
		}
		set
		{
			if(null != singerLimit)
			{
				singerLimit.enabled = value;
			}
		}
	}
	public string singerLimit_Text
	{
		get
		{
			if(null != singerLimit)
			{
			    return  singerLimit.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != singerLimit)
			{
				singerLimit.text = value ;
			}
		}
	}

	/// <summary>
	/// UIStateContents export for the singer side, wrapped only for activity and enabled.
	/// </summary>
	private string singerLimit_UIStateContent_Name = "singerLimit_UIStateContent";
	private UIStateContents _singerLimit_UIStateContent;
	public UIStateContents singerLimit_UIStateContent
	{
		get
		{
			if(null == _singerLimit_UIStateContent)
			{
				_singerLimit_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();	
			}
			return _singerLimit_UIStateContent;		
		}
	}
	public bool singerLimit_UIStateContent_Active
	{
		get
		{
			return ( null != singerLimit_UIStateContent  && singerLimit_UIStateContent.gameObject.activeSelf );
		}
		set
		{
			if(null != singerLimit_UIStateContent)
			{
				singerLimit_UIStateContent.gameObject.SetActive( value );
			}
		}
	}
	public bool singerLimit_UIStateContent_enabled
	{
		get
		{
			return ( null != singerLimit_UIStateContent  && singerLimit_UIStateContent.enabled );
		}
		set
		{
			if(null != singerLimit_UIStateContent)
			{
				singerLimit_UIStateContent.enabled = value;
			}
		}
	}

	private string singerLimitFinishMark_Name = "singerLimitFinishMark";
	private UIFilledSprite _singerLimitFinishMark;
	public UIFilledSprite singerLimitFinishMark
	{
		get
		{
			if(null == _singerLimitFinishMark)
			{
				_singerLimitFinishMark = DefaultUIData.GetDefaultObject<UIFilledSprite>();	
			}
			return _singerLimitFinishMark;		
		}
	}
	public bool singerLimitFinishMark_Active
	{
		get
		{
			return ( null != singerLimitFinishMark  && singerLimitFinishMark.gameObject.activeSelf );
		}
		set
		{
			if(null != singerLimitFinishMark)
			{
				singerLimitFinishMark.gameObject.SetActive( value );
			}
		}
	}
	public bool singerLimitFinishMark_enabled
	{
		get
		{
			return ( null != singerLimitFinishMark  && singerLimitFinishMark.enabled );
		}
		set
		{
			if(null != singerLimitFinishMark)
			{
				singerLimitFinishMark.enabled = value;
			}
		}
	}
	public string singerLimitFinishMark_spriteName
	{
		get
		{
			if(null != singerLimitFinishMark)
			{
			    return  singerLimitFinishMark.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != singerLimitFinishMark)
			{
				singerLimitFinishMark.spriteName = value;
			}
		}
	}
	public float singerLimitFinishMark_fillAmount
	{
		get
		{
			if(null != singerLimitFinishMark)
			{
			    return  singerLimitFinishMark.fillAmount;
			}
			return 0f;
		}
		set
		{
			if(null != singerLimitFinishMark)
			{
				singerLimitFinishMark.fillAmount = value;
			}
		}
	}

	private string singerLimitFinishTween_Name = "singerLimitFinishTween";
	private UIAutoProgressBar _singerLimitFinishTween;
	public UIAutoProgressBar singerLimitFinishTween
	{
		get
		{
			if(null == _singerLimitFinishTween)
			{
				_singerLimitFinishTween = DefaultUIData.GetDefaultObject<UIAutoProgressBar>();	
			}
			return _singerLimitFinishTween;		
		}
	}
	public bool singerLimitFinishTween_Active
	{
		get
		{
			return ( null != singerLimitFinishTween  && singerLimitFinishTween.gameObject.activeSelf );
		}
		set
		{
			if(null != singerLimitFinishTween)
			{
				singerLimitFinishTween.gameObject.SetActive( value );
			}
		}
	}
	public bool singerLimitFinishTween_enabled
	{
		get
		{
			return ( null != singerLimitFinishTween  && singerLimitFinishTween.enabled );
		}
		set
		{
			if(null != singerLimitFinishTween)
			{
				singerLimitFinishTween.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards szText to the singer UIAutoProgressBar when one is bound or a fallback exists.
	/// </summary>
	public void singerLimitFinishTween_Play(string szText)
	{
		if(null != singerLimitFinishTween)
		{
			singerLimitFinishTween.Play(szText);
		}
	}

	private string singerLvLabel_Name = "singerLvLabel";
	private UILabel _singerLvLabel;
	public UILabel singerLvLabel
	{
		get
		{
			if(null == _singerLvLabel)
			{
				_singerLvLabel = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _singerLvLabel;		
		}
	}
	public bool singerLvLabel_Active
	{
		get
		{
			return ( null != singerLvLabel  && singerLvLabel.gameObject.activeSelf );
		}
		set
		{
			if(null != singerLvLabel)
			{
				singerLvLabel.gameObject.SetActive( value );
			}
		}
	}
	public bool singerLvLabel_enabled
	{
		get
		{
			return ( null != singerLvLabel  && singerLvLabel.enabled );
		}
		set
		{
			if(null != singerLvLabel)
			{
				singerLvLabel.enabled = value;
			}
		}
	}
	public string singerLvLabel_Text
	{
		get
		{
			if(null != singerLvLabel)
			{
			    return  singerLvLabel.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != singerLvLabel)
			{
				singerLvLabel.text = value ;
			}
		}
	}

	private string singerMoneyIcon_Name = "singerMoneyIcon";
	private UISlicedSprite _singerMoneyIcon;
	public UISlicedSprite singerMoneyIcon
	{
		get
		{
			if(null == _singerMoneyIcon)
			{
				_singerMoneyIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();	
			}
			return _singerMoneyIcon;		
		}
	}
	public bool singerMoneyIcon_Active
	{
		get
		{
			return ( null != singerMoneyIcon  && singerMoneyIcon.gameObject.activeSelf );
		}
		set
		{
			if(null != singerMoneyIcon)
			{
				singerMoneyIcon.gameObject.SetActive( value );
			}
		}
	}
	public bool singerMoneyIcon_enabled
	{
		get
		{
			return ( null != singerMoneyIcon  && singerMoneyIcon.enabled );
		}
		set
		{
			if(null != singerMoneyIcon)
			{
				singerMoneyIcon.enabled = value;
			}
		}
	}
	public string singerMoneyIcon_spriteName
	{
		get
		{
			if(null != singerMoneyIcon)
			{
			    return  singerMoneyIcon.spriteName;
			}
			return string.Empty ;
		}
		set
		{
			if(null != singerMoneyIcon)
			{
				singerMoneyIcon.spriteName = value;
			}
		}
	}

	/// <summary>
	/// GameObject entry taken from the carrying object.
	/// </summary>
	private string singerTrainingBtn_Name = "singerTrainingBtn";
	private GameObject _singerTrainingBtn;
	public GameObject singerTrainingBtn
	{
		get
		{
			if(null == _singerTrainingBtn)
			{
				_singerTrainingBtn = DefaultUIData.GetDefaultObject();
			}
			return _singerTrainingBtn;	
		}
	}	
	public bool singerTrainingBtn_Active
	{
		get
		{
			return ( null != singerTrainingBtn && singerTrainingBtn.activeSelf );
		}
		set
		{
			if(null != singerTrainingBtn)
			{
				singerTrainingBtn.SetActive( value );
			}
		}
	}

	/// <summary>
	/// Label export outside the three role groups; its text is read and written through
	/// starLightLv_Text.
	/// </summary>
	private string starLightLv_Name = "starLightLv";
	private UILabel _starLightLv;
	public UILabel starLightLv
	{
		get
		{
			if(null == _starLightLv)
			{
				_starLightLv = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _starLightLv;		
		}
	}
	public bool starLightLv_Active
	{
		get
		{
			return ( null != starLightLv  && starLightLv.gameObject.activeSelf );
		}
		set
		{
			if(null != starLightLv)
			{
				starLightLv.gameObject.SetActive( value );
			}
		}
	}
	public bool starLightLv_enabled
	{
		get
		{
			return ( null != starLightLv  && starLightLv.enabled );
		}
		set
		{
			if(null != starLightLv)
			{
				starLightLv.enabled = value;
			}
		}
	}
	public string starLightLv_Text
	{
		get
		{
			if(null != starLightLv)
			{
			    return  starLightLv.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != starLightLv)
			{
				starLightLv.text = value ;
			}
		}
	}

	/// <summary>
	/// UIAnimation export with a separate key from the starLightLv label, so the label and its
	/// animation may come from different objects.
	/// </summary>
	private string starLightLv_UIAnim_Name = "starLightLv_UIAnim";
	private UIAnimation _starLightLv_UIAnim;
	public UIAnimation starLightLv_UIAnim
	{
		get
		{
			if(null == _starLightLv_UIAnim)
			{
				_starLightLv_UIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();	
			}
			return _starLightLv_UIAnim;		
		}
	}
	public bool starLightLv_UIAnim_Active
	{
		get
		{
			return ( null != starLightLv_UIAnim  && starLightLv_UIAnim.gameObject.activeSelf );
		}
		set
		{
			if(null != starLightLv_UIAnim)
			{
				starLightLv_UIAnim.gameObject.SetActive( value );
			}
		}
	}
	public bool starLightLv_UIAnim_enabled
	{
		get
		{
			return ( null != starLightLv_UIAnim  && starLightLv_UIAnim.enabled );
		}
		set
		{
			if(null != starLightLv_UIAnim)
			{
				starLightLv_UIAnim.enabled = value;
			}
		}
	}
	public void starLightLv_UIAnim_Play( bool bForward ) 
	{
		if(null != starLightLv_UIAnim)
		{
			starLightLv_UIAnim.Play(bForward);
		}
	}
	public void starLightLv_UIAnim_PlaySprite( bool bForward ) 
	{
		if(null != starLightLv_UIAnim)
		{
			starLightLv_UIAnim.PlaySprite(bForward);
		}
	}
	public void starLightLv_UIAnim_Play( bool bForward , bool bFinishNotActive, float fTempDelay)
	{
		if(null != starLightLv_UIAnim)
		{
			starLightLv_UIAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	/// <summary>
	/// Same four-argument pass-through as HelpBtnAnim_Play, here aimed at starLightLv_UIAnim.
	/// </summary>
	public void starLightLv_UIAnim_Play( bool bForward , bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != starLightLv_UIAnim)
		{
			starLightLv_UIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Last key in the file; the branches in Init and FindObjectByName for it come last as well.
	/// </summary>
	private string trainingTimesLabel_Name = "trainingTimesLabel";
	private UILabel _trainingTimesLabel;
	public UILabel trainingTimesLabel
	{
		get
		{
			if(null == _trainingTimesLabel)
			{
				_trainingTimesLabel = DefaultUIData.GetDefaultObject<UILabel>();	
			}
			return _trainingTimesLabel;		
		}
	}
	public bool trainingTimesLabel_Active
	{
		get
		{
			return ( null != trainingTimesLabel  && trainingTimesLabel.gameObject.activeSelf );
		}
		set
		{
			if(null != trainingTimesLabel)
			{
				trainingTimesLabel.gameObject.SetActive( value );
			}
		}
	}
	public bool trainingTimesLabel_enabled
	{
		get
		{
			return ( null != trainingTimesLabel  && trainingTimesLabel.enabled );
		}
		set
		{
			if(null != trainingTimesLabel)
			{
				trainingTimesLabel.enabled = value;
			}
		}
	}
	public string trainingTimesLabel_Text
	{
		get
		{
			if(null != trainingTimesLabel)
			{
			    return  trainingTimesLabel.text ;
			}
			return string.Empty ;
		}
		set
		{
			if(null != trainingTimesLabel)
			{
				trainingTimesLabel.text = value ;
			}
		}
	}

	/// <summary>
	/// Must run before the bound widgets are used; otherwise every property serves DefaultUIData
	/// fallbacks. Fields are never cleared first, so a second Init on another root replaces only
	/// the names that root exports. Any others keep their earlier widgets, or fallbacks cached by
	/// earlier reads.
	/// </summary>
	public void Init( GameObject InRoot )
	{
		ObjectRoot = InRoot ;
		if(null == InRoot)
			return ;
		
		// Sets only the root's own flag; children whose activeSelf is false remain hidden.
		InRoot.SetActive(true);
		
		// The true argument includes inactive objects, so widgets hidden in the prefab are still
		// bound. The root's own UIProgramData, if any, is also part of the result.
		UIProgramData[] ProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if( null == ProgramDataArray)
			return ;

		for(int i=0; i < ProgramDataArray.Length; i++)
		{
			UIProgramData ProgramData = ProgramDataArray[i] ;
			// Skips empty slots and entries without export data, so one badly set up UIProgramData
			// does not stop the scan.
			if(null == ProgramData)
				continue ;
			if(null == ProgramData.ExportData )
				continue ;
			if(ProgramData.ExportData.Length <= 0)
				continue ;
			// One UIProgramData may export several names, and each is checked against every key
			// below.
			for(int j=0; j < ProgramData.ExportData.Length ; j++)
			{
				UIExportData ExportData = ProgramData.ExportData[j] ;
				if(null == ExportData )
					continue ;

				// The tests are not chained with else, but all keys differ, so an entry changes at
				// most one field. If two entries share a VariableName, the one later in the array
				// overwrites the earlier one.
				if( buyTimesBtn_Name == ExportData.VariableName )
				{
					// GameObject entries store the carrying object, so UIComponent is ignored for
					// them even when it is set.
					_buyTimesBtn = ProgramData.gameObject ;
				}

				if( dancerCDSprite_Name == ExportData.VariableName )
				{
					// The as cast yields null when UIComponent has another type. For example, a
					// UILabel exported as dancerCDSprite leaves the field null, and the next read
					// of dancerCDSprite returns the DefaultUIData fallback instead.
					_dancerCDSprite = ExportData.UIComponent as UIFilledSprite ;
				}

				if( dancerCostNum_Name == ExportData.VariableName )
				{
					_dancerCostNum = ExportData.UIComponent as UILabel ;
				}

				if( dancerExpGO_Name == ExportData.VariableName )
				{
					_dancerExpGO = ProgramData.gameObject ;
				}

				if( dancerExpPercent_Name == ExportData.VariableName )
				{
					_dancerExpPercent = ExportData.UIComponent as UILabel ;
				}

				if( dancerExpSlider_Name == ExportData.VariableName )
				{
					_dancerExpSlider = ExportData.UIComponent as UISlider ;
				}

				if( dancerLimit_Name == ExportData.VariableName )
				{
					_dancerLimit = ExportData.UIComponent as UILabel ;
				}

				if( dancerLimit_UIStateContent_Name == ExportData.VariableName )
				{
					_dancerLimit_UIStateContent = ExportData.UIComponent as UIStateContents ;
				}

				if( dancerLimitFinishMark_Name == ExportData.VariableName )
				{
					_dancerLimitFinishMark = ExportData.UIComponent as UIFilledSprite ;
				}

				if( dancerLimitFinishTween_Name == ExportData.VariableName )
				{
					_dancerLimitFinishTween = ExportData.UIComponent as UIAutoProgressBar ;
				}

				if( dancerLvLabel_Name == ExportData.VariableName )
				{
					_dancerLvLabel = ExportData.UIComponent as UILabel ;
				}

				if( dancerMoneyIcon_Name == ExportData.VariableName )
				{
					_dancerMoneyIcon = ExportData.UIComponent as UISlicedSprite ;
				}

				if( dancerTrainingBtn_Name == ExportData.VariableName )
				{
					// Another GameObject entry: ProgramData.gameObject is stored whatever the
					// exported component may be.
					_dancerTrainingBtn = ProgramData.gameObject ;
				}

				if( dragPanel_helpBook_Name == ExportData.VariableName )
				{
					_dragPanel_helpBook = ExportData.UIComponent as UIDraggablePanel ;
				}

				if( effectRoot_Name == ExportData.VariableName )
				{
					_effectRoot = ProgramData.gameObject ;
				}

				if( grid_helpBook_Name == ExportData.VariableName )
				{
					_grid_helpBook = ExportData.UIComponent as UIGrid ;
				}

				if( helpBookGO_Name == ExportData.VariableName )
				{
					_helpBookGO = ProgramData.gameObject ;
				}

				if( HelpBtnAnim_Name == ExportData.VariableName )
				{
					// Assigns the capitalised HelpBtnAnim key; a prefab entry spelled helpBtnAnim
					// would not match.
					_HelpBtnAnim = ExportData.UIComponent as UIAnimation ;
				}

				if( itemGO_helpBook_Name == ExportData.VariableName )
				{
					_itemGO_helpBook = ProgramData.gameObject ;
				}

				if( modelCDSprite_Name == ExportData.VariableName )
				{
					_modelCDSprite = ExportData.UIComponent as UIFilledSprite ;
				}

				if( modelCostNum_Name == ExportData.VariableName )
				{
					_modelCostNum = ExportData.UIComponent as UILabel ;
				}

				if( modelExpGO_Name == ExportData.VariableName )
				{
					_modelExpGO = ProgramData.gameObject ;
				}

				if( modelExpPercent_Name == ExportData.VariableName )
				{
					_modelExpPercent = ExportData.UIComponent as UILabel ;
				}

				if( modelExpSlider_Name == ExportData.VariableName )
				{
					_modelExpSlider = ExportData.UIComponent as UISlider ;
				}

				if( modelLimit_Name == ExportData.VariableName )
				{
					_modelLimit = ExportData.UIComponent as UILabel ;
				}

				if( modelLimit_UIStateContent_Name == ExportData.VariableName )
				{
					_modelLimit_UIStateContent = ExportData.UIComponent as UIStateContents ;
				}

				if( modelLimitFinishMark_Name == ExportData.VariableName )
				{
					_modelLimitFinishMark = ExportData.UIComponent as UIFilledSprite ;
				}

				if( modelLimitFinishTween_Name == ExportData.VariableName )
				{
					_modelLimitFinishTween = ExportData.UIComponent as UIAutoProgressBar ;
				}

				if( modelLvLabel_Name == ExportData.VariableName )
				{
					_modelLvLabel = ExportData.UIComponent as UILabel ;
				}

				if( modelMoneyIcon_Name == ExportData.VariableName )
				{
					_modelMoneyIcon = ExportData.UIComponent as UISlicedSprite ;
				}

				if( modelTrainingBtn_Name == ExportData.VariableName )
				{
					_modelTrainingBtn = ProgramData.gameObject ;
				}

				if( myMoneyIcon_Name == ExportData.VariableName )
				{
					_myMoneyIcon = ExportData.UIComponent as UISlicedSprite ;
				}

				if( myMoneyNum_Name == ExportData.VariableName )
				{
					_myMoneyNum = ExportData.UIComponent as UILabel ;
				}

				if( playerAvtCtrl_Name == ExportData.VariableName )
				{
					// PlayerAvatarBodyCtrl is cast the same way as the UI widgets, so it needs to
					// be exported through UIExportData like them.
					_playerAvtCtrl = ExportData.UIComponent as PlayerAvatarBodyCtrl ;
				}

				if( singerCDSprite_Name == ExportData.VariableName )
				{
					_singerCDSprite = ExportData.UIComponent as UIFilledSprite ;
				}

				if( singerCostNum_Name == ExportData.VariableName )
				{
					_singerCostNum = ExportData.UIComponent as UILabel ;
				}

				if( singerExpGO_Name == ExportData.VariableName )
				{
					_singerExpGO = ProgramData.gameObject ;
				}

				if( singerExpPercent_Name == ExportData.VariableName )
				{
					_singerExpPercent = ExportData.UIComponent as UILabel ;
				}

				if( singerExpSlider_Name == ExportData.VariableName )
				{
					_singerExpSlider = ExportData.UIComponent as UISlider ;
				}

				if( singerLimit_Name == ExportData.VariableName )
				{
					_singerLimit = ExportData.UIComponent as UILabel ;
				}

				if( singerLimit_UIStateContent_Name == ExportData.VariableName )
				{
					_singerLimit_UIStateContent = ExportData.UIComponent as UIStateContents ;
				}

				if( singerLimitFinishMark_Name == ExportData.VariableName )
				{
					_singerLimitFinishMark = ExportData.UIComponent as UIFilledSprite ;
				}

				if( singerLimitFinishTween_Name == ExportData.VariableName )
				{
					_singerLimitFinishTween = ExportData.UIComponent as UIAutoProgressBar ;
				}

				if( singerLvLabel_Name == ExportData.VariableName )
				{
					_singerLvLabel = ExportData.UIComponent as UILabel ;
				}

				if( singerMoneyIcon_Name == ExportData.VariableName )
				{
					_singerMoneyIcon = ExportData.UIComponent as UISlicedSprite ;
				}

				if( singerTrainingBtn_Name == ExportData.VariableName )
				{
					_singerTrainingBtn = ProgramData.gameObject ;
				}

				if( starLightLv_Name == ExportData.VariableName )
				{
					_starLightLv = ExportData.UIComponent as UILabel ;
				}

				if( starLightLv_UIAnim_Name == ExportData.VariableName )
				{
					_starLightLv_UIAnim = ExportData.UIComponent as UIAnimation ;
				}

				if( trainingTimesLabel_Name == ExportData.VariableName )
				{
					// Last comparison; a name that matches no key falls through every test and is
					// ignored without notice.
					_trainingTimesLabel = ExportData.UIComponent as UILabel ;
				}
			}
		}
	}

	/// <summary>
	/// Looks up a widget by its exported key and returns it as object, so callers cast it to
	/// GameObject or to the component type themselves. It goes through the public properties, so an
	/// unbound name still returns the DefaultUIData fallback and caches it. Returns null for
	/// unknown names, for a null argument (no key equals null) and when the fallback is null.
	/// </summary>
	public object FindObjectByName( string szVarName )
	{
		if( buyTimesBtn_Name == szVarName )
		{
			// Returns the GameObject itself; callers expecting a component here get an
			// InvalidCastException from a direct cast, or null from as.
			return buyTimesBtn;
		}

		if( dancerCDSprite_Name == szVarName )
		{
			return dancerCDSprite;
		}

		if( dancerCostNum_Name == szVarName )
		{
			return dancerCostNum;
		}

		if( dancerExpGO_Name == szVarName )
		{
			return dancerExpGO;
		}

		if( dancerExpPercent_Name == szVarName )
		{
			return dancerExpPercent;
		}

		if( dancerExpSlider_Name == szVarName )
		{
			return dancerExpSlider;
		}

		if( dancerLimit_Name == szVarName )
		{
			return dancerLimit;
		}

		if( dancerLimit_UIStateContent_Name == szVarName )
		{
			return dancerLimit_UIStateContent;
		}

		if( dancerLimitFinishMark_Name == szVarName )
		{
			return dancerLimitFinishMark;
		}

		if( dancerLimitFinishTween_Name == szVarName )
		{
			return dancerLimitFinishTween;
		}

		if( dancerLvLabel_Name == szVarName )
		{
			return dancerLvLabel;
		}

		if( dancerMoneyIcon_Name == szVarName )
		{
			return dancerMoneyIcon;
		}

		if( dancerTrainingBtn_Name == szVarName )
		{
			return dancerTrainingBtn;
		}

		if( dragPanel_helpBook_Name == szVarName )
		{
			return dragPanel_helpBook;
		}

		if( effectRoot_Name == szVarName )
		{
			return effectRoot;
		}

		if( grid_helpBook_Name == szVarName )
		{
			return grid_helpBook;
		}

		if( helpBookGO_Name == szVarName )
		{
			return helpBookGO;
		}

		if( HelpBtnAnim_Name == szVarName )
		{
			// Only the exact spelling HelpBtnAnim reaches this branch.
			return HelpBtnAnim;
		}

		if( itemGO_helpBook_Name == szVarName )
		{
			return itemGO_helpBook;
		}

		if( modelCDSprite_Name == szVarName )
		{
			return modelCDSprite;
		}

		if( modelCostNum_Name == szVarName )
		{
			return modelCostNum;
		}

		if( modelExpGO_Name == szVarName )
		{
			return modelExpGO;
		}

		if( modelExpPercent_Name == szVarName )
		{
			return modelExpPercent;
		}

		if( modelExpSlider_Name == szVarName )
		{
			return modelExpSlider;
		}

		if( modelLimit_Name == szVarName )
		{
			return modelLimit;
		}

		if( modelLimit_UIStateContent_Name == szVarName )
		{
			return modelLimit_UIStateContent;
		}

		if( modelLimitFinishMark_Name == szVarName )
		{
			return modelLimitFinishMark;
		}

		if( modelLimitFinishTween_Name == szVarName )
		{
			return modelLimitFinishTween;
		}

		if( modelLvLabel_Name == szVarName )
		{
			return modelLvLabel;
		}

		if( modelMoneyIcon_Name == szVarName )
		{
			return modelMoneyIcon;
		}

		if( modelTrainingBtn_Name == szVarName )
		{
			return modelTrainingBtn;
		}

		if( myMoneyIcon_Name == szVarName )
		{
			return myMoneyIcon;
		}

		if( myMoneyNum_Name == szVarName )
		{
			return myMoneyNum;
		}

		if( playerAvtCtrl_Name == szVarName )
		{
			// Returns the PlayerAvatarBodyCtrl, or its fallback.
			return playerAvtCtrl;
		}

		if( singerCDSprite_Name == szVarName )
		{
			return singerCDSprite;
		}

		if( singerCostNum_Name == szVarName )
		{
			return singerCostNum;
		}

		if( singerExpGO_Name == szVarName )
		{
			return singerExpGO;
		}

		if( singerExpPercent_Name == szVarName )
		{
			return singerExpPercent;
		}

		if( singerExpSlider_Name == szVarName )
		{
			return singerExpSlider;
		}

		if( singerLimit_Name == szVarName )
		{
			return singerLimit;
		}

		if( singerLimit_UIStateContent_Name == szVarName )
		{
			return singerLimit_UIStateContent;
		}

		if( singerLimitFinishMark_Name == szVarName )
		{
			return singerLimitFinishMark;
		}

		if( singerLimitFinishTween_Name == szVarName )
		{
			return singerLimitFinishTween;
		}

		if( singerLvLabel_Name == szVarName )
		{
			return singerLvLabel;
		}

		if( singerMoneyIcon_Name == szVarName )
		{
			return singerMoneyIcon;
		}

		if( singerTrainingBtn_Name == szVarName )
		{
			return singerTrainingBtn;
		}

		if( starLightLv_Name == szVarName )
		{
			return starLightLv;
		}

		if( starLightLv_UIAnim_Name == szVarName )
		{
			return starLightLv_UIAnim;
		}

		if( trainingTimesLabel_Name == szVarName )
		{
			return trainingTimesLabel;
		}

		// Reached only when szVarName matches no key.
		return null ;
	}
}
