/*
 * Wraps each UI reference of FriendsMainUIData in properties and methods that check for null
 * first, so callers can show, hide, enable, relabel or retexture a widget without testing the
 * reference themselves. When a reference is null, each getter returns a neutral value (false,
 * string.Empty, 0 or null) and each setter or method does nothing. Active properties read and
 * write the GameObject's own activeSelf flag, reaching through gameObject when the reference is a
 * component, while enabled properties switch only the component. The members share no state and
 * need no call order, beyond each reference being assigned before its wrapper is used.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
///<summary>
///此文件由代码生成工具自动生成，请不要修改
///</summary>
public partial class FriendsMainUIData 
{
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameBtn_Active
	{
		// NoInlining keeps this accessor a separate method call at run time instead of letting the
		// JIT fold it into its callers; every accessor and method in the class below carries the
		// same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The && short-circuits, so activeSelf is read only when nickNameBtn is set. A null
			// reference yields false, the same answer as a hidden button, so this value cannot
			// tell a missing button from a hidden one. activeSelf is the object's own flag: it
			// stays true even when a parent is inactive and the button is off screen.
			return null != nickNameBtn && nickNameBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// A write is silently dropped when nickNameBtn is null, so setting true and reading
			// the property back can still return false.
			if(null != nickNameBtn)
			{	nickNameBtn.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameCost_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// nickNameCost_cf is a component, so visibility comes from the GameObject it sits on,
			// not from its enabled flag; the two flags are independent.
			return null != nickNameCost_cf && nickNameCost_cf.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// SetActive acts on the whole GameObject, so hiding it also hides its children and
			// switches off every other component on that object, not just nickNameCost_cf.
			if(null != nickNameCost_cf)
			{	nickNameCost_cf.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameCost_cf_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// enabled belongs to this component alone. For example, after nickNameCost_cf_enabled
			// = false, nickNameCost_cf_Active still returns true and the GameObject stays active.
			return null != nickNameCost_cf && nickNameCost_cf.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameCost_cf)
			{	nickNameCost_cf.enabled = value;	}
		}
	}
	/// <summary>
	/// Falls back to string.Empty rather than null, so callers can compare or concatenate the
	/// result without a null check; an empty label and a missing one read the same.
	/// </summary>
	public string nickNameCost_cf_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != nickNameCost_cf)
			{
				return nickNameCost_cf.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameCost_cf)
			{
				// value is passed through unchanged, so assigning null is not turned into
				// string.Empty here.
				nickNameCost_cf.text = value;
			}
		}
	}
	/// <summary>
	/// Reads the component's MsgId directly; a missing nickNameCost_cf reads as 0, which a caller
	/// cannot tell apart from a stored 0.
	/// </summary>
	public int nickNameCost_cf_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != nickNameCost_cf)
			{
				return nickNameCost_cf.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// No range or validity check is made on the number; it is handed to the component as
			// given.
			if(null != nickNameCost_cf)
			{
				nickNameCost_cf.MsgId = value;
			}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameDragPanel_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Same pattern as the other component-backed Active properties: false when the
			// reference is null, otherwise the GameObject's activeSelf.
			return null != nickNameDragPanel_cf && nickNameDragPanel_cf.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameDragPanel_cf)
			{	nickNameDragPanel_cf.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameDragPanel_cf_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Example: with nickNameDragPanel_cf present and its enabled flag set to false, this
			// returns false while nickNameDragPanel_cf_Active can still return true.
			return null != nickNameDragPanel_cf && nickNameDragPanel_cf.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameDragPanel_cf)
			{	nickNameDragPanel_cf.enabled = value;	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameDragPanel_lover_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// nickNameDragPanel_lover is a separate reference from nickNameDragPanel_cf; nothing
			// here ties their states together, so each must be set on its own.
			return null != nickNameDragPanel_lover && nickNameDragPanel_lover.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameDragPanel_lover)
			{	nickNameDragPanel_lover.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameDragPanel_lover_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != nickNameDragPanel_lover && nickNameDragPanel_lover.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameDragPanel_lover)
			{	nickNameDragPanel_lover.enabled = value;	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameInput_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads visibility of the input's GameObject; disabling the component through
			// nickNameInput_cf_enabled does not change this value.
			return null != nickNameInput_cf && nickNameInput_cf.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameInput_cf)
			{	nickNameInput_cf.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNameInput_cf_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != nickNameInput_cf && nickNameInput_cf.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameInput_cf)
			{	nickNameInput_cf.enabled = value;	}
		}
	}
	public string nickNameInput_cf_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Nothing is cached: each read fetches text from nickNameInput_cf at that moment, and
			// a null reference gives string.Empty.
			if(null != nickNameInput_cf)
			{
				return nickNameInput_cf.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNameInput_cf)
			{
				// Writes straight into the component, replacing whatever text it held.
				nickNameInput_cf.text = value;
			}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNamePanelGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// nickNamePanelGO is used as a GameObject itself, so there is no gameObject hop and no
			// enabled wrapper for it.
			return null != nickNamePanelGO && nickNamePanelGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNamePanelGO)
			{	nickNamePanelGO.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNamePanelGO_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// nickNamePanelGO_cf is independent of nickNamePanelGO; activating one leaves the
			// other's flag unchanged.
			return null != nickNamePanelGO_cf && nickNamePanelGO_cf.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNamePanelGO_cf)
			{	nickNamePanelGO_cf.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNamePanelGrid_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Visibility of the grid's GameObject; the grid's own enabled flag is read separately
			// through nickNamePanelGrid_cf_enabled.
			return null != nickNamePanelGrid_cf && nickNamePanelGrid_cf.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNamePanelGrid_cf)
			{	nickNamePanelGrid_cf.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nickNamePanelGrid_cf_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != nickNamePanelGrid_cf && nickNamePanelGrid_cf.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nickNamePanelGrid_cf)
			{	nickNamePanelGrid_cf.enabled = value;	}
		}
	}
	/// <summary>
	/// Calls the grid's Reposition only when nickNamePanelGrid_cf is set; with a null grid the call
	/// does nothing and, being void, gives the caller no sign that it was skipped.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void nickNamePanelGrid_cf_Reposition()
	{
		if(null != nickNamePanelGrid_cf)
		{
			nickNamePanelGrid_cf.Reposition();
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nowLevel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// false for a null nowLevel, otherwise the activeSelf of the GameObject that holds it.
			return null != nowLevel && nowLevel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nowLevel)
			{	nowLevel.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nowLevel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != nowLevel && nowLevel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nowLevel)
			{	nowLevel.enabled = value;	}
		}
	}
	public string nowLevel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// string.Empty is returned for a null nowLevel, so an unset label and a blank one look
			// the same to callers.
			if(null != nowLevel)
			{
				return nowLevel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nowLevel)
			{
				nowLevel.text = value;
			}
		}
	}
	public int nowLevel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != nowLevel)
			{
				// Forwards the component's MsgId; 0 comes back only as the fallback for a null
				// nowLevel or when the component itself holds 0.
				return nowLevel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nowLevel)
			{
				nowLevel.MsgId = value;
			}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nowLevel_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != nowLevel_cf && nowLevel_cf.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nowLevel_cf)
			{	nowLevel_cf.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool nowLevel_cf_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != nowLevel_cf && nowLevel_cf.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nowLevel_cf)
			{	nowLevel_cf.enabled = value;	}
		}
	}
	/// <summary>
	/// nowLevel and nowLevel_cf are separate references, each with its own Text and MsgId; writing
	/// one does not update the other.
	/// </summary>
	public string nowLevel_cf_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != nowLevel_cf)
			{
				return nowLevel_cf.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nowLevel_cf)
			{
				nowLevel_cf.text = value;
			}
		}
	}
	public int nowLevel_cf_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// A null nowLevel_cf reads as 0, the same fallback used by every MsgId getter here.
			if(null != nowLevel_cf)
			{
				return nowLevel_cf.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != nowLevel_cf)
			{
				nowLevel_cf.MsgId = value;
			}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool playerAvtBodyCtrl_Double_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// playerAvtBodyCtrl_Double and playerAvtBodyCtrl_Single are separate references, and
			// nothing here keeps them exclusive: activating one does not deactivate the other, so
			// a caller switching between them must set both.
			return null != playerAvtBodyCtrl_Double && playerAvtBodyCtrl_Double.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != playerAvtBodyCtrl_Double)
			{	playerAvtBodyCtrl_Double.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool playerAvtBodyCtrl_Double_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The component's own enabled flag, independent of the GameObject's active state read
			// by playerAvtBodyCtrl_Double_Active.
			return null != playerAvtBodyCtrl_Double && playerAvtBodyCtrl_Double.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != playerAvtBodyCtrl_Double)
			{	playerAvtBodyCtrl_Double.enabled = value;	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool playerAvtBodyCtrl_Single_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != playerAvtBodyCtrl_Single)
			{	playerAvtBodyCtrl_Single.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool playerAvtBodyCtrl_Single_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != playerAvtBodyCtrl_Single)
			{	playerAvtBodyCtrl_Single.enabled = value;	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool presentBtn_Double_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// presentBtn_Double and presentBtn_single are both GameObjects with no link between
			// them; showing one leaves the other's flag as it was.
			return null != presentBtn_Double && presentBtn_Double.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != presentBtn_Double)
			{	presentBtn_Double.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool presentBtn_single_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != presentBtn_single && presentBtn_single.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != presentBtn_single)
			{	presentBtn_single.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool RamdomMaterialItemContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Component-backed: reads activeSelf through RamdomMaterialItemContent.gameObject, and
			// false if the reference is null.
			return null != RamdomMaterialItemContent && RamdomMaterialItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RamdomMaterialItemContent)
			{	RamdomMaterialItemContent.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool RamdomMaterialItemContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RamdomMaterialItemContent && RamdomMaterialItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RamdomMaterialItemContent)
			{	RamdomMaterialItemContent.enabled = value;	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool RandomMaterialCopyGO_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// RandomMaterialCopyGO is a GameObject, so SetActive is called on it directly.
			return null != RandomMaterialCopyGO && RandomMaterialCopyGO.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RandomMaterialCopyGO)
			{	RandomMaterialCopyGO.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool RandomMateriial_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// false when RandomMateriial is null; otherwise the activeSelf of its GameObject,
			// whatever its enabled flag says.
			return null != RandomMateriial && RandomMateriial.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RandomMateriial)
			{	RandomMateriial.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool RandomMateriial_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != RandomMateriial && RandomMateriial.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RandomMateriial)
			{	RandomMateriial.enabled = value;	}
		}
	}
	/// <summary>
	/// Calls Reposition on RandomMateriial only when it is set; a null reference makes this a no-op
	/// with nothing returned to the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RandomMateriial_Reposition()
	{
		if(null != RandomMateriial)
		{
			RandomMateriial.Reposition();
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool recordBtn_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Because activeSelf ignores parents, this can return true while recordBtn_cf sits
			// under an inactive parent and is not shown.
			return null != recordBtn_cf && recordBtn_cf.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != recordBtn_cf)
			{	recordBtn_cf.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool returnBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// A null returnBtn reads as false and ignores writes, like every other Active property
			// here.
			return null != returnBtn && returnBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != returnBtn)
			{	returnBtn.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool ringIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Visibility of ringIcon's GameObject; its texture properties below do not depend on
			// this flag.
			return null != ringIcon && ringIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ringIcon)
			{	ringIcon.gameObject.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool ringIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ringIcon && ringIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ringIcon)
			{	ringIcon.enabled = value;	}
		}
	}
	/// <summary>
	/// Returns null, not a default texture, when ringIcon is missing, so a caller must check the
	/// result before using it.
	/// </summary>
	public Texture ringIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ringIcon)
			{
				return ringIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ringIcon)
			{
				// The given texture, including null, is assigned to ringIcon as is.
				ringIcon.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// mainTextureAlpha is read and written separately from mainTexture; setting one does not
	/// change the other.
	/// </summary>
	public Texture ringIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ringIcon)
			{
				return ringIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ringIcon)
			{
				ringIcon.mainTextureAlpha = value;
			}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool saveBtn_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// saveBtn_cf and saveBtnGroup_cf are separate objects whose flags are read and written
			// independently here.
			return null != saveBtn_cf && saveBtn_cf.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != saveBtn_cf)
			{	saveBtn_cf.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool saveBtn_lover_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// A null saveBtn_lover gives false and setting it does nothing, so reading back a
			// value just written can differ from it.
			return null != saveBtn_lover && saveBtn_lover.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != saveBtn_lover)
			{	saveBtn_lover.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool saveBtnGroup_cf_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf reports only this object's own flag, whatever the state of its parents.
			return null != saveBtnGroup_cf && saveBtnGroup_cf.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != saveBtnGroup_cf)
			{	saveBtnGroup_cf.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool saveBtnGroup_lover_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// saveBtnGroup_lover and saveBtnGroup_cf are toggled independently; nothing here keeps
			// them in step.
			return null != saveBtnGroup_lover && saveBtnGroup_lover.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != saveBtnGroup_lover)
			{	saveBtnGroup_lover.SetActive(value);	}
		}
	}
	///<summary>
	///不要直接修改active,enabled值，需要使用其他方式修改
	///</summary>
	public bool selfVipHead_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Component-backed: reads activeSelf through selfVipHead.gameObject, with false when
			// selfVipHead is null.
			return null != selfVipHead && selfVipHead.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != selfVipHead)
			{	selfVipHead.gameObject.SetActive(value);	}
		}
	}
}
