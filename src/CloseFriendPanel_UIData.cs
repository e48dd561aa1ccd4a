/*
 * Binds named widgets under a panel root to typed fields and wraps each one in accessors that
 * tolerate a missing widget. Init walks every UIProgramData beneath the root, including inactive
 * ones, and matches each UIExportData.VariableName against the private *_Name strings. A
 * GameObject field takes the object carrying the UIProgramData, and a component field takes
 * export.UIComponent cast with as. Each public getter substitutes an object from DefaultUIData
 * while its field is still null, so callers can read and write widget state before Init or without
 * it. Delete destroys closeFriendPanelGO unless it is that fallback.
 */
using UnityEngine;
using System;
/// <summary>
/// Keeps no reference to the root after Init returns. Its only state is the cached fields below,
/// which Init overwrites by name and the getters fill lazily.
/// </summary>
public class CloseFriendPanel_UIData {
	/// <summary>
	/// Init compares this key with UIExportData.VariableName. The comparison is exact and
	/// case-sensitive, so an export spelled any other way leaves _cancelBtn_cf unbound.
	/// </summary>
	private string cancelBtn_cf_Name = "cancelBtn_cf";
	/// <summary>
	/// Stays null until Init binds it or the getter stores the fallback. UnityEngine.Object
	/// overloads ==, so a destroyed GameObject held here also tests as null.
	/// </summary>
	private GameObject _cancelBtn_cf;
	public GameObject cancelBtn_cf {
		get{
			// Once the fallback is stored, the field no longer reads null. The fallback then stays
			// cached until a later Init call finds a matching export and overwrites it.
			if(null == _cancelBtn_cf) {
				_cancelBtn_cf = DefaultUIData.GetDefaultObject();
			}
			return _cancelBtn_cf;
		}
	}
	/// <summary>
	/// Reads activeSelf, the object's own flag. It can be true while a parent is inactive and
	/// nothing is shown, and it is false when no object is available.
	/// </summary>
	public bool cancelBtn_cf_Active {
		get{
			bool __active = false;
			// The getter already substitutes the fallback, so this is null only when DefaultUIData
			// also yields null. When the field is unbound, reads and writes act on the fallback
			// object instead of a panel widget.
			if(null != cancelBtn_cf) {
				__active = cancelBtn_cf.activeSelf;
			}
			return __active;
		}
		// SetActive on the GameObject also shows or hides all of its children. With no object
		// available, the setter silently does nothing.
		set{
			if(null != cancelBtn_cf) {
				cancelBtn_cf.SetActive(value);
			}
		}
	}
	/// <summary>
	/// This key is separate from cancelBtn_cf. Init binds both in the same pass, each to the
	/// GameObject that holds the matching UIProgramData.
	/// </summary>
	private string cancelBtn_lover_Name = "cancelBtn_lover";
	private GameObject _cancelBtn_lover;
	public GameObject cancelBtn_lover {
		get{
			if(null == _cancelBtn_lover) {
				_cancelBtn_lover = DefaultUIData.GetDefaultObject();
			}
			return _cancelBtn_lover;
		}
	}
	/// <summary>
	/// Same read and write rules as cancelBtn_cf_Active, applied to the cancelBtn_lover object.
	/// </summary>
	public bool cancelBtn_lover_Active {
		get{
			bool __active = false;
			if(null != cancelBtn_lover) {
				__active = cancelBtn_lover.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cancelBtn_lover) {
				cancelBtn_lover.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Key for a component export. Init stores export.UIComponent cast to UIGrid, not the
	/// GameObject that holds it.
	/// </summary>
	private string cFriendGrid_Name = "cFriendGrid";
	private UIGrid _cFriendGrid;
	public UIGrid cFriendGrid {
		get{
			// The generic overload is asked for a UIGrid so the fallback has the same type as the
			// field.
			if(null == _cFriendGrid) {
				_cFriendGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _cFriendGrid;
		}
	}
	/// <summary>
	/// Component fields are switched through their gameObject, so this hides or shows the grid
	/// together with every child under it.
	/// </summary>
	public bool cFriendGrid_Active {
		get{
			bool __active = false;
			if(null != cFriendGrid) {
				__active = cFriendGrid.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendGrid) {
				cFriendGrid.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Changes only the UIGrid component's enabled flag. Unlike cFriendGrid_Active, it leaves the
	/// GameObject and its children active.
	/// </summary>
	public bool cFriendGrid_enabled {
		get{
			bool __enabled = false;
			if(null != cFriendGrid) {
				__enabled = cFriendGrid.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cFriendGrid) {
				cFriendGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to UIGrid.Reposition so the grid arranges its current children. With no grid
	/// available it does nothing; with an unbound field it acts on the fallback grid.
	/// </summary>
	public void cFriendGrid_Reposition() {
		if(null != cFriendGrid) {
			cFriendGrid.Reposition();
		}
	}

	/// <summary>
	/// Key for a UITexture export. If the exported component is some other type, the as cast in
	/// Init stores null and the getter falls back.
	/// </summary>
	private string cFriendHeadIcon_Name = "cFriendHeadIcon";
	private UITexture _cFriendHeadIcon;
	public UITexture cFriendHeadIcon {
		get{
			if(null == _cFriendHeadIcon) {
				_cFriendHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _cFriendHeadIcon;
		}
	}
	public bool cFriendHeadIcon_Active {
		get{
			bool __active = false;
			if(null != cFriendHeadIcon) {
				__active = cFriendHeadIcon.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendHeadIcon) {
				cFriendHeadIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool cFriendHeadIcon_enabled {
		get{
			bool __enabled = false;
			if(null != cFriendHeadIcon) {
				__enabled = cFriendHeadIcon.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cFriendHeadIcon) {
				cFriendHeadIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Passes the texture straight to the UITexture. A read returns null both when no widget is
	/// available and when none has been assigned, and callers cannot tell these apart.
	/// </summary>
	public Texture cFriendHeadIcon_mainTexture {
		get{
			Texture __mainTexture = null;
			if(null != cFriendHeadIcon) {
				__mainTexture = cFriendHeadIcon.mainTexture;
			}
			return __mainTexture;
		}
		set{
			if(null != cFriendHeadIcon) {
				cFriendHeadIcon.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// A second texture slot on the same UITexture, read and written independently of mainTexture.
	/// </summary>
	public Texture cFriendHeadIcon_mainTextureAlpha {
		get{
			Texture __mainTexture = null;
			if(null != cFriendHeadIcon) {
				__mainTexture = cFriendHeadIcon.mainTextureAlpha;
			}
			return __mainTexture;
		}
		set{
			if(null != cFriendHeadIcon) {
				cFriendHeadIcon.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Key for a UILabel export. cFriendInputInfo, cFriendNickName, closeTitle, closeValue,
	/// FillItemCount and myNickName_cf all follow this UILabel pattern with Text and MsgId
	/// wrappers.
	/// </summary>
	private string cFriendInputInfo_Name = "cFriendInputInfo";
	private UILabel _cFriendInputInfo;
	public UILabel cFriendInputInfo {
		get{
			if(null == _cFriendInputInfo) {
				_cFriendInputInfo = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _cFriendInputInfo;
		}
	}
	public bool cFriendInputInfo_Active {
		get{
			bool __active = false;
			if(null != cFriendInputInfo) {
				__active = cFriendInputInfo.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendInputInfo) {
				cFriendInputInfo.gameObject.SetActive(value);
			}
		}
	}
	public bool cFriendInputInfo_enabled {
		get{
			bool __enabled = false;
			if(null != cFriendInputInfo) {
				__enabled = cFriendInputInfo.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cFriendInputInfo) {
				cFriendInputInfo.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reading returns string.Empty, not null, when no label is available, so callers can compare
	/// or concatenate the result without a null check.
	/// </summary>
	public string cFriendInputInfo_Text {
		set{
			if(null != cFriendInputInfo) {
				cFriendInputInfo.text = value;
			}
		}
		get{
			string __str = string.Empty;
			if(null != cFriendInputInfo) {
				__str = cFriendInputInfo.text;
			}
			return __str;
		}
	}
	/// <summary>
	/// Passes MsgId to the label unchanged. A read returns 0 when no label is available, which
	/// callers cannot tell apart from a label whose MsgId is 0.
	/// </summary>
	public int cFriendInputInfo_MsgId {
		get{
			int __id = 0;
			if(null != cFriendInputInfo) {
				__id = cFriendInputInfo.MsgId;
			}
			return __id;
		}
		set{
			if(null != cFriendInputInfo) {
				cFriendInputInfo.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Key for a plain GameObject export. The bound object is the one carrying the UIProgramData
	/// whose ExportData lists this name, not a component inside it.
	/// </summary>
	private string cFriendItemGO_Name = "cFriendItemGO";
	private GameObject _cFriendItemGO;
	public GameObject cFriendItemGO {
		get{
			if(null == _cFriendItemGO) {
				_cFriendItemGO = DefaultUIData.GetDefaultObject();
			}
			return _cFriendItemGO;
		}
	}
	/// <summary>
	/// Only visibility is wrapped for this object, through SetActive and activeSelf.
	/// </summary>
	public bool cFriendItemGO_Active {
		get{
			bool __active = false;
			if(null != cFriendItemGO) {
				__active = cFriendItemGO.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendItemGO) {
				cFriendItemGO.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Key for a UIDraggablePanel export, stored through the as cast in Init.
	/// </summary>
	private string cFriendListDragPanel_Name = "cFriendListDragPanel";
	private UIDraggablePanel _cFriendListDragPanel;
	public UIDraggablePanel cFriendListDragPanel {
		get{
			if(null == _cFriendListDragPanel) {
				_cFriendListDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _cFriendListDragPanel;
		}
	}
	/// <summary>
	/// Hides or shows the whole GameObject of the draggable panel, including any list content
	/// beneath it.
	/// </summary>
	public bool cFriendListDragPanel_Active {
		get{
			bool __active = false;
			if(null != cFriendListDragPanel) {
				__active = cFriendListDragPanel.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendListDragPanel) {
				cFriendListDragPanel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Changes only the UIDraggablePanel component's enabled flag; the GameObject stays active.
	/// </summary>
	public bool cFriendListDragPanel_enabled {
		get{
			bool __enabled = false;
			if(null != cFriendListDragPanel) {
				__enabled = cFriendListDragPanel.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cFriendListDragPanel) {
				cFriendListDragPanel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same UILabel wrapper set as cFriendInputInfo, bound to the export named cFriendNickName.
	/// </summary>
	private string cFriendNickName_Name = "cFriendNickName";
	private UILabel _cFriendNickName;
	public UILabel cFriendNickName {
		get{
			if(null == _cFriendNickName) {
				_cFriendNickName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _cFriendNickName;
		}
	}
	public bool cFriendNickName_Active {
		get{
			bool __active = false;
			if(null != cFriendNickName) {
				__active = cFriendNickName.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendNickName) {
				cFriendNickName.gameObject.SetActive(value);
			}
		}
	}
	public bool cFriendNickName_enabled {
		get{
			bool __enabled = false;
			if(null != cFriendNickName) {
				__enabled = cFriendNickName.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cFriendNickName) {
				cFriendNickName.enabled = value;
			}
		}
	}
	/// <summary>
	/// A null or empty value is passed to the label as given. A read returns string.Empty only when
	/// no label is available.
	/// </summary>
	public string cFriendNickName_Text {
		set{
			if(null != cFriendNickName) {
				cFriendNickName.text = value;
			}
		}
		get{
			string __str = string.Empty;
			if(null != cFriendNickName) {
				__str = cFriendNickName.text;
			}
			return __str;
		}
	}
	public int cFriendNickName_MsgId {
		get{
			int __id = 0;
			if(null != cFriendNickName) {
				__id = cFriendNickName.MsgId;
			}
			return __id;
		}
		set{
			if(null != cFriendNickName) {
				cFriendNickName.MsgId = value;
			}
		}
	}

	/// <summary>
	/// Key for a UIPlayerTitle export. Only the active and enabled wrappers exist, so any other
	/// title state must be set through cFriendPlayerTitle itself.
	/// </summary>
	private string cFriendPlayerTitle_Name = "cFriendPlayerTitle";
	private UIPlayerTitle _cFriendPlayerTitle;
	public UIPlayerTitle cFriendPlayerTitle {
		get{
			if(null == _cFriendPlayerTitle) {
				_cFriendPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _cFriendPlayerTitle;
		}
	}
	public bool cFriendPlayerTitle_Active {
		get{
			bool __active = false;
			if(null != cFriendPlayerTitle) {
				__active = cFriendPlayerTitle.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendPlayerTitle) {
				cFriendPlayerTitle.gameObject.SetActive(value);
			}
		}
	}
	public bool cFriendPlayerTitle_enabled {
		get{
			bool __enabled = false;
			if(null != cFriendPlayerTitle) {
				__enabled = cFriendPlayerTitle.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cFriendPlayerTitle) {
				cFriendPlayerTitle.enabled = value;
			}
		}
	}

	/// <summary>
	/// Key for a UITabCrtl export. The wrappers below cover only visibility and the enabled flag.
	/// </summary>
	private string cFriendTabCtrl_Name = "cFriendTabCtrl";
	private UITabCrtl _cFriendTabCtrl;
	public UITabCrtl cFriendTabCtrl {
		get{
			if(null == _cFriendTabCtrl) {
				_cFriendTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _cFriendTabCtrl;
		}
	}
	public bool cFriendTabCtrl_Active {
		get{
			bool __active = false;
			if(null != cFriendTabCtrl) {
				__active = cFriendTabCtrl.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendTabCtrl) {
				cFriendTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	public bool cFriendTabCtrl_enabled {
		get{
			bool __enabled = false;
			if(null != cFriendTabCtrl) {
				__enabled = cFriendTabCtrl.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cFriendTabCtrl) {
				cFriendTabCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// Key for a UIVoiceCtrl export. myVoiceCtrl_cf is a second field of the same type, bound
	/// independently from its own name.
	/// </summary>
	private string cFriendVoiceCtrl_Name = "cFriendVoiceCtrl";
	private UIVoiceCtrl _cFriendVoiceCtrl;
	public UIVoiceCtrl cFriendVoiceCtrl {
		get{
			if(null == _cFriendVoiceCtrl) {
				_cFriendVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
			}
			return _cFriendVoiceCtrl;
		}
	}
	public bool cFriendVoiceCtrl_Active {
		get{
			bool __active = false;
			if(null != cFriendVoiceCtrl) {
				__active = cFriendVoiceCtrl.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cFriendVoiceCtrl) {
				cFriendVoiceCtrl.gameObject.SetActive(value);
			}
		}
	}
	public bool cFriendVoiceCtrl_enabled {
		get{
			bool __enabled = false;
			if(null != cFriendVoiceCtrl) {
				__enabled = cFriendVoiceCtrl.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cFriendVoiceCtrl) {
				cFriendVoiceCtrl.enabled = value;
			}
		}
	}

	/// <summary>
	/// Key for a VipHeadIcon export. selfVipHead is a second field of the same type, bound from a
	/// different name.
	/// </summary>
	private string cfVipHead_Name = "cfVipHead";
	private VipHeadIcon _cfVipHead;
	public VipHeadIcon cfVipHead {
		get{
			if(null == _cfVipHead) {
				_cfVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _cfVipHead;
		}
	}
	public bool cfVipHead_Active {
		get{
			bool __active = false;
			if(null != cfVipHead) {
				__active = cfVipHead.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != cfVipHead) {
				cfVipHead.gameObject.SetActive(value);
			}
		}
	}
	public bool cfVipHead_enabled {
		get{
			bool __enabled = false;
			if(null != cfVipHead) {
				__enabled = cfVipHead.enabled;
			}
			return __enabled;
		}
		set{
			if(null != cfVipHead) {
				cfVipHead.enabled = value;
			}
		}
	}

	/// <summary>
	/// Key for a GameObject export. The capitalised spelling must match the export exactly.
	/// </summary>
	private string CloseEffectRoot_Name = "CloseEffectRoot";
	private GameObject _CloseEffectRoot;
	public GameObject CloseEffectRoot {
		get{
			if(null == _CloseEffectRoot) {
				_CloseEffectRoot = DefaultUIData.GetDefaultObject();
			}
			return _CloseEffectRoot;
		}
	}
	public bool CloseEffectRoot_Active {
		get{
			bool __active = false;
			if(null != CloseEffectRoot) {
				__active = CloseEffectRoot.activeSelf;
			}
			return __active;
		}
		set{
			if(null != CloseEffectRoot) {
				CloseEffectRoot.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Key for the GameObject that Delete destroys. If no export carries this name, Delete sees
	/// only the fallback and destroys nothing.
	/// </summary>
	private string closeFriendPanelGO_Name = "closeFriendPanelGO";
	private GameObject _closeFriendPanelGO;
	public GameObject closeFriendPanelGO {
		get{
			if(null == _closeFriendPanelGO) {
				// Delete compares this value with a fresh GetDefaultObject call before destroying
				// anything. The fallback stored here is therefore spared, as long as that call
				// returns the same object.
				_closeFriendPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _closeFriendPanelGO;
		}
	}
	public bool closeFriendPanelGO_Active {
		get{
			bool __active = false;
			if(null != closeFriendPanelGO) {
				__active = closeFriendPanelGO.activeSelf;
			}
			return __active;
		}
		set{
			if(null != closeFriendPanelGO) {
				closeFriendPanelGO.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Key for a UISlider export, distinct from closeSlider. The match is exact, so both names can
	/// exist in one hierarchy.
	/// </summary>
	private string CloseFriendSlider_Name = "CloseFriendSlider";
	private UISlider _CloseFriendSlider;
	public UISlider CloseFriendSlider {
		get{
			if(null == _CloseFriendSlider) {
				_CloseFriendSlider = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _CloseFriendSlider;
		}
	}
	public bool CloseFriendSlider_Active {
		get{
			bool __active = false;
			if(null != CloseFriendSlider) {
				__active = CloseFriendSlider.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != CloseFriendSlider) {
				CloseFriendSlider.gameObject.SetActive(value);
			}
		}
	}
	public bool CloseFriendSlider_enabled {
		get{
			bool __enabled = false;
			if(null != CloseFriendSlider) {
				__enabled = CloseFriendSlider.enabled;
			}
			return __enabled;
		}
		set{
			if(null != CloseFriendSlider) {
				CloseFriendSlider.enabled = value;
			}
		}
	}
	/// <summary>
	/// Passes sliderValue through with no clamping here; any range rule belongs to UISlider. A read
	/// returns 0f when no slider is available, the same as a slider set to 0.
	/// </summary>
	public float CloseFriendSlider_sliderValue {
		get{
			float __value = 0f;
			if(null != CloseFriendSlider) {
				__value = CloseFriendSlider.sliderValue;
			}
			return __value;
		}
		set{
			if(null != CloseFriendSlider) {
				CloseFriendSlider.sliderValue = value;
			}
		}
	}
	/// <summary>
	/// GameObject key; only visibility is wrapped.
	/// </summary>
	private string CloseGetAwardSprite_Name = "CloseGetAwardSprite";
	private GameObject _CloseGetAwardSprite;
	public GameObject CloseGetAwardSprite {
		get{
			if(null == _CloseGetAwardSprite) {
				_CloseGetAwardSprite = DefaultUIData.GetDefaultObject();
			}
			return _CloseGetAwardSprite;
		}
	}
	public bool CloseGetAwardSprite_Active {
		get{
			bool __active = false;
			if(null != CloseGetAwardSprite) {
				__active = CloseGetAwardSprite.activeSelf;
			}
			return __active;
		}
		set{
			if(null != CloseGetAwardSprite) {
				CloseGetAwardSprite.SetActive(value);
			}
		}
	}

	/// <summary>
	/// A second UISlider key, bound independently of CloseFriendSlider.
	/// </summary>
	private string closeSlider_Name = "closeSlider";
	private UISlider _closeSlider;
	public UISlider closeSlider {
		get{
			if(null == _closeSlider) {
				_closeSlider = DefaultUIData.GetDefaultObject<UISlider>();
			}
			return _closeSlider;
		}
	}
	public bool closeSlider_Active {
		get{
			bool __active = false;
			if(null != closeSlider) {
				__active = closeSlider.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != closeSlider) {
				closeSlider.gameObject.SetActive(value);
			}
		}
	}
	public bool closeSlider_enabled {
		get{
			bool __enabled = false;
			if(null != closeSlider) {
				__enabled = closeSlider.enabled;
			}
			return __enabled;
		}
		set{
			if(null != closeSlider) {
				closeSlider.enabled = value;
			}
		}
	}
	/// <summary>
	/// Example: setting 0.25f forwards 0.25f to closeSlider.sliderValue, and the getter then reads
	/// back whatever the slider holds.
	/// </summary>
	public float closeSlider_sliderValue {
		get{
			float __value = 0f;
			if(null != closeSlider) {
				__value = closeSlider.sliderValue;
			}
			return __value;
		}
		set{
			if(null != closeSlider) {
				closeSlider.sliderValue = value;
			}
		}
	}
	/// <summary>
	/// UILabel key. Its Text and MsgId wrappers both write to this one label.
	/// </summary>
	private string closeTitle_Name = "closeTitle";
	private UILabel _closeTitle;
	public UILabel closeTitle {
		get{
			if(null == _closeTitle) {
				_closeTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _closeTitle;
		}
	}
	public bool closeTitle_Active {
		get{
			bool __active = false;
			if(null != closeTitle) {
				__active = closeTitle.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != closeTitle) {
				closeTitle.gameObject.SetActive(value);
			}
		}
	}
	public bool closeTitle_enabled {
		get{
			bool __enabled = false;
			if(null != closeTitle) {
				__enabled = closeTitle.enabled;
			}
			return __enabled;
		}
		set{
			if(null != closeTitle) {
				closeTitle.enabled = value;
			}
		}
	}
	public string closeTitle_Text {
		set{
			if(null != closeTitle) {
				closeTitle.text = value;
			}
		}
		get{
			string __str = string.Empty;
			if(null != closeTitle) {
				__str = closeTitle.text;
			}
			return __str;
		}
	}
	/// <summary>
	/// Reads 0 and drops writes when no label is available, the same as the other MsgId wrappers.
	/// </summary>
	public int closeTitle_MsgId {
		get{
			int __id = 0;
			if(null != closeTitle) {
				__id = closeTitle.MsgId;
			}
			return __id;
		}
		set{
			if(null != closeTitle) {
				closeTitle.MsgId = value;
			}
		}
	}

	/// <summary>
	/// UILabel key bound from the closeValue export, with the same Text and MsgId wrappers as
	/// closeTitle.
	/// </summary>
	private string closeValue_Name = "closeValue";
	private UILabel _closeValue;
	public UILabel closeValue {
		get{
			if(null == _closeValue) {
				_closeValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _closeValue;
		}
	}
	public bool closeValue_Active {
		get{
			bool __active = false;
			if(null != closeValue) {
				__active = closeValue.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != closeValue) {
				closeValue.gameObject.SetActive(value);
			}
		}
	}
	public bool closeValue_enabled {
		get{
			bool __enabled = false;
			if(null != closeValue) {
				__enabled = closeValue.enabled;
			}
			return __enabled;
		}
		set{
			if(null != closeValue) {
				closeValue.enabled = value;
			}
		}
	}
	public string closeValue_Text {
		set{
			if(null != closeValue) {
				closeValue.text = value;
			}
		}
		get{
			string __str = string.Empty;
			if(null != closeValue) {
				__str = closeValue.text;
			}
			return __str;
		}
	}
	public int closeValue_MsgId {
		get{
			int __id = 0;
			if(null != closeValue) {
				__id = closeValue.MsgId;
			}
			return __id;
		}
		set{
			if(null != closeValue) {
				closeValue.MsgId = value;
			}
		}
	}

	/// <summary>
	/// GameObject key. Hiding FillAwardPanel through its Active setter also hides any exported
	/// widgets below it in the hierarchy, though their fields stay bound.
	/// </summary>
	private string FillAwardPanel_Name = "FillAwardPanel";
	private GameObject _FillAwardPanel;
	public GameObject FillAwardPanel {
		get{
			if(null == _FillAwardPanel) {
				_FillAwardPanel = DefaultUIData.GetDefaultObject();
			}
			return _FillAwardPanel;
		}
	}
	public bool FillAwardPanel_Active {
		get{
			bool __active = false;
			if(null != FillAwardPanel) {
				__active = FillAwardPanel.activeSelf;
			}
			return __active;
		}
		set{
			if(null != FillAwardPanel) {
				FillAwardPanel.SetActive(value);
			}
		}
	}

	/// <summary>
	/// UILabel key bound from the FillItemCount export.
	/// </summary>
	private string FillItemCount_Name = "FillItemCount";
	private UILabel _FillItemCount;
	public UILabel FillItemCount {
		get{
			if(null == _FillItemCount) {
				_FillItemCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FillItemCount;
		}
	}
	public bool FillItemCount_Active {
		get{
			bool __active = false;
			if(null != FillItemCount) {
				__active = FillItemCount.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != FillItemCount) {
				FillItemCount.gameObject.SetActive(value);
			}
		}
	}
	public bool FillItemCount_enabled {
		get{
			bool __enabled = false;
			if(null != FillItemCount) {
				__enabled = FillItemCount.enabled;
			}
			return __enabled;
		}
		set{
			if(null != FillItemCount) {
				FillItemCount.enabled = value;
			}
		}
	}
	public string FillItemCount_Text {
		set{
			if(null != FillItemCount) {
				FillItemCount.text = value;
			}
		}
		get{
			string __str = string.Empty;
			if(null != FillItemCount) {
				__str = FillItemCount.text;
			}
			return __str;
		}
	}
	public int FillItemCount_MsgId {
		get{
			int __id = 0;
			if(null != FillItemCount) {
				__id = FillItemCount.MsgId;
			}
			return __id;
		}
		set{
			if(null != FillItemCount) {
				FillItemCount.MsgId = value;
			}
		}
	}

	/// <summary>
	/// UITexture key with the same four wrappers as cFriendHeadIcon.
	/// </summary>
	private string FillItemIcon_Name = "FillItemIcon";
	private UITexture _FillItemIcon;
	public UITexture FillItemIcon {
		get{
			if(null == _FillItemIcon) {
				_FillItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _FillItemIcon;
		}
	}
	public bool FillItemIcon_Active {
		get{
			bool __active = false;
			if(null != FillItemIcon) {
				__active = FillItemIcon.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != FillItemIcon) {
				FillItemIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool FillItemIcon_enabled {
		get{
			bool __enabled = false;
			if(null != FillItemIcon) {
				__enabled = FillItemIcon.enabled;
			}
			return __enabled;
		}
		set{
			if(null != FillItemIcon) {
				FillItemIcon.enabled = value;
			}
		}
	}
	public Texture FillItemIcon_mainTexture {
		get{
			Texture __mainTexture = null;
			if(null != FillItemIcon) {
				__mainTexture = FillItemIcon.mainTexture;
			}
			return __mainTexture;
		}
		set{
			if(null != FillItemIcon) {
				FillItemIcon.mainTexture = value;
			}
		}
	}
	public Texture FillItemIcon_mainTextureAlpha {
		get{
			Texture __mainTexture = null;
			if(null != FillItemIcon) {
				__mainTexture = FillItemIcon.mainTextureAlpha;
			}
			return __mainTexture;
		}
		set{
			if(null != FillItemIcon) {
				FillItemIcon.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// GameObject key; only SetActive and activeSelf are exposed.
	/// </summary>
	private string getAwardBtn_cf_Name = "getAwardBtn_cf";
	private GameObject _getAwardBtn_cf;
	public GameObject getAwardBtn_cf {
		get{
			if(null == _getAwardBtn_cf) {
				_getAwardBtn_cf = DefaultUIData.GetDefaultObject();
			}
			return _getAwardBtn_cf;
		}
	}
	public bool getAwardBtn_cf_Active {
		get{
			bool __active = false;
			if(null != getAwardBtn_cf) {
				__active = getAwardBtn_cf.activeSelf;
			}
			return __active;
		}
		set{
			if(null != getAwardBtn_cf) {
				getAwardBtn_cf.SetActive(value);
			}
		}
	}

	/// <summary>
	/// GameObject key bound to the holder of the helpBookGO_cf export.
	/// </summary>
	private string helpBookGO_cf_Name = "helpBookGO_cf";
	private GameObject _helpBookGO_cf;
	public GameObject helpBookGO_cf {
		get{
			if(null == _helpBookGO_cf) {
				_helpBookGO_cf = DefaultUIData.GetDefaultObject();
			}
			return _helpBookGO_cf;
		}
	}
	public bool helpBookGO_cf_Active {
		get{
			bool __active = false;
			if(null != helpBookGO_cf) {
				__active = helpBookGO_cf.activeSelf;
			}
			return __active;
		}
		set{
			if(null != helpBookGO_cf) {
				helpBookGO_cf.SetActive(value);
			}
		}
	}

	/// <summary>
	/// UITexture key for the myHeadIcon_cf export.
	/// </summary>
	private string myHeadIcon_cf_Name = "myHeadIcon_cf";
	private UITexture _myHeadIcon_cf;
	public UITexture myHeadIcon_cf {
		get{
			if(null == _myHeadIcon_cf) {
				_myHeadIcon_cf = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _myHeadIcon_cf;
		}
	}
	public bool myHeadIcon_cf_Active {
		get{
			bool __active = false;
			if(null != myHeadIcon_cf) {
				__active = myHeadIcon_cf.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != myHeadIcon_cf) {
				myHeadIcon_cf.gameObject.SetActive(value);
			}
		}
	}
	public bool myHeadIcon_cf_enabled {
		get{
			bool __enabled = false;
			if(null != myHeadIcon_cf) {
				__enabled = myHeadIcon_cf.enabled;
			}
			return __enabled;
		}
		set{
			if(null != myHeadIcon_cf) {
				myHeadIcon_cf.enabled = value;
			}
		}
	}
	public Texture myHeadIcon_cf_mainTexture {
		get{
			Texture __mainTexture = null;
			if(null != myHeadIcon_cf) {
				__mainTexture = myHeadIcon_cf.mainTexture;
			}
			return __mainTexture;
		}
		set{
			if(null != myHeadIcon_cf) {
				myHeadIcon_cf.mainTexture = value;
			}
		}
	}
	public Texture myHeadIcon_cf_mainTextureAlpha {
		get{
			Texture __mainTexture = null;
			if(null != myHeadIcon_cf) {
				__mainTexture = myHeadIcon_cf.mainTextureAlpha;
			}
			return __mainTexture;
		}
		set{
			if(null != myHeadIcon_cf) {
				myHeadIcon_cf.mainTextureAlpha = value;
			}
		}
	}

	/// <summary>
	/// Key for a UIInput export, the only UIInput field in this class.
	/// </summary>
	private string myInputInfo_cf_Name = "myInputInfo_cf";
	private UIInput _myInputInfo_cf;
	public UIInput myInputInfo_cf {
		get{
			if(null == _myInputInfo_cf) {
				_myInputInfo_cf = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _myInputInfo_cf;
		}
	}
	public bool myInputInfo_cf_Active {
		get{
			bool __active = false;
			if(null != myInputInfo_cf) {
				__active = myInputInfo_cf.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != myInputInfo_cf) {
				myInputInfo_cf.gameObject.SetActive(value);
			}
		}
	}
	public bool myInputInfo_cf_enabled {
		get{
			bool __enabled = false;
			if(null != myInputInfo_cf) {
				__enabled = myInputInfo_cf.enabled;
			}
			return __enabled;
		}
		set{
			if(null != myInputInfo_cf) {
				myInputInfo_cf.enabled = value;
			}
		}
	}
	/// <summary>
	/// Unlike the label wrappers, this has no MsgId. A read returns string.Empty when no input is
	/// available, and writes are dropped in that case.
	/// </summary>
	public string myInputInfo_cf_Text {
		get{
			string __text = string.Empty;
			if(null != myInputInfo_cf) {
				__text = myInputInfo_cf.text;
			}
			return __text;
		}
		set{
			if(null != myInputInfo_cf) {
				myInputInfo_cf.text = value;
			}
		}
	}


	/// <summary>
	/// UILabel key for the myNickName_cf export.
	/// </summary>
	private string myNickName_cf_Name = "myNickName_cf";
	private UILabel _myNickName_cf;
	public UILabel myNickName_cf {
		get{
			if(null == _myNickName_cf) {
				_myNickName_cf = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _myNickName_cf;
		}
	}
	public bool myNickName_cf_Active {
		get{
			bool __active = false;
			if(null != myNickName_cf) {
				__active = myNickName_cf.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != myNickName_cf) {
				myNickName_cf.gameObject.SetActive(value);
			}
		}
	}
	public bool myNickName_cf_enabled {
		get{
			bool __enabled = false;
			if(null != myNickName_cf) {
				__enabled = myNickName_cf.enabled;
			}
			return __enabled;
		}
		set{
			if(null != myNickName_cf) {
				myNickName_cf.enabled = value;
			}
		}
	}
	public string myNickName_cf_Text {
		set{
			if(null != myNickName_cf) {
				myNickName_cf.text = value;
			}
		}
		get{
			string __str = string.Empty;
			if(null != myNickName_cf) {
				__str = myNickName_cf.text;
			}
			return __str;
		}
	}
	public int myNickName_cf_MsgId {
		get{
			int __id = 0;
			if(null != myNickName_cf) {
				__id = myNickName_cf.MsgId;
			}
			return __id;
		}
		set{
			if(null != myNickName_cf) {
				myNickName_cf.MsgId = value;
			}
		}
	}

	/// <summary>
	/// UIPlayerTitle key, bound independently of cFriendPlayerTitle.
	/// </summary>
	private string myPlayerTitle_cf_Name = "myPlayerTitle_cf";
	private UIPlayerTitle _myPlayerTitle_cf;
	public UIPlayerTitle myPlayerTitle_cf {
		get{
			if(null == _myPlayerTitle_cf) {
				_myPlayerTitle_cf = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _myPlayerTitle_cf;
		}
	}
	public bool myPlayerTitle_cf_Active {
		get{
			bool __active = false;
			if(null != myPlayerTitle_cf) {
				__active = myPlayerTitle_cf.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != myPlayerTitle_cf) {
				myPlayerTitle_cf.gameObject.SetActive(value);
			}
		}
	}
	public bool myPlayerTitle_cf_enabled {
		get{
			bool __enabled = false;
			if(null != myPlayerTitle_cf) {
				__enabled = myPlayerTitle_cf.enabled;
			}
			return __enabled;
		}
		set{
			if(null != myPlayerTitle_cf) {
				myPlayerTitle_cf.enabled = value;
			}
		}
	}

	/// <summary>
	/// UIVoiceCtrl key, bound independently of cFriendVoiceCtrl.
	/// </summary>
	private string myVoiceCtrl_cf_Name = "myVoiceCtrl_cf";
	private UIVoiceCtrl _myVoiceCtrl_cf;
	public UIVoiceCtrl myVoiceCtrl_cf {
		get{
			if(null == _myVoiceCtrl_cf) {
				_myVoiceCtrl_cf = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
			}
			return _myVoiceCtrl_cf;
		}
	}
	public bool myVoiceCtrl_cf_Active {
		get{
			bool __active = false;
			if(null != myVoiceCtrl_cf) {
				__active = myVoiceCtrl_cf.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != myVoiceCtrl_cf) {
				myVoiceCtrl_cf.gameObject.SetActive(value);
			}
		}
	}
	public bool myVoiceCtrl_cf_enabled {
		get{
			bool __enabled = false;
			if(null != myVoiceCtrl_cf) {
				__enabled = myVoiceCtrl_cf.enabled;
			}
			return __enabled;
		}
		set{
			if(null != myVoiceCtrl_cf) {
				myVoiceCtrl_cf.enabled = value;
			}
		}
	}

	/// <summary>
	/// GameObject key; SetActive here also hides or shows every child of that object.
	/// </summary>
	private string nickNamePanelGO_cf_Name = "nickNamePanelGO_cf";
	private GameObject _nickNamePanelGO_cf;
	public GameObject nickNamePanelGO_cf {
		get{
			if(null == _nickNamePanelGO_cf) {
				_nickNamePanelGO_cf = DefaultUIData.GetDefaultObject();
			}
			return _nickNamePanelGO_cf;
		}
	}
	public bool nickNamePanelGO_cf_Active {
		get{
			bool __active = false;
			if(null != nickNamePanelGO_cf) {
				__active = nickNamePanelGO_cf.activeSelf;
			}
			return __active;
		}
		set{
			if(null != nickNamePanelGO_cf) {
				nickNamePanelGO_cf.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject key bound to the holder of the recordBtn_cf export.
	/// </summary>
	private string recordBtn_cf_Name = "recordBtn_cf";
	private GameObject _recordBtn_cf;
	public GameObject recordBtn_cf {
		get{
			if(null == _recordBtn_cf) {
				_recordBtn_cf = DefaultUIData.GetDefaultObject();
			}
			return _recordBtn_cf;
		}
	}
	public bool recordBtn_cf_Active {
		get{
			bool __active = false;
			if(null != recordBtn_cf) {
				__active = recordBtn_cf.activeSelf;
			}
			return __active;
		}
		set{
			if(null != recordBtn_cf) {
				recordBtn_cf.SetActive(value);
			}
		}
	}

	/// <summary>
	/// GameObject key; saveBtn_lover and saveBtnGroup_cf are separate keys that may bind to
	/// different objects.
	/// </summary>
	private string saveBtn_cf_Name = "saveBtn_cf";
	private GameObject _saveBtn_cf;
	public GameObject saveBtn_cf {
		get{
			if(null == _saveBtn_cf) {
				_saveBtn_cf = DefaultUIData.GetDefaultObject();
			}
			return _saveBtn_cf;
		}
	}
	public bool saveBtn_cf_Active {
		get{
			bool __active = false;
			if(null != saveBtn_cf) {
				__active = saveBtn_cf.activeSelf;
			}
			return __active;
		}
		set{
			if(null != saveBtn_cf) {
				saveBtn_cf.SetActive(value);
			}
		}
	}
	/// <summary>
	/// GameObject key, matched exactly against VariableName.
	/// </summary>
	private string saveBtn_lover_Name = "saveBtn_lover";
	private GameObject _saveBtn_lover;
	public GameObject saveBtn_lover {
		get{
			if(null == _saveBtn_lover) {
				_saveBtn_lover = DefaultUIData.GetDefaultObject();
			}
			return _saveBtn_lover;
		}
	}
	public bool saveBtn_lover_Active {
		get{
			bool __active = false;
			if(null != saveBtn_lover) {
				__active = saveBtn_lover.activeSelf;
			}
			return __active;
		}
		set{
			if(null != saveBtn_lover) {
				saveBtn_lover.SetActive(value);
			}
		}
	}

	/// <summary>
	/// GameObject key. If its holder also exports saveBtn_cf, both fields bind to that same holder
	/// object.
	/// </summary>
	private string saveBtnGroup_cf_Name = "saveBtnGroup_cf";
	private GameObject _saveBtnGroup_cf;
	public GameObject saveBtnGroup_cf {
		get{
			if(null == _saveBtnGroup_cf) {
				_saveBtnGroup_cf = DefaultUIData.GetDefaultObject();
			}
			return _saveBtnGroup_cf;
		}
	}
	public bool saveBtnGroup_cf_Active {
		get{
			bool __active = false;
			if(null != saveBtnGroup_cf) {
				__active = saveBtnGroup_cf.activeSelf;
			}
			return __active;
		}
		set{
			if(null != saveBtnGroup_cf) {
				saveBtnGroup_cf.SetActive(value);
			}
		}
	}

	/// <summary>
	/// VipHeadIcon key, bound independently of cfVipHead.
	/// </summary>
	private string selfVipHead_Name = "selfVipHead";
	private VipHeadIcon _selfVipHead;
	public VipHeadIcon selfVipHead {
		get{
			if(null == _selfVipHead) {
				_selfVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _selfVipHead;
		}
	}
	public bool selfVipHead_Active {
		get{
			bool __active = false;
			if(null != selfVipHead) {
				__active = selfVipHead.gameObject.activeSelf;
			}
			return __active;
		}
		set{
			if(null != selfVipHead) {
				selfVipHead.gameObject.SetActive(value);
			}
		}
	}
	public bool selfVipHead_enabled {
		get{
			bool __enabled = false;
			if(null != selfVipHead) {
				__enabled = selfVipHead.enabled;
			}
			return __enabled;
		}
		set{
			if(null != selfVipHead) {
				selfVipHead.enabled = value;
			}
		}
	}

	/// <summary>
	/// GameObject key and the last one that Init checks.
	/// </summary>
	private string voiceGroup_cf_Name = "voiceGroup_cf";
	private GameObject _voiceGroup_cf;
	public GameObject voiceGroup_cf {
		get{
			if(null == _voiceGroup_cf) {
				_voiceGroup_cf = DefaultUIData.GetDefaultObject();
			}
			return _voiceGroup_cf;
		}
	}
	public bool voiceGroup_cf_Active {
		get{
			bool __active = false;
			if(null != voiceGroup_cf) {
				__active = voiceGroup_cf.activeSelf;
			}
			return __active;
		}
		set{
			if(null != voiceGroup_cf) {
				voiceGroup_cf.SetActive(value);
			}
		}
	}

	/// <summary>
	/// Binds fields from the hierarchy under InRoot. A repeat call rebinds only the names it finds;
	/// fields with no match keep their previous value, including a cached fallback. A null root
	/// returns at once and changes nothing.
	/// </summary>
	public void Init(GameObject InRoot) {
		UIProgramData[] datas = null;
		if(true){
			if(null == InRoot) 
				return;
			// The root is activated and left active. Passing true to GetComponentsInChildren also
			// returns components on inactive descendants, so their exports are bound too.
			InRoot.SetActive(true);
			datas = InRoot.GetComponentsInChildren<UIProgramData>(true);
			if(null == datas) 
				return;
		}
		// Each UIProgramData may carry several exports, and each export is tested against the keys
		// in turn.
		for(int i = 0; i < datas.Length; ++i) {
			UIProgramData program = datas[i];
			if(null == program) 
				continue;
			// Holders with a null or empty ExportData array are skipped.
			if(null == program.ExportData || program.ExportData.Length <= 0) 
				continue;
			for(int j = 0; j < program.ExportData.Length; ++j) {
				UIExportData export = program.ExportData[j];
				if(null == export) 
					continue;
				// Within one export, only the first matching key applies. If two exports share a
				// name, the one visited later in datas wins. Example: two holders both exporting
				// cancelBtn_cf leave _cancelBtn_cf pointing at the later holder in the array.
				if(cancelBtn_cf_Name == export.VariableName) {
					// GameObject keys take program.gameObject, the holder of the export list. A
					// holder that exports several GameObject names binds all of them to the same
					// object.
					_cancelBtn_cf = program.gameObject;
				}
				else if(cancelBtn_lover_Name == export.VariableName) {
					_cancelBtn_lover = program.gameObject;
				}
				else if(cFriendGrid_Name == export.VariableName) {
					// Component keys use as, which yields null on a type mismatch or a null
					// UIComponent. Example: a UILabel exported as cFriendGrid leaves _cFriendGrid
					// null, and the getter later hands out the fallback grid.
					_cFriendGrid = export.UIComponent as UIGrid;
				}
				else if(cFriendHeadIcon_Name == export.VariableName) {
					_cFriendHeadIcon = export.UIComponent as UITexture;
				}
				else if(cFriendInputInfo_Name == export.VariableName) {
					_cFriendInputInfo = export.UIComponent as UILabel;
				}
				else if(cFriendItemGO_Name == export.VariableName) {
					_cFriendItemGO = program.gameObject;
				}
				else if(cFriendListDragPanel_Name == export.VariableName) {
					_cFriendListDragPanel = export.UIComponent as UIDraggablePanel;
				}
				else if(cFriendNickName_Name == export.VariableName) {
					_cFriendNickName = export.UIComponent as UILabel;
				}
				else if(cFriendPlayerTitle_Name == export.VariableName) {
					_cFriendPlayerTitle = export.UIComponent as UIPlayerTitle;
				}
				else if(cFriendTabCtrl_Name == export.VariableName) {
					_cFriendTabCtrl = export.UIComponent as UITabCrtl;
				}
				else if(cFriendVoiceCtrl_Name == export.VariableName) {
					_cFriendVoiceCtrl = export.UIComponent as UIVoiceCtrl;
				}
				else if(cfVipHead_Name == export.VariableName) {
					_cfVipHead = export.UIComponent as VipHeadIcon;
				}
				else if(CloseEffectRoot_Name == export.VariableName) {
					_CloseEffectRoot = program.gameObject;
				}
				else if(closeFriendPanelGO_Name == export.VariableName) {
					_closeFriendPanelGO = program.gameObject;
				}
				else if(CloseFriendSlider_Name == export.VariableName) {
					// An export named closeSlider does not match this capitalised key, so it falls
					// through to the closeSlider branch below.
					_CloseFriendSlider = export.UIComponent as UISlider;
				}
				else if(CloseGetAwardSprite_Name == export.VariableName) {
					_CloseGetAwardSprite = program.gameObject;
				}
				else if(closeSlider_Name == export.VariableName) {
					_closeSlider = export.UIComponent as UISlider;
				}
				else if(closeTitle_Name == export.VariableName) {
					_closeTitle = export.UIComponent as UILabel;
				}
				else if(closeValue_Name == export.VariableName) {
					_closeValue = export.UIComponent as UILabel;
				}
				else if(FillAwardPanel_Name == export.VariableName) {
					_FillAwardPanel = program.gameObject;
				}
				else if(FillItemCount_Name == export.VariableName) {
					_FillItemCount = export.UIComponent as UILabel;
				}
				else if(FillItemIcon_Name == export.VariableName) {
					_FillItemIcon = export.UIComponent as UITexture;
				}
				else if(getAwardBtn_cf_Name == export.VariableName) {
					_getAwardBtn_cf = program.gameObject;
				}
				else if(helpBookGO_cf_Name == export.VariableName) {
					_helpBookGO_cf = program.gameObject;
				}
				else if(myHeadIcon_cf_Name == export.VariableName) {
					_myHeadIcon_cf = export.UIComponent as UITexture;
				}
				else if(myInputInfo_cf_Name == export.VariableName) {
					// Cast to UIInput; a label exported under this name would leave the field
					// null.
					_myInputInfo_cf = export.UIComponent as UIInput;
				}
				else if(myNickName_cf_Name == export.VariableName) {
					_myNickName_cf = export.UIComponent as UILabel;
				}
				else if(myPlayerTitle_cf_Name == export.VariableName) {
					_myPlayerTitle_cf = export.UIComponent as UIPlayerTitle;
				}
				else if(myVoiceCtrl_cf_Name == export.VariableName) {
					_myVoiceCtrl_cf = export.UIComponent as UIVoiceCtrl;
				}
				else if(nickNamePanelGO_cf_Name == export.VariableName) {
					_nickNamePanelGO_cf = program.gameObject;
				}
				else if(recordBtn_cf_Name == export.VariableName) {
					_recordBtn_cf = program.gameObject;
				}
				else if(saveBtn_cf_Name == export.VariableName) {
					_saveBtn_cf = program.gameObject;
				}
				else if(saveBtn_lover_Name == export.VariableName) {
					_saveBtn_lover = program.gameObject;
				}
				else if(saveBtnGroup_cf_Name == export.VariableName) {
					_saveBtnGroup_cf = program.gameObject;
				}
				else if(selfVipHead_Name == export.VariableName) {
					_selfVipHead = export.UIComponent as VipHeadIcon;
				}
				else if(voiceGroup_cf_Name == export.VariableName) {
					// A name that matches no key falls through every branch and is ignored.
					_voiceGroup_cf = program.gameObject;
				}
			}
		}
	}
	/// <summary>
	/// Destroys only closeFriendPanelGO and leaves every other cached field as it is. Any cached
	/// reference to an object destroyed here compares equal to null on its next access, and its
	/// getter then hands out a fallback.
	/// </summary>
	public void Delete() {
		if(null != closeFriendPanelGO){
			// The fallback is excluded so Delete does not destroy the DefaultUIData object on an
			// unbound instance. On a second call, the destroyed panel reads as null through the
			// getter, which stores and returns the fallback, so this branch is taken.
			if(DefaultUIData.GetDefaultObject() == closeFriendPanelGO){
			}
			else{
				// DestroyImmediate removes the object within this call, so checks made right after
				// Delete already see it as null.
				UnityEngine.Object.DestroyImmediate(closeFriendPanelGO);
			}
		}
	}
}
