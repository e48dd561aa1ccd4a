/*
 * Moves listed objects to preset local positions while this component is enabled and puts them
 * back when it is disabled. Each entry either replaces the whole local position or only its z
 * value.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChangeSpecificGameObjectPosition : MonoBehaviour 
{
	public List<SpecificObjStruct> specificList = new List<SpecificObjStruct>();
	
	void Awake()
	{
	}
		
	void OnEnable()
	{
		if(null != specificList)
		{
			foreach (SpecificObjStruct oneObj in specificList)
			{
				if(null != oneObj)
				{
					oneObj.SetOffset();
				}
			}
		}
	}
	
	void OnDisable()
	{
		if(null != specificList)
		{
			foreach (SpecificObjStruct oneObj in specificList)
			{
				if(null == oneObj)
				{
					continue;
				}
				
				oneObj.SetOldPos();
			}
		}
	}
}
	
	[System.Serializable]
	public class  SpecificObjStruct
	{
		public bool onlyZ;
		public GameObject contObj;
		public Vector3 oldPos;
		public Vector3 offset;
		
		public void SetOffset()
		{
			if(null != contObj)
			{
				// With onlyZ set, x and y keep their current values and only depth changes; for
				// example, (3,4,9) with offset z 1 becomes (3,4,1).
				contObj.transform.localPosition = !onlyZ ? offset : new Vector3(contObj.transform.localPosition.x, contObj.transform.localPosition.y, offset.z);
			}
		}
		
		public void SetOldPos()
		{
			if(null != contObj)
			{
				// oldPos is never captured at enable time; it is whatever value was set on the
				// entry.
				contObj.transform.localPosition = !onlyZ ? oldPos : new Vector3(contObj.transform.localPosition.x, contObj.transform.localPosition.y, oldPos.z);
			}
		}
	}
