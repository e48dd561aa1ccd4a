/*
 * Binds a jewelry box page object and six numbered position objects by matching exported variable
 * names under a given root, then exposes null-guarded activation toggles for each. Every binding
 * stores the GameObject that carries the matching UIProgramData, not an exported component. Until
 * Init matches a name, each getter caches and returns the shared object from DefaultUIData, so
 * toggling an unbound slot acts on that default object. Delete destroys only the page object, not
 * the position objects.
 */
using UnityEngine;

public class JewelryBoxPageCopy_UIData
{
	/// <summary>
	/// These names are compared by exact, case-sensitive string equality against each export's
	/// VariableName.
	/// </summary>
	private string pageCopy_J_Name = "pageCopy_J";
	private GameObject _pageCopy_J;
	private string pos1_Name = "pos1";
	private GameObject _pos1;
	private string pos2_Name = "pos2";
	private GameObject _pos2;
	private string pos3_Name = "pos3";
	private GameObject _pos3;
	private string pos4_Name = "pos4";
	private GameObject _pos4;
	private string pos5_Name = "pos5";
	private GameObject _pos5;
	private string pos6_Name = "pos6";
	private GameObject _pos6;
	
	public GameObject pageCopy_J
	{
		get
		{
			if(null == _pageCopy_J)
			{
				// The default is cached, so later reads return it until Init assigns a real
				// object.
				_pageCopy_J = DefaultUIData.GetDefaultObject();
			}
			return _pageCopy_J;
		}
	}
	
	public GameObject pos1
	{
		get
		{
			if(null == _pos1)
			{
				_pos1 = DefaultUIData.GetDefaultObject();
			}
			return _pos1;
		}
	}
	
	public GameObject pos2
	{
		get
		{
			if(null == _pos2)
			{
				_pos2 = DefaultUIData.GetDefaultObject();
			}
			return _pos2;
		}
	}
	
	public GameObject pos3
	{
		get
		{
			if(null == _pos3)
			{
				_pos3 = DefaultUIData.GetDefaultObject();
			}
			return _pos3;
		}
	}
	
	public GameObject pos4
	{
		get
		{
			if(null == _pos4)
			{
				_pos4 = DefaultUIData.GetDefaultObject();
			}
			return _pos4;
		}
	}
	
	public GameObject pos5
	{
		get
		{
			if(null == _pos5)
			{
				_pos5 = DefaultUIData.GetDefaultObject();
			}
			return _pos5;
		}
	}
	
	public GameObject pos6
	{
		get
		{
			if(null == _pos6)
			{
				_pos6 = DefaultUIData.GetDefaultObject();
			}
			return _pos6;
		}
	}
	
	
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
		{
			return ;
		}
		
		// The root is activated first, and the true argument below still finds inactive children,
		// so position objects hidden under the root are bound too.
		InRoot.SetActive(true);
		
		UIProgramData[] pPrograms =  InRoot.GetComponentsInChildren<UIProgramData>(true);
		// If no programs are found, every slot stays on its default object.
		if(null == pPrograms || pPrograms.Length < 1)
		{
			return ;
		}
		
		for(int i = 0; i < pPrograms.Length; ++i)
		{
			UIProgramData pProgram = pPrograms[i];
			// Programs with null or empty export lists are skipped. A program exporting several
			// names, for example both pos1 and pos2, binds the same GameObject to both slots.
			if(false == (null == pProgram.ExportData || pProgram.ExportData.Length <= 0))
			{
				for(int j = 0; j < pProgram.ExportData.Length; ++j)
				{
					UIExportData data = pProgram.ExportData[j];
					if(null == data)
					{
						continue;
					}
					// Each export fills at most one slot. If two programs export the same name,
					// the later one in the returned order wins.
					if(pageCopy_J_Name == data.VariableName)
					{
						this._pageCopy_J = pProgram.gameObject;
					}
					else if(pos1_Name == data.VariableName)
					{
						this._pos1 = pProgram.gameObject;
					}
					else if(pos2_Name == data.VariableName)
					{
						this._pos2 = pProgram.gameObject;
					}
					else if(pos3_Name == data.VariableName)
					{
						this._pos3 = pProgram.gameObject;
					}
					else if(pos4_Name == data.VariableName)
					{
						this._pos4 = pProgram.gameObject;
					}
					else if(pos5_Name == data.VariableName)
					{
						this._pos5 = pProgram.gameObject;
					}
					else if(pos6_Name == data.VariableName)
					{
						this._pos6 = pProgram.gameObject;
					}
				}
			}
		}
	}
	
	public void Delete()
	{
		if(null != pageCopy_J)
		{
			// Guards the shared default object. DestroyImmediate removes the page at once, so it
			// is gone before Delete returns.
			if(DefaultUIData.GetDefaultObject() != pageCopy_J)
			{
				GameObject.DestroyImmediate(pageCopy_J);
			}
		}
	}
	
	public bool pageCopy_J_Active
	{
		get
		{
			return (null != pageCopy_J && pageCopy_J.activeSelf);
		}
		set
		{
			if(null != pageCopy_J)
			{
				pageCopy_J.SetActive(value);
			}
		}
	}
	
	public bool pos1_Active
	{
		get
		{
			// Reports false both when the slot is inactive and when its object is null.
			return (null != pos1 && pos1.activeSelf);
		}
		set
		{
			if(null != pos1)
			{
				pos1.SetActive(value);
			}
		}
	}
	
	public bool pos2_Active
	{
		get
		{
			return (null != pos2 && pos2.activeSelf);
		}
		set
		{
			if(null != pos2)
			{
				pos2.SetActive(value);
			}
		}
	}
	
	public bool pos3_Active
	{
		get
		{
			return (null != pos3 && pos3.activeSelf);
		}
		set
		{
			if(null != pos3)
			{
				pos3.SetActive(value);
			}
		}
	}
	
	public bool pos4_Active
	{
		get
		{
			return (null != pos4 && pos4.activeSelf);
		}
		set
		{
			if(null != pos4)
			{
				pos4.SetActive(value);
			}
		}
	}
	
	public bool pos5_Active
	{
		get
		{
			return (null != pos5 && pos5.activeSelf);
		}
		set
		{
			if(null != pos5)
			{
				pos5.SetActive(value);
			}
		}
	}
	
	public bool pos6_Active
	{
		get
		{
			return (null != pos6 && pos6.activeSelf);
		}
		set
		{
			if(null != pos6)
			{
				pos6.SetActive(value);
			}
		}
	}
}
