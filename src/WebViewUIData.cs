/*
 * Binds a web view's close button and title background sprite from the exported variables under a
 * root object. It exposes them through null-guarded properties and a name lookup. Init scans every
 * UIProgramData below the root and matches each export entry's VariableName against two fixed
 * names, and FindObjectByName uses the same names. Unbound elements resolve through the getters to
 * shared DefaultUIData placeholders, so reads and writes on them land on hidden objects instead of
 * failing.
 */
using System;
using UnityEngine;

public class WebViewUIData
{
    public GameObject ObjectRoot = null;
   
	private string webView_CloseButton_Name = "WebView_CloseButton";
	private GameObject _webView_CloseButton = null;

	private string webView_TitleBack_Name = "WebView_TitleBack";
	private UISlicedSprite _webView_TitleBack = null;

	/// <summary>
	/// Caches the placeholder on first access. Unity's null check fetches it again if that
	/// placeholder is later destroyed.
	/// </summary>
	public GameObject webView_CloseButton
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == _webView_CloseButton )
			{
				_webView_CloseButton = DefaultUIData.GetDefaultObject();
			}
			
			return _webView_CloseButton;
		}
	}
	public UISlicedSprite webView_TitleBack
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == _webView_TitleBack )
			{
				_webView_TitleBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			
			return _webView_TitleBack;
		}
	}

	// =========================================

    #region  UI   Data   Init
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		ObjectRoot = InRoot;

		// The early exits keep the bindings from any earlier Init call.
		if(null == InRoot)
			return;

		InRoot.SetActive(true);
		
		UIProgramData[] aProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == aProgramData || aProgramData.Length < 1)
			return;

		for(int kctr = 0; kctr < aProgramData.Length; kctr++)
		{
			UIProgramData Node = aProgramData[kctr];
			if(null == Node.ExportData || Node.ExportData.Length <= 0)
				continue;

			for(int i = 0; i<Node.ExportData.Length;i++)
			{
				UIExportData ED = Node.ExportData[i];
				if( null == ED )
					continue;
				
				if( webView_CloseButton_Name == ED.VariableName )
				{
					// Binds the GameObject that holds the UIProgramData. A later entry with the
					// same name overwrites an earlier one.
					_webView_CloseButton = Node.gameObject;
				}
				else if( webView_TitleBack_Name == ED.VariableName )
				{
					// A component that is not a UISlicedSprite casts to null, which leaves the
					// getter to supply the placeholder.
					_webView_TitleBack = ED.UIComponent as UISlicedSprite;
				}
			}// end for i
		}// end for kctr
	}// end Init
    #endregion

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public object FindObjectByName( String szVarName )
	{
		// Because this goes through the properties, a known name never returns null and yields a
		// placeholder when unbound. Any other name, null included, returns null.
		if( webView_CloseButton_Name == szVarName )
		{
			return webView_CloseButton;
		} 
		else if( webView_TitleBack_Name == szVarName )
		{
			return webView_TitleBack;
		} 
        return null;
	}// end FindObjectByName

	// UI控制================ webView_CloseButton ===================
	public bool webView_CloseButton_Active
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == webView_CloseButton )
				return false;
			// activeSelf ignores parents, so this can be true while the button is hidden by an
			// inactive ancestor.
			return webView_CloseButton.activeSelf;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != webView_CloseButton )
				webView_CloseButton.SetActive( value );
		}
	}
	
	// UI控制================ webView_TitleBack ===================
	public bool webView_TitleBack_Active
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == webView_TitleBack )
				return false;
			// Checks the sprite's GameObject; webView_TitleBack_enabled below only switches the
			// component.
			return webView_TitleBack.gameObject.activeSelf;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != webView_TitleBack )
				webView_TitleBack.gameObject.SetActive( value );
		}
	}
	
	public bool webView_TitleBack_enabled
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == webView_TitleBack )
				return false;
			return webView_TitleBack.enabled;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != webView_TitleBack )
				webView_TitleBack.enabled = value;
		}
	}
	
	public string webView_TitleBack_spriteName
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
		{
			if( null == webView_TitleBack )
				return string.Empty;
			// When unbound, this reads and writes the sprite name of the shared UISlicedSprite
			// placeholder.
			return webView_TitleBack.spriteName;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
		{
			if( null != webView_TitleBack )
				webView_TitleBack.spriteName = value;
		}
	}
	
	
	
}// end class
