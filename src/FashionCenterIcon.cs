/*
 * Wraps a pooled fashion icon. Init searches the hierarchy under a root for export entries named
 * for an event script and a texture and caches them, and DefaultUIData placeholders stand in for
 * anything not found. Wrapper properties toggle the GameObject or the component and pass textures
 * through to the UITexture. Destory releases the attached iconDisplay before it destroys rootObj,
 * and the pool callbacks show or hide rootObj.
 */
using UnityEngine;

public class FashionCenterIcon : IPoolItem
{
	public bool isInit;
	public GameObject rootObj;
	/// <summary>
	/// This item owns iconDisplay: Destory calls Delete on it and then clears the reference.
	/// </summary>
	public BaseIconDisplay iconDisplay;

	private string fashionIconMonoScript_Name = "fashionIconMonoScript";
	private MonoToScriptNoParamEvent _fashionIconMonoScript;
	public MonoToScriptNoParamEvent fashionIconMonoScript {get {
		if (null == _fashionIconMonoScript)
		{
			_fashionIconMonoScript = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
		}
		return _fashionIconMonoScript;
	}}

	private string iconTexture_Name = "iconTexture";
	private UITexture _iconTexture;
	public UITexture iconTexture {get {
		if (null == _iconTexture)
		{
			_iconTexture = DefaultUIData.GetDefaultObject<UITexture>();
		}
		return _iconTexture;
	}}

	/// <summary>
	/// Runs the same scan as the other items. Inactive children are included, entries with no
	/// export data or null slots are skipped, and a component whose type fails the cast stays
	/// unbound.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);

		UIProgramData[] UIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (null == UIProgramDatas || UIProgramDatas.Length < 1)
		{
			return;
		}

		for (int i = 0; i < UIProgramDatas.Length; i++)
		{
			UIProgramData UIProgramData_ = UIProgramDatas[i];
			if (null == UIProgramData_.ExportData || UIProgramData_.ExportData.Length <= 0)
			{
				continue;
			}
			for (int j = 0; j < UIProgramData_.ExportData.Length; j++)
			{
				UIExportData UIExportData_ = UIProgramData_.ExportData[j];
				if (null == UIExportData_) continue;
				if (fashionIconMonoScript_Name == UIExportData_.VariableName)
				{
					_fashionIconMonoScript = UIExportData_.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (iconTexture_Name == UIExportData_.VariableName)
				{
					_iconTexture = UIExportData_.UIComponent as UITexture;
				}
			}
		}

	}

	public bool fashionIconMonoScript_Active
	{
		get
		{
			return null != fashionIconMonoScript && fashionIconMonoScript.gameObject.activeSelf;
		}
		set
		{
			if (null != fashionIconMonoScript)
			{
				fashionIconMonoScript.gameObject.SetActive(value);
			}
		}
	}

	public bool fashionIconMonoScript_enabled
	{
		get
		{
			return null != fashionIconMonoScript && fashionIconMonoScript.enabled;
		}
		set
		{
			if (null != fashionIconMonoScript)
			{
				fashionIconMonoScript.enabled = value;
			}
		}
	}

	public bool iconTexture_Active
	{
		get
		{
			return null != iconTexture && iconTexture.gameObject.activeSelf;
		}
		set
		{
			if (null != iconTexture)
			{
				iconTexture.gameObject.SetActive(value);
			}
		}
	}

	public bool iconTexture_enabled
	{
		get
		{
			return null != iconTexture && iconTexture.enabled;
		}
		set
		{
			if (null != iconTexture)
			{
				iconTexture.enabled = value;
			}
		}
	}

	/// <summary>
	/// Before Init binds a real UITexture, the getter returns the placeholder, so a texture set
	/// here goes onto that placeholder.
	/// </summary>
	public Texture iconTexture_mainTexture
	{
		get
		{
			if (null != iconTexture)
			{
				return iconTexture.mainTexture;
			}
	
			return null;
		}
		set
		{
			if (null != iconTexture)
			{
				iconTexture.mainTexture = value;
			}
		}
	}

	/// <summary>
	/// mainTextureAlpha is read and written the same way, on the same bound or placeholder
	/// UITexture.
	/// </summary>
	public Texture iconTexture_mainTextureAlpha
	{
		get
		{
			if (null != iconTexture)
			{
				return iconTexture.mainTextureAlpha;
			}
	
			return null;
		}
		set
		{
			if (null != iconTexture)
			{
				iconTexture.mainTextureAlpha = value;
			}
		}
	}


	/// <summary>
	/// iconDisplay is deleted and nulled first, so a repeated Destory call does not delete it a
	/// second time.
	/// </summary>
	public void Destory()
	{
		if(null != iconDisplay)
		{
			iconDisplay.Delete();
			iconDisplay = null;
		}
		GameObject.DestroyImmediate(rootObj);
	}

	public void PopCallBack()
	{
		if (rootObj != null)
		{
			rootObj.SetActive(true);
		}
	}

	public void PushCallBack()
	{
		if (rootObj != null)
		{
			rootObj.SetActive(false);
		}
	}

}
