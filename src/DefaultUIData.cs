/*
 * Creates and caches hidden placeholder UI objects, so that UI data classes can hand back a usable
 * object when a named element was not bound. One shared empty GameObject serves plain object
 * requests, and one GameObject per component type serves typed requests. Each placeholder is
 * parented under the 2D UI root, scaled to zero and deactivated. The caches are static, so every
 * caller shares the same placeholders.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class DefaultUIData
{
    /// <summary>
    /// Keyed by component type. An entry whose component has been destroyed compares equal to null
    /// and is replaced on the next request.
    /// </summary>
    private static Dictionary<Type, Component> m_DefaultComponentMap = new Dictionary<Type, Component>();
	private static GameObject  m_DefaultObject = null;  

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static GameObject GetDefaultObject()
    {
        // Unity's null comparison is also true after the cached object has been destroyed, so a
        // fresh placeholder is built then.
        if (null == m_DefaultObject)
        {
            m_DefaultObject = new GameObject();
            Transform Trans = m_DefaultObject.transform;
            m_DefaultObject.name = "DefaultUIObject";
            m_DefaultObject.layer = GlobalFunction.GetLayer("UI2DLayer");
            Trans.parent = GUIBase.Get2DUIRootTrans();
            	
            Trans.localPosition = Vector3.zero;
            // Zero scale together with deactivation keeps the placeholder from being drawn.
            Trans.localScale = Vector3.zero;
            
            m_DefaultObject.SetActive(false);
        }
        return m_DefaultObject;
    }// end GetDefaultObject

    // The bound object, or the shared placeholder when the name was never bound.
    public static GameObject GetDefaultObject(GameObject Obj)
    {
        return null != Obj ? Obj : GetDefaultObject();
    }

    public static T GetDefaultObject<T>(T Com) where T : Component
    {
        return null != Com ? Com : GetDefaultObject<T>();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static T GetDefaultObject<T>() where T : Component
    {
		Type DataType = typeof(T);
		if(m_DefaultComponentMap.ContainsKey(DataType))
		{
			Component Node = m_DefaultComponentMap[DataType];
			if(null != Node)
			{
				return Node as T;	
			}
			else
			{
				// The stale entry is removed first so that the Add below cannot throw on a
				// duplicate key.
				m_DefaultComponentMap.Remove(DataType);
			}
		}
		
		GameObject tmpObj = new GameObject();
		Transform Trans = tmpObj.transform;
		Component Com = tmpObj.AddComponent(DataType);		
		m_DefaultComponentMap.Add(DataType, Com);
		
		tmpObj.layer = GlobalFunction.GetLayer("UI2DLayer");
		tmpObj.name = "DefaultObject_" + DataType.ToString();
		Trans.parent = GUIBase.Get2DUIRootTrans();
		
		Trans.localPosition = Vector3.zero;
        Trans.localScale = Vector3.zero;
        
		tmpObj.SetActive(false);
		return (T)Com;
    }// end GetDefaultObject
}
