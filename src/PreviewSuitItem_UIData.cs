/*
 * Binds one preview-suit item prefab to its selected-state marker, its copied root node and a
 * no-parameter event component, using the same name-matching Init and fallback getters as the
 * guide overlay. Delete destroys the bound root node only when it differs from DefaultUIData's
 * fallback object. The accessors show or hide these objects and enable or disable the event
 * component.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PreviewSuitItem_UIData
{
    /// <summary>
    /// Init matches these names exactly against export VariableName values.
    /// </summary>
    private string goSelectBack_Name = "goSelectBack"; 
    private GameObject _goSelectBack = null; 	// 选中
	public GameObject goSelectBack
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _goSelectBack)
            {
                _goSelectBack = DefaultUIData.GetDefaultObject();
            }
			return _goSelectBack; 
		}
	}
    private string itemCopy_Name = "itemCopy"; 
    private GameObject _itemCopy = null; 	// 根节点 itemCopy
	public GameObject itemCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _itemCopy)
            {
                _itemCopy = DefaultUIData.GetDefaultObject();
            }
			return _itemCopy; 
		}
	}
    private string monoEvent_Name = "monoEvent"; 
    private MonoToScriptNoParamEvent _monoEvent = null; 
	public MonoToScriptNoParamEvent monoEvent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _monoEvent)
            {
                _monoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
			return _monoEvent; 
		}
	}
	
	/// <summary>
	/// This class has no root field, so Init(null) changes nothing. Fields whose names are not
	/// found keep their previous values.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
		if (null == InRoot)
		{
	        return;
		}
		
	    InRoot.SetActive(true);
		
	    UIProgramData[] UIProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
	    if (null == UIProgramDataArray || UIProgramDataArray.Length < 1)
	    {
	        return;
	    }

	    foreach (UIProgramData ChildData in UIProgramDataArray)
	    {
			if (null == ChildData.ExportData || ChildData.ExportData.Length <= 0)
			{
				continue;
			}
			
	        foreach (UIExportData ExportData in ChildData.ExportData)
	        {
	            if (null == ExportData)
	            {
	                continue;
	            }
	            
	            if (goSelectBack_Name == ExportData.VariableName)
	            {
	                _goSelectBack = ChildData.gameObject;
	                continue;
	            }
	            if (itemCopy_Name == ExportData.VariableName)
	            {
	                _itemCopy = ChildData.gameObject;
	                continue;
	            }
	            if (monoEvent_Name == ExportData.VariableName)
	            {
	                // A missing or mistyped component makes 'as' give null, and the getter then
	                // falls back to the default component.
	                _monoEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
	                continue;
	            }
				
	        }
	    }
	}
    #region Function  特殊处理
	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
		// This reads through the getter, so an unbound itemCopy has already been replaced by the
		// fallback object at this point.
		if (null != itemCopy)
		{
	        // Skips destruction when itemCopy is the fallback object itself, for example when Init
	        // never bound it.
	        if (DefaultUIData.GetDefaultObject() != itemCopy)
	        {
	            // DestroyImmediate removes the object at once. The field still holds the
	            // reference, but Unity's == then treats it as null, so the next itemCopy access
	            // returns the fallback. A repeated Delete then hits the guard above, provided
	            // GetDefaultObject returns the same object on each call.
	            UnityEngine.Object.DestroyImmediate(itemCopy);
	        }
		}
	}
    #endregion
    #region Accessor  显示、隐藏访问器
    public bool goSelectBack_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != goSelectBack && goSelectBack.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != goSelectBack)
            {
                goSelectBack.SetActive(value);
            }
        }
    }
    public bool itemCopy_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != itemCopy && itemCopy.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemCopy)
            {
                itemCopy.SetActive(value);
            }
        }
    }
    /// <summary>
    /// _Active switches the GameObject that holds the event component.
    /// </summary>
    public bool monoEvent_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != monoEvent && monoEvent.gameObject.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != monoEvent)
            {
                monoEvent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// _enabled switches only the MonoToScriptNoParamEvent component and leaves its GameObject
    /// active.
    /// </summary>
    public bool monoEvent_enabled
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != monoEvent && monoEvent.enabled); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != monoEvent)
            {
                monoEvent.enabled = value;
            }
        }
    }
    #endregion
}
