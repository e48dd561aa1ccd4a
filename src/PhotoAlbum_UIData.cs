/*
 * Binds six album and photo panel references to objects exported under a root, and exposes their
 * active and enabled states. Init activates the root, scans every UIProgramData below it, and
 * matches each export entry's VariableName against the stored name strings. A script entry takes
 * the entry's component cast to the panel type, while a GameObject entry takes the GameObject that
 * owns the UIProgramData. Each getter falls back to a default from DefaultUIData when its field is
 * still null. The _Active and _enabled wrappers read through these getters and toggle either the
 * GameObject or the component.
 */
using UnityEngine;

public class PhotoAlbum_UIData
{
	public GameObject ObjectRoot;
	
	/// <summary>
	/// The name strings must equal the exported VariableName exactly, spelling included, or the
	/// field stays unset.
	/// </summary>
	private string photoAlbumDetailPanelScritp_Name = "photoAlbumDetailPanelScritp";
	private PhotoAlbumDetailPanel _photoAlbumDetailPanelScritp ;
	
	private string photoAlbumListPanelGO_Name = "photoAlbumListPanelGO";
	private GameObject _photoAlbumListPanelGO ;
	
	private string photoAlbumListPanelScript_Name = "photoAlbumListPanelScript";
	private PhotoAlbumListPanel _photoAlbumListPanelScript ;
	
	private string photoDetailPanelGO_Name = "photoDetailPanelGO";
	private GameObject _photoDetailPanelGO ;
	
	private string photoListPanelGO_Name = "photoListPanelGO";
	private GameObject _photoListPanelGO ;
	
	private string photoPickerPanelGO_Name = "photoPickerPanelGO";
	private GameObject _photoPickerPanelGO ;
	
	/// <summary>
	/// The fallback is fetched lazily, and the result is cached until the field reads as null
	/// again.
	/// </summary>
	public PhotoAlbumDetailPanel photoAlbumDetailPanelScritp
	{
		get
		{
			if(null == _photoAlbumDetailPanelScritp )
				_photoAlbumDetailPanelScritp = DefaultUIData.GetDefaultObject<PhotoAlbumDetailPanel>();
			
			return _photoAlbumDetailPanelScritp;
		}
	}
	
	/// <summary>
	/// The comparison uses Unity's overloaded null check on GameObject, so a destroyed object also
	/// counts as null and is replaced by the default.
	/// </summary>
	public GameObject photoAlbumListPanelGO
	{
		get
		{
			if(null == _photoAlbumListPanelGO )
				_photoAlbumListPanelGO = DefaultUIData.GetDefaultObject();
			
			return _photoAlbumListPanelGO;
		}
	}
	
	public PhotoAlbumListPanel photoAlbumListPanelScript
	{
		get
		{
			if(null == _photoAlbumListPanelScript )
				_photoAlbumListPanelScript = DefaultUIData.GetDefaultObject<PhotoAlbumListPanel>();
			
			return _photoAlbumListPanelScript;
		}
	}
	
	public GameObject photoDetailPanelGO
	{
		get
		{
			if(null == _photoDetailPanelGO )
				_photoDetailPanelGO = DefaultUIData.GetDefaultObject();
			
			return _photoDetailPanelGO;
		}
	}
	
	public GameObject photoListPanelGO
	{
		get
		{
			if(null == _photoListPanelGO )
				_photoListPanelGO = DefaultUIData.GetDefaultObject();
			
			return _photoListPanelGO;
		}
	}
	
	public GameObject photoPickerPanelGO
	{
		get
		{
			if(null == _photoPickerPanelGO )
				_photoPickerPanelGO = DefaultUIData.GetDefaultObject();
			
			return _photoPickerPanelGO;
		}
	}
	
	
	/// <summary>
	/// Init does not clear earlier bindings; with a null root it only sets ObjectRoot to null and
	/// keeps the previous fields.
	/// </summary>
	public void Init (GameObject InRoot)
	{
		ObjectRoot = InRoot;
	
		if(null == InRoot)
			return;
		InRoot.SetActive(true);
		
		// Passing true includes inactive children, so panels that start hidden are still bound.
		UIProgramData[] programdatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
	
		if(null != programdatas && programdatas.Length >= 1)
		{
			for(int i=0; i<programdatas.Length; i++)
			{
				UIProgramData programdata = programdatas[i];
			
				if(null == programdata.ExportData || programdata.ExportData.Length <= 0)
					continue;
				
				for(int ie=0; ie<programdata.ExportData.Length; ie++)
				{
					UIExportData E = programdata.ExportData[ie];
					if(null == E)
						continue;
					
					// The else-if chain binds each entry to at most one field, and a later match
					// overwrites an earlier one; because of the as-cast, a component of another
					// type leaves the field null, and the getter then supplies the default.
					if(photoAlbumDetailPanelScritp_Name == E.VariableName)
						_photoAlbumDetailPanelScritp = E.UIComponent as PhotoAlbumDetailPanel;
					
					else if(photoAlbumListPanelGO_Name == E.VariableName)
						_photoAlbumListPanelGO = programdata.gameObject;
					
					else if(photoAlbumListPanelScript_Name == E.VariableName)
						_photoAlbumListPanelScript = E.UIComponent as PhotoAlbumListPanel;
					
					else if(photoDetailPanelGO_Name == E.VariableName)
						_photoDetailPanelGO = programdata.gameObject;
					
					else if(photoListPanelGO_Name == E.VariableName)
						_photoListPanelGO = programdata.gameObject;
					
					else if(photoPickerPanelGO_Name == E.VariableName)
						_photoPickerPanelGO = programdata.gameObject;
					
				}
			}
		}
	
	}
	
	#region Active
		/// <summary>
		/// This toggles the whole GameObject that holds the component, not only the component.
		/// </summary>
		public bool photoAlbumDetailPanelScritp_Active
		{
			// The getter is used here, not the field, so an unbound panel is read through the
			// default object, and false comes back only when that default is null too.
			get
			{
				if(null != photoAlbumDetailPanelScritp)
				{
					return photoAlbumDetailPanelScritp.gameObject.activeSelf;
				}
				return false;
			}
			set
			{
				if(null != photoAlbumDetailPanelScritp)
				{
					photoAlbumDetailPanelScritp.gameObject.SetActive(value);
				}
			}
		}
		
		public bool photoAlbumListPanelGO_Active
		{
			get
			{
				if(null != photoAlbumListPanelGO)
				{
					return photoAlbumListPanelGO.activeSelf;
				}
				return false;
			}
			set
			{
				if(null != photoAlbumListPanelGO)
				{
					photoAlbumListPanelGO.SetActive(value);
				}
			}
		}
		
		public bool photoAlbumListPanelScript_Active
		{
			get
			{
				if(null != photoAlbumListPanelScript)
				{
					return photoAlbumListPanelScript.gameObject.activeSelf;
				}
				return false;
			}
			set
			{
				if(null != photoAlbumListPanelScript)
				{
					photoAlbumListPanelScript.gameObject.SetActive(value);
				}
			}
		}
		
		public bool photoDetailPanelGO_Active
		{
			get
			{
				if(null != photoDetailPanelGO)
				{
					return photoDetailPanelGO.activeSelf;
				}
				return false;
			}
			set
			{
				if(null != photoDetailPanelGO)
				{
					photoDetailPanelGO.SetActive(value);
				}
			}
		}
		
		public bool photoListPanelGO_Active
		{
			get
			{
				if(null != photoListPanelGO)
				{
					return photoListPanelGO.activeSelf;
				}
				return false;
			}
			set
			{
				if(null != photoListPanelGO)
				{
					photoListPanelGO.SetActive(value);
				}
			}
		}
		
		public bool photoPickerPanelGO_Active
		{
			get
			{
				if(null != photoPickerPanelGO)
				{
					return photoPickerPanelGO.activeSelf;
				}
				return false;
			}
			set
			{
				if(null != photoPickerPanelGO)
				{
					photoPickerPanelGO.SetActive(value);
				}
			}
		}
	#endregion
	
	#region Enabled
		/// <summary>
		/// This switches only the component's enabled flag, while its GameObject's active state
		/// stays as it is.
		/// </summary>
		public bool photoAlbumDetailPanelScritp_enabled
		{
			get
			{
				if(null != photoAlbumDetailPanelScritp)
				{
					return photoAlbumDetailPanelScritp.enabled;
				}
				return false;
			}
			set
			{
				if(null != photoAlbumDetailPanelScritp)
				{
					photoAlbumDetailPanelScritp.enabled = value;
				}
			}
		}
		
		public bool photoAlbumListPanelScript_enabled
		{
			get
			{
				if(null != photoAlbumListPanelScript)
				{
					return photoAlbumListPanelScript.enabled;
				}
				return false;
			}
			set
			{
				if(null != photoAlbumListPanelScript)
				{
					photoAlbumListPanelScript.enabled = value;
				}
			}
		}
	#endregion
}
