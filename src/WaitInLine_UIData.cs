/*
 * Binds a wait-in-line panel's cancel button and message label from the exported variables found
 * under a root object. It then exposes their activation, enabled state, text and message id
 * through null-guarded properties. Init must run first to bind the real elements. Until it does,
 * or for any name it did not find, the getters fall back to the shared DefaultUIData placeholders
 * and keep them cached.
 */
using UnityEngine;

public class WaitInLine_UIData
{
    public GameObject ObjectRoot = null;
   
	private string cancelBtn_Name = "CancelBtn";
	private GameObject _cancelBtn = null;

	private string msgLabel_Name = "MsgLabel";
	private UILabel _msgLabel = null;

	/// <summary>
	/// Lazily fills the field with the shared hidden GameObject, so callers get a non-null object
	/// even before or without binding.
	/// </summary>
	public GameObject cancelBtn
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == _cancelBtn )
			{
				_cancelBtn = DefaultUIData.GetDefaultObject();
			}
			
			return _cancelBtn;
		}
	}
	/// <summary>
	/// Uses the same fallback for the label, with the per-type UILabel placeholder.
	/// </summary>
	public UILabel msgLabel
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == _msgLabel )
			{
				_msgLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			
			return _msgLabel;
		}
	}

	// =========================================

    #region  UI   Data   Init
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		ObjectRoot = InRoot;

		// A null root leaves any earlier bindings in place; only ObjectRoot is overwritten.
		if(null == InRoot)
			return;

		InRoot.SetActive(true);
		
		// Passing true includes inactive descendants, so hidden elements are still bound.
		UIProgramData[] aProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == aProgramData || aProgramData.Length < 1)
			return;

		for(int kctr = 0; kctr < aProgramData.Length; kctr++)
		{
			UIProgramData Node = aProgramData[kctr];
			if(null == Node.ExportData)
				continue;

			for(int i = 0; i<Node.ExportData.Length;i++)
			{
				UIExportData ED = Node.ExportData[i];
				if( null == ED )
					continue;
				
				// The button binds to the GameObject that carries the UIProgramData, not to
				// ED.UIComponent. When several entries share a name, the last one scanned wins.
				if( cancelBtn_Name == ED.VariableName )
				{
					_cancelBtn = Node.gameObject;
				}
				else if( msgLabel_Name == ED.VariableName )
				{
					// The as cast yields null when the exported component is not a UILabel, and
					// the getter then falls back to the placeholder.
					_msgLabel = ED.UIComponent as UILabel;
				}
			}// end for i
		}// end for kctr
	}// end Init
    #endregion

	// UI控制================ cancel Btn ===================
	public bool cancelBtn_Active
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			// Reads through the property, so with no binding this reports the placeholder's state,
			// which starts out inactive.
			if( null == cancelBtn )
				return false;
			return cancelBtn.activeSelf;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != cancelBtn )
				cancelBtn.SetActive( value );
		}
	}
	
	// UI控制================ msgLabel ===================
	public bool msgLabel_Active
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == msgLabel )
				return false;
			// Checks the label's whole GameObject, whereas msgLabel_enabled only switches the
			// component.
			return msgLabel.gameObject.activeSelf;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != msgLabel )
				msgLabel.gameObject.SetActive( value );
		}
	}
	
	public bool msgLabel_enabled
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == msgLabel )
				return false;
			return msgLabel.enabled;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != msgLabel )
				msgLabel.enabled = value;
		}
	}
	
	public string msgLabel_Text
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == msgLabel )
				return string.Empty;
			return msgLabel.text;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != msgLabel )
				msgLabel.text = value;
		}
	}
	
	public int msgLabel_MsgId
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == msgLabel )
				return 0;
			// With no bound label, the value is read from and written to the shared UILabel
			// placeholder.
			return msgLabel.MsgId;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != msgLabel )
				msgLabel.MsgId = value;
		}
	}
	
	
}
