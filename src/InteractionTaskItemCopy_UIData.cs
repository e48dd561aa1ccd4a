/*
 * Binds the exported components of a UI prefab to typed fields and uses them to show one course
 * task row from a CourseTaskData. Init walks the UIProgramData components under a root and fills
 * each backing field whose name string matches an export's VariableName. Fields left unbound are
 * served by the lazy getters as a default object from DefaultUIData. The wrapper properties read
 * or write active state, enabled flag, text and similar values through those getters, with false,
 * empty, zero or null as the fallback. UpdateTaskData clears both labels, then either passes
 * line-type tasks to UpdateTaskDataNotOpenLien or fills progress, icon, buttons and prize grid and
 * sets visibility by task state. Init ends by binding IconDisplay to the icon texture, and Delete
 * releases it and destroys the item object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using IxbeLix;

public class InteractionTaskItemCopy_UIData
{
	/// <summary>
	/// Init binds this icon helper to interactionTaskIcon, both update paths set icons through it,
	/// and Delete releases it.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();

	/// <summary>
	/// Each _Name string is compared in Init with UIExportData.VariableName, and a match fills the
	/// backing field declared right after it. If this string and the prefab's export name differ,
	/// the field stays unbound and its getter falls back to the default object.
	/// </summary>
	private string interaction_bg_Icon_Name = "interaction_bg_Icon";

	/// <summary>
	/// Stays null until Init finds a matching export or the getter caches a default object in it.
	/// </summary>
	private UISlicedSprite _interaction_bg_Icon;

	private string interaction_complete_state_Name = "interaction_complete_state";

	private UIStateContents _interaction_complete_state;

	private string interactionawardContent_Name = "interactionawardContent";

	private GameObject _interactionawardContent;

	private string InteractionAwardCopyGO_Name = "InteractionAwardCopyGO";

	private GameObject _InteractionAwardCopyGO;

	private string InteractionAwardGrid_Name = "InteractionAwardGrid";

	private UIGrid _InteractionAwardGrid;

	private string InteractionAwardUIItemcontent_Name = "InteractionAwardUIItemcontent";

	private UIItemContent _InteractionAwardUIItemcontent;

	private string interactionTaskDescLabel_Name = "interactionTaskDescLabel";

	private UILabel _interactionTaskDescLabel;

	private string interactionTaskFinishIcon_Name = "interactionTaskFinishIcon";

	private GameObject _interactionTaskFinishIcon;

	private string interactionTaskGetAwardBtnMono_Name = "interactionTaskGetAwardBtnMono";

	private MonoToScriptNoParamEvent _interactionTaskGetAwardBtnMono;

	private string interactionTaskGotoBtn_Name = "interactionTaskGotoBtn";

	private GameObject _interactionTaskGotoBtn;

	private string interactionTaskGotoBtnMonoEvt_Name = "interactionTaskGotoBtnMonoEvt";

	private MonoToScriptNoParamEvent _interactionTaskGotoBtnMonoEvt;

	private string interactionTaskIcon_Name = "interactionTaskIcon";

	private UITexture _interactionTaskIcon;

	private string interactionTaskItemGO_Name = "interactionTaskItemGO";

	private GameObject _interactionTaskItemGO;

	private string interactionTaskProgressLabel_Name = "interactionTaskProgressLabel";

	private UILabel _interactionTaskProgressLabel;

	/// <summary>
	/// UpdateTaskData uses this to clear and rebuild the award entries under InteractionAwardGrid.
	/// </summary>
	private DeComposeAwardShow prizeInfoShow = new DeComposeAwardShow();

	/// <summary>
	/// Returns the component bound by Init. If nothing was bound, it returns a default object from
	/// DefaultUIData and caches it in the backing field, so later calls get that same instance.
	/// Every getter below follows this pattern. The null checks in the wrapper properties therefore
	/// skip work only when DefaultUIData itself yields null.
	/// </summary>
	public UISlicedSprite interaction_bg_Icon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interaction_bg_Icon)
			{
				_interaction_bg_Icon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _interaction_bg_Icon;
		}
	}

	public UIStateContents interaction_complete_state
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interaction_complete_state)
			{
				_interaction_complete_state = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _interaction_complete_state;
		}
	}

	public GameObject interactionawardContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// GameObject overrides ==, so a destroyed bound object also counts as null here and is
			// replaced by the default object.
			if (null == _interactionawardContent)
			{
				_interactionawardContent = DefaultUIData.GetDefaultObject();
			}
			return _interactionawardContent;
		}
	}

	public GameObject InteractionAwardCopyGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _InteractionAwardCopyGO)
			{
				_InteractionAwardCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _InteractionAwardCopyGO;
		}
	}

	public UIGrid InteractionAwardGrid
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _InteractionAwardGrid)
			{
				_InteractionAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _InteractionAwardGrid;
		}
	}

	public UIItemContent InteractionAwardUIItemcontent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _InteractionAwardUIItemcontent)
			{
				_InteractionAwardUIItemcontent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _InteractionAwardUIItemcontent;
		}
	}

	public UILabel interactionTaskDescLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interactionTaskDescLabel)
			{
				_interactionTaskDescLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _interactionTaskDescLabel;
		}
	}

	public GameObject interactionTaskFinishIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interactionTaskFinishIcon)
			{
				_interactionTaskFinishIcon = DefaultUIData.GetDefaultObject();
			}
			return _interactionTaskFinishIcon;
		}
	}

	public MonoToScriptNoParamEvent interactionTaskGetAwardBtnMono
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interactionTaskGetAwardBtnMono)
			{
				_interactionTaskGetAwardBtnMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _interactionTaskGetAwardBtnMono;
		}
	}

	public GameObject interactionTaskGotoBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interactionTaskGotoBtn)
			{
				_interactionTaskGotoBtn = DefaultUIData.GetDefaultObject();
			}
			return _interactionTaskGotoBtn;
		}
	}

	public MonoToScriptNoParamEvent interactionTaskGotoBtnMonoEvt
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interactionTaskGotoBtnMonoEvt)
			{
				_interactionTaskGotoBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _interactionTaskGotoBtnMonoEvt;
		}
	}

	public UITexture interactionTaskIcon
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interactionTaskIcon)
			{
				_interactionTaskIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _interactionTaskIcon;
		}
	}

	public GameObject interactionTaskItemGO
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interactionTaskItemGO)
			{
				_interactionTaskItemGO = DefaultUIData.GetDefaultObject();
			}
			return _interactionTaskItemGO;
		}
	}

	public UILabel interactionTaskProgressLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _interactionTaskProgressLabel)
			{
				_interactionTaskProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _interactionTaskProgressLabel;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// With no root nothing is bound, and IconDisplay is not initialised either.
		if (null == InRoot)
		{
			return;
		}
		// The root is activated before the scan, whether or not any exports are found below it.
		InRoot.SetActive(true);
		// Passing true also collects UIProgramData on inactive children, so hidden parts of the
		// prefab are bound too.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// Returning here also skips the IconDisplay.Init call at the end of the method.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData programData = componentsInChildren[i];
			// Components with no exports contribute nothing and are skipped.
			if (programData.ExportData == null || programData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < programData.ExportData.Length; j++)
			{
				UIExportData exportData = programData.ExportData[j];
				if (exportData == null)
				{
					continue;
				}
				// Each export is matched against the names in turn, and the first equal name
				// decides which field it fills. If two exports share a name, the one visited later
				// overwrites the earlier binding. The as casts give null when the exported
				// component has another type, which leaves the getter to supply a default.
				if (interaction_bg_Icon_Name == exportData.VariableName)
				{
					_interaction_bg_Icon = (exportData.UIComponent as UISlicedSprite);
				}
				else if (interaction_complete_state_Name == exportData.VariableName)
				{
					_interaction_complete_state = (exportData.UIComponent as UIStateContents);
				}
				else if (interactionawardContent_Name == exportData.VariableName)
				{
					// GameObject entries take the object that carries the UIProgramData, not the
					// export's UIComponent.
					_interactionawardContent = programData.gameObject;
				}
				else if (InteractionAwardCopyGO_Name == exportData.VariableName)
				{
					_InteractionAwardCopyGO = programData.gameObject;
				}
				else if (InteractionAwardGrid_Name == exportData.VariableName)
				{
					_InteractionAwardGrid = (exportData.UIComponent as UIGrid);
				}
				else if (InteractionAwardUIItemcontent_Name == exportData.VariableName)
				{
					_InteractionAwardUIItemcontent = (exportData.UIComponent as UIItemContent);
				}
				else if (interactionTaskDescLabel_Name == exportData.VariableName)
				{
					_interactionTaskDescLabel = (exportData.UIComponent as UILabel);
				}
				else if (interactionTaskFinishIcon_Name == exportData.VariableName)
				{
					_interactionTaskFinishIcon = programData.gameObject;
				}
				else if (interactionTaskGetAwardBtnMono_Name == exportData.VariableName)
				{
					_interactionTaskGetAwardBtnMono = (exportData.UIComponent as MonoToScriptNoParamEvent);
				}
				else if (interactionTaskGotoBtn_Name == exportData.VariableName)
				{
					_interactionTaskGotoBtn = programData.gameObject;
				}
				else if (interactionTaskGotoBtnMonoEvt_Name == exportData.VariableName)
				{
					_interactionTaskGotoBtnMonoEvt = (exportData.UIComponent as MonoToScriptNoParamEvent);
				}
				else if (interactionTaskIcon_Name == exportData.VariableName)
				{
					_interactionTaskIcon = (exportData.UIComponent as UITexture);
				}
				else if (interactionTaskItemGO_Name == exportData.VariableName)
				{
					_interactionTaskItemGO = programData.gameObject;
				}
				else if (interactionTaskProgressLabel_Name == exportData.VariableName)
				{
					_interactionTaskProgressLabel = (exportData.UIComponent as UILabel);
				}
			}
		}
		// This uses the getter, so an unbound icon still gives IconDisplay a default UITexture.
		IconDisplay.Init(interactionTaskIcon);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		IconDisplay.Delete();
		// The item object is compared with the shared default object so that the placeholder is
		// never destroyed. DestroyImmediate removes the object and its children at once instead of
		// at the end of the frame.
		if (null != interactionTaskItemGO && DefaultUIData.GetDefaultObject() != interactionTaskItemGO)
		{
			UnityEngine.Object.DestroyImmediate(interactionTaskItemGO);
		}
	}

	/// <summary>
	/// This reads and writes activeSelf, the object's own flag. The object can still be hidden by
	/// an inactive parent while this returns true.
	/// </summary>
	public bool interaction_bg_Icon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interaction_bg_Icon)
			{
				return interaction_bg_Icon.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interaction_bg_Icon)
			{
				interaction_bg_Icon.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles only the component. Its GameObject keeps its active state.
	/// </summary>
	public bool interaction_bg_Icon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interaction_bg_Icon)
			{
				return interaction_bg_Icon.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interaction_bg_Icon)
			{
				interaction_bg_Icon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns an empty string when no sprite is available, and a set is then ignored.
	/// </summary>
	public string interaction_bg_Icon_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interaction_bg_Icon)
			{
				return interaction_bg_Icon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interaction_bg_Icon)
			{
				interaction_bg_Icon.spriteName = value;
			}
		}
	}

	/// <summary>
	/// Wraps interaction_complete_state's GameObject. The update methods drive its look through
	/// TaskManager.SetSelectState rather than through this flag.
	/// </summary>
	public bool interaction_complete_state_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interaction_complete_state)
			{
				return interaction_complete_state.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interaction_complete_state)
			{
				interaction_complete_state.gameObject.SetActive(value);
			}
		}
	}

	public bool interaction_complete_state_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interaction_complete_state)
			{
				return interaction_complete_state.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interaction_complete_state)
			{
				interaction_complete_state.enabled = value;
			}
		}
	}

	public bool interactionawardContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionawardContent)
			{
				return interactionawardContent.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionawardContent)
			{
				interactionawardContent.SetActive(value);
			}
		}
	}

	public bool InteractionAwardCopyGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != InteractionAwardCopyGO)
			{
				return InteractionAwardCopyGO.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != InteractionAwardCopyGO)
			{
				InteractionAwardCopyGO.SetActive(value);
			}
		}
	}

	public bool InteractionAwardGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != InteractionAwardGrid)
			{
				return InteractionAwardGrid.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != InteractionAwardGrid)
			{
				InteractionAwardGrid.gameObject.SetActive(value);
			}
		}
	}

	public bool InteractionAwardGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != InteractionAwardGrid)
			{
				return InteractionAwardGrid.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != InteractionAwardGrid)
			{
				InteractionAwardGrid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Re-lays out the grid's children. This is useful after entries are added or removed outside
	/// RefreshAllTypePrizeInfos.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InteractionAwardGrid_Reposition()
	{
		if (null != InteractionAwardGrid)
		{
			InteractionAwardGrid.Reposition();
		}
	}

	public bool InteractionAwardUIItemcontent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != InteractionAwardUIItemcontent)
			{
				return InteractionAwardUIItemcontent.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != InteractionAwardUIItemcontent)
			{
				InteractionAwardUIItemcontent.gameObject.SetActive(value);
			}
		}
	}

	public bool InteractionAwardUIItemcontent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != InteractionAwardUIItemcontent)
			{
				return InteractionAwardUIItemcontent.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != InteractionAwardUIItemcontent)
			{
				InteractionAwardUIItemcontent.enabled = value;
			}
		}
	}

	public bool interactionTaskDescLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskDescLabel)
			{
				return interactionTaskDescLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskDescLabel)
			{
				interactionTaskDescLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool interactionTaskDescLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskDescLabel)
			{
				return interactionTaskDescLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskDescLabel)
			{
				interactionTaskDescLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// UpdateTaskData writes this to clear the text first, then sets it from BaseTask.Content or
	/// from message text.
	/// </summary>
	public string interactionTaskDescLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskDescLabel)
			{
				return interactionTaskDescLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskDescLabel)
			{
				interactionTaskDescLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Passes the label's MsgId through unchanged, returning 0 when no label is available.
	/// </summary>
	public int interactionTaskDescLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskDescLabel)
			{
				return interactionTaskDescLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskDescLabel)
			{
				interactionTaskDescLabel.MsgId = value;
			}
		}
	}

	public bool interactionTaskFinishIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskFinishIcon)
			{
				return interactionTaskFinishIcon.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskFinishIcon)
			{
				interactionTaskFinishIcon.SetActive(value);
			}
		}
	}

	public bool interactionTaskGetAwardBtnMono_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskGetAwardBtnMono)
			{
				return interactionTaskGetAwardBtnMono.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskGetAwardBtnMono)
			{
				interactionTaskGetAwardBtnMono.gameObject.SetActive(value);
			}
		}
	}

	public bool interactionTaskGetAwardBtnMono_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskGetAwardBtnMono)
			{
				return interactionTaskGetAwardBtnMono.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskGetAwardBtnMono)
			{
				interactionTaskGetAwardBtnMono.enabled = value;
			}
		}
	}

	public bool interactionTaskGotoBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskGotoBtn)
			{
				return interactionTaskGotoBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskGotoBtn)
			{
				interactionTaskGotoBtn.SetActive(value);
			}
		}
	}

	public bool interactionTaskGotoBtnMonoEvt_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskGotoBtnMonoEvt)
			{
				return interactionTaskGotoBtnMonoEvt.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskGotoBtnMonoEvt)
			{
				interactionTaskGotoBtnMonoEvt.gameObject.SetActive(value);
			}
		}
	}

	public bool interactionTaskGotoBtnMonoEvt_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskGotoBtnMonoEvt)
			{
				return interactionTaskGotoBtnMonoEvt.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskGotoBtnMonoEvt)
			{
				interactionTaskGotoBtnMonoEvt.enabled = value;
			}
		}
	}

	public bool interactionTaskIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskIcon)
			{
				return interactionTaskIcon.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskIcon)
			{
				interactionTaskIcon.gameObject.SetActive(value);
			}
		}
	}

	public bool interactionTaskIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskIcon)
			{
				return interactionTaskIcon.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskIcon)
			{
				interactionTaskIcon.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns null when no texture component is available.
	/// </summary>
	public Texture interactionTaskIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskIcon)
			{
				return interactionTaskIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskIcon)
			{
				interactionTaskIcon.mainTexture = value;
			}
		}
	}

	public Texture interactionTaskIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskIcon)
			{
				return interactionTaskIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskIcon)
			{
				interactionTaskIcon.mainTextureAlpha = value;
			}
		}
	}

	public bool interactionTaskItemGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskItemGO)
			{
				return interactionTaskItemGO.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskItemGO)
			{
				interactionTaskItemGO.SetActive(value);
			}
		}
	}

	public bool interactionTaskProgressLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskProgressLabel)
			{
				return interactionTaskProgressLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskProgressLabel)
			{
				interactionTaskProgressLabel.gameObject.SetActive(value);
			}
		}
	}

	public bool interactionTaskProgressLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskProgressLabel)
			{
				return interactionTaskProgressLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskProgressLabel)
			{
				interactionTaskProgressLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// UpdateTaskData writes a count pair such as 3/10 here.
	/// </summary>
	public string interactionTaskProgressLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskProgressLabel)
			{
				return interactionTaskProgressLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskProgressLabel)
			{
				interactionTaskProgressLabel.text = value;
			}
		}
	}

	public int interactionTaskProgressLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != interactionTaskProgressLabel)
			{
				return interactionTaskProgressLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != interactionTaskProgressLabel)
			{
				interactionTaskProgressLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Fills the row for a line-type task from the task's own fields rather than from a BaseTask.
	/// It hides the finish icon, progress label, award button and award content. The complete flag
	/// then decides the goto button and the completion state.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateTaskDataNotOpenLien(CourseTaskData taskData)
	{
		if (taskData == null)
		{
			return;
		}
		if (IconDisplay != null)
		{
			// The icon comes from m_icon here, whereas the other path takes BaseTask.TaskIcon.
			IconDisplay.SetIcon(taskData.m_icon);
		}
		if (interactionTaskGotoBtnMonoEvt != null)
		{
			interactionTaskGotoBtnMonoEvt.SetProgramParam1(taskData.m_goto);
		}
		// This replaces the empty description that UpdateTaskData set before calling this method.
		interactionTaskDescLabel_Text = DataLoader.GetInstance().GetMessageTxt(taskData.m_Lime_message);
		interactionTaskFinishIcon_Active = false;
		interactionTaskProgressLabel_Active = false;
		interactionTaskGetAwardBtnMono_Active = false;
		interactionawardContent_Active = false;
		// A completed line hides the goto button and shows the Selected state. Otherwise the state
		// is Disable and goto shows only for a positive target. For example, m_goto 0 hides the
		// button and m_goto 5 shows it.
		if (taskData.m_lineisComplete)
		{
			interactionTaskGotoBtn_Active = false;
			TaskManager.SetSelectState(interaction_complete_state, UIStateContents.State.Selected);
			return;
		}
		TaskManager.SetSelectState(interaction_complete_state, UIStateContents.State.Disable);
		interactionTaskGotoBtn_Active = taskData.m_goto > 0;
	}

	/// <summary>
	/// Refreshes the row for a task. Both labels are blanked first, so a missing process or
	/// BaseTask leaves them empty instead of keeping text from a previous task. Line-type tasks
	/// return early through UpdateTaskDataNotOpenLien, so the state switch below never runs for
	/// them.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateTaskData(CourseTaskData taskData)
	{
		if (taskData == null)
		{
			return;
		}
		interactionTaskDescLabel_Text = string.Empty;
		interactionTaskProgressLabel_Text = string.Empty;
		if (taskData.m_LineType)
		{
			UpdateTaskDataNotOpenLien(taskData);
			return;
		}
		List<CourseTaskProcess> couterProcessList = taskData.CouterProcessList;
		// Only the first process is shown. For example, IntCount 3 and MaxIntCount 10 give the
		// text 3/10. An empty or null list leaves the progress text empty.
		if (couterProcessList != null && couterProcessList.Count > 0)
		{
			CourseTaskProcess process = couterProcessList[0];
			if (process != null)
			{
				interactionTaskProgressLabel_Text = process.IntCount + "/" + process.MaxIntCount;
			}
		}
		// When no BaseTask exists for CourseId, the icon, button parameters, description and prize
		// grid are not updated. Only the state switch below then changes visibility.
		BaseTask baseTask = DataLoader.GetInstance().GetBaseTask(taskData.CourseId);
		if (baseTask != null)
		{
			if (IconDisplay != null)
			{
				IconDisplay.SetIcon(baseTask.TaskIcon);
			}
			// The goto button shows only for a positive GoTo, so 0 or a negative value hides it.
			// The Complete and PRIZED cases below hide it again regardless.
			interactionTaskGotoBtn_Active = baseTask.GoTo > 0;
			if (interactionTaskGotoBtnMonoEvt != null)
			{
				interactionTaskGotoBtnMonoEvt.SetProgramParam1(baseTask.GoTo);
			}
			if (interactionTaskGetAwardBtnMono != null)
			{
				// The award button receives the whole taskData as its parameter, not just an id.
				interactionTaskGetAwardBtnMono.SetProgramParam1(taskData);
			}
			interactionTaskDescLabel_Text = baseTask.Content;
			// The old entries under the grid are deleted and the prize resources cleared before
			// the rebuild, so repeated updates do not stack duplicate rewards.
			if (null != InteractionAwardGrid)
			{
				Transform transform = InteractionAwardGrid.transform;
				TaskManager.DeleteTransformAllObject(transform);
				prizeInfoShow.ClearRes();
			}
			// Passes InteractionAwardCopyGO, the grid and the task's PrizeInfos to the prize
			// helper. Because the getters fall back to defaults, this call runs even when those
			// exports were not bound.
			prizeInfoShow.RefreshAllTypePrizeInfos(InteractionAwardCopyGO, InteractionAwardGrid, taskData.PrizeInfos);
		}
		// Sets visibility by state. A state not listed here leaves the flags as they were.
		// interactionawardContent is not touched on this path.
		CourseTaskState state = taskData.State;
		switch (state)
		{
		// While the task is active, progress shows and the award button stays hidden. The goto
		// button keeps the value set from BaseTask.GoTo.
		case CourseTaskState.Active:
			interactionTaskFinishIcon_Active = false;
			interactionTaskProgressLabel_Active = true;
			interactionTaskGetAwardBtnMono_Active = false;
			TaskManager.SetSelectState(interaction_complete_state, UIStateContents.State.Normal);
			break;
		// Once the task is complete, the award button shows with progress and goto hides, which
		// lets the reward be claimed.
		case CourseTaskState.Complete:
			interactionTaskFinishIcon_Active = false;
			interactionTaskProgressLabel_Active = true;
			interactionTaskGetAwardBtnMono_Active = true;
			interactionTaskGotoBtn_Active = false;
			TaskManager.SetSelectState(interaction_complete_state, UIStateContents.State.Normal);
			break;
		// After the prize is taken, only the finish icon shows and the completion state switches
		// to Selected.
		case CourseTaskState.PRIZED:
			interactionTaskFinishIcon_Active = true;
			interactionTaskProgressLabel_Active = false;
			interactionTaskGetAwardBtnMono_Active = false;
			interactionTaskGotoBtn_Active = false;
			TaskManager.SetSelectState(interaction_complete_state, UIStateContents.State.Selected);
			break;
		}
	}
}
