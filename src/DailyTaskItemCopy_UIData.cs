/*
 * Binds the widgets of one daily-task row to typed fields by scanning a prefab root, and exposes
 * null-guarded wrappers for showing, enabling and filling them. Init walks every UIProgramData
 * under the root, matches each export entry's VariableName against fixed name strings, and stores
 * either the carrying GameObject or the exported component. Each accessor returns its bound field
 * or, when that is null, caches and returns DefaultUIData's default object; all wrapper properties
 * read through those accessors. Init should run first and Delete last.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class DailyTaskItemCopy_UIData
{
	/// <summary>
	/// Created with the instance. Init hands it the icon texture once binding finishes, and Delete
	/// releases it before the row object is destroyed.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();

	/// <summary>
	/// Each *_Name string is compared by value with an export entry's VariableName in Init.
	/// Renaming one without renaming the prefab's export leaves its field unbound, and its accessor
	/// then yields the default object instead.
	/// </summary>
	private string awardContent_Name = "awardContent";
	/// <summary>
	/// Fields typed GameObject, like this one, receive the GameObject that carries the matching
	/// UIProgramData, not the exported component.
	/// </summary>
	private GameObject _awardContent = null;


	private string DailyAwardCopyGo_Name = "DailyAwardCopyGo";
	private GameObject _DailyAwardCopyGo = null;


	private string DailyAwardCopyUIitemcontent_Name = "DailyAwardCopyUIitemcontent";
	/// <summary>
	/// Component fields are filled from the export's UIComponent with an as cast. A component of
	/// another type leaves the field null, and the accessor falls back to the default.
	/// </summary>
	private UIItemContent _DailyAwardCopyUIitemcontent = null;


	private string DailyAwardGrid_Name = "DailyAwardGrid";
	private UIGrid _DailyAwardGrid = null;


	private string dailyCopy_Complete_state_Name = "dailyCopy_Complete_state";
	private UIStateContents _dailyCopy_Complete_state = null;


	private string dailyTaskDescLabel_Name = "dailyTaskDescLabel";
	private UILabel _dailyTaskDescLabel = null;


	private string dailyTaskFinishIcon_Name = "dailyTaskFinishIcon";
	private GameObject _dailyTaskFinishIcon = null;


	private string dailyTaskGetAwardIcon_Name = "dailyTaskGetAwardIcon";
	private GameObject _dailyTaskGetAwardIcon = null;


	private string dailyTaskGetAwardIconMono_Name = "dailyTaskGetAwardIconMono";
	private MonoToScriptNoParamEvent _dailyTaskGetAwardIconMono = null;


	private string dailyTaskGotoBtn_Name = "dailyTaskGotoBtn";
	private GameObject _dailyTaskGotoBtn = null;


	private string dailyTaskGotoBtnMonoEvt_Name = "dailyTaskGotoBtnMonoEvt";
	private MonoToScriptNoParamEvent _dailyTaskGotoBtnMonoEvt = null;


	private string dailyTaskIcon_Name = "dailyTaskIcon";
	private UITexture _dailyTaskIcon = null;


	private string dailyTaskItemGO_Name = "dailyTaskItemGO";
	private GameObject _dailyTaskItemGO = null;


	private string dailyTaskProgressLabel_Name = "dailyTaskProgressLabel";
	private UILabel _dailyTaskProgressLabel = null;

	public GameObject awardContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The null check uses Unity's overloaded equality, so a destroyed object also counts
			// as null and is replaced by the default object. That default stays cached until Init
			// binds a real one.
			if (null == _awardContent)
			{
				_awardContent = DefaultUIData.GetDefaultObject();
			}
			return _awardContent;
		}
	}

	public GameObject DailyAwardCopyGo
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _DailyAwardCopyGo)
			{
				_DailyAwardCopyGo = DefaultUIData.GetDefaultObject();
			}
			return _DailyAwardCopyGo;
		}
	}

	public UIItemContent DailyAwardCopyUIitemcontent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _DailyAwardCopyUIitemcontent)
			{
				// The generic overload fetches a default of the requested component type, so typed
				// members like .enabled and .text still have a target.
				_DailyAwardCopyUIitemcontent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _DailyAwardCopyUIitemcontent;
		}
	}

	public UIGrid DailyAwardGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _DailyAwardGrid)
			{
				_DailyAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _DailyAwardGrid;
		}
	}

	public UIStateContents dailyCopy_Complete_state
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyCopy_Complete_state)
			{
				_dailyCopy_Complete_state = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _dailyCopy_Complete_state;
		}
	}

	public UILabel dailyTaskDescLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskDescLabel)
			{
				_dailyTaskDescLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _dailyTaskDescLabel;
		}
	}

	public GameObject dailyTaskFinishIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskFinishIcon)
			{
				_dailyTaskFinishIcon = DefaultUIData.GetDefaultObject();
			}
			return _dailyTaskFinishIcon;
		}
	}

	public GameObject dailyTaskGetAwardIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskGetAwardIcon)
			{
				_dailyTaskGetAwardIcon = DefaultUIData.GetDefaultObject();
			}
			return _dailyTaskGetAwardIcon;
		}
	}

	public MonoToScriptNoParamEvent dailyTaskGetAwardIconMono
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskGetAwardIconMono)
			{
				_dailyTaskGetAwardIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _dailyTaskGetAwardIconMono;
		}
	}

	public GameObject dailyTaskGotoBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskGotoBtn)
			{
				_dailyTaskGotoBtn = DefaultUIData.GetDefaultObject();
			}
			return _dailyTaskGotoBtn;
		}
	}

	public MonoToScriptNoParamEvent dailyTaskGotoBtnMonoEvt
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskGotoBtnMonoEvt)
			{
				_dailyTaskGotoBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _dailyTaskGotoBtnMonoEvt;
		}
	}

	public UITexture dailyTaskIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskIcon)
			{
				_dailyTaskIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _dailyTaskIcon;
		}
	}

	/// <summary>
	/// This is the object Delete destroys. If nothing was bound, this returns the default object,
	/// which Delete then leaves alone.
	/// </summary>
	public GameObject dailyTaskItemGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskItemGO)
			{
				_dailyTaskItemGO = DefaultUIData.GetDefaultObject();
			}
			return _dailyTaskItemGO;
		}
	}

	public UILabel dailyTaskProgressLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dailyTaskProgressLabel)
			{
				_dailyTaskProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _dailyTaskProgressLabel;
		}
	}

	/// <summary>
	/// Init must run before the accessors return real widgets.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root leaves every field as it was, so accessors keep returning whatever was bound
		// or cached before.
		if (null == InRoot)
		{
			return;
		}
		// Activates the root and leaves it active, even when no exports are found below it.
		InRoot.SetActive(true);
		// Passing true includes inactive descendants, so widgets that start hidden are still
		// bound.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found, Init returns before IconDisplay.Init, so the icon display
		// is not set up in that case.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		// Components are visited in the order Unity returns them. When two entries share a name,
		// the later one overwrites the earlier binding.
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			if (uIProgramData.ExportData != null && uIProgramData.ExportData.Length > 0)
			{
				for (int j = 0; j < uIProgramData.ExportData.Length; j++)
				{
					UIExportData exportData = uIProgramData.ExportData[j];
					// Null slots in ExportData are skipped rather than ending the scan of that
					// component.
					if (exportData == null)
					{
						continue;
					}
					// The else-if chain binds each entry to at most one field. Names matching none
					// of the strings are ignored.
					if (awardContent_Name == exportData.VariableName)
					{
						_awardContent = uIProgramData.gameObject;
					}
					else if (DailyAwardCopyGo_Name == exportData.VariableName)
					{
						_DailyAwardCopyGo = uIProgramData.gameObject;
					}
					else if (DailyAwardCopyUIitemcontent_Name == exportData.VariableName)
					{
						// A mismatched component type makes as yield null, which overwrites any
						// earlier binding of this field with null.
						_DailyAwardCopyUIitemcontent = (exportData.UIComponent as UIItemContent);
					}
					else if (DailyAwardGrid_Name == exportData.VariableName)
					{
						_DailyAwardGrid = (exportData.UIComponent as UIGrid);
					}
					else if (dailyCopy_Complete_state_Name == exportData.VariableName)
					{
						_dailyCopy_Complete_state = (exportData.UIComponent as UIStateContents);
					}
					else if (dailyTaskDescLabel_Name == exportData.VariableName)
					{
						_dailyTaskDescLabel = (exportData.UIComponent as UILabel);
					}
					else if (dailyTaskFinishIcon_Name == exportData.VariableName)
					{
						_dailyTaskFinishIcon = uIProgramData.gameObject;
					}
					else if (dailyTaskGetAwardIcon_Name == exportData.VariableName)
					{
						_dailyTaskGetAwardIcon = uIProgramData.gameObject;
					}
					else if (dailyTaskGetAwardIconMono_Name == exportData.VariableName)
					{
						_dailyTaskGetAwardIconMono = (exportData.UIComponent as MonoToScriptNoParamEvent);
					}
					else if (dailyTaskGotoBtn_Name == exportData.VariableName)
					{
						_dailyTaskGotoBtn = uIProgramData.gameObject;
					}
					else if (dailyTaskGotoBtnMonoEvt_Name == exportData.VariableName)
					{
						_dailyTaskGotoBtnMonoEvt = (exportData.UIComponent as MonoToScriptNoParamEvent);
					}
					else if (dailyTaskIcon_Name == exportData.VariableName)
					{
						_dailyTaskIcon = (exportData.UIComponent as UITexture);
					}
					else if (dailyTaskItemGO_Name == exportData.VariableName)
					{
						_dailyTaskItemGO = uIProgramData.gameObject;
					}
					else if (dailyTaskProgressLabel_Name == exportData.VariableName)
					{
						_dailyTaskProgressLabel = (exportData.UIComponent as UILabel);
					}
				}
			}
		}
		// Uses the accessor rather than the field, so with no dailyTaskIcon export the display is
		// initialised with the default UITexture.
		IconDisplay.Init(dailyTaskIcon);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// IconDisplay is released first, before the row object is destroyed.
		IconDisplay.Delete();
		// Reading through the accessor caches the default object when nothing was bound, and the
		// comparison keeps that shared default from being destroyed. DestroyImmediate removes the
		// object at once rather than at frame end. The field keeps its reference, so later
		// accessor calls see it as null through Unity's equality and return the default.
		if (null != dailyTaskItemGO && DefaultUIData.GetDefaultObject() != dailyTaskItemGO)
		{
			UnityEngine.Object.DestroyImmediate(dailyTaskItemGO);
		}
	}

	/// <summary>
	/// The getter reports activeSelf, the object's own flag, so it can be true while a parent is
	/// inactive. The setter does nothing when the accessor yields null.
	/// </summary>
	public bool awardContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != awardContent && awardContent.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != awardContent)
			{
				awardContent.SetActive(value);
			}
		}
	}

	public bool DailyAwardCopyGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != DailyAwardCopyGo && DailyAwardCopyGo.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DailyAwardCopyGo)
			{
				DailyAwardCopyGo.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-backed _Active toggles the component's whole GameObject, affecting every component
	/// on it. The matching _enabled property below toggles only this component.
	/// </summary>
	public bool DailyAwardCopyUIitemcontent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != DailyAwardCopyUIitemcontent && DailyAwardCopyUIitemcontent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DailyAwardCopyUIitemcontent)
			{
				DailyAwardCopyUIitemcontent.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Reads false when the accessor yields null, so false does not prove a bound component is
	/// disabled.
	/// </summary>
	public bool DailyAwardCopyUIitemcontent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != DailyAwardCopyUIitemcontent && DailyAwardCopyUIitemcontent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DailyAwardCopyUIitemcontent)
			{
				DailyAwardCopyUIitemcontent.enabled = value;
			}
		}
	}

	public bool DailyAwardGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != DailyAwardGrid && DailyAwardGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != DailyAwardGrid)
			{
				DailyAwardGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool DailyAwardGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != DailyAwardGrid && DailyAwardGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != DailyAwardGrid))
			{
				DailyAwardGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Asks the grid to reposition its children. Does nothing when the accessor yields null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void DailyAwardGrid_Reposition()
	{
		if ((null != DailyAwardGrid))
		{
			DailyAwardGrid.Reposition();
		}
	}

	/// <summary>
	/// Hides or shows the whole object holding the state component. Use
	/// dailyCopy_Complete_state_enabled to switch only the component.
	/// </summary>
	public bool dailyCopy_Complete_state_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyCopy_Complete_state && dailyCopy_Complete_state.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyCopy_Complete_state)
			{
				dailyCopy_Complete_state.gameObject.SetActive(value);
			}
		}
	}

	public bool dailyCopy_Complete_state_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyCopy_Complete_state && dailyCopy_Complete_state.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyCopy_Complete_state)
			{
				dailyCopy_Complete_state.enabled = value;
			}
		}
	}

	public bool dailyTaskDescLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskDescLabel && dailyTaskDescLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskDescLabel)
			{
				dailyTaskDescLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool dailyTaskDescLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskDescLabel && dailyTaskDescLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskDescLabel)
			{
				dailyTaskDescLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty rather than null when no label is available. A set in that case is
	/// silently dropped.
	/// </summary>
	public string dailyTaskDescLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ((null != dailyTaskDescLabel))
			{
				return dailyTaskDescLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != dailyTaskDescLabel))
			{
				dailyTaskDescLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Reads 0 when no label is available, and writes are dropped in that case.
	/// </summary>
	public int dailyTaskDescLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ((null != dailyTaskDescLabel))
			{
				return dailyTaskDescLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != dailyTaskDescLabel))
			{
				dailyTaskDescLabel.MsgId = value;
			}
		}
	}

	public bool dailyTaskFinishIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskFinishIcon && dailyTaskFinishIcon.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskFinishIcon)
			{
				dailyTaskFinishIcon.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the bound GameObject itself. This is separate from dailyTaskGetAwardIconMono_Active,
	/// which toggles the object holding the event component.
	/// </summary>
	public bool dailyTaskGetAwardIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskGetAwardIcon && dailyTaskGetAwardIcon.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskGetAwardIcon)
			{
				dailyTaskGetAwardIcon.SetActive(value);
			}
		}
	}

	public bool dailyTaskGetAwardIconMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskGetAwardIconMono && dailyTaskGetAwardIconMono.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskGetAwardIconMono)
			{
				dailyTaskGetAwardIconMono.gameObject.SetActive(value);
			}
		}
	}

	public bool dailyTaskGetAwardIconMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskGetAwardIconMono && dailyTaskGetAwardIconMono.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskGetAwardIconMono)
			{
				dailyTaskGetAwardIconMono.enabled = value;
			}
		}
	}

	public bool dailyTaskGotoBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskGotoBtn && dailyTaskGotoBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskGotoBtn)
			{
				dailyTaskGotoBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Acts on the GameObject of the event component. That may differ from the object bound as
	/// dailyTaskGotoBtn, since the two are matched by different export names.
	/// </summary>
	public bool dailyTaskGotoBtnMonoEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskGotoBtnMonoEvt && dailyTaskGotoBtnMonoEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskGotoBtnMonoEvt)
			{
				dailyTaskGotoBtnMonoEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool dailyTaskGotoBtnMonoEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskGotoBtnMonoEvt && dailyTaskGotoBtnMonoEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskGotoBtnMonoEvt)
			{
				dailyTaskGotoBtnMonoEvt.enabled = value;
			}
		}
	}

	public bool dailyTaskIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskIcon && dailyTaskIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskIcon)
			{
				dailyTaskIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool dailyTaskIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskIcon && dailyTaskIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != dailyTaskIcon))
			{
				dailyTaskIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns null without a texture widget. Otherwise it reads and writes the widget's
	/// mainTexture through the accessor.
	/// </summary>
	public Texture dailyTaskIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ((null != dailyTaskIcon))
			{
				return dailyTaskIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != dailyTaskIcon))
			{
				dailyTaskIcon.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Same guard pattern as dailyTaskIcon_mainTexture: null on read and an ignored write when no
	/// widget is available.
	/// </summary>
	public Texture dailyTaskIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ((null != dailyTaskIcon))
			{
				return dailyTaskIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != dailyTaskIcon))
			{
				dailyTaskIcon.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Toggles the row object that Delete destroys. After Delete, this acts on the default object
	/// instead.
	/// </summary>
	public bool dailyTaskItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskItemGO && dailyTaskItemGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskItemGO)
			{
				dailyTaskItemGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the label's whole GameObject, hiding everything on it, not just the text.
	/// </summary>
	public bool dailyTaskProgressLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskProgressLabel && dailyTaskProgressLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != dailyTaskProgressLabel)
			{
				dailyTaskProgressLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool dailyTaskProgressLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != dailyTaskProgressLabel && dailyTaskProgressLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != dailyTaskProgressLabel))
			{
				dailyTaskProgressLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty when no progress label is available. A set in that case is silently
	/// dropped.
	/// </summary>
	public string dailyTaskProgressLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ((null != dailyTaskProgressLabel))
			{
				return dailyTaskProgressLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != dailyTaskProgressLabel))
			{
				dailyTaskProgressLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Reads 0 when no progress label is available, and writes are ignored in that case.
	/// </summary>
	public int dailyTaskProgressLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if ((null != dailyTaskProgressLabel))
			{
				return dailyTaskProgressLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if ((null != dailyTaskProgressLabel))
			{
				dailyTaskProgressLabel.MsgId = value;
			}
		}
	}
}
