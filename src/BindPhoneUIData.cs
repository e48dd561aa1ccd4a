/// <summary>
/// Binds the widgets of a phone-binding panel to typed fields by name and exposes them through
/// null-tolerant wrapper properties. Init activates the root, scans every UIProgramData beneath it,
/// and stores each exported component whose VariableName matches one of the four name strings. Any
/// widget left unbound is filled on first read from DefaultUIData.GetDefaultObject. Every wrapper
/// property reads through those lazy getters, so callers can use the wrappers before or after Init
/// without their own null checks.
/// </summary>
public class BindPhoneUIData
{
	/// <summary>
	/// Init assigns this even when the root is null, so after Init(null) it reads null while the
	/// widget fields keep whatever an earlier Init bound.
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;
	
	/// <summary>
	/// Each *_Name string is the exact VariableName an exported component must carry to bind to the
	/// matching field; C# string == compares by value, so case and spelling must agree with the
	/// exported data.
	/// </summary>
	string BindAwardMsg_Name="BindAwardMsg";
	private UILabel _BindAwardMsg;
	public UILabel BindAwardMsg
	{
		// If Init found no match, or the match failed the cast, the first read fills the field
		// from DefaultUIData.GetDefaultObject; a later Init that does match still overwrites it.
		get{ if( null == _BindAwardMsg ) {_BindAwardMsg=DefaultUIData.GetDefaultObject<UILabel>();} return _BindAwardMsg; }
	}
	
	string CodePhoneBtnStatus_Name="CodePhoneBtnStatus";
	private UIFilledSprite _CodePhoneBtnStatus;
	public UIFilledSprite CodePhoneBtnStatus
	{
		get{ if( null == _CodePhoneBtnStatus ) {_CodePhoneBtnStatus=DefaultUIData.GetDefaultObject<UIFilledSprite>();} return _CodePhoneBtnStatus; }
	}
	
	string IdentifyNumberLabel_Name="IdentifyNumberLabel";
	private UILabel _IdentifyNumberLabel;
	public UILabel IdentifyNumberLabel
	{
		get{ if( null == _IdentifyNumberLabel ) {_IdentifyNumberLabel=DefaultUIData.GetDefaultObject<UILabel>();} return _IdentifyNumberLabel; }
	}
	
	string PhoneNumberLabel_Name="PhoneNumberLabel";
	private UILabel _PhoneNumberLabel;
	public UILabel PhoneNumberLabel
	{
		get{ if( null == _PhoneNumberLabel ) {_PhoneNumberLabel=DefaultUIData.GetDefaultObject<UILabel>();} return _PhoneNumberLabel; }
	}

	/// <summary>
	/// Can be called again on another root: fields matched there are replaced, while fields not
	/// matched keep their previous component or default.
	/// </summary>
	public void Init( UnityEngine.GameObject InRoot)
	{
		ObjectRoot=InRoot ;
		if( null == InRoot )
		{
	        return ;
		}
		// The root is activated before the scan, and the search passes true so components on
		// inactive children are found too.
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
				// After a hit, continue skips the remaining name checks; if two exports share a
				// name, the one scanned later wins, e.g. a second PhoneNumberLabel export in a
				// later UIProgramData replaces the first.
				if( BindAwardMsg_Name == mExport.VariableName)
				{
					// The as cast yields null when the exported component has another type; the
					// property getter then substitutes the default object.
					_BindAwardMsg=mExport.UIComponent as UILabel ;
					continue ;
				}
				if( CodePhoneBtnStatus_Name == mExport.VariableName)
				{
					_CodePhoneBtnStatus=mExport.UIComponent as UIFilledSprite ;
					continue ;
				}
				if( IdentifyNumberLabel_Name == mExport.VariableName)
				{
					_IdentifyNumberLabel=mExport.UIComponent as UILabel ;
					continue ;
				}
				if( PhoneNumberLabel_Name == mExport.VariableName)
				{
					_PhoneNumberLabel=mExport.UIComponent as UILabel ;
					continue ;
				}
			}
		}
	}
	/// <summary>
	/// The wrappers all go through the lazy properties, so their null checks only matter when the
	/// default object is null; then setters do nothing and getters return false, an empty string or
	/// 0.
	/// </summary>
	public bool BindAwardMsg_Active
	{
		set
		{
			if( null != BindAwardMsg ) { BindAwardMsg.gameObject.SetActive( value ) ; }
		}
		// activeSelf reports only this object's own flag, so it can be true while a parent is
		// inactive.
		get{ if( null != BindAwardMsg ) {return BindAwardMsg.gameObject.activeSelf;} return false ; }
	}
	/// <summary>
	/// Toggles just the component; the GameObject keeps its active state, unlike the _Active
	/// setter.
	/// </summary>
	public bool BindAwardMsg_enabled
	{
		set
		{
			if( null != BindAwardMsg ) { BindAwardMsg.enabled = value ; }
		}
		get{ if( null != BindAwardMsg ) {return BindAwardMsg.enabled;} return false ; }
	}
	public string  BindAwardMsg_Text
	{
		set
		{
			if( null != BindAwardMsg ) { BindAwardMsg.text = value ; }
		}
		get{ if( null != BindAwardMsg ) {return BindAwardMsg.text;} return string.Empty ; }
	}
	public int  BindAwardMsg_MsgId
	{
		set
		{
			if( null != BindAwardMsg ) { BindAwardMsg.MsgId = value ; }
		}
		get{ if( null != BindAwardMsg ) {return BindAwardMsg.MsgId;} return 0 ; }
	}
	public bool CodePhoneBtnStatus_Active
	{
		set
		{
			if( null != CodePhoneBtnStatus ) { CodePhoneBtnStatus.gameObject.SetActive( value ) ; }
		}
		get{ if( null != CodePhoneBtnStatus ) {return CodePhoneBtnStatus.gameObject.activeSelf;} return false ; }
	}
	public bool CodePhoneBtnStatus_enabled
	{
		set
		{
			if( null != CodePhoneBtnStatus ) { CodePhoneBtnStatus.enabled = value ; }
		}
		get{ if( null != CodePhoneBtnStatus ) {return CodePhoneBtnStatus.enabled;} return false ; }
	}
	public string  CodePhoneBtnStatus_spriteName
	{
		set
		{
			if( null != CodePhoneBtnStatus ) { CodePhoneBtnStatus.spriteName = value ; }
		}
		get{ if( null != CodePhoneBtnStatus ) {return CodePhoneBtnStatus.spriteName;} return string.Empty ; }
	}
	/// <summary>
	/// The value is passed straight through; no clamping or validation happens here.
	/// </summary>
	public float  CodePhoneBtnStatus_fillAmount
	{
		set
		{
			if( null != CodePhoneBtnStatus ) { CodePhoneBtnStatus.fillAmount = value ; }
		}
		get{ if( null != CodePhoneBtnStatus ) {return CodePhoneBtnStatus.fillAmount;} return 0.0f ; }
	}
	public bool IdentifyNumberLabel_Active
	{
		set
		{
			if( null != IdentifyNumberLabel ) { IdentifyNumberLabel.gameObject.SetActive( value ) ; }
		}
		get{ if( null != IdentifyNumberLabel ) {return IdentifyNumberLabel.gameObject.activeSelf;} return false ; }
	}
	public bool IdentifyNumberLabel_enabled
	{
		set
		{
			if( null != IdentifyNumberLabel ) { IdentifyNumberLabel.enabled = value ; }
		}
		get{ if( null != IdentifyNumberLabel ) {return IdentifyNumberLabel.enabled;} return false ; }
	}
	public string  IdentifyNumberLabel_Text
	{
		set
		{
			if( null != IdentifyNumberLabel ) { IdentifyNumberLabel.text = value ; }
		}
		get{ if( null != IdentifyNumberLabel ) {return IdentifyNumberLabel.text;} return string.Empty ; }
	}
	public int  IdentifyNumberLabel_MsgId
	{
		set
		{
			if( null != IdentifyNumberLabel ) { IdentifyNumberLabel.MsgId = value ; }
		}
		get{ if( null != IdentifyNumberLabel ) {return IdentifyNumberLabel.MsgId;} return 0 ; }
	}
	public bool PhoneNumberLabel_Active
	{
		set
		{
			if( null != PhoneNumberLabel ) { PhoneNumberLabel.gameObject.SetActive( value ) ; }
		}
		get{ if( null != PhoneNumberLabel ) {return PhoneNumberLabel.gameObject.activeSelf;} return false ; }
	}
	public bool PhoneNumberLabel_enabled
	{
		set
		{
			if( null != PhoneNumberLabel ) { PhoneNumberLabel.enabled = value ; }
		}
		get{ if( null != PhoneNumberLabel ) {return PhoneNumberLabel.enabled;} return false ; }
	}
	public string  PhoneNumberLabel_Text
	{
		set
		{
			if( null != PhoneNumberLabel ) { PhoneNumberLabel.text = value ; }
		}
		get{ if( null != PhoneNumberLabel ) {return PhoneNumberLabel.text;} return string.Empty ; }
	}
	public int  PhoneNumberLabel_MsgId
	{
		set
		{
			if( null != PhoneNumberLabel ) { PhoneNumberLabel.MsgId = value ; }
		}
		get{ if( null != PhoneNumberLabel ) {return PhoneNumberLabel.MsgId;} return 0 ; }
	}

}
