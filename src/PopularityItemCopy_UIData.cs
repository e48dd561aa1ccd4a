/*
 * Binds named widgets found under a root GameObject to typed fields, then exposes them through
 * null-guarded accessors. Init walks every UIProgramData under the root, inactive ones included,
 * and matches each UIExportData.VariableName against the name strings below. A match stores either
 * the exported component, cast to the field's type, or the GameObject that carries the
 * UIProgramData. Each typed getter swaps a still-null field for the object from
 * DefaultUIData.GetDefaultObject, so the wrapper properties (_Active, _enabled, _Text and the
 * like) read and write that fallback when binding missed. Delete destroys popItemGO unless it is
 * that shared fallback.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Holds one name string and one backing field per widget; the pair only connects inside Init's
/// if/else chain, so a new widget needs all three: field, name and branch.
/// </summary>
public class PopularityItemCopy_UIData
{
	/// <summary>
	/// Compared by value with UIExportData.VariableName in Init; if it differs from the exported
	/// name, _chengHaoLabel is never bound and the getter falls back to the default object without
	/// any error.
	/// </summary>
	private string chengHaoLabel_Name = "chengHaoLabel";

	/// <summary>
	/// Stays null until Init binds it or the getter first caches the fallback; a cast in Init that
	/// fails also leaves it null.
	/// </summary>
	private UILabel _chengHaoLabel;

	/// <summary>
	/// Unlike label and sprite entries, a match on this name binds the GameObject that holds the
	/// UIProgramData, not the exported UIComponent; the same holds for getAwardBtn, popItemGO,
	/// progressBarGO, RecvAwardAnim and txtValueGO.
	/// </summary>
	private string finishIcon_Name = "finishIcon";

	private GameObject _finishIcon;

	private string getAwardBtn_Name = "getAwardBtn";

	private GameObject _getAwardBtn;

	private string lvLabel_Name = "lvLabel";

	private UILabel _lvLabel;

	private string lvTitle_Name = "lvTitle";

	private UILabel _lvTitle;

	private string popEvent_Name = "popEvent";

	/// <summary>
	/// Bound by casting the exported component to PopularityEvent, so an entry whose component is
	/// of another type leaves this null.
	/// </summary>
	private PopularityEvent _popEvent;

	private string popItemGO_Name = "popItemGO";

	private GameObject _popItemGO;

	private string popularityItemIcon_Name = "popularityItemIcon";

	private UISprite _popularityItemIcon;

	private string progressBarGO_Name = "progressBarGO";

	private GameObject _progressBarGO;

	private string RecvAwardAnim_Name = "RecvAwardAnim";

	private GameObject _RecvAwardAnim;

	private string RecvAwardAnimIcon_Name = "RecvAwardAnimIcon";

	private UISlicedSprite _RecvAwardAnimIcon;

	private string slider_pro_Name = "slider_pro";

	private UIFilledSprite _slider_pro;

	private string txtValueGO_Name = "txtValueGO";

	private GameObject _txtValueGO;

	private string uiBgColor_Name = "uiBgColor";

	private UIListBackColor _uiBgColor;

	private string value_pro_Name = "value_pro";

	private UILabel _value_pro;

	private string value_txtValue_Name = "value_txtValue";

	private UILabel _value_txtValue;

	/// <summary>
	/// Each typed getter follows the same pattern: return the bound field, or cache and return
	/// DefaultUIData's default object of the requested type when the field is null.
	/// </summary>
	public UILabel chengHaoLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// For GameObject fields, Unity's overloaded equality also treats a destroyed object as
			// null, so after Delete the popItemGO getter picks up the fallback instead of
			// returning the dead reference.
			if (null == _chengHaoLabel)
			{
				// The fallback is stored in the field, so later reads skip the lookup; Init still
				// overwrites it when a matching entry is found.
				_chengHaoLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _chengHaoLabel;
		}
	}

	/// <summary>
	/// The untyped GetDefaultObject overload serves the GameObject-valued widgets, while the
	/// component widgets use the generic one.
	/// </summary>
	public GameObject finishIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _finishIcon)
			{
				_finishIcon = DefaultUIData.GetDefaultObject();
			}
			return _finishIcon;
		}
	}

	public GameObject getAwardBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _getAwardBtn)
			{
				_getAwardBtn = DefaultUIData.GetDefaultObject();
			}
			return _getAwardBtn;
		}
	}

	public UILabel lvLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _lvLabel)
			{
				_lvLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _lvLabel;
		}
	}

	public UILabel lvTitle
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _lvTitle)
			{
				_lvTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _lvTitle;
		}
	}

	public PopularityEvent popEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _popEvent)
			{
				_popEvent = DefaultUIData.GetDefaultObject<PopularityEvent>();
			}
			return _popEvent;
		}
	}

	public GameObject popItemGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _popItemGO)
			{
				_popItemGO = DefaultUIData.GetDefaultObject();
			}
			return _popItemGO;
		}
	}

	public UISprite popularityItemIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _popularityItemIcon)
			{
				_popularityItemIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _popularityItemIcon;
		}
	}

	public GameObject progressBarGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _progressBarGO)
			{
				_progressBarGO = DefaultUIData.GetDefaultObject();
			}
			return _progressBarGO;
		}
	}

	public GameObject RecvAwardAnim
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RecvAwardAnim)
			{
				_RecvAwardAnim = DefaultUIData.GetDefaultObject();
			}
			return _RecvAwardAnim;
		}
	}

	public UISlicedSprite RecvAwardAnimIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RecvAwardAnimIcon)
			{
				_RecvAwardAnimIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _RecvAwardAnimIcon;
		}
	}

	/// <summary>
	/// Backs the four slider_pro wrappers below, including fillAmount, which only UIFilledSprite
	/// exposes here.
	/// </summary>
	public UIFilledSprite slider_pro
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _slider_pro)
			{
				_slider_pro = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _slider_pro;
		}
	}

	public GameObject txtValueGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _txtValueGO)
			{
				_txtValueGO = DefaultUIData.GetDefaultObject();
			}
			return _txtValueGO;
		}
	}

	public UIListBackColor uiBgColor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _uiBgColor)
			{
				_uiBgColor = DefaultUIData.GetDefaultObject<UIListBackColor>();
			}
			return _uiBgColor;
		}
	}

	public UILabel value_pro
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _value_pro)
			{
				_value_pro = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _value_pro;
		}
	}

	public UILabel value_txtValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _value_txtValue)
			{
				_value_txtValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _value_txtValue;
		}
	}

	/// <summary>
	/// Must run before the wrappers touch real widgets; until then, or if the root lacks an entry,
	/// every getter yields the default object.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root returns at once and leaves all fields as they were, so earlier bindings or
		// cached fallbacks remain.
		if (null == InRoot)
		{
			return;
		}
		// The root is switched active as a side effect even when it holds no exported data;
		// callers that want it hidden must deactivate it afterwards.
		InRoot.SetActive(true);
		// Passing true includes inactive children, so widgets hidden in the prefab are still
		// bound.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// An empty result skips the loop and leaves every field as before.
		if (componentsInChildren != null && componentsInChildren.Length >= 1)
		{
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				UIProgramData uIProgramData = componentsInChildren[i];
				// Components without export data are skipped; one UIProgramData may export several
				// variables, handled by the inner loop.
				if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
				{
					continue;
				}
				for (int j = 0; j < uIProgramData.ExportData.Length; j++)
				{
					UIExportData uIExportData = uIProgramData.ExportData[j];
					// Null slots in the export array are ignored rather than ending the scan.
					if (uIExportData == null)
					{
						continue;
					}
					// Only the first matching name in this chain is applied per entry; if two
					// entries share a name, the one visited later overwrites the earlier, so order
					// follows GetComponentsInChildren.
					if (chengHaoLabel_Name == uIExportData.VariableName)
					{
						// The as cast gives null for a component of another type, so a wrongly
						// typed export ends in the getter's fallback instead of an exception.
						_chengHaoLabel = uIExportData.UIComponent as UILabel;
					}
					else if (finishIcon_Name == uIExportData.VariableName)
					{
						// Stores the GameObject owning the UIProgramData, so the exported
						// UIComponent is ignored for this name.
						_finishIcon = uIProgramData.gameObject;
					}
					else if (getAwardBtn_Name == uIExportData.VariableName)
					{
						_getAwardBtn = uIProgramData.gameObject;
					}
					else if (lvLabel_Name == uIExportData.VariableName)
					{
						_lvLabel = uIExportData.UIComponent as UILabel;
					}
					else if (lvTitle_Name == uIExportData.VariableName)
					{
						_lvTitle = uIExportData.UIComponent as UILabel;
					}
					else if (popEvent_Name == uIExportData.VariableName)
					{
						_popEvent = uIExportData.UIComponent as PopularityEvent;
					}
					else if (popItemGO_Name == uIExportData.VariableName)
					{
						_popItemGO = uIProgramData.gameObject;
					}
					else if (popularityItemIcon_Name == uIExportData.VariableName)
					{
						_popularityItemIcon = uIExportData.UIComponent as UISprite;
					}
					else if (progressBarGO_Name == uIExportData.VariableName)
					{
						_progressBarGO = uIProgramData.gameObject;
					}
					else if (RecvAwardAnim_Name == uIExportData.VariableName)
					{
						_RecvAwardAnim = uIProgramData.gameObject;
					}
					else if (RecvAwardAnimIcon_Name == uIExportData.VariableName)
					{
						_RecvAwardAnimIcon = uIExportData.UIComponent as UISlicedSprite;
					}
					else if (slider_pro_Name == uIExportData.VariableName)
					{
						// slider_pro needs a UIFilledSprite specifically; a plain UISprite export
						// under this name casts to null.
						_slider_pro = uIExportData.UIComponent as UIFilledSprite;
					}
					else if (txtValueGO_Name == uIExportData.VariableName)
					{
						_txtValueGO = uIProgramData.gameObject;
					}
					else if (uiBgColor_Name == uIExportData.VariableName)
					{
						_uiBgColor = uIExportData.UIComponent as UIListBackColor;
					}
					else if (value_pro_Name == uIExportData.VariableName)
					{
						_value_pro = uIExportData.UIComponent as UILabel;
					}
					else if (value_txtValue_Name == uIExportData.VariableName)
					{
						// Names matching no branch fall through silently, so extra exports on the
						// root cost nothing.
						_value_txtValue = uIExportData.UIComponent as UILabel;
					}
				}
			}
		}
	}

	/// <summary>
	/// Only popItemGO is destroyed; the other bound objects are left alone here, and any that sit
	/// beneath popItemGO go with it, since destroying a GameObject destroys its children.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Going through the popItemGO getter means an unbound field is first replaced by the
		// default object; the second test then keeps that shared default from being destroyed, so
		// calling Delete before Init or twice does nothing harmful.
		if (null != popItemGO && DefaultUIData.GetDefaultObject() != popItemGO)
		{
			// DestroyImmediate removes the object at once rather than at the end of the frame; the
			// field keeps the dead reference, which the getter's null test later treats as null.
			Object.DestroyImmediate(popItemGO);
		}
	}

	/// <summary>
	/// Toggles the label's GameObject via activeSelf, which is the object's own flag; a label under
	/// an inactive parent can still read true here while not being shown.
	/// </summary>
	public bool chengHaoLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != chengHaoLabel)
			{
				return chengHaoLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The null test only fails when the fallback itself is null, because the getter has
			// already substituted the default for an unbound label.
			if (null != chengHaoLabel)
			{
				chengHaoLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Differs from _Active: this flips only the label component's enabled flag, leaving its
	/// GameObject and any sibling components active.
	/// </summary>
	public bool chengHaoLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != chengHaoLabel)
			{
				return chengHaoLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != chengHaoLabel)
			{
				chengHaoLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads return string.Empty, not null, when no label is available, so callers can concatenate
	/// without a null check.
	/// </summary>
	public string chengHaoLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != chengHaoLabel)
			{
				return chengHaoLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != chengHaoLabel)
			{
				chengHaoLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Forwards MsgId to the label and reads 0 when no label is available; what the value means is
	/// up to UILabel.
	/// </summary>
	public int chengHaoLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != chengHaoLabel)
			{
				return chengHaoLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != chengHaoLabel)
			{
				chengHaoLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// finishIcon is a bound GameObject, so this uses activeSelf and SetActive directly without a
	/// component's gameObject.
	/// </summary>
	public bool finishIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != finishIcon)
			{
				return finishIcon.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != finishIcon)
			{
				finishIcon.SetActive(value);
			}
		}
	}

	public bool getAwardBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != getAwardBtn)
			{
				return getAwardBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != getAwardBtn)
			{
				getAwardBtn.SetActive(value);
			}
		}
	}

	public bool lvLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != lvLabel)
			{
				return lvLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lvLabel)
			{
				lvLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool lvLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != lvLabel)
			{
				return lvLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lvLabel)
			{
				lvLabel.enabled = value;
			}
		}
	}

	public string lvLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != lvLabel)
			{
				return lvLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lvLabel)
			{
				lvLabel.text = value;
			}
		}
	}

	public int lvLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != lvLabel)
			{
				return lvLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lvLabel)
			{
				lvLabel.MsgId = value;
			}
		}
	}

	public bool lvTitle_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != lvTitle)
			{
				return lvTitle.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lvTitle)
			{
				lvTitle.gameObject.SetActive(value);
			}
		}
	}

	public bool lvTitle_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != lvTitle)
			{
				return lvTitle.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lvTitle)
			{
				lvTitle.enabled = value;
			}
		}
	}

	public string lvTitle_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != lvTitle)
			{
				return lvTitle.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lvTitle)
			{
				lvTitle.text = value;
			}
		}
	}

	public int lvTitle_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != lvTitle)
			{
				return lvTitle.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != lvTitle)
			{
				lvTitle.MsgId = value;
			}
		}
	}

	/// <summary>
	/// popEvent has _Active and _enabled wrappers only; any other member must be reached through
	/// the popEvent getter.
	/// </summary>
	public bool popEvent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != popEvent)
			{
				return popEvent.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != popEvent)
			{
				popEvent.gameObject.SetActive(value);
			}
		}
	}

	public bool popEvent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != popEvent)
			{
				return popEvent.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != popEvent)
			{
				popEvent.enabled = value;
			}
		}
	}

	/// <summary>
	/// Hides or shows the whole item; Delete destroys this same object, so setting it after Delete
	/// goes to the fallback object instead.
	/// </summary>
	public bool popItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != popItemGO)
			{
				return popItemGO.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != popItemGO)
			{
				popItemGO.SetActive(value);
			}
		}
	}

	public bool popularityItemIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != popularityItemIcon)
			{
				return popularityItemIcon.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != popularityItemIcon)
			{
				popularityItemIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool popularityItemIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != popularityItemIcon)
			{
				return popularityItemIcon.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != popularityItemIcon)
			{
				popularityItemIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Writes the sprite name straight to the UISprite; the property does not check the name
	/// against any atlas.
	/// </summary>
	public string popularityItemIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != popularityItemIcon)
			{
				return popularityItemIcon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != popularityItemIcon)
			{
				popularityItemIcon.spriteName = value;
			}
		}
	}

	public bool progressBarGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != progressBarGO)
			{
				return progressBarGO.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != progressBarGO)
			{
				progressBarGO.SetActive(value);
			}
		}
	}

	public bool RecvAwardAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RecvAwardAnim)
			{
				return RecvAwardAnim.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RecvAwardAnim)
			{
				RecvAwardAnim.SetActive(value);
			}
		}
	}

	public bool RecvAwardAnimIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RecvAwardAnimIcon)
			{
				return RecvAwardAnimIcon.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RecvAwardAnimIcon)
			{
				RecvAwardAnimIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool RecvAwardAnimIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RecvAwardAnimIcon)
			{
				return RecvAwardAnimIcon.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RecvAwardAnimIcon)
			{
				RecvAwardAnimIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same pattern as popularityItemIcon_spriteName, but on the sliced sprite used for the award
	/// animation icon.
	/// </summary>
	public string RecvAwardAnimIcon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != RecvAwardAnimIcon)
			{
				return RecvAwardAnimIcon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != RecvAwardAnimIcon)
			{
				RecvAwardAnimIcon.spriteName = value;
			}
		}
	}

	public bool slider_pro_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != slider_pro)
			{
				return slider_pro.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != slider_pro)
			{
				slider_pro.gameObject.SetActive(value);
			}
		}
	}

	public bool slider_pro_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != slider_pro)
			{
				return slider_pro.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != slider_pro)
			{
				slider_pro.enabled = value;
			}
		}
	}

	public string slider_pro_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != slider_pro)
			{
				return slider_pro.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != slider_pro)
			{
				slider_pro.spriteName = value;
			}
		}
	}

	/// <summary>
	/// Reads 0f when no slider is available; written values are forwarded unchanged, so for 30 of
	/// 120 a caller would pass 0.25f, and any clamping is left to UIFilledSprite.
	/// </summary>
	public float slider_pro_fillAmount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != slider_pro)
			{
				return slider_pro.fillAmount;
			}
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != slider_pro)
			{
				slider_pro.fillAmount = value;
			}
		}
	}

	/// <summary>
	/// txtValueGO is the GameObject from the UIProgramData, so hiding it may also hide
	/// value_txtValue if that label sits beneath it.
	/// </summary>
	public bool txtValueGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != txtValueGO)
			{
				return txtValueGO.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != txtValueGO)
			{
				txtValueGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// uiBgColor has only _Active and _enabled wrappers; its colour members are reached through the
	/// uiBgColor getter.
	/// </summary>
	public bool uiBgColor_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != uiBgColor)
			{
				return uiBgColor.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != uiBgColor)
			{
				uiBgColor.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Disabling UIListBackColor keeps its GameObject and children active and stops only this
	/// component.
	/// </summary>
	public bool uiBgColor_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != uiBgColor)
			{
				return uiBgColor.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != uiBgColor)
			{
				uiBgColor.enabled = value;
			}
		}
	}

	public bool value_pro_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != value_pro)
			{
				return value_pro.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != value_pro)
			{
				value_pro.gameObject.SetActive(value);
			}
		}
	}

	public bool value_pro_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != value_pro)
			{
				return value_pro.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != value_pro)
			{
				value_pro.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same string.Empty fallback on read as the other _Text properties; a write with no label
	/// available is dropped.
	/// </summary>
	public string value_pro_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != value_pro)
			{
				return value_pro.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != value_pro)
			{
				value_pro.text = value;
			}
		}
	}

	public int value_pro_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != value_pro)
			{
				return value_pro.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != value_pro)
			{
				value_pro.MsgId = value;
			}
		}
	}

	/// <summary>
	/// value_pro and value_txtValue are separate labels with their own wrappers, so showing one
	/// does not affect the other unless their objects are nested.
	/// </summary>
	public bool value_txtValue_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != value_txtValue)
			{
				return value_txtValue.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != value_txtValue)
			{
				value_txtValue.gameObject.SetActive(value);
			}
		}
	}

	public bool value_txtValue_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != value_txtValue)
			{
				return value_txtValue.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != value_txtValue)
			{
				value_txtValue.enabled = value;
			}
		}
	}

	public string value_txtValue_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != value_txtValue)
			{
				return value_txtValue.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != value_txtValue)
			{
				value_txtValue.text = value;
			}
		}
	}

	/// <summary>
	/// Last of the MsgId forwarders: reads 0 and drops writes when no value_txtValue label is
	/// available.
	/// </summary>
	public int value_txtValue_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != value_txtValue)
			{
				return value_txtValue.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != value_txtValue)
			{
				value_txtValue.MsgId = value;
			}
		}
	}
}
