/*
 * Binds the invite row widgets under a root object to fields by export name: a name label, a head
 * icon texture, a copied item object and a checkbox. Init scans every UIProgramData under the root
 * and caches either the exported component or, for the item object, the GameObject holding the
 * UIProgramData. Getters substitute a DefaultUIData object when a field is unset or destroyed. The
 * wrapper properties return a neutral value (false, empty string, 0 or null) only when even that
 * fallback is null.
 */
using UnityEngine;
public class fbInvite_UIData
{
	/// <summary>
	/// Key matched against UIExportData.VariableName; renaming the export without changing this
	/// string leaves the field on its fallback.
	/// </summary>
	string m_inviteFBName_Name = "m_inviteFBName";
	UILabel _m_inviteFBName;
	public UILabel m_inviteFBName { 
		get { 
			if(null == _m_inviteFBName)
			{
				_m_inviteFBName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _m_inviteFBName; 
		} 
	}
	string m_inviteHeadIcon_Name = "m_inviteHeadIcon";
	UITexture _m_inviteHeadIcon;
	public UITexture m_inviteHeadIcon { 
		get { 
			if(null == _m_inviteHeadIcon)
			{
				_m_inviteHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _m_inviteHeadIcon; 
		} 
	}
	string m_inviteItemCopyGo_Name = "m_inviteItemCopyGo";
	GameObject _m_inviteItemCopyGo;
	public GameObject m_inviteItemCopyGo { 
		get { 
			if(null == _m_inviteItemCopyGo)
			{
				_m_inviteItemCopyGo = DefaultUIData.GetDefaultObject();
			}
			return _m_inviteItemCopyGo; 
		} 
	}
	string m_uiCheckBox_Name = "m_uiCheckBox";
	UICheckbox _m_uiCheckBox;
	public UICheckbox m_uiCheckBox { 
		get { 
			if(null == _m_uiCheckBox)
			{
				_m_uiCheckBox = DefaultUIData.GetDefaultObject<UICheckbox>();
			}
			return _m_uiCheckBox; 
		} 
	}
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		// The true argument includes inactive descendants, so hidden widgets are still bound.
		UIProgramData[] RootProgDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == RootProgDatas || RootProgDatas.Length < 1)
		{
			return;
		}
		for(int i = 0;i < RootProgDatas.Length; ++i)
		{
			UIProgramData progData = RootProgDatas[i];
			if(null == progData.ExportData)
			{
				continue;
			}
			if(progData.ExportData.Length <= 0)
			{
				continue;
			}
			for(int j = 0;j < progData.ExportData.Length; ++j)
			{
				UIExportData DataBind = progData.ExportData[j];
				if(null == DataBind)
				{
					continue;
				}
				// Each match overwrites the field, so when two exports share a name the later one
				// in search order is kept.
				if(m_inviteFBName_Name == DataBind.VariableName)
				{
					_m_inviteFBName = DataBind.UIComponent as UILabel;
				}
				else if(m_inviteHeadIcon_Name == DataBind.VariableName)
				{
					_m_inviteHeadIcon = DataBind.UIComponent as UITexture;
				}
				else if(m_inviteItemCopyGo_Name == DataBind.VariableName)
				{
					// The item entry stores the UIProgramData's own GameObject, not
					// DataBind.UIComponent.
					_m_inviteItemCopyGo = progData.gameObject;
				}
				else if(m_uiCheckBox_Name == DataBind.VariableName)
				{
					// The as cast returns null for a component of another type, so the getter
					// later falls back to the default checkbox.
					_m_uiCheckBox = DataBind.UIComponent as UICheckbox;
				}
			}
		}
	}
	public void Delete()
	{
		// Only the item object is destroyed, and only when it is not the DefaultUIData fallback;
		// an unbound field caches the fallback here and is skipped.
		if(null != m_inviteItemCopyGo)
		{
			if(DefaultUIData.GetDefaultObject() != m_inviteItemCopyGo)
			{
				MonoBehaviour.DestroyImmediate(m_inviteItemCopyGo);
			}
		}
	}
	public bool m_inviteFBName_Active { 
		get { 
			return null != m_inviteFBName && m_inviteFBName.gameObject.activeSelf;
		} 
		set { 
			if(null != m_inviteFBName)
			{
				m_inviteFBName.gameObject.SetActive(value);
			}
		} 
	}
	public bool m_inviteFBName_enabled { 
		get { 
			return null != m_inviteFBName && m_inviteFBName.enabled;
		} 
		set { 
			if(null != m_inviteFBName)
			{
				m_inviteFBName.enabled = value;
			}
		} 
	}
	/// <summary>
	/// Returns string.Empty rather than null when no label is available, so callers can concatenate
	/// without checks.
	/// </summary>
	public string m_inviteFBName_Text { 
		get { 
			if(null != m_inviteFBName)
			{
				return m_inviteFBName.text;
			}
			return string.Empty;
		} 
		set { 
			if(null != m_inviteFBName)
			{
				m_inviteFBName.text = value;
			}
		} 
	}
	/// <summary>
	/// Returns 0 when no label is available; setting it on the fallback label changes that shared
	/// fallback.
	/// </summary>
	public int m_inviteFBName_MsgId { 
		get { 
			if(null != m_inviteFBName)
			{
				return m_inviteFBName.MsgId;
			}
			return 0;
		} 
		set { 
			if(null != m_inviteFBName)
			{
				m_inviteFBName.MsgId = value;
			}
		} 
	}
	public bool m_inviteHeadIcon_Active { 
		get { 
			return null != m_inviteHeadIcon && m_inviteHeadIcon.gameObject.activeSelf;
		} 
		set { 
			if(null != m_inviteHeadIcon)
			{
				m_inviteHeadIcon.gameObject.SetActive(value);
			}
		} 
	}
	public bool m_inviteHeadIcon_enabled { 
		get { 
			return null != m_inviteHeadIcon && m_inviteHeadIcon.enabled;
		} 
		set { 
			if(null != m_inviteHeadIcon)
			{
				m_inviteHeadIcon.enabled = value;
			}
		} 
	}
	public Texture m_inviteHeadIcon_mainTexture { 
		get { 
			if(null != m_inviteHeadIcon)
			{
				return m_inviteHeadIcon.mainTexture;
			}
			return null;
		} 
		set { 
			if(null != m_inviteHeadIcon)
			{
				m_inviteHeadIcon.mainTexture = value;
			}
		} 
	}
	/// <summary>
	/// Returns null when no texture widget is available; the setter is then ignored.
	/// </summary>
	public Texture m_inviteHeadIcon_mainTextureAlpha { 
		get { 
			if(null != m_inviteHeadIcon)
			{
				return m_inviteHeadIcon.mainTextureAlpha;
			}
			return null;
		} 
		set { 
			if(null != m_inviteHeadIcon)
			{
				m_inviteHeadIcon.mainTextureAlpha = value;
			}
		} 
	}
	public bool m_inviteItemCopyGo_Active { 
		get { 
			return null != m_inviteItemCopyGo && m_inviteItemCopyGo.activeSelf;
		} 
		set { 
			if(null != m_inviteItemCopyGo)
			{
				m_inviteItemCopyGo.SetActive(value);
			}
		} 
	}
	public bool m_uiCheckBox_Active { 
		get { 
			return null != m_uiCheckBox && m_uiCheckBox.gameObject.activeSelf;
		} 
		set { 
			if(null != m_uiCheckBox)
			{
				m_uiCheckBox.gameObject.SetActive(value);
			}
		} 
	}
	public bool m_uiCheckBox_enabled { 
		get { 
			return null != m_uiCheckBox && m_uiCheckBox.enabled;
		} 
		set { 
			if(null != m_uiCheckBox)
			{
				m_uiCheckBox.enabled = value;
			}
		} 
	}
	/// <summary>
	/// Reads false both when the box is unchecked and when no checkbox is available, so the two
	/// cases cannot be told apart here.
	/// </summary>
	public bool m_uiCheckBox_isChecked { 
		get { 
			return null != m_uiCheckBox && m_uiCheckBox.isChecked;
		} 
		set { 
			if(null != m_uiCheckBox)
			{
				m_uiCheckBox.isChecked = value;
			}
		} 
	}
}
