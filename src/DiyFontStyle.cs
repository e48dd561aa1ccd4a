/// <summary>
/// Binds a Mono event component and a number label found under a root object to typed fields by
/// name, and wraps their active state, enabled flag, text and MsgId. Init scans every UIProgramData
/// beneath the root, including inactive ones, and stores components whose VariableName matches;
/// unmatched fields fall back lazily to DefaultUIData.GetDefaultObject on first read. All wrappers
/// read through those getters.
/// </summary>
public class DiyFontStyle
{
	string Mono_Name="Mono";
	private MonoToScriptNoParamEvent _Mono;
	public MonoToScriptNoParamEvent Mono
	{
		get{ if( null == _Mono ) {_Mono=DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();} return _Mono; }
	}
	
	string NumberLabel_Name="NumberLabel";
	private UILabel _NumberLabel;
	public UILabel NumberLabel
	{
		get{ if( null == _NumberLabel ) {_NumberLabel=DefaultUIData.GetDefaultObject<UILabel>();} return _NumberLabel; }
	}

	/// <summary>
	/// Unlike a class that keeps its root, this one does not store it; a null root returns before
	/// anything changes.
	/// </summary>
	public void Init( UnityEngine.GameObject InRoot)
	{
		if( null == InRoot )
		{
	        return ;
		}
		InRoot.SetActive(true);
		
		UIProgramData[] mUPD = InRoot.GetComponentsInChildren<UIProgramData>(true) ;
		if( null == mUPD  || mUPD.Length < 1 )
		{
	        return ;
		}
		
		for( int i = 0 ; i < mUPD.Length ; ++i )
		{
			UIProgramData mData = mUPD[i] ;
			if( null == mData.ExportData || mData.ExportData.Length <= 0 )
			{
				continue ;
			}
			for( int j = 0 ; j < mData.ExportData.Length ; ++j )
			{
				UIExportData mExport = mData.ExportData[j] ;
				if( null == mExport )
				{
					continue ;
				}
				// If two exports share a name, the one scanned later overwrites the earlier.
				if( Mono_Name == mExport.VariableName)
				{
					// The as cast gives null for a component of another type, and the Mono getter
					// then substitutes the default object.
					_Mono=mExport.UIComponent as MonoToScriptNoParamEvent ;
					continue ;
				}
				if( NumberLabel_Name == mExport.VariableName)
				{
					_NumberLabel=mExport.UIComponent as UILabel ;
					continue ;
				}
			}
		}
	}
	/// <summary>
	/// Setters are skipped and getters return false, an empty string or 0 only when even the
	/// default object is null.
	/// </summary>
	public bool Mono_Active
	{
		set
		{
			if( null != Mono ) { Mono.gameObject.SetActive( value ) ; }
		}
		get{ if( null != Mono ) {return Mono.gameObject.activeSelf;} return false ; }
	}
	public bool Mono_enabled
	{
		set
		{
			if( null != Mono ) { Mono.enabled = value ; }
		}
		get{ if( null != Mono ) {return Mono.enabled;} return false ; }
	}
	public bool NumberLabel_Active
	{
		set
		{
			if( null != NumberLabel ) { NumberLabel.gameObject.SetActive( value ) ; }
		}
		get{ if( null != NumberLabel ) {return NumberLabel.gameObject.activeSelf;} return false ; }
	}
	public bool NumberLabel_enabled
	{
		set
		{
			if( null != NumberLabel ) { NumberLabel.enabled = value ; }
		}
		get{ if( null != NumberLabel ) {return NumberLabel.enabled;} return false ; }
	}
	public string  NumberLabel_Text
	{
		set
		{
			if( null != NumberLabel ) { NumberLabel.text = value ; }
		}
		get{ if( null != NumberLabel ) {return NumberLabel.text;} return string.Empty ; }
	}
	public int  NumberLabel_MsgId
	{
		set
		{
			if( null != NumberLabel ) { NumberLabel.MsgId = value ; }
		}
		get{ if( null != NumberLabel ) {return NumberLabel.MsgId;} return 0 ; }
	}

}
