/*
 * Binds named UI elements found under a root GameObject to typed fields, then exposes each element
 * through wrappers that tolerate a missing element. Init has to run first. It activates the root
 * and walks every UIProgramData beneath it, including inactive ones. For each UIExportData it
 * compares the VariableName against the constant names and stores either the exported component
 * or, for plain GameObject entries, the GameObject that carries the UIProgramData. Any element
 * that Init does not bind falls back to DefaultUIData.GetDefaultObject on first read. IconDisplay
 * receives the icon texture at the end of Init and is released in Delete, which also destroys
 * bagItemGO unless that is the shared default object.
 */
using UnityEngine;

public class BadgeBagItemCopy_UIData {
    /// <summary>
    /// IconDisplay is created with the instance but only set up by Init and torn down by Delete.
    /// The constant is the exact string Init compares against VariableName.
    /// </summary>
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();const string bagBadgeClickEvt_Name = "bagBadgeClickEvt";
	/// <summary>
	/// This stays null until Init binds a matching export or the getter installs the default.
	/// </summary>
	MonoToScriptNoParamEvent _bagBadgeClickEvt;
	public MonoToScriptNoParamEvent bagBadgeClickEvt
	{
		get
		{
			if (null == _bagBadgeClickEvt)
			{
				// When Init did not bind this element, the default object is cached here, so later
				// reads skip the lookup. A later Init that finds the element overwrites it.
				_bagBadgeClickEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _bagBadgeClickEvt;
		}
	}
	public bool bagBadgeClickEvt_Active
	{
		get
		{
		    // This checks activeSelf, the object's own flag, so it can be true while a parent is
		    // inactive. It is false when the element is null.
		    return (null != bagBadgeClickEvt && bagBadgeClickEvt.gameObject.activeSelf);
		}
		set
		{
		    // When the element is null, the setter silently does nothing.
		    if (null != bagBadgeClickEvt){
		    	bagBadgeClickEvt.gameObject.SetActive(value);
		    }
		}
	}
	public bool bagBadgeClickEvt_enabled
	{
		get{
		    // Unlike _Active, this toggles only the component, and its GameObject keeps its own
		    // active state.
		    return (null != bagBadgeClickEvt && bagBadgeClickEvt.enabled);
		}
		set{
		    if (null != bagBadgeClickEvt){
		    	bagBadgeClickEvt.enabled = value;
		    }
		}
	}

	
	
	
	/// <summary>
	/// Matching uses string equality, so a name that differs in case or spelling is never bound and
	/// the default is used instead.
	/// </summary>
	const string bagBadgeItem_UIStateContent_Name = "bagBadgeItem_UIStateContent";
	UIStateContents _bagBadgeItem_UIStateContent;
	public UIStateContents bagBadgeItem_UIStateContent
	{
		get
		{
			if (null == _bagBadgeItem_UIStateContent)
			{
				_bagBadgeItem_UIStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _bagBadgeItem_UIStateContent;
		}
	}
	public bool bagBadgeItem_UIStateContent_Active
	{
		get
		{
		    return (null != bagBadgeItem_UIStateContent && bagBadgeItem_UIStateContent.gameObject.activeSelf);
		}
		set
		{
		    if (null != bagBadgeItem_UIStateContent){
		    	bagBadgeItem_UIStateContent.gameObject.SetActive(value);
		    }
		}
	}
	public bool bagBadgeItem_UIStateContent_enabled
	{
		get{
		    return (null != bagBadgeItem_UIStateContent && bagBadgeItem_UIStateContent.enabled);
		}
		set{
		    if (null != bagBadgeItem_UIStateContent){
		    	bagBadgeItem_UIStateContent.enabled = value;
		    }
		}
	}

	
	
	
	const string bagBadgepressEvt_Name = "bagBadgepressEvt";
	MonoToScriptNoParamEvent _bagBadgepressEvt;
	public MonoToScriptNoParamEvent bagBadgepressEvt
	{
		get
		{
			if (null == _bagBadgepressEvt)
			{
				_bagBadgepressEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _bagBadgepressEvt;
		}
	}
	public bool bagBadgepressEvt_Active
	{
		get
		{
		    return (null != bagBadgepressEvt && bagBadgepressEvt.gameObject.activeSelf);
		}
		set
		{
		    if (null != bagBadgepressEvt){
		    	bagBadgepressEvt.gameObject.SetActive(value);
		    }
		}
	}
	public bool bagBadgepressEvt_enabled
	{
		get{
		    return (null != bagBadgepressEvt && bagBadgepressEvt.enabled);
		}
		set{
		    if (null != bagBadgepressEvt){
		    	bagBadgepressEvt.enabled = value;
		    }
		}
	}

	
	
	
	const string bagItemGO_Name = "bagItemGO";
	GameObject _bagItemGO;
	public GameObject bagItemGO
	{
		get
		{
			if (null == _bagItemGO)
			{
				// GameObject entries fall back through the non-generic GetDefaultObject. Delete
				// compares against this same call so it never destroys the shared default.
				_bagItemGO = DefaultUIData.GetDefaultObject();
			}
			return _bagItemGO;
		}
	}
	public bool bagItemGO_Active
	{
		get
		{
		    return (null != bagItemGO && bagItemGO.activeSelf);
		}
		set
		{
		    if (null != bagItemGO){
		    	bagItemGO.SetActive(value);
		    }
		}
	}

	
	
	
	const string icon_bagItem_Name = "icon_bagItem";
	UITexture _icon_bagItem;
	public UITexture icon_bagItem
	{
		get
		{
			if (null == _icon_bagItem)
			{
				_icon_bagItem = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _icon_bagItem;
		}
	}
	public bool icon_bagItem_Active
	{
		get
		{
		    return (null != icon_bagItem && icon_bagItem.gameObject.activeSelf);
		}
		set
		{
		    if (null != icon_bagItem){
		    	icon_bagItem.gameObject.SetActive(value);
		    }
		}
	}
	public bool icon_bagItem_enabled
	{
		get{
		    return (null != icon_bagItem && icon_bagItem.enabled);
		}
		set{
		    if (null != icon_bagItem){
		    	icon_bagItem.enabled = value;
		    }
		}
	}

	public Texture icon_bagItem_mainTexture
	{
		get{
		    if (null != icon_bagItem){
		    	return icon_bagItem.mainTexture;
		    }
			// When there is no texture element, this returns null and the setter discards the
			// value.
			return null;
		}
		set{
		    if (null != icon_bagItem){
		    	icon_bagItem.mainTexture = value;
		    }
		}
	}
	public Texture icon_bagItem_mainTextureAlpha
	{
		get{
		    if (null != icon_bagItem){
		    	return icon_bagItem.mainTextureAlpha;
		    }
			return null;
		}
		set{
		    if (null != icon_bagItem){
		    	icon_bagItem.mainTextureAlpha = value;
		    }
		}
	}
	
	
	const string lock_bagItem_Name = "lock_bagItem";
	GameObject _lock_bagItem;
	public GameObject lock_bagItem
	{
		get
		{
			if (null == _lock_bagItem)
			{
				_lock_bagItem = DefaultUIData.GetDefaultObject();
			}
			return _lock_bagItem;
		}
	}
	public bool lock_bagItem_Active
	{
		get
		{
		    return (null != lock_bagItem && lock_bagItem.activeSelf);
		}
		set
		{
		    if (null != lock_bagItem){
		    	lock_bagItem.SetActive(value);
		    }
		}
	}

	
	
	
	const string name_bagItem_Name = "name_bagItem";
	UILabel _name_bagItem;
	public UILabel name_bagItem
	{
		get
		{
			if (null == _name_bagItem)
			{
				_name_bagItem = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _name_bagItem;
		}
	}
	public bool name_bagItem_Active
	{
		get
		{
		    return (null != name_bagItem && name_bagItem.gameObject.activeSelf);
		}
		set
		{
		    if (null != name_bagItem){
		    	name_bagItem.gameObject.SetActive(value);
		    }
		}
	}
	public bool name_bagItem_enabled
	{
		get{
		    return (null != name_bagItem && name_bagItem.enabled);
		}
		set{
		    if (null != name_bagItem){
		    	name_bagItem.enabled = value;
		    }
		}
	}

	public string name_bagItem_Text
	{
		get{
		    if (null != name_bagItem){
		    	return name_bagItem.text;
		    }
			// When there is no label, this returns an empty string rather than null, so callers
			// can compare it without a null check.
			return string.Empty;
		}
		set{
		    if (null != name_bagItem){
		    	name_bagItem.text = value;
		    }
		}
	}
	public int name_bagItem_MsgId
	{
		get{
		    if (null != name_bagItem){
		    	return name_bagItem.MsgId;
		    }
			// When there is no label, this reads as 0 and writes are dropped.
			return 0;
		}
		set{
		    if (null != name_bagItem){
		    	name_bagItem.MsgId = value;
		    }
		}
	}
	
	
	const string newTag_Name = "newTag";
	GameObject _newTag;
	public GameObject newTag
	{
		get
		{
			if (null == _newTag)
			{
				_newTag = DefaultUIData.GetDefaultObject();
			}
			return _newTag;
		}
	}
	public bool newTag_Active
	{
		get
		{
		    return (null != newTag && newTag.activeSelf);
		}
		set
		{
		    if (null != newTag){
		    	newTag.SetActive(value);
		    }
		}
	}

	
	
	
	/// <summary>
	/// A null root returns at once, so no field is bound and IconDisplay is never initialised.
	/// </summary>
	public void Init(GameObject InRoot){
		if(null == InRoot)
		{
		    return;
		}
		// The root is left active from here on, even if Init returns early below.
		InRoot.SetActive(true);
		UIProgramData[] ProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found, Init returns before IconDisplay.Init is called.
		if(null == ProgramData || ProgramData.Length < 1)
		{
		    return;
		}
		for(int i = 0, Max = ProgramData.Length; i < Max; ++i)
		{
		    UIProgramData v = ProgramData[i];
		    // Holders with a null or empty ExportData array contribute nothing.
		    if(null != v && null != v.ExportData && v.ExportData.Length > 0)
		    {
		        for(int j = 0, max = v.ExportData.Length; j < max; ++j)
		        {
		            UIExportData data = v.ExportData[j];
		            if (null == data)
		            {
		                continue;
		            }
                    else if (bagBadgeClickEvt_Name == data.VariableName)
			        {
				        // The "as" cast yields null on a type mismatch, which leaves the field
				        // null so the getter falls back to the default. When two entries share a
				        // name, the later one wins; for example, two "newTag" entries keep the
				        // second holder's GameObject.
				        _bagBadgeClickEvt = data.UIComponent as MonoToScriptNoParamEvent;
			        }
			        else if (bagBadgeItem_UIStateContent_Name == data.VariableName)
			        {
				        _bagBadgeItem_UIStateContent = data.UIComponent as UIStateContents;
			        }
			        else if (bagBadgepressEvt_Name == data.VariableName)
			        {
				        _bagBadgepressEvt = data.UIComponent as MonoToScriptNoParamEvent;
			        }
			        else if (bagItemGO_Name == data.VariableName)
			        {
				        // GameObject entries store the GameObject that holds the UIProgramData and
				        // ignore data.UIComponent.
				        _bagItemGO = v.gameObject;
			        }
			        else if (icon_bagItem_Name == data.VariableName)
			        {
				        _icon_bagItem = data.UIComponent as UITexture;
			        }
			        else if (lock_bagItem_Name == data.VariableName)
			        {
				        _lock_bagItem = v.gameObject;
			        }
			        else if (name_bagItem_Name == data.VariableName)
			        {
				        _name_bagItem = data.UIComponent as UILabel;
			        }
			        else if (newTag_Name == data.VariableName)
			        {
				        _newTag = v.gameObject;
			        }
			    }
			}
		}
		// Runs after the scan, even when no icon was found, so IconDisplay receives either the
		// bound texture or the default one.
		IconDisplay.Init(icon_bagItem);
	}

	
	/// <summary>
	/// Only bagItemGO is destroyed here, and the other bound elements are left as they are.
	/// </summary>
	public void Delete(){
		IconDisplay.Delete();
		// Reading bagItemGO when it is unbound installs the default, which then matches and is
		// skipped. After DestroyImmediate, Unity's overloaded null check treats the field as null,
		// so the next read reinstalls the default.
		if (null != bagItemGO && DefaultUIData.GetDefaultObject() != bagItemGO)
		{
			UnityEngine.Object.DestroyImmediate(bagItemGO);
		}
	}
}
