/// <summary>
/// Binds named UI elements under a root object to typed fields and exposes null-guarded accessors
/// for them. Init walks every UIProgramData in the root's hierarchy, inactive ones included. It
/// matches each export entry's VariableName against the stored name strings and caches either the
/// entry's owning GameObject or its UILabel component. Any field Init does not bind falls back to
/// DefaultUIData.GetDefaultObject on first access. Call Init before the accessors, or their writes
/// go to that default object; Delete destroys the item object only when it is not the default.
/// </summary>
public class CloseFriendNickNameCopy_UIData
{
	/// <summary>
	/// This string must equal the VariableName in the exported UI data; if it differs, Init leaves
	/// the field unbound and the getter returns the default object.
	/// </summary>
	string applyBtn_cf_Name = "applyBtn_cf";
	UnityEngine.GameObject _applyBtn_cf;
	public UnityEngine.GameObject applyBtn_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
// The field's type is UnityEngine.GameObject, so Unity's overloaded null check also treats a
// destroyed object as null. The default is cached in the field, and a later Init match overwrites
// it.
if(null == _applyBtn_cf){
			_applyBtn_cf = DefaultUIData.GetDefaultObject();
		}
		return _applyBtn_cf;
}
	}
	public bool applyBtn_cf_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
// activeSelf reads only this object's own flag, so this can be true while a parent is inactive.
return (null != applyBtn_cf )  && (applyBtn_cf.activeSelf);
}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != applyBtn_cf){
			applyBtn_cf.SetActive( value );
		}
}
	}
	string closeFriendNickNameItemGO_Name = "closeFriendNickNameItemGO";
	UnityEngine.GameObject _closeFriendNickNameItemGO;
	public UnityEngine.GameObject closeFriendNickNameItemGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
if(null == _closeFriendNickNameItemGO){
			_closeFriendNickNameItemGO = DefaultUIData.GetDefaultObject();
		}
		return _closeFriendNickNameItemGO;
}
	}
	public bool closeFriendNickNameItemGO_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
return (null != closeFriendNickNameItemGO )  && (closeFriendNickNameItemGO.activeSelf);
}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != closeFriendNickNameItemGO){
			closeFriendNickNameItemGO.SetActive( value );
		}
}
	}
	string level_cf_Name = "level_cf";
	UILabel _level_cf;
	public UILabel level_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
if(null == _level_cf){
			// The generic overload supplies a UILabel default, so the label accessors below have a
			// target even before Init binds a real label.
			_level_cf = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _level_cf;}
	}
	public bool level_cf_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
// Activity for a label goes through its GameObject, while the enabled property below toggles only
// the component and leaves the object active.
return (null != level_cf )  && (level_cf.gameObject.activeSelf);
}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != level_cf){
			level_cf.gameObject.SetActive( value );
		}
}
	}
	public bool level_cf_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
return (null != level_cf )  && (level_cf.enabled);
}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != level_cf){
			level_cf.enabled = value;
		}
}
	}
	public string level_cf_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
if(null != level_cf){
			// An empty string, not null, is returned when no label is available.
			return level_cf.text;;
		}
		return string.Empty;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != level_cf){
			level_cf.text = value;
		}
}
	}
	public int level_cf_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
if(null != level_cf){
			// Without a label this reports 0, and setting the value is silently ignored.
			return level_cf.MsgId;;
		}
		return 0;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != level_cf){
			level_cf.MsgId = value;
		}
}
	}
	string nickName_cf_Name = "nickName_cf";
	UILabel _nickName_cf;
	public UILabel nickName_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
if(null == _nickName_cf){
			_nickName_cf = DefaultUIData.GetDefaultObject<UILabel>();
		}
		return _nickName_cf;}
	}
	public bool nickName_cf_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
return (null != nickName_cf )  && (nickName_cf.gameObject.activeSelf);
}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != nickName_cf){
			nickName_cf.gameObject.SetActive( value );
		}
}
	}
	public bool nickName_cf_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
return (null != nickName_cf )  && (nickName_cf.enabled);
}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != nickName_cf){
			nickName_cf.enabled = value;
		}
}
	}
	public string nickName_cf_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
if(null != nickName_cf){
			return nickName_cf.text;;
		}
		return string.Empty;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != nickName_cf){
			nickName_cf.text = value;
		}
}
	}
	public int nickName_cf_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
if(null != nickName_cf){
			return nickName_cf.MsgId;;
		}
		return 0;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != nickName_cf){
			nickName_cf.MsgId = value;
		}
}
	}
	string usingTag_cf_Name = "usingTag_cf";
	UnityEngine.GameObject _usingTag_cf;
	public UnityEngine.GameObject usingTag_cf
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
if(null == _usingTag_cf){
			_usingTag_cf = DefaultUIData.GetDefaultObject();
		}
		return _usingTag_cf;
}
	}
	public bool usingTag_cf_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get{
return (null != usingTag_cf )  && (usingTag_cf.activeSelf);
}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set{
if(null != usingTag_cf){
			usingTag_cf.SetActive( value );
		}
}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init( UnityEngine.GameObject InRoot )
	{
		// With a null root nothing is bound, and every accessor keeps returning defaults.
		if( null == InRoot )
		{
			return ;
		}
		// The root is switched on before the search and stays active after Init returns.
		InRoot.SetActive( true );
		// Passing true includes inactive children, so elements under disabled branches are still
		// found.
		UIProgramData[] loop_list = InRoot.GetComponentsInChildren< UIProgramData >( true );
		if( null == loop_list || loop_list.Length < 1 )
		{
			return ;
		}
		for( System.Int32 loopVar0 = 0; loopVar0 < loop_list.Length; ++loopVar0 )
		{
			UIProgramData uiLocalValue = loop_list[loopVar0];
			// Components with no export entries contribute nothing and are skipped.
			if( null == uiLocalValue.ExportData || uiLocalValue.ExportData.Length <= 0 )
			{
				continue;
			}
			for( System.Int32 innerLoopVar0 = 0; innerLoopVar0 < uiLocalValue.ExportData.Length; ++innerLoopVar0 )
			{
				UIExportData symbolLocalData = uiLocalValue.ExportData[innerLoopVar0];
				if( null == symbolLocalData )
				{
					continue;
				}
				// For GameObject-typed fields the binding takes the UIProgramData's own gameObject
				// rather than the entry's UIComponent. If two entries share a name, the one
				// visited later overwrites the earlier binding.
				if( applyBtn_cf_Name == symbolLocalData.VariableName )
				{
					_applyBtn_cf = (uiLocalValue).gameObject;
					continue;
				}
				if( closeFriendNickNameItemGO_Name == symbolLocalData.VariableName )
				{
					_closeFriendNickNameItemGO = (uiLocalValue).gameObject;
					continue;
				}
				if( level_cf_Name == symbolLocalData.VariableName )
				{
					// If the exported component is not a UILabel, the cast yields null and the
					// getter then falls back to the default label.
					_level_cf = symbolLocalData.UIComponent as UILabel;
					continue;
				}
				if( nickName_cf_Name == symbolLocalData.VariableName )
				{
					_nickName_cf = symbolLocalData.UIComponent as UILabel;
					continue;
				}
				if( usingTag_cf_Name == symbolLocalData.VariableName )
				{
					// This is the last name checked, so no continue is needed before the loop
					// advances.
					_usingTag_cf = (uiLocalValue).gameObject;
				}
			}
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Reading the property here fetches the default when nothing was bound, and the comparison
		// stops that shared default from being destroyed. DestroyImmediate removes the object at
		// once instead of at frame end. The field is not cleared, but Unity's null check makes the
		// getter return the default afterwards.
		if( null != closeFriendNickNameItemGO && DefaultUIData.GetDefaultObject() != closeFriendNickNameItemGO )
		{
			UnityEngine.Object.DestroyImmediate( closeFriendNickNameItemGO );
		}
	}
}
