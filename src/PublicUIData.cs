/*
 * Binds named widgets from a UI hierarchy to typed fields and wraps each one in accessors that
 * check for null first. Init walks every UIProgramData under the given root, inactive ones
 * included. For each export entry whose VariableName equals one of the stored name strings, it
 * stores either the GameObject that exports it or the exported component cast to the field's type.
 * The widget properties read those fields lazily: a field still null after Init is filled from
 * DefaultUIData on first read and then cached. The _Active, _enabled, _Text, _MsgId, texture, grid
 * and animation members all go through those properties, and do nothing or return false, empty,
 * zero or null when the property yields null. Call Init before reading any property, because a
 * property read earlier caches a fallback that Init replaces only if it finds a matching export.
 */
using UnityEngine;

public class PublicUIData
{
	/// <summary>
	/// Holds the root passed to the most recent Init call, stored even when that root is null. No
	/// other member of this class reads it.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Init compares each *_Name string against UIExportData.VariableName with ordinary string
	/// equality, which is case-sensitive and ordinal. If this text and the exported variable name
	/// differ by even one character, the field stays unbound. For GameObject fields like this one,
	/// a match stores the GameObject that carries the UIProgramData, not the exported component.
	/// </summary>
	private string BeforeGuideOpenBlock_Name = "BeforeGuideOpenBlock";
	private GameObject _BeforeGuideOpenBlock;
	private string bigIcon_remainTimeGO_Name = "bigIcon_remainTimeGO";
	private GameObject _bigIcon_remainTimeGO;
	private string bigIcon_remainTimeLabel_Name = "bigIcon_remainTimeLabel";
	/// <summary>
	/// Component-typed fields such as this label are set from the entry's UIComponent through an
	/// "as" cast. An export whose component is of some other type therefore leaves the field null
	/// instead of throwing, and the property then falls back to a default.
	/// </summary>
	private UILabel _bigIcon_remainTimeLabel;
	private string bigIcon_UIItemContent_Name = "bigIcon_UIItemContent";
	private UIItemContent _bigIcon_UIItemContent;
	private string bigIconDesc_Label_Name = "bigIconDesc_Label";
	private UILabel _bigIconDesc_Label;
	private string bigIconDescGroup_Name = "bigIconDescGroup";
	private GameObject _bigIconDescGroup;
	private string DisconnectDialog_Name = "DisconnectDialog";
	private GameObject _DisconnectDialog;
	private string itemDescPanelGO_Name = "itemDescPanelGO";
	private GameObject _itemDescPanelGO;
	private string m_shareAwardItem_Name = "m_shareAwardItem";
	private UIItemContent _m_shareAwardItem;
	private string mfbSharePanel_Name = "mfbSharePanel";
	private GameObject _mfbSharePanel;
	private string mPutOnPanel_Name = "mPutOnPanel";
	private GameObject _mPutOnPanel;
	private string mSerialNoPanel_Name = "mSerialNoPanel";
	private GameObject _mSerialNoPanel;
	private string mSerialNoPanelAwardBtn_Name = "mSerialNoPanelAwardBtn";
	private GameObject _mSerialNoPanelAwardBtn;
	private string mSerialNoPanelAwardTips_Name = "mSerialNoPanelAwardTips";
	private UILabel _mSerialNoPanelAwardTips;
	private string mSerialNoTextInput_Name = "mSerialNoTextInput";
	/// <summary>
	/// UIInput binding; its accessors expose text, but unlike the labels it has no MsgId accessor.
	/// </summary>
	private UIInput _mSerialNoTextInput;
	private string mSharePanelAnim_Name = "mSharePanelAnim";
	private UIAnimation _mSharePanelAnim;
	private string photoTexture_Name = "photoTexture";
	/// <summary>
	/// UITexture binding; the two texture properties further down read and write through it.
	/// </summary>
	private UITexture _photoTexture;
	private string playerTitle_Name = "playerTitle";
	private UIPlayerTitle _playerTitle;
	private string publicAwardPanel_DragPanel_Name = "publicAwardPanel_DragPanel";
	private UIDraggablePanel _publicAwardPanel_DragPanel;
	private string publicAwardPanel_GO_Name = "publicAwardPanel_GO";
	private GameObject _publicAwardPanel_GO;
	private string publicAwardPanel_Grid_Name = "publicAwardPanel_Grid";
	private UIGrid _publicAwardPanel_Grid;
	private string publicAwardPanel_UIAnim_Name = "publicAwardPanel_UIAnim";
	private UIAnimation _publicAwardPanel_UIAnim;
	private string publicAwardPanel_UIPanel_Name = "publicAwardPanel_UIPanel";
	private UIPanel _publicAwardPanel_UIPanel;
	private string publicAwardPanelCloseBtn_Name = "publicAwardPanelCloseBtn";
	private GameObject _publicAwardPanelCloseBtn;
	private string publicAwardPanelGetBtn_Name = "publicAwardPanelGetBtn";
	private GameObject _publicAwardPanelGetBtn;
	private string publicAwardPanelItem_GO_Name = "publicAwardPanelItem_GO";
	private GameObject _publicAwardPanelItem_GO;
	private string publicAwardPanelTips_Name = "publicAwardPanelTips";
	private UILabel _publicAwardPanelTips;
	private string ReconnectLoading_Name = "ReconnectLoading";
	private GameObject _ReconnectLoading;
	private string ReconnectOK_Name = "ReconnectOK";
	private GameObject _ReconnectOK;
	private string ReconnectOKAnim_Name = "ReconnectOKAnim";
	private UIAnimation _ReconnectOKAnim;
	private string shareInput_Name = "shareInput";
	private UIInput _shareInput;
	private string shareInputLabel_Name = "shareInputLabel";
	private UILabel _shareInputLabel;
	private string shareTitleDes_Name = "shareTitleDes";
	private UILabel _shareTitleDes;
	private string smallIcon_remainTimeGO_Name = "smallIcon_remainTimeGO";
	private GameObject _smallIcon_remainTimeGO;
	private string smallIcon_remainTimeLabel_Name = "smallIcon_remainTimeLabel";
	private UILabel _smallIcon_remainTimeLabel;
	private string smallIcon_UIItemContent_Name = "smallIcon_UIItemContent";
	private UIItemContent _smallIcon_UIItemContent;
	private string smallIconDesc_Label_Name = "smallIconDesc_Label";
	private UILabel _smallIconDesc_Label;
	private string smallIconDescGroup_Name = "smallIconDescGroup";
	private GameObject _smallIconDescGroup;
	private string vipHead_Name = "vipHead";
	/// <summary>
	/// Last binding. Init's else-if chain has one branch for each name/field pair above, so a new
	/// widget needs a name string, a backing field, a property and a matching branch in Init.
	/// </summary>
	private VipHeadIcon _vipHead;

	/// <summary>
	/// Lazy accessor. When Init bound nothing, the first read stores
	/// DefaultUIData.GetDefaultObject() in the field, and later reads return that same cached
	/// object. The test uses Unity's overloaded ==, so a bound GameObject that has since been
	/// destroyed also counts as null and is replaced by the fallback on the next read.
	/// </summary>
	public GameObject BeforeGuideOpenBlock
	{
		get
		{
			if (null == _BeforeGuideOpenBlock)
			{
				_BeforeGuideOpenBlock = DefaultUIData.GetDefaultObject();
			}
			return _BeforeGuideOpenBlock;
		}
	}
	/// <summary>
	/// Same lazy pattern as above. A GameObject whose name is exported by several entries ends up
	/// holding whichever one Init met last.
	/// </summary>
	public GameObject bigIcon_remainTimeGO
	{
		get
		{
			if (null == _bigIcon_remainTimeGO)
			{
				_bigIcon_remainTimeGO = DefaultUIData.GetDefaultObject();
			}
			return _bigIcon_remainTimeGO;
		}
	}
	/// <summary>
	/// Component variants call the generic GetDefaultObject&lt;UILabel&gt;() so the fallback has
	/// the property's type. The result is cached the same way as for GameObjects.
	/// </summary>
	public UILabel bigIcon_remainTimeLabel
	{
		get
		{
			if (null == _bigIcon_remainTimeLabel)
			{
				_bigIcon_remainTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _bigIcon_remainTimeLabel;
		}
	}
	/// <summary>
	/// UIItemContent fallback comes from GetDefaultObject&lt;UIItemContent&gt;(). The _Active and
	/// _enabled wrappers below both read through this property.
	/// </summary>
	public UIItemContent bigIcon_UIItemContent
	{
		get
		{
			if (null == _bigIcon_UIItemContent)
			{
				_bigIcon_UIItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _bigIcon_UIItemContent;
		}
	}
	public UILabel bigIconDesc_Label
	{
		get
		{
			if (null == _bigIconDesc_Label)
			{
				_bigIconDesc_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _bigIconDesc_Label;
		}
	}
	/// <summary>
	/// Group objects are GameObjects, so only an _Active wrapper exists for them, not _enabled.
	/// </summary>
	public GameObject bigIconDescGroup
	{
		get
		{
			if (null == _bigIconDescGroup)
			{
				_bigIconDescGroup = DefaultUIData.GetDefaultObject();
			}
			return _bigIconDescGroup;
		}
	}
	/// <summary>
	/// DisconnectDialog, ReconnectLoading and ReconnectOK are bound as GameObjects, so callers can
	/// only show or hide them through the _Active properties.
	/// </summary>
	public GameObject DisconnectDialog
	{
		get
		{
			if (null == _DisconnectDialog)
			{
				_DisconnectDialog = DefaultUIData.GetDefaultObject();
			}
			return _DisconnectDialog;
		}
	}
	public GameObject itemDescPanelGO
	{
		get
		{
			if (null == _itemDescPanelGO)
			{
				_itemDescPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _itemDescPanelGO;
		}
	}
	/// <summary>
	/// Same lazy pattern, typed as UIItemContent.
	/// </summary>
	public UIItemContent m_shareAwardItem
	{
		get
		{
			if (null == _m_shareAwardItem)
			{
				_m_shareAwardItem = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _m_shareAwardItem;
		}
	}
	public GameObject mfbSharePanel
	{
		get
		{
			if (null == _mfbSharePanel)
			{
				_mfbSharePanel = DefaultUIData.GetDefaultObject();
			}
			return _mfbSharePanel;
		}
	}
	public GameObject mPutOnPanel
	{
		get
		{
			if (null == _mPutOnPanel)
			{
				_mPutOnPanel = DefaultUIData.GetDefaultObject();
			}
			return _mPutOnPanel;
		}
	}
	public GameObject mSerialNoPanel
	{
		get
		{
			if (null == _mSerialNoPanel)
			{
				_mSerialNoPanel = DefaultUIData.GetDefaultObject();
			}
			return _mSerialNoPanel;
		}
	}
	public GameObject mSerialNoPanelAwardBtn
	{
		get
		{
			if (null == _mSerialNoPanelAwardBtn)
			{
				_mSerialNoPanelAwardBtn = DefaultUIData.GetDefaultObject();
			}
			return _mSerialNoPanelAwardBtn;
		}
	}
	/// <summary>
	/// Tips label. Its _Text, _MsgId, _Active and _enabled wrappers all read through this property.
	/// </summary>
	public UILabel mSerialNoPanelAwardTips
	{
		get
		{
			if (null == _mSerialNoPanelAwardTips)
			{
				_mSerialNoPanelAwardTips = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mSerialNoPanelAwardTips;
		}
	}
	/// <summary>
	/// Input fallback uses GetDefaultObject&lt;UIInput&gt;(). mSerialNoTextInput_Text reads and
	/// writes the text of whatever this property returns.
	/// </summary>
	public UIInput mSerialNoTextInput
	{
		get
		{
			if (null == _mSerialNoTextInput)
			{
				_mSerialNoTextInput = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _mSerialNoTextInput;
		}
	}
	/// <summary>
	/// Animation fallback uses GetDefaultObject&lt;UIAnimation&gt;(). Each mSharePanelAnim_Play
	/// overload forwards to the object returned here.
	/// </summary>
	public UIAnimation mSharePanelAnim
	{
		get
		{
			if (null == _mSharePanelAnim)
			{
				_mSharePanelAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mSharePanelAnim;
		}
	}
	/// <summary>
	/// UITexture fallback. photoTexture_mainTexture and photoTexture_mainTextureAlpha go through
	/// this property.
	/// </summary>
	public UITexture photoTexture
	{
		get
		{
			if (null == _photoTexture)
			{
				_photoTexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _photoTexture;
		}
	}
	public UIPlayerTitle playerTitle
	{
		get
		{
			if (null == _playerTitle)
			{
				_playerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _playerTitle;
		}
	}
	/// <summary>
	/// Drag panel binding. Only _Active and _enabled wrappers are built on it.
	/// </summary>
	public UIDraggablePanel publicAwardPanel_DragPanel
	{
		get
		{
			if (null == _publicAwardPanel_DragPanel)
			{
				_publicAwardPanel_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _publicAwardPanel_DragPanel;
		}
	}
	public GameObject publicAwardPanel_GO
	{
		get
		{
			if (null == _publicAwardPanel_GO)
			{
				_publicAwardPanel_GO = DefaultUIData.GetDefaultObject();
			}
			return _publicAwardPanel_GO;
		}
	}
	/// <summary>
	/// The grid returned here is the one publicAwardPanel_Grid_Reposition acts on.
	/// </summary>
	public UIGrid publicAwardPanel_Grid
	{
		get
		{
			if (null == _publicAwardPanel_Grid)
			{
				_publicAwardPanel_Grid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _publicAwardPanel_Grid;
		}
	}
	public UIAnimation publicAwardPanel_UIAnim
	{
		get
		{
			if (null == _publicAwardPanel_UIAnim)
			{
				_publicAwardPanel_UIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _publicAwardPanel_UIAnim;
		}
	}
	/// <summary>
	/// UIPanel binding, typed lazily like the others.
	/// </summary>
	public UIPanel publicAwardPanel_UIPanel
	{
		get
		{
			if (null == _publicAwardPanel_UIPanel)
			{
				_publicAwardPanel_UIPanel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _publicAwardPanel_UIPanel;
		}
	}
	public GameObject publicAwardPanelCloseBtn
	{
		get
		{
			if (null == _publicAwardPanelCloseBtn)
			{
				_publicAwardPanelCloseBtn = DefaultUIData.GetDefaultObject();
			}
			return _publicAwardPanelCloseBtn;
		}
	}
	public GameObject publicAwardPanelGetBtn
	{
		get
		{
			if (null == _publicAwardPanelGetBtn)
			{
				_publicAwardPanelGetBtn = DefaultUIData.GetDefaultObject();
			}
			return _publicAwardPanelGetBtn;
		}
	}
	public GameObject publicAwardPanelItem_GO
	{
		get
		{
			if (null == _publicAwardPanelItem_GO)
			{
				_publicAwardPanelItem_GO = DefaultUIData.GetDefaultObject();
			}
			return _publicAwardPanelItem_GO;
		}
	}
	public UILabel publicAwardPanelTips
	{
		get
		{
			if (null == _publicAwardPanelTips)
			{
				_publicAwardPanelTips = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _publicAwardPanelTips;
		}
	}
	/// <summary>
	/// GameObject binding for the reconnect loading object.
	/// </summary>
	public GameObject ReconnectLoading
	{
		get
		{
			if (null == _ReconnectLoading)
			{
				_ReconnectLoading = DefaultUIData.GetDefaultObject();
			}
			return _ReconnectLoading;
		}
	}
	public GameObject ReconnectOK
	{
		get
		{
			if (null == _ReconnectOK)
			{
				_ReconnectOK = DefaultUIData.GetDefaultObject();
			}
			return _ReconnectOK;
		}
	}
	/// <summary>
	/// Animation used by the ReconnectOKAnim_Play overloads.
	/// </summary>
	public UIAnimation ReconnectOKAnim
	{
		get
		{
			if (null == _ReconnectOKAnim)
			{
				_ReconnectOKAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _ReconnectOKAnim;
		}
	}
	/// <summary>
	/// UIInput binding for the share input field.
	/// </summary>
	public UIInput shareInput
	{
		get
		{
			if (null == _shareInput)
			{
				_shareInput = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _shareInput;
		}
	}
	public UILabel shareInputLabel
	{
		get
		{
			if (null == _shareInputLabel)
			{
				_shareInputLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _shareInputLabel;
		}
	}
	public UILabel shareTitleDes
	{
		get
		{
			if (null == _shareTitleDes)
			{
				_shareTitleDes = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _shareTitleDes;
		}
	}
	/// <summary>
	/// Small-icon counterparts repeat the big-icon set: a GameObject, a label, an item content, a
	/// description label and a group.
	/// </summary>
	public GameObject smallIcon_remainTimeGO
	{
		get
		{
			if (null == _smallIcon_remainTimeGO)
			{
				_smallIcon_remainTimeGO = DefaultUIData.GetDefaultObject();
			}
			return _smallIcon_remainTimeGO;
		}
	}
	public UILabel smallIcon_remainTimeLabel
	{
		get
		{
			if (null == _smallIcon_remainTimeLabel)
			{
				_smallIcon_remainTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _smallIcon_remainTimeLabel;
		}
	}
	public UIItemContent smallIcon_UIItemContent
	{
		get
		{
			if (null == _smallIcon_UIItemContent)
			{
				_smallIcon_UIItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _smallIcon_UIItemContent;
		}
	}
	public UILabel smallIconDesc_Label
	{
		get
		{
			if (null == _smallIconDesc_Label)
			{
				_smallIconDesc_Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _smallIconDesc_Label;
		}
	}
	public GameObject smallIconDescGroup
	{
		get
		{
			if (null == _smallIconDescGroup)
			{
				_smallIconDescGroup = DefaultUIData.GetDefaultObject();
			}
			return _smallIconDescGroup;
		}
	}
	/// <summary>
	/// Last lazy accessor, typed as VipHeadIcon.
	/// </summary>
	public VipHeadIcon vipHead
	{
		get
		{
			if (null == _vipHead)
			{
				_vipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _vipHead;
		}
	}

	/// <summary>
	/// Binds the fields from the exports found under InRoot. A null root stores null in ObjectRoot
	/// and returns, leaving every field as it was, so earlier bindings or cached fallbacks stay in
	/// place. Fields whose names the root does not export are never reset either. Calling Init on a
	/// second root overwrites only the names that root exports and keeps the rest from the first.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		ObjectRoot = InRoot;
		if (null == InRoot)
		{
			return;
		}
		// Turns the root on before the search and leaves it active, even when no exports are found
		// afterwards.
		InRoot.SetActive(true);
		// The true argument includes inactive objects, so widgets on hidden sub-panels are still
		// bound. The root's own UIProgramData, if it has one, is included as well.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData anywhere under the root, nothing is bound, and every property
		// falls back to DefaultUIData on its first read.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		// Components arrive in hierarchy order, with a parent visited before its children. When
		// two entries share a VariableName, the later one overwrites the field. For example,
		// "DisconnectDialog" exported on a parent and again on a child leaves the child's
		// GameObject in _DisconnectDialog.
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData component = componentsInChildren[i];
			// A component without an export list is skipped. One UIProgramData can carry several
			// entries, and each is matched separately below.
			if (component.ExportData == null || component.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < component.ExportData.Length; j++)
			{
				UIExportData uiExporter = component.ExportData[j];
				// Null slots in the export array are skipped rather than dereferenced.
				if (uiExporter == null)
				{
					continue;
				}
				// Each entry sets at most one field, and an entry whose name matches no branch is
				// ignored. GameObject targets take component.gameObject, the object holding this
				// UIProgramData, whatever the entry's UIComponent refers to.
				if (BeforeGuideOpenBlock_Name == uiExporter.VariableName)
				{
					_BeforeGuideOpenBlock = component.gameObject;
				}
				else if (bigIcon_remainTimeGO_Name == uiExporter.VariableName)
				{
					_bigIcon_remainTimeGO = component.gameObject;
				}
				else if (bigIcon_remainTimeLabel_Name == uiExporter.VariableName)
				{
					// Component targets take the entry's own UIComponent. If it is not a UILabel,
					// the cast yields null, the field stays null, and the property later returns
					// the fallback.
					_bigIcon_remainTimeLabel = uiExporter.UIComponent as UILabel;
				}
				else if (bigIcon_UIItemContent_Name == uiExporter.VariableName)
				{
					_bigIcon_UIItemContent = uiExporter.UIComponent as UIItemContent;
				}
				else if (bigIconDesc_Label_Name == uiExporter.VariableName)
				{
					_bigIconDesc_Label = uiExporter.UIComponent as UILabel;
				}
				else if (bigIconDescGroup_Name == uiExporter.VariableName)
				{
					_bigIconDescGroup = component.gameObject;
				}
				else if (DisconnectDialog_Name == uiExporter.VariableName)
				{
					// Stores the exporting GameObject, so the dialog is the object carrying this
					// UIProgramData, not a component on it.
					_DisconnectDialog = component.gameObject;
				}
				else if (itemDescPanelGO_Name == uiExporter.VariableName)
				{
					_itemDescPanelGO = component.gameObject;
				}
				else if (m_shareAwardItem_Name == uiExporter.VariableName)
				{
					// Cast to UIItemContent. A mismatched type silently leaves the field null.
					_m_shareAwardItem = uiExporter.UIComponent as UIItemContent;
				}
				else if (mfbSharePanel_Name == uiExporter.VariableName)
				{
					_mfbSharePanel = component.gameObject;
				}
				else if (mPutOnPanel_Name == uiExporter.VariableName)
				{
					_mPutOnPanel = component.gameObject;
				}
				else if (mSerialNoPanel_Name == uiExporter.VariableName)
				{
					_mSerialNoPanel = component.gameObject;
				}
				else if (mSerialNoPanelAwardBtn_Name == uiExporter.VariableName)
				{
					_mSerialNoPanelAwardBtn = component.gameObject;
				}
				else if (mSerialNoPanelAwardTips_Name == uiExporter.VariableName)
				{
					_mSerialNoPanelAwardTips = uiExporter.UIComponent as UILabel;
				}
				else if (mSerialNoTextInput_Name == uiExporter.VariableName)
				{
					// Cast to UIInput. If the entry exports a label instead of an input, this
					// yields null.
					_mSerialNoTextInput = uiExporter.UIComponent as UIInput;
				}
				else if (mSharePanelAnim_Name == uiExporter.VariableName)
				{
					_mSharePanelAnim = uiExporter.UIComponent as UIAnimation;
				}
				else if (photoTexture_Name == uiExporter.VariableName)
				{
					// Cast to UITexture for the photo accessors.
					_photoTexture = uiExporter.UIComponent as UITexture;
				}
				else if (playerTitle_Name == uiExporter.VariableName)
				{
					_playerTitle = uiExporter.UIComponent as UIPlayerTitle;
				}
				else if (publicAwardPanel_DragPanel_Name == uiExporter.VariableName)
				{
					// Cast to UIDraggablePanel.
					_publicAwardPanel_DragPanel = uiExporter.UIComponent as UIDraggablePanel;
				}
				else if (publicAwardPanel_GO_Name == uiExporter.VariableName)
				{
					_publicAwardPanel_GO = component.gameObject;
				}
				else if (publicAwardPanel_Grid_Name == uiExporter.VariableName)
				{
					// Cast to UIGrid; publicAwardPanel_Grid_Reposition uses the result.
					_publicAwardPanel_Grid = uiExporter.UIComponent as UIGrid;
				}
				else if (publicAwardPanel_UIAnim_Name == uiExporter.VariableName)
				{
					_publicAwardPanel_UIAnim = uiExporter.UIComponent as UIAnimation;
				}
				else if (publicAwardPanel_UIPanel_Name == uiExporter.VariableName)
				{
					_publicAwardPanel_UIPanel = uiExporter.UIComponent as UIPanel;
				}
				else if (publicAwardPanelCloseBtn_Name == uiExporter.VariableName)
				{
					_publicAwardPanelCloseBtn = component.gameObject;
				}
				else if (publicAwardPanelGetBtn_Name == uiExporter.VariableName)
				{
					_publicAwardPanelGetBtn = component.gameObject;
				}
				else if (publicAwardPanelItem_GO_Name == uiExporter.VariableName)
				{
					_publicAwardPanelItem_GO = component.gameObject;
				}
				else if (publicAwardPanelTips_Name == uiExporter.VariableName)
				{
					_publicAwardPanelTips = uiExporter.UIComponent as UILabel;
				}
				else if (ReconnectLoading_Name == uiExporter.VariableName)
				{
					_ReconnectLoading = component.gameObject;
				}
				else if (ReconnectOK_Name == uiExporter.VariableName)
				{
					_ReconnectOK = component.gameObject;
				}
				else if (ReconnectOKAnim_Name == uiExporter.VariableName)
				{
					// Cast to UIAnimation; the ReconnectOKAnim_Play overloads forward to the
					// result.
					_ReconnectOKAnim = uiExporter.UIComponent as UIAnimation;
				}
				else if (shareInput_Name == uiExporter.VariableName)
				{
					_shareInput = uiExporter.UIComponent as UIInput;
				}
				else if (shareInputLabel_Name == uiExporter.VariableName)
				{
					_shareInputLabel = uiExporter.UIComponent as UILabel;
				}
				else if (shareTitleDes_Name == uiExporter.VariableName)
				{
					_shareTitleDes = uiExporter.UIComponent as UILabel;
				}
				else if (smallIcon_remainTimeGO_Name == uiExporter.VariableName)
				{
					_smallIcon_remainTimeGO = component.gameObject;
				}
				else if (smallIcon_remainTimeLabel_Name == uiExporter.VariableName)
				{
					_smallIcon_remainTimeLabel = uiExporter.UIComponent as UILabel;
				}
				else if (smallIcon_UIItemContent_Name == uiExporter.VariableName)
				{
					_smallIcon_UIItemContent = uiExporter.UIComponent as UIItemContent;
				}
				else if (smallIconDesc_Label_Name == uiExporter.VariableName)
				{
					_smallIconDesc_Label = uiExporter.UIComponent as UILabel;
				}
				else if (smallIconDescGroup_Name == uiExporter.VariableName)
				{
					_smallIconDescGroup = component.gameObject;
				}
				else if (vipHead_Name == uiExporter.VariableName)
				{
					// Final branch. Names that reach past it without matching bind nothing.
					_vipHead = uiExporter.UIComponent as VipHeadIcon;
				}
			}
		}
	}

	/// <summary>
	/// Reads activeSelf, the object's own flag, so it can report true while an inactive parent
	/// keeps the widget hidden. Both the check and the call go through the lazy property. When
	/// nothing was bound, they act on the cached DefaultUIData fallback, if one was supplied,
	/// rather than on anything under ObjectRoot.
	/// </summary>
	public bool BeforeGuideOpenBlock_Active
	{
		get
		{
			return BeforeGuideOpenBlock != null && BeforeGuideOpenBlock.activeSelf;
		}
		set
		{
			if (null != BeforeGuideOpenBlock)
			{
				BeforeGuideOpenBlock.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Same pattern for a GameObject: the getter returns false when the property yields null, and
	/// the setter is ignored.
	/// </summary>
	public bool bigIcon_remainTimeGO_Active
	{
		get
		{
			return bigIcon_remainTimeGO != null && bigIcon_remainTimeGO.activeSelf;
		}
		set
		{
			if (null != bigIcon_remainTimeGO)
			{
				bigIcon_remainTimeGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// For component widgets, _Active toggles the whole GameObject the component sits on, which
	/// also shows or hides everything else on that object.
	/// </summary>
	public bool bigIcon_remainTimeLabel_Active
	{
		get
		{
			return bigIcon_remainTimeLabel != null && bigIcon_remainTimeLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != bigIcon_remainTimeLabel)
			{
				bigIcon_remainTimeLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// _enabled flips only the component's own enabled flag and leaves its GameObject active.
	/// Setting it false keeps the label's object and its children active.
	/// </summary>
	public bool bigIcon_remainTimeLabel_enabled
	{
		get
		{
			return bigIcon_remainTimeLabel != null && bigIcon_remainTimeLabel.enabled;
		}
		set
		{
			if (null != bigIcon_remainTimeLabel)
			{
				bigIcon_remainTimeLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns string.Empty, never null, when no label is available. An assignment with no label is
	/// dropped without error.
	/// </summary>
	public string bigIcon_remainTimeLabel_Text
	{
		get
		{
			if (null != bigIcon_remainTimeLabel)
			{
				return bigIcon_remainTimeLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != bigIcon_remainTimeLabel)
			{
				bigIcon_remainTimeLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no label is available. A caller reading 0 therefore cannot tell an unbound
	/// label from a label whose MsgId is 0.
	/// </summary>
	public int bigIcon_remainTimeLabel_MsgId
	{
		get
		{
			if (null != bigIcon_remainTimeLabel)
			{
				return bigIcon_remainTimeLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != bigIcon_remainTimeLabel)
			{
				bigIcon_remainTimeLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject under the item content, not the component itself.
	/// </summary>
	public bool bigIcon_UIItemContent_Active
	{
		get
		{
			return bigIcon_UIItemContent != null && bigIcon_UIItemContent.gameObject.activeSelf;
		}
		set
		{
			if (null != bigIcon_UIItemContent)
			{
				bigIcon_UIItemContent.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level switch; the GameObject keeps its active state.
	/// </summary>
	public bool bigIcon_UIItemContent_enabled
	{
		get
		{
			return bigIcon_UIItemContent != null && bigIcon_UIItemContent.enabled;
		}
		set
		{
			if (null != bigIcon_UIItemContent)
			{
				bigIcon_UIItemContent.enabled = value;
			}
		}
	}

	public bool bigIconDesc_Label_Active
	{
		get
		{
			return bigIconDesc_Label != null && bigIconDesc_Label.gameObject.activeSelf;
		}
		set
		{
			if (null != bigIconDesc_Label)
			{
				bigIconDesc_Label.gameObject.SetActive(value);
			}
		}
	}

	public bool bigIconDesc_Label_enabled
	{
		get
		{
			return bigIconDesc_Label != null && bigIconDesc_Label.enabled;
		}
		set
		{
			if (null != bigIconDesc_Label)
			{
				bigIconDesc_Label.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same text wrapper as the big-icon time label: empty string when absent, writes ignored when
	/// absent.
	/// </summary>
	public string bigIconDesc_Label_Text
	{
		get
		{
			if (null != bigIconDesc_Label)
			{
				return bigIconDesc_Label.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != bigIconDesc_Label)
			{
				bigIconDesc_Label.text = value;
			}
		}
	}

	/// <summary>
	/// Returns 0 when no label is available, as with the other MsgId wrappers.
	/// </summary>
	public int bigIconDesc_Label_MsgId
	{
		get
		{
			if (null != bigIconDesc_Label)
			{
				return bigIconDesc_Label.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != bigIconDesc_Label)
			{
				bigIconDesc_Label.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Group toggle. Deactivating a parent object also hides its active children in the scene,
	/// although their own activeSelf stays true.
	/// </summary>
	public bool bigIconDescGroup_Active
	{
		get
		{
			return bigIconDescGroup != null && bigIconDescGroup.activeSelf;
		}
		set
		{
			if (null != bigIconDescGroup)
			{
				bigIconDescGroup.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Shows or hides the disconnect dialog. The getter reports only the dialog's own flag, not
	/// whether its parents are active.
	/// </summary>
	public bool DisconnectDialog_Active
	{
		get
		{
			return DisconnectDialog != null && DisconnectDialog.activeSelf;
		}
		set
		{
			if (null != DisconnectDialog)
			{
				DisconnectDialog.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggle for the item description panel object.
	/// </summary>
	public bool itemDescPanelGO_Active
	{
		get
		{
			return itemDescPanelGO != null && itemDescPanelGO.activeSelf;
		}
		set
		{
			if (null != itemDescPanelGO)
			{
				itemDescPanelGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the share award item.
	/// </summary>
	public bool m_shareAwardItem_Active
	{
		get
		{
			return m_shareAwardItem != null && m_shareAwardItem.gameObject.activeSelf;
		}
		set
		{
			if (null != m_shareAwardItem)
			{
				m_shareAwardItem.gameObject.SetActive(value);
			}
		}
	}

	public bool m_shareAwardItem_enabled
	{
		get
		{
			return m_shareAwardItem != null && m_shareAwardItem.enabled;
		}
		set
		{
			if (null != m_shareAwardItem)
			{
				m_shareAwardItem.enabled = value;
			}
		}
	}

	/// <summary>
	/// Activation wrapper for the share panel GameObject.
	/// </summary>
	public bool mfbSharePanel_Active
	{
		get
		{
			return mfbSharePanel != null && mfbSharePanel.activeSelf;
		}
		set
		{
			if (null != mfbSharePanel)
			{
				mfbSharePanel.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Activation wrapper for mPutOnPanel.
	/// </summary>
	public bool mPutOnPanel_Active
	{
		get
		{
			return mPutOnPanel != null && mPutOnPanel.activeSelf;
		}
		set
		{
			if (null != mPutOnPanel)
			{
				mPutOnPanel.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Activation wrapper for the serial-number panel. Its children, such as the input and tips,
	/// keep their own flags.
	/// </summary>
	public bool mSerialNoPanel_Active
	{
		get
		{
			return mSerialNoPanel != null && mSerialNoPanel.activeSelf;
		}
		set
		{
			if (null != mSerialNoPanel)
			{
				mSerialNoPanel.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Activation wrapper for the award button object.
	/// </summary>
	public bool mSerialNoPanelAwardBtn_Active
	{
		get
		{
			return mSerialNoPanelAwardBtn != null && mSerialNoPanelAwardBtn.activeSelf;
		}
		set
		{
			if (null != mSerialNoPanelAwardBtn)
			{
				mSerialNoPanelAwardBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the tips label's GameObject.
	/// </summary>
	public bool mSerialNoPanelAwardTips_Active
	{
		get
		{
			return mSerialNoPanelAwardTips != null && mSerialNoPanelAwardTips.gameObject.activeSelf;
		}
		set
		{
			if (null != mSerialNoPanelAwardTips)
			{
				mSerialNoPanelAwardTips.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the tips label.
	/// </summary>
	public bool mSerialNoPanelAwardTips_enabled
	{
		get
		{
			return mSerialNoPanelAwardTips != null && mSerialNoPanelAwardTips.enabled;
		}
		set
		{
			if (null != mSerialNoPanelAwardTips)
			{
				mSerialNoPanelAwardTips.enabled = value;
			}
		}
	}

	/// <summary>
	/// Tips text falls back to string.Empty when no label is available.
	/// </summary>
	public string mSerialNoPanelAwardTips_Text
	{
		get
		{
			if (null != mSerialNoPanelAwardTips)
			{
				return mSerialNoPanelAwardTips.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != mSerialNoPanelAwardTips)
			{
				mSerialNoPanelAwardTips.text = value;
			}
		}
	}

	/// <summary>
	/// MsgId wrapper; returns 0 when no label is available.
	/// </summary>
	public int mSerialNoPanelAwardTips_MsgId
	{
		get
		{
			if (null != mSerialNoPanelAwardTips)
			{
				return mSerialNoPanelAwardTips.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != mSerialNoPanelAwardTips)
			{
				mSerialNoPanelAwardTips.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the serial-number input.
	/// </summary>
	public bool mSerialNoTextInput_Active
	{
		get
		{
			return mSerialNoTextInput != null && mSerialNoTextInput.gameObject.activeSelf;
		}
		set
		{
			if (null != mSerialNoTextInput)
			{
				mSerialNoTextInput.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the serial-number input.
	/// </summary>
	public bool mSerialNoTextInput_enabled
	{
		get
		{
			return mSerialNoTextInput != null && mSerialNoTextInput.enabled;
		}
		set
		{
			if (null != mSerialNoTextInput)
			{
				mSerialNoTextInput.enabled = value;
			}
		}
	}

	/// <summary>
	/// Reads and writes UIInput.text rather than a label's text. With no input, the getter returns
	/// string.Empty, so a caller sees the same value as for an empty field.
	/// </summary>
	public string mSerialNoTextInput_Text
	{
		get
		{
			if (null != mSerialNoTextInput)
			{
				return mSerialNoTextInput.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != mSerialNoTextInput)
			{
				mSerialNoTextInput.text = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject that holds the share animation.
	/// </summary>
	public bool mSharePanelAnim_Active
	{
		get
		{
			return mSharePanelAnim != null && mSharePanelAnim.gameObject.activeSelf;
		}
		set
		{
			if (null != mSharePanelAnim)
			{
				mSharePanelAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the share animation.
	/// </summary>
	public bool mSharePanelAnim_enabled
	{
		get
		{
			return mSharePanelAnim != null && mSharePanelAnim.enabled;
		}
		set
		{
			if (null != mSharePanelAnim)
			{
				mSharePanelAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards to UIAnimation.Play(bool) and skips the call when no animation is available.
	/// </summary>
	public void mSharePanelAnim_Play(bool bForward)
	{
		if (null != mSharePanelAnim)
		{
			mSharePanelAnim.Play(bForward);
		}
	}

	/// <summary>
	/// Forwards to PlaySprite with the same direction flag.
	/// </summary>
	public void mSharePanelAnim_PlaySprite(bool bForward)
	{
		if (null != mSharePanelAnim)
		{
			mSharePanelAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Three-argument overload passes its arguments to UIAnimation.Play unchanged, in the same
	/// order.
	/// </summary>
	public void mSharePanelAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != mSharePanelAnim)
		{
			mSharePanelAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Four-argument overload adds bInitFromTo and otherwise forwards like the three-argument one.
	/// </summary>
	public void mSharePanelAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != mSharePanelAnim)
		{
			mSharePanelAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Toggles the GameObject of the photo texture.
	/// </summary>
	public bool photoTexture_Active
	{
		get
		{
			return photoTexture != null && photoTexture.gameObject.activeSelf;
		}
		set
		{
			if (null != photoTexture)
			{
				photoTexture.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the photo texture.
	/// </summary>
	public bool photoTexture_enabled
	{
		get
		{
			return photoTexture != null && photoTexture.enabled;
		}
		set
		{
			if (null != photoTexture)
			{
				photoTexture.enabled = value;
			}
		}
	}

	/// <summary>
	/// Returns null when no texture widget is available. A null result therefore does not show
	/// whether the widget exists.
	/// </summary>
	public Texture photoTexture_mainTexture
	{
		get
		{
			if (null != photoTexture)
			{
				return photoTexture.mainTexture;
			}
			return null;
		}
		set
		{
			if (null != photoTexture)
			{
				photoTexture.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// Same pattern for the alpha texture slot, with the same null fallback.
	/// </summary>
	public Texture photoTexture_mainTextureAlpha
	{
		get
		{
			if (null != photoTexture)
			{
				return photoTexture.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if (null != photoTexture)
			{
				photoTexture.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the player title.
	/// </summary>
	public bool playerTitle_Active
	{
		get
		{
			return playerTitle != null && playerTitle.gameObject.activeSelf;
		}
		set
		{
			if (null != playerTitle)
			{
				playerTitle.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the player title.
	/// </summary>
	public bool playerTitle_enabled
	{
		get
		{
			return playerTitle != null && playerTitle.enabled;
		}
		set
		{
			if (null != playerTitle)
			{
				playerTitle.enabled = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject carrying the drag panel.
	/// </summary>
	public bool publicAwardPanel_DragPanel_Active
	{
		get
		{
			return publicAwardPanel_DragPanel != null && publicAwardPanel_DragPanel.gameObject.activeSelf;
		}
		set
		{
			if (null != publicAwardPanel_DragPanel)
			{
				publicAwardPanel_DragPanel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Flips the drag panel component's enabled flag and leaves its GameObject untouched.
	/// </summary>
	public bool publicAwardPanel_DragPanel_enabled
	{
		get
		{
			return publicAwardPanel_DragPanel != null && publicAwardPanel_DragPanel.enabled;
		}
		set
		{
			if (null != publicAwardPanel_DragPanel)
			{
				publicAwardPanel_DragPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Activation wrapper for the award panel's root object.
	/// </summary>
	public bool publicAwardPanel_GO_Active
	{
		get
		{
			return publicAwardPanel_GO != null && publicAwardPanel_GO.activeSelf;
		}
		set
		{
			if (null != publicAwardPanel_GO)
			{
				publicAwardPanel_GO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the award grid.
	/// </summary>
	public bool publicAwardPanel_Grid_Active
	{
		get
		{
			return publicAwardPanel_Grid != null && publicAwardPanel_Grid.gameObject.activeSelf;
		}
		set
		{
			if (null != publicAwardPanel_Grid)
			{
				publicAwardPanel_Grid.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the award grid.
	/// </summary>
	public bool publicAwardPanel_Grid_enabled
	{
		get
		{
			return publicAwardPanel_Grid != null && publicAwardPanel_Grid.enabled;
		}
		set
		{
			if (null != publicAwardPanel_Grid)
			{
				publicAwardPanel_Grid.enabled = value;
			}
		}
	}

	/// <summary>
	/// Calls Reposition on the bound grid, or does nothing when none is available. The same
	/// fallback rule applies as for the other members.
	/// </summary>
	public void publicAwardPanel_Grid_Reposition()
	{
		if (null != publicAwardPanel_Grid)
		{
			publicAwardPanel_Grid.Reposition();
		}
	}

	/// <summary>
	/// Toggles the GameObject of the award panel animation.
	/// </summary>
	public bool publicAwardPanel_UIAnim_Active
	{
		get
		{
			return publicAwardPanel_UIAnim != null && publicAwardPanel_UIAnim.gameObject.activeSelf;
		}
		set
		{
			if (null != publicAwardPanel_UIAnim)
			{
				publicAwardPanel_UIAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the award panel animation.
	/// </summary>
	public bool publicAwardPanel_UIAnim_enabled
	{
		get
		{
			return publicAwardPanel_UIAnim != null && publicAwardPanel_UIAnim.enabled;
		}
		set
		{
			if (null != publicAwardPanel_UIAnim)
			{
				publicAwardPanel_UIAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same forwarding as the share panel's Play, aimed at the award panel animation.
	/// </summary>
	public void publicAwardPanel_UIAnim_Play(bool bForward)
	{
		if (null != publicAwardPanel_UIAnim)
		{
			publicAwardPanel_UIAnim.Play(bForward);
		}
	}

	/// <summary>
	/// Forwards to PlaySprite on the award panel animation.
	/// </summary>
	public void publicAwardPanel_UIAnim_PlaySprite(bool bForward)
	{
		if (null != publicAwardPanel_UIAnim)
		{
			publicAwardPanel_UIAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Passes all three arguments to UIAnimation.Play unchanged.
	/// </summary>
	public void publicAwardPanel_UIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != publicAwardPanel_UIAnim)
		{
			publicAwardPanel_UIAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Passes all four arguments to UIAnimation.Play unchanged.
	/// </summary>
	public void publicAwardPanel_UIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != publicAwardPanel_UIAnim)
		{
			publicAwardPanel_UIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Toggles the GameObject of the award UIPanel.
	/// </summary>
	public bool publicAwardPanel_UIPanel_Active
	{
		get
		{
			return publicAwardPanel_UIPanel != null && publicAwardPanel_UIPanel.gameObject.activeSelf;
		}
		set
		{
			if (null != publicAwardPanel_UIPanel)
			{
				publicAwardPanel_UIPanel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the award UIPanel.
	/// </summary>
	public bool publicAwardPanel_UIPanel_enabled
	{
		get
		{
			return publicAwardPanel_UIPanel != null && publicAwardPanel_UIPanel.enabled;
		}
		set
		{
			if (null != publicAwardPanel_UIPanel)
			{
				publicAwardPanel_UIPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Activation wrapper for the award panel's close button.
	/// </summary>
	public bool publicAwardPanelCloseBtn_Active
	{
		get
		{
			return publicAwardPanelCloseBtn != null && publicAwardPanelCloseBtn.activeSelf;
		}
		set
		{
			if (null != publicAwardPanelCloseBtn)
			{
				publicAwardPanelCloseBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Activation wrapper for the award panel's get button.
	/// </summary>
	public bool publicAwardPanelGetBtn_Active
	{
		get
		{
			return publicAwardPanelGetBtn != null && publicAwardPanelGetBtn.activeSelf;
		}
		set
		{
			if (null != publicAwardPanelGetBtn)
			{
				publicAwardPanelGetBtn.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Activation wrapper for the award item object.
	/// </summary>
	public bool publicAwardPanelItem_GO_Active
	{
		get
		{
			return publicAwardPanelItem_GO != null && publicAwardPanelItem_GO.activeSelf;
		}
		set
		{
			if (null != publicAwardPanelItem_GO)
			{
				publicAwardPanelItem_GO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the award tips label.
	/// </summary>
	public bool publicAwardPanelTips_Active
	{
		get
		{
			return publicAwardPanelTips != null && publicAwardPanelTips.gameObject.activeSelf;
		}
		set
		{
			if (null != publicAwardPanelTips)
			{
				publicAwardPanelTips.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the award tips label.
	/// </summary>
	public bool publicAwardPanelTips_enabled
	{
		get
		{
			return publicAwardPanelTips != null && publicAwardPanelTips.enabled;
		}
		set
		{
			if (null != publicAwardPanelTips)
			{
				publicAwardPanelTips.enabled = value;
			}
		}
	}

	/// <summary>
	/// Award tips text; returns string.Empty when no label is available.
	/// </summary>
	public string publicAwardPanelTips_Text
	{
		get
		{
			if (null != publicAwardPanelTips)
			{
				return publicAwardPanelTips.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != publicAwardPanelTips)
			{
				publicAwardPanelTips.text = value;
			}
		}
	}

	/// <summary>
	/// Award tips MsgId; returns 0 when no label is available.
	/// </summary>
	public int publicAwardPanelTips_MsgId
	{
		get
		{
			if (null != publicAwardPanelTips)
			{
				return publicAwardPanelTips.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != publicAwardPanelTips)
			{
				publicAwardPanelTips.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Shows or hides the reconnect loading object.
	/// </summary>
	public bool ReconnectLoading_Active
	{
		get
		{
			return ReconnectLoading != null && ReconnectLoading.activeSelf;
		}
		set
		{
			if (null != ReconnectLoading)
			{
				ReconnectLoading.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Shows or hides the reconnect OK object. It is independent of ReconnectOKAnim, which is bound
	/// separately.
	/// </summary>
	public bool ReconnectOK_Active
	{
		get
		{
			return ReconnectOK != null && ReconnectOK.activeSelf;
		}
		set
		{
			if (null != ReconnectOK)
			{
				ReconnectOK.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject carrying ReconnectOKAnim.
	/// </summary>
	public bool ReconnectOKAnim_Active
	{
		get
		{
			return ReconnectOKAnim != null && ReconnectOKAnim.gameObject.activeSelf;
		}
		set
		{
			if (null != ReconnectOKAnim)
			{
				ReconnectOKAnim.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for ReconnectOKAnim.
	/// </summary>
	public bool ReconnectOKAnim_enabled
	{
		get
		{
			return ReconnectOKAnim != null && ReconnectOKAnim.enabled;
		}
		set
		{
			if (null != ReconnectOKAnim)
			{
				ReconnectOKAnim.enabled = value;
			}
		}
	}

	/// <summary>
	/// Forwards to Play on ReconnectOKAnim.
	/// </summary>
	public void ReconnectOKAnim_Play(bool bForward)
	{
		if (null != ReconnectOKAnim)
		{
			ReconnectOKAnim.Play(bForward);
		}
	}

	/// <summary>
	/// Forwards to PlaySprite on ReconnectOKAnim.
	/// </summary>
	public void ReconnectOKAnim_PlaySprite(bool bForward)
	{
		if (null != ReconnectOKAnim)
		{
			ReconnectOKAnim.PlaySprite(bForward);
		}
	}

	/// <summary>
	/// Passes all three arguments to Play unchanged.
	/// </summary>
	public void ReconnectOKAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != ReconnectOKAnim)
		{
			ReconnectOKAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}

	/// <summary>
	/// Passes all four arguments to Play unchanged.
	/// </summary>
	public void ReconnectOKAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != ReconnectOKAnim)
		{
			ReconnectOKAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}

	/// <summary>
	/// Toggles the GameObject of the share input.
	/// </summary>
	public bool shareInput_Active
	{
		get
		{
			return shareInput != null && shareInput.gameObject.activeSelf;
		}
		set
		{
			if (null != shareInput)
			{
				shareInput.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the share input.
	/// </summary>
	public bool shareInput_enabled
	{
		get
		{
			return shareInput != null && shareInput.enabled;
		}
		set
		{
			if (null != shareInput)
			{
				shareInput.enabled = value;
			}
		}
	}

	/// <summary>
	/// Input text wrapper; returns string.Empty when no input is available.
	/// </summary>
	public string shareInput_Text
	{
		get
		{
			if (null != shareInput)
			{
				return shareInput.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != shareInput)
			{
				shareInput.text = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the share input label.
	/// </summary>
	public bool shareInputLabel_Active
	{
		get
		{
			return shareInputLabel != null && shareInputLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != shareInputLabel)
			{
				shareInputLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the share input label.
	/// </summary>
	public bool shareInputLabel_enabled
	{
		get
		{
			return shareInputLabel != null && shareInputLabel.enabled;
		}
		set
		{
			if (null != shareInputLabel)
			{
				shareInputLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Label text wrapper; returns string.Empty when no label is available.
	/// </summary>
	public string shareInputLabel_Text
	{
		get
		{
			if (null != shareInputLabel)
			{
				return shareInputLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != shareInputLabel)
			{
				shareInputLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Label MsgId wrapper; returns 0 when no label is available.
	/// </summary>
	public int shareInputLabel_MsgId
	{
		get
		{
			if (null != shareInputLabel)
			{
				return shareInputLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != shareInputLabel)
			{
				shareInputLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the share title label.
	/// </summary>
	public bool shareTitleDes_Active
	{
		get
		{
			return shareTitleDes != null && shareTitleDes.gameObject.activeSelf;
		}
		set
		{
			if (null != shareTitleDes)
			{
				shareTitleDes.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the share title label.
	/// </summary>
	public bool shareTitleDes_enabled
	{
		get
		{
			return shareTitleDes != null && shareTitleDes.enabled;
		}
		set
		{
			if (null != shareTitleDes)
			{
				shareTitleDes.enabled = value;
			}
		}
	}

	/// <summary>
	/// Title text wrapper; returns string.Empty when no label is available.
	/// </summary>
	public string shareTitleDes_Text
	{
		get
		{
			if (null != shareTitleDes)
			{
				return shareTitleDes.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != shareTitleDes)
			{
				shareTitleDes.text = value;
			}
		}
	}

	/// <summary>
	/// Title MsgId wrapper; returns 0 when no label is available.
	/// </summary>
	public int shareTitleDes_MsgId
	{
		get
		{
			if (null != shareTitleDes)
			{
				return shareTitleDes.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != shareTitleDes)
			{
				shareTitleDes.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Small-icon time object toggle, mirroring bigIcon_remainTimeGO_Active.
	/// </summary>
	public bool smallIcon_remainTimeGO_Active
	{
		get
		{
			return smallIcon_remainTimeGO != null && smallIcon_remainTimeGO.activeSelf;
		}
		set
		{
			if (null != smallIcon_remainTimeGO)
			{
				smallIcon_remainTimeGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the small-icon time label.
	/// </summary>
	public bool smallIcon_remainTimeLabel_Active
	{
		get
		{
			return smallIcon_remainTimeLabel != null && smallIcon_remainTimeLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != smallIcon_remainTimeLabel)
			{
				smallIcon_remainTimeLabel.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the small-icon time label.
	/// </summary>
	public bool smallIcon_remainTimeLabel_enabled
	{
		get
		{
			return smallIcon_remainTimeLabel != null && smallIcon_remainTimeLabel.enabled;
		}
		set
		{
			if (null != smallIcon_remainTimeLabel)
			{
				smallIcon_remainTimeLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Small-icon time text; returns string.Empty when no label is available.
	/// </summary>
	public string smallIcon_remainTimeLabel_Text
	{
		get
		{
			if (null != smallIcon_remainTimeLabel)
			{
				return smallIcon_remainTimeLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != smallIcon_remainTimeLabel)
			{
				smallIcon_remainTimeLabel.text = value;
			}
		}
	}

	/// <summary>
	/// Small-icon time MsgId; returns 0 when no label is available.
	/// </summary>
	public int smallIcon_remainTimeLabel_MsgId
	{
		get
		{
			if (null != smallIcon_remainTimeLabel)
			{
				return smallIcon_remainTimeLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != smallIcon_remainTimeLabel)
			{
				smallIcon_remainTimeLabel.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the small-icon item content.
	/// </summary>
	public bool smallIcon_UIItemContent_Active
	{
		get
		{
			return smallIcon_UIItemContent != null && smallIcon_UIItemContent.gameObject.activeSelf;
		}
		set
		{
			if (null != smallIcon_UIItemContent)
			{
				smallIcon_UIItemContent.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the small-icon item content.
	/// </summary>
	public bool smallIcon_UIItemContent_enabled
	{
		get
		{
			return smallIcon_UIItemContent != null && smallIcon_UIItemContent.enabled;
		}
		set
		{
			if (null != smallIcon_UIItemContent)
			{
				smallIcon_UIItemContent.enabled = value;
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject of the small-icon description label.
	/// </summary>
	public bool smallIconDesc_Label_Active
	{
		get
		{
			return smallIconDesc_Label != null && smallIconDesc_Label.gameObject.activeSelf;
		}
		set
		{
			if (null != smallIconDesc_Label)
			{
				smallIconDesc_Label.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Component-level toggle for the small-icon description label.
	/// </summary>
	public bool smallIconDesc_Label_enabled
	{
		get
		{
			return smallIconDesc_Label != null && smallIconDesc_Label.enabled;
		}
		set
		{
			if (null != smallIconDesc_Label)
			{
				smallIconDesc_Label.enabled = value;
			}
		}
	}

	/// <summary>
	/// Small-icon description text; returns string.Empty when no label is available.
	/// </summary>
	public string smallIconDesc_Label_Text
	{
		get
		{
			if (null != smallIconDesc_Label)
			{
				return smallIconDesc_Label.text;
			}
			return string.Empty;
		}
		set
		{
			if (null != smallIconDesc_Label)
			{
				smallIconDesc_Label.text = value;
			}
		}
	}

	/// <summary>
	/// Small-icon description MsgId; returns 0 when no label is available.
	/// </summary>
	public int smallIconDesc_Label_MsgId
	{
		get
		{
			if (null != smallIconDesc_Label)
			{
				return smallIconDesc_Label.MsgId;
			}
			return 0;
		}
		set
		{
			if (null != smallIconDesc_Label)
			{
				smallIconDesc_Label.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Activation wrapper for the small-icon description group.
	/// </summary>
	public bool smallIconDescGroup_Active
	{
		get
		{
			return smallIconDescGroup != null && smallIconDescGroup.activeSelf;
		}
		set
		{
			if (null != smallIconDescGroup)
			{
				smallIconDescGroup.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Toggles the GameObject carrying the VipHeadIcon.
	/// </summary>
	public bool vipHead_Active
	{
		get
		{
			return vipHead != null && vipHead.gameObject.activeSelf;
		}
		set
		{
			if (null != vipHead)
			{
				vipHead.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Flips the VipHeadIcon component's enabled flag and leaves its GameObject active.
	/// </summary>
	public bool vipHead_enabled
	{
		get
		{
			return vipHead != null && vipHead.enabled;
		}
		set
		{
			if (null != vipHead)
			{
				vipHead.enabled = value;
			}
		}
	}
}
