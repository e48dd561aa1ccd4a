/*
 * Binds a jewelry box item's icon texture, name label and item object from exported UI data found
 * under a root, then exposes null-guarded accessors for them. Until Init matches a name, each
 * getter substitutes and caches the object from DefaultUIData, so the wrappers act on that default
 * object. Init hands the icon to IconDisplay at its end, and Delete releases IconDisplay before
 * destroying the bound item object.
 */
using UnityEngine;

public class JewelryBoxItemCopy_UIData
{
	/// <summary>
	/// Must be assigned before Init or Delete, since both call it without a null check.
	/// </summary>
	public BaseIconDisplay IconDisplay;

	private string itemIcon_J_Name = "itemIcon_J";
	private UITexture _itemIcon_J;
	private string jewelryBoxItemGO_Name = "jewelryBoxItemGO";
	private GameObject _jewelryBoxItemGO;
	private string nameLabel_Name = "nameLabel";
	private UILabel _nameLabel;
	
	public UITexture itemIcon_J
	{
		get
		{
			if(null == _itemIcon_J)
			{
				// The default is cached, so every later read returns it until Init binds a real
				// texture.
				_itemIcon_J = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _itemIcon_J;
		}
	}
	
	public GameObject jewelryBoxItemGO
	{
		get
		{
			if(null == _jewelryBoxItemGO)
			{
				_jewelryBoxItemGO = DefaultUIData.GetDefaultObject();
			}
			return _jewelryBoxItemGO;
		}
	}
	
	public UILabel nameLabel
	{
		get
		{
			if(null == _nameLabel)
			{
				_nameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nameLabel;
		}
	}
	
	
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
		{
			return ;
		}
		
		// The root is activated before the scan, and passing true below also collects components
		// on inactive descendants.
		InRoot.SetActive(true);
		
		UIProgramData[] pPrograms =  InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == pPrograms || pPrograms.Length < 1)
		{
			return ;
		}
		
		for(int i = 0; i < pPrograms.Length; ++i)
		{
			UIProgramData pProgram = pPrograms[i];
			if(false == (null == pProgram.ExportData || pProgram.ExportData.Length <= 0))
			{
				for(int j = 0; j < pProgram.ExportData.Length; ++j)
				{
					UIExportData data = pProgram.ExportData[j];
					if(null == data)
					{
						continue;
					}
					if(itemIcon_J_Name == data.VariableName)
					{
						// The 'as' cast yields null if the exported component is not a UITexture,
						// so the getter then falls back to the default. A later export with the
						// same name overwrites an earlier one.
						this._itemIcon_J = data.UIComponent as UITexture;
					}
					else if(jewelryBoxItemGO_Name == data.VariableName)
					{
						// Binds the object carrying the UIProgramData itself, not its exported
						// component.
						this._jewelryBoxItemGO = pProgram.gameObject;
					}
					else if(nameLabel_Name == data.VariableName)
					{
						this._nameLabel = data.UIComponent as UILabel;
					}
				}
			}
		}
		// Reached only when the scan ran, because the early returns above skip it. If no icon was
		// matched, IconDisplay receives the default texture.
		IconDisplay.Init(itemIcon_J);
	}
	
	public void Delete()
	{
		IconDisplay.Delete();

		if(null != jewelryBoxItemGO)
		{
			// Never destroys the shared default object. With nothing bound, the getter returns the
			// default, so this check fails and nothing is deleted.
			if(DefaultUIData.GetDefaultObject() != jewelryBoxItemGO)
			{
				GameObject.DestroyImmediate(jewelryBoxItemGO);
			}
		}
	}
	
	public bool itemIcon_J_Active
	{
		get
		{
			return (null != itemIcon_J && itemIcon_J.gameObject.activeSelf);
		}
		set
		{
			if(null != itemIcon_J)
			{
				itemIcon_J.gameObject.SetActive(value);
			}
		}
	}
	
	public bool itemIcon_J_enabled
	{
		get
		{
			return (null != itemIcon_J && itemIcon_J.enabled);
		}
		set
		{
			if(null != itemIcon_J)
			{
				itemIcon_J.enabled = value;
			}
		}
	}
	
	public Texture itemIcon_J_mainTexture
	{
		get
		{
			if(null != itemIcon_J)
			{
				return itemIcon_J.mainTexture;
			}
			return null;
		}
		set
		{
			if(null != itemIcon_J)
			{
				itemIcon_J.mainTexture = value;
			}
		}
	}
	
	public Texture itemIcon_J_mainTextureAlpha
	{
		get
		{
			if(null != itemIcon_J)
			{
				return itemIcon_J.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if(null != itemIcon_J)
			{
				itemIcon_J.mainTextureAlpha = value;
			}
		}
	}
	
	public bool jewelryBoxItemGO_Active
	{
		get
		{
			return (null != jewelryBoxItemGO && jewelryBoxItemGO.activeSelf);
		}
		set
		{
			if(null != jewelryBoxItemGO)
			{
				jewelryBoxItemGO.SetActive(value);
			}
		}
	}
	
	public bool nameLabel_Active
	{
		get
		{
			return (null != nameLabel && nameLabel.gameObject.activeSelf);
		}
		set
		{
			if(null != nameLabel)
			{
				nameLabel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool nameLabel_enabled
	{
		get
		{
			return (null != nameLabel && nameLabel.enabled);
		}
		set
		{
			if(null != nameLabel)
			{
				nameLabel.enabled = value;
			}
		}
	}
	
	public string nameLabel_Text
	{
		get
		{
			if(null != nameLabel)
			{
				return nameLabel.text;
			}
			// Reads as an empty string without a label, and writes are then ignored.
			return string.Empty;
		}
		set
		{
			if(null != nameLabel)
			{
				nameLabel.text = value;
			}
		}
	}
	
	public int nameLabel_MsgId
	{
		get
		{
			if(null != nameLabel)
			{
				return nameLabel.MsgId;
			}
			// Reads as 0 when no label is available.
			return 0;
		}
		set
		{
			if(null != nameLabel)
			{
				nameLabel.MsgId = value;
			}
		}
	}
}
