/// <summary>
/// Holds typed references to parts of a UI hierarchy and offers null-guarded switches for them.
/// Init stores the root and activates it. It then scans every UIProgramData beneath the root,
/// inactive ones included, and fills the private backing fields by comparing each export entry's
/// VariableName with the matching _Name field. Each public getter falls back to an object from
/// DefaultUIData while its field is still null. Every _Active, _enabled and spriteName wrapper
/// reads through those getters, so until Init has matched a part, the wrapper acts on the fallback.
/// </summary>
public class TraditionModeKeyUIData
{
	public UnityEngine.GameObject ObjectRoot;
	
	
	private string FeverBallEffectRoot_Name;
	
	private UnityEngine.GameObject _FeverBallEffectRoot;
	
	public UnityEngine.GameObject FeverBallEffectRoot
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			// UnityEngine.Object overloads ==, so a destroyed GameObject also counts as null here
			// and is replaced by the fallback. The fallback then stays cached in the field until
			// Init overwrites it.
			if (null == _FeverBallEffectRoot) _FeverBallEffectRoot = DefaultUIData.GetDefaultObject();
			return _FeverBallEffectRoot;
		}
	}
	
	
	private string FeverBGEffectRoot_Name;
	
	private UnityEngine.GameObject _FeverBGEffectRoot;
	
	public UnityEngine.GameObject FeverBGEffectRoot
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			if (null == _FeverBGEffectRoot) _FeverBGEffectRoot = DefaultUIData.GetDefaultObject();
			return _FeverBGEffectRoot;
		}
	}
	
	
	private string LoverTraditionKeyGroup_Name;
	
	private UnityEngine.GameObject _LoverTraditionKeyGroup;
	
	public UnityEngine.GameObject LoverTraditionKeyGroup
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			if (null == _LoverTraditionKeyGroup) _LoverTraditionKeyGroup = DefaultUIData.GetDefaultObject();
			return _LoverTraditionKeyGroup;
		}
	}
	
	
	private string mUIParams_Name;
	
	private UIParams _mUIParams;
	
	public UIParams mUIParams
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			// The generic overload types the fallback as UIParams. Both mUIParams_Active and
			// mUIParams_enabled read through this getter.
			if (null == _mUIParams) _mUIParams = DefaultUIData.GetDefaultObject<UIParams>();
			return _mUIParams;
		}
	}
	
	
	private string SprSliderBall_Name;
	
	private UISprite _SprSliderBall;
	
	public UISprite SprSliderBall
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			if (null == _SprSliderBall) _SprSliderBall = DefaultUIData.GetDefaultObject<UISprite>();
			return _SprSliderBall;
		}
	}
	
	
	private string TraditionKeyGroup_Name;
	
	private UnityEngine.GameObject _TraditionKeyGroup;
	
	public UnityEngine.GameObject TraditionKeyGroup
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			if (null == _TraditionKeyGroup) _TraditionKeyGroup = DefaultUIData.GetDefaultObject();
			return _TraditionKeyGroup;
		}
	}
	
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	
	public void Init(UnityEngine.GameObject InRoot)
	{
		// This is assigned before the null check, so calling Init with null clears ObjectRoot
		// while every other reference keeps whatever it held.
		ObjectRoot = InRoot;
		if (null == InRoot) return;
		
		// Only the root is activated here. Children whose own activeSelf is false stay inactive,
		// and the search below still finds them because it passes true.
		InRoot.SetActive(true);
		UIProgramData[] uipds = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData under the root, every field stays as it was, including references
		// from an earlier Init.
		if (null == uipds || uipds.Length < 1) return;
		for (int i = 0; i < uipds.Length; i++)
        {
            UIProgramData uipd = uipds[i];
            // Components without export entries are skipped. One component may carry several
            // entries, and the inner loop checks each of them.
            if(uipd.ExportData == null || uipd.ExportData.Length <= 0) continue;
			for (int j = 0; j < uipd.ExportData.Length; j++)
			{
				UIExportData uied = uipd.ExportData[j];
				if (null == uied) continue;
				// Names are compared with string ==, which is ordinal and case-sensitive.
				// GameObject targets take the host of the UIProgramData, not the entry's
				// UIComponent. The continue stops at the first matching name within an entry,
				// while a later entry with the same name overwrites the earlier result.
				if (FeverBallEffectRoot_Name == uied.VariableName)
				{
					_FeverBallEffectRoot = uipd.gameObject;
					continue;
				}
				if (FeverBGEffectRoot_Name == uied.VariableName)
				{
					_FeverBGEffectRoot = uipd.gameObject;
					continue;
				}
				if (LoverTraditionKeyGroup_Name == uied.VariableName)
				{
					_LoverTraditionKeyGroup = uipd.gameObject;
					continue;
				}
				if (mUIParams_Name == uied.VariableName)
				{
					// The as cast yields null when UIComponent is of another type. The field then
					// stays null, and the getter later substitutes the DefaultUIData fallback.
					_mUIParams = uied.UIComponent as UIParams;
					continue;
				}
				if (SprSliderBall_Name == uied.VariableName)
				{
					_SprSliderBall = uied.UIComponent as UISprite;
					continue;
				}
				if (TraditionKeyGroup_Name == uied.VariableName)
				{
					_TraditionKeyGroup = uipd.gameObject;
					continue;
				}
			}
        }
	}
	public bool FeverBallEffectRoot_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This reads activeSelf, not activeInHierarchy, so it returns true for an active
			// object under an inactive parent even though nothing is shown. Because it goes
			// through the getter, a missing reference reads the fallback object's state.
			return null != FeverBallEffectRoot && FeverBallEffectRoot.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// The setter does nothing only when the getter yields null. Otherwise it toggles
			// whatever the getter returns, which may be the fallback.
			if (null != FeverBallEffectRoot) FeverBallEffectRoot.SetActive(value);
		}
	}
	public bool FeverBGEffectRoot_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != FeverBGEffectRoot && FeverBGEffectRoot.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FeverBGEffectRoot) FeverBGEffectRoot.SetActive(value);
		}
	}
	public bool LoverTraditionKeyGroup_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != LoverTraditionKeyGroup && LoverTraditionKeyGroup.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != LoverTraditionKeyGroup) LoverTraditionKeyGroup.SetActive(value);
		}
	}
	public bool mUIParams_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mUIParams && mUIParams.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mUIParams) mUIParams.gameObject.SetActive(value);
		}
	}
	public bool mUIParams_enabled
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This is separate from mUIParams_Active: it flips the component's enabled flag and
			// leaves its GameObject's active state untouched.
			return null != mUIParams && mUIParams.enabled;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mUIParams) mUIParams.enabled = value;
		}
	}
	public bool SprSliderBall_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SprSliderBall && SprSliderBall.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SprSliderBall) SprSliderBall.gameObject.SetActive(value);
		}
	}
	public bool SprSliderBall_enabled
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != SprSliderBall && SprSliderBall.enabled;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SprSliderBall) SprSliderBall.enabled = value;
		}
	}
	public string SprSliderBall_spriteName
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Returns an empty string instead of null when there is no sprite, so reading the name
			// needs no null check.
			if (null != SprSliderBall) return SprSliderBall.spriteName;
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != SprSliderBall) SprSliderBall.spriteName = value;
		}
	}
	public bool TraditionKeyGroup_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TraditionKeyGroup && TraditionKeyGroup.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Like the other _Active setters, this toggles activeSelf only on what the
			// TraditionKeyGroup getter returns and leaves LoverTraditionKeyGroup untouched.
			if (null != TraditionKeyGroup) TraditionKeyGroup.SetActive(value);
		}
	}
}
