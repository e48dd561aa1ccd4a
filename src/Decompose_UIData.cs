/*
 * Binds named widgets found under a UI root to typed fields, and wraps each one in null-guarded
 * helpers. Init walks every UIProgramData below the root, inactive ones included. It compares each
 * export's VariableName against one fixed key string per field and stores either the component
 * cast to the field's type or the exporting GameObject. Each public getter returns the bound
 * value, or caches and returns DefaultUIData.GetDefaultObject when nothing is bound. Because Init
 * writes the backing fields directly, it can still replace a default that an earlier getter call
 * cached. The _Active, _enabled, _Text, _MsgId, texture and _Reposition members all read through
 * those getters and do nothing, or return false, empty, 0 or null, when the getter yields null.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class Decompose_UIData {
    /// <summary>
    /// Init assigns this before its null check, so a null root clears it but leaves every field
    /// bound by an earlier Init in place; nothing else in the class reads it.
    /// </summary>
    public GameObject ObjectRoot;
	/// <summary>
	/// Each key is compared with == against exportData.VariableName in Init, which compares string
	/// content; changing a key here unbinds its field unless the exported name in the hierarchy
	/// changes to match.
	/// </summary>
	private string back_ResCopy_Name = "back_ResCopy";
	/// <summary>
	/// Holds null until Init binds it or the getter below fills it with the default object.
	/// </summary>
	private GameObject _back_ResCopy = null;
	public GameObject back_ResCopy{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			// The fallback is cached, so later reads return the same default object until Init
			// finds a matching export and overwrites the field.
			if(null == _back_ResCopy){
				_back_ResCopy = DefaultUIData.GetDefaultObject();
			}
			return _back_ResCopy;
		}
	}
	private string Back_ResGrid_Name = "Back_ResGrid";
	private UIGrid _Back_ResGrid = null;
	public UIGrid Back_ResGrid{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _Back_ResGrid){
				_Back_ResGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _Back_ResGrid;
		}
	}
	private string Decompose_BackResLabel_Name = "Decompose_BackResLabel";
	private UILabel _Decompose_BackResLabel = null;
	public UILabel Decompose_BackResLabel{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _Decompose_BackResLabel){
				_Decompose_BackResLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Decompose_BackResLabel;
		}
	}
	private string DecomposeBackResIcom_Name = "DecomposeBackResIcom";
	private UITexture _DecomposeBackResIcom = null;
	public UITexture DecomposeBackResIcom{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _DecomposeBackResIcom){
				_DecomposeBackResIcom = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _DecomposeBackResIcom;
		}
	}
	/// <summary>
	/// UIItemContent fields take the exported component itself, whereas GameObject fields such as
	/// the next one take the GameObject that owns the export.
	/// </summary>
	private string decomposeTargetItemContent_Name = "decomposeTargetItemContent";
	private UIItemContent _decomposeTargetItemContent = null;
	public UIItemContent decomposeTargetItemContent{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _decomposeTargetItemContent){
				_decomposeTargetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _decomposeTargetItemContent;
		}
	}
	private string decomposeTargetItemGO_Name = "decomposeTargetItemGO";
	private GameObject _decomposeTargetItemGO = null;
	public GameObject decomposeTargetItemGO{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _decomposeTargetItemGO){
				_decomposeTargetItemGO = DefaultUIData.GetDefaultObject();
			}
			return _decomposeTargetItemGO;
		}
	}
	/// <summary>
	/// The key string is matched exactly as written, so this field binds only to an export named
	/// evoTargetItemParamEvt.
	/// </summary>
	private string evoTargetItemParamEvt_Name = "evoTargetItemParamEvt";
	private MonoToScriptNoParamEvent _evoTargetItemParamEvt = null;
	public MonoToScriptNoParamEvent evoTargetItemParamEvt{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _evoTargetItemParamEvt){
				_evoTargetItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _evoTargetItemParamEvt;
		}
	}
	private string FixMaterialCopyGO_Name = "FixMaterialCopyGO";
	private GameObject _FixMaterialCopyGO = null;
	public GameObject FixMaterialCopyGO{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _FixMaterialCopyGO){
				_FixMaterialCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _FixMaterialCopyGO;
		}
	}
	private string FixMaterialGrid_Name = "FixMaterialGrid";
	private UIGrid _FixMaterialGrid = null;
	public UIGrid FixMaterialGrid{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _FixMaterialGrid){
				_FixMaterialGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _FixMaterialGrid;
		}
	}
	private string FixMaterialItemContent_Name = "FixMaterialItemContent";
	private UIItemContent _FixMaterialItemContent = null;
	public UIItemContent FixMaterialItemContent{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _FixMaterialItemContent){
				_FixMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _FixMaterialItemContent;
		}
	}
	/// <summary>
	/// This key and the one for RandomMateriial are spelled differently from their neighbours;
	/// matching is character for character, so they must stay identical to the exported names.
	/// </summary>
	private string RamdomMaterialItemContent_Name = "RamdomMaterialItemContent";
	private UIItemContent _RamdomMaterialItemContent = null;
	public UIItemContent RamdomMaterialItemContent{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _RamdomMaterialItemContent){
				_RamdomMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _RamdomMaterialItemContent;
		}
	}
	private string RandomMaterialCopyGO_Name = "RandomMaterialCopyGO";
	private GameObject _RandomMaterialCopyGO = null;
	public GameObject RandomMaterialCopyGO{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _RandomMaterialCopyGO){
				_RandomMaterialCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _RandomMaterialCopyGO;
		}
	}
	private string RandomMateriial_Name = "RandomMateriial";
	private UIGrid _RandomMateriial = null;
	public UIGrid RandomMateriial{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null == _RandomMateriial){
				_RandomMateriial = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _RandomMateriial;
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot){
		ObjectRoot = InRoot;
		if(null == InRoot){
			return;
		}
		// Leaves the root active after Init whatever the search finds; the active flags of
		// children are not touched here.
		InRoot.SetActive(true);
		// Passing true includes components on inactive children, so exports under hidden panels
		// still bind.
		UIProgramData[] programDataAry = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// An empty result returns early with every field unchanged, so getters then fall back to
		// defaults or earlier bindings.
		if(null == programDataAry || programDataAry.Length < 1){
			return;
		}
		for(int i = 0; i < programDataAry.Length; i++){
			UIProgramData programData = programDataAry[i];
			// Components with a null or empty ExportData array contribute nothing and are skipped.
			if(null == programData.ExportData || programData.ExportData.Length <= 0){
				continue;
			}
			for(int j = 0; j < programData.ExportData.Length; j++){
				UIExportData exportData = programData.ExportData[j];
				if(null == exportData){
					continue;
				}
				// If two exports share a key, the last one visited wins, because each match simply
				// overwrites the field.
				if(back_ResCopy_Name == exportData.VariableName){
					// GameObject keys store programData.gameObject, not exportData.UIComponent, so
					// the export's component reference is ignored for these fields.
					_back_ResCopy = programData.gameObject;
				}else if(Back_ResGrid_Name == exportData.VariableName){
					// The as cast yields null when the exported component is not a UIGrid; the
					// field is then set to null, and the next read of the getter caches the
					// default object instead.
					_Back_ResGrid = exportData.UIComponent as UIGrid;
				}else if(Decompose_BackResLabel_Name == exportData.VariableName){
					_Decompose_BackResLabel = exportData.UIComponent as UILabel;
				}else if(DecomposeBackResIcom_Name == exportData.VariableName){
					_DecomposeBackResIcom = exportData.UIComponent as UITexture;
				}else if(decomposeTargetItemContent_Name == exportData.VariableName){
					_decomposeTargetItemContent = exportData.UIComponent as UIItemContent;
				}else if(decomposeTargetItemGO_Name == exportData.VariableName){
					_decomposeTargetItemGO = programData.gameObject;
				}else if(evoTargetItemParamEvt_Name == exportData.VariableName){
					_evoTargetItemParamEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
				}else if(FixMaterialCopyGO_Name == exportData.VariableName){
					_FixMaterialCopyGO = programData.gameObject;
				}else if(FixMaterialGrid_Name == exportData.VariableName){
					_FixMaterialGrid = exportData.UIComponent as UIGrid;
				}else if(FixMaterialItemContent_Name == exportData.VariableName){
					_FixMaterialItemContent = exportData.UIComponent as UIItemContent;
				}else if(RamdomMaterialItemContent_Name == exportData.VariableName){
					_RamdomMaterialItemContent = exportData.UIComponent as UIItemContent;
				}else if(RandomMaterialCopyGO_Name == exportData.VariableName){
					_RandomMaterialCopyGO = programData.gameObject;
				}else if(RandomMateriial_Name == exportData.VariableName){
					_RandomMateriial = exportData.UIComponent as UIGrid;
				}
			}
		}
	}
	/// <summary>
	/// Reads activeSelf, so this can return true while an inactive parent hides the object.
	/// </summary>
	public bool back_ResCopy_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			// Reading goes through the getter, so this can cache the default object as a side
			// effect.
			return null != back_ResCopy && back_ResCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != back_ResCopy){
				back_ResCopy.SetActive(value);
			}
		}
	}
	/// <summary>
	/// For component fields, _Active toggles the whole GameObject, while _enabled below toggles
	/// only the component and leaves the object and its other components running.
	/// </summary>
	public bool Back_ResGrid_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != Back_ResGrid && Back_ResGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != Back_ResGrid){
				Back_ResGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool Back_ResGrid_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != Back_ResGrid && Back_ResGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != Back_ResGrid){
				Back_ResGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Calls the NGUI grid layout on the bound grid's children; with no grid bound and a null
	/// default, the call is skipped.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Back_ResGrid_Reposition(){
		if(null != Back_ResGrid){
			Back_ResGrid.Reposition();
		}
	}
	public bool Decompose_BackResLabel_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != Decompose_BackResLabel && Decompose_BackResLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != Decompose_BackResLabel){
				Decompose_BackResLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool Decompose_BackResLabel_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != Decompose_BackResLabel && Decompose_BackResLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != Decompose_BackResLabel){
				Decompose_BackResLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty rather than null when no label is available, so callers can use the
	/// result without a null check.
	/// </summary>
	public string Decompose_BackResLabel_Text{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null != Decompose_BackResLabel){
				return Decompose_BackResLabel.text;
			}
			return string.Empty;
		}
		// With no label the assigned text is dropped without any error.
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != Decompose_BackResLabel){
				Decompose_BackResLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when no label is available, so a caller cannot tell that case from a label whose
	/// MsgId is 0.
	/// </summary>
	public int Decompose_BackResLabel_MsgId{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null != Decompose_BackResLabel){
				return Decompose_BackResLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != Decompose_BackResLabel){
				Decompose_BackResLabel.MsgId = value;
			}
		}
	}
	public bool DecomposeBackResIcom_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != DecomposeBackResIcom && DecomposeBackResIcom.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != DecomposeBackResIcom){
				DecomposeBackResIcom.gameObject.SetActive(value);
			}
		}
	}
	public bool DecomposeBackResIcom_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != DecomposeBackResIcom && DecomposeBackResIcom.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != DecomposeBackResIcom){
				DecomposeBackResIcom.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns null when no texture widget is available; the setter then discards the value.
	/// </summary>
	public Texture DecomposeBackResIcom_mainTexture{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null != DecomposeBackResIcom){
				return DecomposeBackResIcom.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != DecomposeBackResIcom){
				DecomposeBackResIcom.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Same guard as mainTexture, applied to the widget's separate alpha texture.
	/// </summary>
	public Texture DecomposeBackResIcom_mainTextureAlpha{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			if(null != DecomposeBackResIcom){
				return DecomposeBackResIcom.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != DecomposeBackResIcom){
				DecomposeBackResIcom.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// Toggling the GameObject here also hides any other components that share it.
	/// </summary>
	public bool decomposeTargetItemContent_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != decomposeTargetItemContent && decomposeTargetItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != decomposeTargetItemContent){
				decomposeTargetItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool decomposeTargetItemContent_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != decomposeTargetItemContent && decomposeTargetItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != decomposeTargetItemContent){
				decomposeTargetItemContent.enabled = value;
			}
		}
	}
	/// <summary>
	/// decomposeTargetItemGO is stored as a GameObject, so SetActive applies to it directly, with
	/// no .gameObject step.
	/// </summary>
	public bool decomposeTargetItemGO_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != decomposeTargetItemGO && decomposeTargetItemGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != decomposeTargetItemGO){
				decomposeTargetItemGO.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Turning this off with SetActive(false) deactivates the event component's whole object, while
	/// _enabled only stops the component itself.
	/// </summary>
	public bool evoTargetItemParamEvt_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != evoTargetItemParamEvt && evoTargetItemParamEvt.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != evoTargetItemParamEvt){
				evoTargetItemParamEvt.gameObject.SetActive(value);
			}
		}
	}
	public bool evoTargetItemParamEvt_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != evoTargetItemParamEvt && evoTargetItemParamEvt.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != evoTargetItemParamEvt){
				evoTargetItemParamEvt.enabled = value;
			}
		}
	}
	/// <summary>
	/// Writes go through the getter, so setting this before Init acts on the cached default object
	/// rather than the real one.
	/// </summary>
	public bool FixMaterialCopyGO_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != FixMaterialCopyGO && FixMaterialCopyGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != FixMaterialCopyGO){
				FixMaterialCopyGO.SetActive(value);
			}
		}
	}
	public bool FixMaterialGrid_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != FixMaterialGrid && FixMaterialGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != FixMaterialGrid){
				FixMaterialGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool FixMaterialGrid_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != FixMaterialGrid && FixMaterialGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != FixMaterialGrid){
				FixMaterialGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same guard as Back_ResGrid_Reposition, applied to FixMaterialGrid.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FixMaterialGrid_Reposition(){
		if(null != FixMaterialGrid){
			FixMaterialGrid.Reposition();
		}
	}
	public bool FixMaterialItemContent_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != FixMaterialItemContent && FixMaterialItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != FixMaterialItemContent){
				FixMaterialItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool FixMaterialItemContent_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != FixMaterialItemContent && FixMaterialItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != FixMaterialItemContent){
				FixMaterialItemContent.enabled = value;
			}
		}
	}
	/// <summary>
	/// Matches the RamdomMaterialItemContent key above; keep this name and the key in step when
	/// renaming.
	/// </summary>
	public bool RamdomMaterialItemContent_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != RamdomMaterialItemContent && RamdomMaterialItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != RamdomMaterialItemContent){
				RamdomMaterialItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool RamdomMaterialItemContent_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != RamdomMaterialItemContent && RamdomMaterialItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != RamdomMaterialItemContent){
				RamdomMaterialItemContent.enabled = value;
			}
		}
	}
	/// <summary>
	/// activeSelf is read on the stored GameObject itself, not on an object reached through a
	/// component.
	/// </summary>
	public bool RandomMaterialCopyGO_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != RandomMaterialCopyGO && RandomMaterialCopyGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != RandomMaterialCopyGO){
				RandomMaterialCopyGO.SetActive(value);
			}
		}
	}
	public bool RandomMateriial_Active{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != RandomMateriial && RandomMateriial.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != RandomMateriial){
				RandomMateriial.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Disabling only the UIGrid component leaves its children laid out as they are but visible.
	/// </summary>
	public bool RandomMateriial_enabled{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get{
			return null != RandomMateriial && RandomMateriial.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set{
			if(null != RandomMateriial){
				RandomMateriial.enabled = value;
			}
		}
	}
	/// <summary>
	/// Lays out the children of the grid bound under the RandomMateriial key; skipped when the
	/// getter yields null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RandomMateriial_Reposition(){
		if(null != RandomMateriial){
			RandomMateriial.Reposition();
		}
	}
}
