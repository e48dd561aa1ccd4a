/*
 * Binds the named UI pieces under a root object to typed fields and wraps them in properties that
 * check for null. Init searches the root's children for UIProgramData export entries and keeps
 * each one whose VariableName matches one of four fixed names. Until a field is bound, its getter
 * falls back to a shared object from DefaultUIData. InitData binds first and then fills the
 * sprites from an InGameExpression. Delete destroys the bound item object unless it is that shared
 * default.
 */
using System;
using UnityEngine;

public class MotionItemUIData
{
	string MotionBG_Name = "MotionBG";
	UISlicedSprite _MotionBG;
	public UISlicedSprite MotionBG
	{
		get
		{
			// When Init has bound nothing, the shared default is stored, so the same placeholder
			// is returned on every later read.
			if (null == _MotionBG)
			{
				_MotionBG = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _MotionBG;
		}
	}

	string MotionItem_Name = "MotionItem";
	MonoToScriptNoParamEvent _MotionItem;
	public MonoToScriptNoParamEvent MotionItem
	{
		get
		{
			if (null == _MotionItem)
			{
				_MotionItem = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _MotionItem;
		}
	}

	string MotionItemMark_Name = "MotionItemMark";
	UIFilledSprite _MotionItemMark;
	public UIFilledSprite MotionItemMark
	{
		get
		{
			if (null == _MotionItemMark)
			{
				_MotionItemMark = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _MotionItemMark;
		}
	}

	string MotionItemObj_Name = "MotionItemObj";
	GameObject _MotionItemObj;
	public GameObject MotionItemObj
	{
		get
		{
			if (null == _MotionItemObj)
			{
				_MotionItemObj = DefaultUIData.GetDefaultObject();
			}
			return _MotionItemObj;
		}
	}

	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		// The root is made active as a side effect; the true argument also searches components on
		// inactive children.
		InRoot.SetActive(true);
		var programData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (programData == null || programData.Length < 1)
		{
			return;
		}
		for (int i = 0; i < programData.Length; i++)
		{
			var data = programData[i];
			if (data.ExportData == null || data.ExportData.Length <= 0)
			{
			    continue;
			}
			for (int j = 0; j < data.ExportData.Length; j++)
			{
				var UIData = data.ExportData[j];
				if (UIData == null)
				{
					continue;
				}


				// A later entry with the same name overwrites an earlier one, and a component of
				// another type makes the cast yield null, which the getter then replaces with the
				// default.
				if (MotionBG_Name == UIData.VariableName)
				{
					_MotionBG = UIData.UIComponent as UISlicedSprite;
				}
				else if (MotionItem_Name == UIData.VariableName)
				{
					_MotionItem = UIData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (MotionItemMark_Name == UIData.VariableName)
				{
					_MotionItemMark = UIData.UIComponent as UIFilledSprite;
				}
				else if (MotionItemObj_Name == UIData.VariableName)
				{
					// This stores the GameObject that holds the UIProgramData, not the exported
					// component.
					_MotionItemObj = data.gameObject;
				}
				
			}
		}
	}

	public void Delete()
	{
		// The getter returns the shared default when nothing was bound; without this check Delete
		// would destroy that shared placeholder.
		if (null != MotionItemObj && DefaultUIData.GetDefaultObject() != MotionItemObj)
		{
			UnityEngine.Object.DestroyImmediate(MotionItemObj);
		}
	}
	public bool MotionBG_Active
	{
		// activeSelf reports this object's own flag, so the result can be true while a parent is
		// inactive.
		get { return (null != MotionBG && MotionBG.gameObject.activeSelf); }
		set {
			if (null != MotionBG)
			{
				MotionBG.gameObject.SetActive(value);
			}
		}
	}

	public bool MotionBG_enabled
	{
		get { return (null != MotionBG && MotionBG.enabled); }
		set {
			if (null != MotionBG)
			{
				MotionBG.enabled = value;
			}
		}
	}

	public string MotionBG_spriteName
	{
		get {
			if (null != MotionBG)
			{
				return MotionBG.spriteName;
			}
			// An empty string means the sprite is absent, as seen through the getter.
			return string.Empty;
		}
		set {
			if (null != MotionBG)
			{
				MotionBG.spriteName = value;
			}
		}
	}
	public bool MotionItem_Active
	{
		get { return (null != MotionItem && MotionItem.gameObject.activeSelf); }
		set {
			if (null != MotionItem)
			{
				MotionItem.gameObject.SetActive(value);
			}
		}
	}

	public bool MotionItem_enabled
	{
		get { return (null != MotionItem && MotionItem.enabled); }
		set {
			if (null != MotionItem)
			{
				MotionItem.enabled = value;
			}
		}
	}
	public bool MotionItemMark_Active
	{
		get { return (null != MotionItemMark && MotionItemMark.gameObject.activeSelf); }
		set {
			if (null != MotionItemMark)
			{
				MotionItemMark.gameObject.SetActive(value);
			}
		}
	}

	public bool MotionItemMark_enabled
	{
		get { return (null != MotionItemMark && MotionItemMark.enabled); }
		set {
			if (null != MotionItemMark)
			{
				MotionItemMark.enabled = value;
			}
		}
	}

	public string MotionItemMark_spriteName
	{
		get {
			if (null != MotionItemMark)
			{
				return MotionItemMark.spriteName;
			}
			return string.Empty;
		}
		set {
			if (null != MotionItemMark)
			{
				MotionItemMark.spriteName = value;
			}
		}
	}

	public float MotionItemMark_fillAmount
	{
		get {
			if (null != MotionItemMark)
			{
				return MotionItemMark.fillAmount;
			}
			// Returns 0 when the sprite is absent, the same value an empty fill would give.
			return 0f;
		}
		set {
			if (null != MotionItemMark)
			{
				MotionItemMark.fillAmount = value;
			}
		}
	}

	public bool MotionItemObj_Active
	{
		get { return (null != MotionItemObj && MotionItemObj.activeSelf); }
		set {
			if (null != MotionItemObj)
			{
				MotionItemObj.SetActive(value);
			}
		}
	}

    public void InitData(GameObject UIRoot, InGameExpression data)
    {
        // Binding happens even when data is null, so the fields are set up before the early
        // return.
        Init(UIRoot);
        if (data==null)
        {
            return;
        }
        // If MotionItem was never bound, the parameter goes to the shared default object.
        MotionItem.SetProgramParam1(data);
        MotionBG_spriteName = data.ExpressionSprite;
        MotionItemMark_spriteName = data.ExpressionSprite;
        // Both sprites get the same name, and the mark starts hidden.
        MotionItemMark_Active = false;
    }
}
