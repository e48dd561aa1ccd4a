/*
 * Wraps one result label in a UI hierarchy. Init activates the given root and searches every
 * UIProgramData below it, inactive children included, for an export whose VariableName is
 * "ResultValue". The ResultValue getter falls back to DefaultUIData's default UILabel when nothing
 * was bound, and the Active, enabled and Text wrappers all go through that getter.
 */
using UnityEngine;

public class PlayerInputResultData
{
	public GameObject ObjectRoot;
	private	UILabel	_ResultValue = null;
	private string ResultValue_Name = "ResultValue";


	public UILabel ResultValue
	{
		get
		{
			if( null == _ResultValue )
			{
				_ResultValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			
			return _ResultValue;
		}
	}


	public void Init( GameObject InRoot )
	{
		ObjectRoot = InRoot;
		
		// A null root clears ObjectRoot but keeps any label bound by an earlier call.
		if( null == InRoot )	return;
		
		InRoot.SetActive( true ); 
			
		UIProgramData[] UIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);	
		if( null == UIProgramDatas || UIProgramDatas.Length < 1 )	return;
		for( int n = 0; n < UIProgramDatas.Length; n++ )
		{
			UIProgramData tProgramData = UIProgramDatas[n];
			
			if( tProgramData.ExportData == null || tProgramData.ExportData.Length <= 0 )	continue;
			
			for( int i = 0; i < tProgramData.ExportData.Length; i++ )
			{
				UIExportData tExportData = tProgramData.ExportData[i];
				if( null == tExportData )	continue;
				
				if( ResultValue_Name == tExportData.VariableName )
				{
					// A later match overwrites an earlier one; a component that is not a UILabel
					// stores null, so the getter falls back to the default.
					_ResultValue = tExportData.UIComponent as UILabel;
				}
			}
		}
	}	
	
	public bool ResultValue_Active
	{
		get
		{
			return( null != ResultValue && ResultValue.gameObject.activeSelf );
		}
		
		set
		{
			if( null != ResultValue )
			{
				ResultValue.gameObject.SetActive( value );
			}
		}	
	}
	
	
	public bool ResultValue_enabled
	{
		get
		{
			return( null != ResultValue && ResultValue.enabled );
		}
		
		set
		{
			if( null != ResultValue )
			{
				ResultValue.enabled = value;
			}
		}	
	}	
	
	public string ResultValue_Text
	{
		get
		{
			if( null != ResultValue )
			{
				return ResultValue.text;
			}
			
			return string.Empty;
		}
		
		set
		{
			if( null != ResultValue )
			{
				ResultValue.text = value;
			}
		}
	}

}
