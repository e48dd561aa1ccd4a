/*
 * Binds the named widgets of one song-list item to typed fields and wraps them in null-guarded
 * accessors. Init scans every UIProgramData under a root object, inactive ones included. It stores
 * a reference whenever an export entry's VariableName equals one of the name constants. Until a
 * name is bound, each getter substitutes whatever DefaultUIData.GetDefaultObject returns and
 * caches it. The wrapper properties read and write through those getters. Delete destroys the
 * bound root object unless the getter resolved it to that default object.
 */
using UnityEngine;

public class ChooseSongItem_UIData
{
	#region -- 变量名声明 --
	
	/// <summary>
	/// Init compares each constant with ExportData.VariableName using C# string equality, which is
	/// ordinal and case-sensitive. If a constant and its export entry's name differ, that field
	/// stays unbound and its getter falls back to the default object.
	/// </summary>
	private string chooseSongItemGO_Name = "ChooseSongItem";
	
	private string MusicCopyClickObject_Name = "MusicCopyClickObject";
	
	private string MusicCopyCover_Name = "MusicCopyCover";
	
	private string MusicCopyDownGroup_Name = "MusicCopyDownGroup";
	
	private string MusicCopyDownLabel_Name = "MusicCopyDownLabel";
	
	private string MusicCopyDownloadEvent_Name = "MusicCopyDownloadEvent";
	
	private string MusicCopyDownProgress_Name = "MusicCopyDownProgress";
	
	private string MusicCopyDownTag_Name = "MusicCopyDownTag";
	
	private string MusicCopyEvent_Name = "MusicCopyEvent";
	
	private string MusicCopyFavorite_Name = "MusicCopyFavorite";
	
	private string MusicCopyFavoriteEvent_Name = "MusicCopyFavoriteEvent";
	
	private string MusicCopyInfoBack_Name = "MusicCopyInfoBack";
	
	private string MusicCopyLoading_Name = "MusicCopyLoading";
	
	private string MusicCopyMusicBPM_Name = "MusicCopyMusicBPM";
	
	private string MusicCopyMusicName_Name = "MusicCopyMusicName";
	
	private string MusicCopyTag_Name = "MusicCopyTag";
	
	private string MusicSelectBackCtrl_Name = "MusicSelectBackCtrl";
	#endregion
	
	#region -- 数据获取 --
	/// <summary>
	/// The backing fields are assigned only by Init and by their own getters, and nothing clears
	/// them. A second Init on a different root therefore keeps any earlier reference whose name is
	/// absent from the new hierarchy.
	/// </summary>
	private GameObject _chooseSongItemGO;
	public GameObject chooseSongItemGO
	{
		// Unity's overloaded null comparison also treats a destroyed GameObject as null. After the
		// item is destroyed, this getter replaces the stale reference with the default object. The
		// getters below follow the same lazy pattern and use the typed overload for components.
		get
		{
			if (null == _chooseSongItemGO)
				_chooseSongItemGO = DefaultUIData.GetDefaultObject();
			return _chooseSongItemGO;
		}
	}	
	
	/// <summary>
	/// Like the other GameObject-typed entries, this is bound to the object that carries the
	/// matching UIProgramData, not to ExportData.UIComponent.
	/// </summary>
	private GameObject _MusicCopyClickObject;
	public GameObject MusicCopyClickObject
	{
		get
		{
			if (null == _MusicCopyClickObject)
				_MusicCopyClickObject = DefaultUIData.GetDefaultObject();
			return _MusicCopyClickObject;
		}
	}	
	
	/// <summary>
	/// Component-typed entries come from ExportData.UIComponent through an as cast. If the exported
	/// component is not a UITexture, the cast gives null and this getter falls back to the default
	/// object.
	/// </summary>
	private UITexture _MusicCopyCover;
	public UITexture MusicCopyCover
	{
		get
		{
			if (null == _MusicCopyCover)
				_MusicCopyCover = DefaultUIData.GetDefaultObject<UITexture>();
			return _MusicCopyCover;
		}
	}	
	
	private GameObject _MusicCopyDownGroup;
	public GameObject MusicCopyDownGroup
	{
		get
		{
			if (null == _MusicCopyDownGroup)
				_MusicCopyDownGroup = DefaultUIData.GetDefaultObject();
			return _MusicCopyDownGroup;
		}
	}	
	
	private UILabel _MusicCopyDownLabel;
	public UILabel MusicCopyDownLabel
	{
		get
		{
			if (null == _MusicCopyDownLabel)
				_MusicCopyDownLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _MusicCopyDownLabel;
		}
	}	
	
	/// <summary>
	/// Three fields share the type MonoToScriptNoParamEvent: download, item and favorite. Only
	/// their export names tell them apart, so a swapped name in the hierarchy binds the wrong
	/// handler without any error.
	/// </summary>
	private MonoToScriptNoParamEvent _MusicCopyDownloadEvent;
	public MonoToScriptNoParamEvent MusicCopyDownloadEvent
	{
		get
		{
			if (null == _MusicCopyDownloadEvent)
				_MusicCopyDownloadEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			return _MusicCopyDownloadEvent;
		}
	}	
	
	/// <summary>
	/// Typed as UIFilledSprite rather than UISprite so the fillAmount wrapper further down can
	/// drive it.
	/// </summary>
	private UIFilledSprite _MusicCopyDownProgress;
	public UIFilledSprite MusicCopyDownProgress
	{
		get
		{
			if (null == _MusicCopyDownProgress)
				_MusicCopyDownProgress = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			return _MusicCopyDownProgress;
		}
	}	
	
	private UISprite _MusicCopyDownTag;
	public UISprite MusicCopyDownTag
	{
		get
		{
			if (null == _MusicCopyDownTag)
				_MusicCopyDownTag = DefaultUIData.GetDefaultObject<UISprite>();
			return _MusicCopyDownTag;
		}
	}	
	
	private MonoToScriptNoParamEvent _MusicCopyEvent;
	public MonoToScriptNoParamEvent MusicCopyEvent
	{
		get
		{
			if (null == _MusicCopyEvent)
				_MusicCopyEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			return _MusicCopyEvent;
		}
	}	
	
	private UISprite _MusicCopyFavorite;
	public UISprite MusicCopyFavorite
	{
		get
		{
			if (null == _MusicCopyFavorite)
				_MusicCopyFavorite = DefaultUIData.GetDefaultObject<UISprite>();
			return _MusicCopyFavorite;
		}
	}	
	
	private MonoToScriptNoParamEvent _MusicCopyFavoriteEvent;
	public MonoToScriptNoParamEvent MusicCopyFavoriteEvent
	{
		get
		{
			if (null == _MusicCopyFavoriteEvent)
				_MusicCopyFavoriteEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			return _MusicCopyFavoriteEvent;
		}
	}	
	
	private GameObject _MusicCopyInfoBack;
	public GameObject MusicCopyInfoBack
	{
		get
		{
			if (null == _MusicCopyInfoBack)
				_MusicCopyInfoBack = DefaultUIData.GetDefaultObject();
			return _MusicCopyInfoBack;
		}
	}	
	
	private GameObject _MusicCopyLoading;
	public GameObject MusicCopyLoading
	{
		get
		{
			if (null == _MusicCopyLoading)
				_MusicCopyLoading = DefaultUIData.GetDefaultObject();
			return _MusicCopyLoading;
		}
	}	
	
	private UILabel _MusicCopyMusicBPM;
	public UILabel MusicCopyMusicBPM
	{
		get
		{
			if (null == _MusicCopyMusicBPM)
				_MusicCopyMusicBPM = DefaultUIData.GetDefaultObject<UILabel>();
			return _MusicCopyMusicBPM;
		}
	}	
	
	private UILabel _MusicCopyMusicName;
	public UILabel MusicCopyMusicName
	{
		get
		{
			if (null == _MusicCopyMusicName)
				_MusicCopyMusicName = DefaultUIData.GetDefaultObject<UILabel>();
			return _MusicCopyMusicName;
		}
	}	
	
	private UISprite _MusicCopyTag;
	public UISprite MusicCopyTag
	{
		get
		{
			if (null == _MusicCopyTag)
				_MusicCopyTag = DefaultUIData.GetDefaultObject<UISprite>();
			return _MusicCopyTag;
		}
	}	
	
	/// <summary>
	/// Bound from the export entry's component, so the exported component must be a TabSelectedBack
	/// or this stays null and falls back.
	/// </summary>
	private TabSelectedBack _MusicSelectBackCtrl;
	public TabSelectedBack MusicSelectBackCtrl
	{
		get
		{
			if (null == _MusicSelectBackCtrl)
				_MusicSelectBackCtrl = DefaultUIData.GetDefaultObject<TabSelectedBack>();
			return _MusicSelectBackCtrl;
		}
	}	
	#endregion
	
	#region -- 通用函数接口 --
	/// <summary>
	/// Call this before using the accessors. With a null root it returns without touching any
	/// field. Otherwise the root is set active and stays active after the scan.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if(null == InRoot) return;
		
		InRoot.SetActive(true);
		
		// Passing true includes inactive children, so hidden widgets are still found. The search
		// also covers components on the root itself.
		var ProgramDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// When no UIProgramData is found, every field keeps its previous value.
		if (null == ProgramDataList || ProgramDataList.Length < 1) return;
		
		for (int i = 0; i < ProgramDataList.Length; i++)
		{
			var UIProgramData = ProgramDataList[i];
			// One UIProgramData may export several entries, and each can bind a different field. A
			// null or empty ExportData array is skipped.
			if (null != UIProgramData.ExportData && UIProgramData.ExportData.Length > 0)
			{
				for (int j = 0; j < UIProgramData.ExportData.Length; ++j)
				{
					var ExportData = UIProgramData.ExportData[j];
					// A null slot in the export array is ignored instead of stopping the scan.
					if(null == ExportData) continue;
					
					// Every match ends in continue, so one entry binds at most one field. If two
					// entries carry the same name, the one visited last wins, in the order
					// GetComponentsInChildren returns.
					if (chooseSongItemGO_Name == ExportData.VariableName)
					{
						// The GameObject bound here is the UIProgramData's own object. The
						// exported entry must therefore sit on the item root, not on a child.
						_chooseSongItemGO = UIProgramData.gameObject;
						
						continue;
					}
					
					if (MusicCopyClickObject_Name == ExportData.VariableName)
					{
						_MusicCopyClickObject = UIProgramData.gameObject;
						
						continue;
					}
					
					if (MusicCopyCover_Name == ExportData.VariableName)
					{
						// A null or wrongly typed UIComponent stores null here and overwrites any
						// earlier binding for this name. The getter then returns the default
						// object.
						_MusicCopyCover = ExportData.UIComponent as UITexture;
						
						continue;
					}
					
					if (MusicCopyDownGroup_Name == ExportData.VariableName)
					{
						_MusicCopyDownGroup = UIProgramData.gameObject;
						
						continue;
					}
					
					if (MusicCopyDownLabel_Name == ExportData.VariableName)
					{
						_MusicCopyDownLabel = ExportData.UIComponent as UILabel;
						
						continue;
					}
					
					if (MusicCopyDownloadEvent_Name == ExportData.VariableName)
					{
						// Example: an entry named "MusicCopyDownloadEvent" whose component is not
						// a MonoToScriptNoParamEvent leaves this field null, so
						// MusicCopyDownloadEvent_enabled acts on the default object instead.
						_MusicCopyDownloadEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
						
						continue;
					}
					
					if (MusicCopyDownProgress_Name == ExportData.VariableName)
					{
						_MusicCopyDownProgress = ExportData.UIComponent as UIFilledSprite;
						
						continue;
					}
					
					if (MusicCopyDownTag_Name == ExportData.VariableName)
					{
						_MusicCopyDownTag = ExportData.UIComponent as UISprite;
						
						continue;
					}
					
					if (MusicCopyEvent_Name == ExportData.VariableName)
					{
						_MusicCopyEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
						
						continue;
					}
					
					if (MusicCopyFavorite_Name == ExportData.VariableName)
					{
						_MusicCopyFavorite = ExportData.UIComponent as UISprite;
						
						continue;
					}
					
					if (MusicCopyFavoriteEvent_Name == ExportData.VariableName)
					{
						_MusicCopyFavoriteEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
						
						continue;
					}
					
					if (MusicCopyInfoBack_Name == ExportData.VariableName)
					{
						_MusicCopyInfoBack = UIProgramData.gameObject;
						
						continue;
					}
					
					if (MusicCopyLoading_Name == ExportData.VariableName)
					{
						_MusicCopyLoading = UIProgramData.gameObject;
						
						continue;
					}
					
					if (MusicCopyMusicBPM_Name == ExportData.VariableName)
					{
						_MusicCopyMusicBPM = ExportData.UIComponent as UILabel;
						
						continue;
					}
					
					if (MusicCopyMusicName_Name == ExportData.VariableName)
					{
						_MusicCopyMusicName = ExportData.UIComponent as UILabel;
						
						continue;
					}
					
					if (MusicCopyTag_Name == ExportData.VariableName)
					{
						_MusicCopyTag = ExportData.UIComponent as UISprite;
						
						continue;
					}
					
					if (MusicSelectBackCtrl_Name == ExportData.VariableName)
					{
						// This is the last name tested. An entry that matches none of the
						// constants falls through the loop without effect.
						_MusicSelectBackCtrl = ExportData.UIComponent as TabSelectedBack;
						
						continue;
					}
					
				}
			}
		}
	}
	
	/// <summary>
	/// This reads through the getter. When the root was never bound, the getter caches the default
	/// object, the equality test matches, and the method returns without destroying it.
	/// </summary>
	public void Delete()
	{
		if (null != chooseSongItemGO)
		{
			if(DefaultUIData.GetDefaultObject() == chooseSongItemGO) return;
			
			// DestroyImmediate removes the object at once. The field keeps the reference, but
			// Unity's comparison now reports it as null. The next getter call therefore caches the
			// default object, and a second Delete returns early.
			GameObject.DestroyImmediate(chooseSongItemGO);
		}
	}
	#endregion
	
	#region -- 通用属性接口 --
	/// <summary>
	/// Each _Active property uses the object's own activeSelf flag. An inactive parent still hides
	/// the object while this reports true.
	/// </summary>
	public bool chooseSongItemGO_Active
	{
		get
		{
			// When the root is unbound, this reports the default object's flag. It is false only
			// if DefaultUIData supplied null.
			return null != chooseSongItemGO && chooseSongItemGO.activeSelf;
		}
		set
		{
			if (null != chooseSongItemGO)
				chooseSongItemGO.SetActive(value);
		}
	}
	
	public bool MusicCopyClickObject_Active
	{
		get
		{
			return null != MusicCopyClickObject && MusicCopyClickObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyClickObject)
				MusicCopyClickObject.SetActive(value);
		}
	}
	
	/// <summary>
	/// For component widgets, _Active switches the whole GameObject on or off. The matching
	/// _enabled property switches only the component and leaves the object's other components and
	/// children as they are.
	/// </summary>
	public bool MusicCopyCover_Active
	{
		get
		{
			return null != MusicCopyCover && MusicCopyCover.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyCover)
				MusicCopyCover.gameObject.SetActive(value);
		}
	}
	
	/// <summary>
	/// Setting false stops this UITexture from drawing but keeps its GameObject active.
	/// </summary>
	public bool MusicCopyCover_enabled
	{
		get
		{
			return null != MusicCopyCover && MusicCopyCover.enabled;
		}
		set
		{
			if (null != MusicCopyCover)
				MusicCopyCover.enabled = value;
		}
	}
	
	/// <summary>
	/// The read gives null when no cover widget is available. A write in that case is dropped
	/// without notice.
	/// </summary>
	public Texture MusicCopyCover_mainTexture
	{
		get
		{
			if (null != MusicCopyCover)
				return MusicCopyCover.mainTexture;
			return null;
		}
		set
		{
			if (null != MusicCopyCover)
				MusicCopyCover.mainTexture = value;
		}
	}
	
	/// <summary>
	/// This passes the alpha texture through to the same UITexture, with the same null fallback as
	/// mainTexture.
	/// </summary>
	public Texture MusicCopyCover_mainTextureAlpha
	{
		get
		{
			if (null != MusicCopyCover)
				return MusicCopyCover.mainTextureAlpha;
			return null;
		}
		set
		{
			if (null != MusicCopyCover)
				MusicCopyCover.mainTextureAlpha = value;
		}
	}
	
	public bool MusicCopyDownGroup_Active
	{
		get
		{
			return null != MusicCopyDownGroup && MusicCopyDownGroup.activeSelf;
		}
		set
		{
			if (null != MusicCopyDownGroup)
				MusicCopyDownGroup.SetActive(value);
		}
	}
	
	public bool MusicCopyDownLabel_Active
	{
		get
		{
			return null != MusicCopyDownLabel && MusicCopyDownLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyDownLabel)
				MusicCopyDownLabel.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyDownLabel_enabled
	{
		get
		{
			return null != MusicCopyDownLabel && MusicCopyDownLabel.enabled;
		}
		set
		{
			if (null != MusicCopyDownLabel)
				MusicCopyDownLabel.enabled = value;
		}
	}
	
	/// <summary>
	/// An empty string, not null, is what the read gives for a missing label.
	/// </summary>
	public string MusicCopyDownLabel_Text
	{
		get
		{
			if (null != MusicCopyDownLabel)
				return MusicCopyDownLabel.text;
			return string.Empty;
		}
		set
		{
			if (null != MusicCopyDownLabel)
				MusicCopyDownLabel.text = value;
		}
	}
	
	/// <summary>
	/// The read gives 0 for a missing label, so a caller cannot tell it apart from a bound label
	/// whose MsgId is 0.
	/// </summary>
	public int MusicCopyDownLabel_MsgId
	{
		get
		{
			if (null != MusicCopyDownLabel)
				return MusicCopyDownLabel.MsgId;
			return 0;
		}
		set
		{
			if (null != MusicCopyDownLabel)
				MusicCopyDownLabel.MsgId = value;
		}
	}
	
	/// <summary>
	/// Hiding this object also deactivates the event component on it, whatever
	/// MonoToScriptNoParamEvent_enabled says.
	/// </summary>
	public bool MusicCopyDownloadEvent_Active
	{
		get
		{
			return null != MusicCopyDownloadEvent && MusicCopyDownloadEvent.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyDownloadEvent)
				MusicCopyDownloadEvent.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyDownloadEvent_enabled
	{
		get
		{
			return null != MusicCopyDownloadEvent && MusicCopyDownloadEvent.enabled;
		}
		set
		{
			if (null != MusicCopyDownloadEvent)
				MusicCopyDownloadEvent.enabled = value;
		}
	}
	
	public bool MusicCopyDownProgress_Active
	{
		get
		{
			return null != MusicCopyDownProgress && MusicCopyDownProgress.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyDownProgress)
				MusicCopyDownProgress.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyDownProgress_enabled
	{
		get
		{
			return null != MusicCopyDownProgress && MusicCopyDownProgress.enabled;
		}
		set
		{
			if (null != MusicCopyDownProgress)
				MusicCopyDownProgress.enabled = value;
		}
	}
	
	public string MusicCopyDownProgress_spriteName
	{
		get
		{
			if (null != MusicCopyDownProgress)
				return MusicCopyDownProgress.spriteName;
			return string.Empty;
		}
		set
		{
			if (null != MusicCopyDownProgress)
				MusicCopyDownProgress.spriteName = value;
		}
	}
	
	/// <summary>
	/// The read gives 0f when no progress sprite exists, which looks the same as a bound sprite
	/// with an empty fill.
	/// </summary>
	public float MusicCopyDownProgress_fillAmount
	{
		get
		{
			if (null != MusicCopyDownProgress)
				return MusicCopyDownProgress.fillAmount;
			return 0f;
		}
		set
		{
			if (null != MusicCopyDownProgress)
				MusicCopyDownProgress.fillAmount = value;
		}
	}
	
	public bool MusicCopyDownTag_Active
	{
		get
		{
			return null != MusicCopyDownTag && MusicCopyDownTag.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyDownTag)
				MusicCopyDownTag.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyDownTag_enabled
	{
		get
		{
			return null != MusicCopyDownTag && MusicCopyDownTag.enabled;
		}
		set
		{
			if (null != MusicCopyDownTag)
				MusicCopyDownTag.enabled = value;
		}
	}
	
	/// <summary>
	/// The read gives an empty string for a missing sprite. The setter passes the name through
	/// unchanged.
	/// </summary>
	public string MusicCopyDownTag_spriteName
	{
		get
		{
			if (null != MusicCopyDownTag)
				return MusicCopyDownTag.spriteName;
			return string.Empty;
		}
		set
		{
			if (null != MusicCopyDownTag)
				MusicCopyDownTag.spriteName = value;
		}
	}
	
	public bool MusicCopyEvent_Active
	{
		get
		{
			return null != MusicCopyEvent && MusicCopyEvent.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyEvent)
				MusicCopyEvent.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyEvent_enabled
	{
		get
		{
			return null != MusicCopyEvent && MusicCopyEvent.enabled;
		}
		set
		{
			if (null != MusicCopyEvent)
				MusicCopyEvent.enabled = value;
		}
	}
	
	public bool MusicCopyFavorite_Active
	{
		get
		{
			return null != MusicCopyFavorite && MusicCopyFavorite.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyFavorite)
				MusicCopyFavorite.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyFavorite_enabled
	{
		get
		{
			return null != MusicCopyFavorite && MusicCopyFavorite.enabled;
		}
		set
		{
			if (null != MusicCopyFavorite)
				MusicCopyFavorite.enabled = value;
		}
	}
	
	/// <summary>
	/// This changes only the favorite sprite's name. The favorite click handler is the separate
	/// MusicCopyFavoriteEvent.
	/// </summary>
	public string MusicCopyFavorite_spriteName
	{
		get
		{
			if (null != MusicCopyFavorite)
				return MusicCopyFavorite.spriteName;
			return string.Empty;
		}
		set
		{
			if (null != MusicCopyFavorite)
				MusicCopyFavorite.spriteName = value;
		}
	}
	
	public bool MusicCopyFavoriteEvent_Active
	{
		get
		{
			return null != MusicCopyFavoriteEvent && MusicCopyFavoriteEvent.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyFavoriteEvent)
				MusicCopyFavoriteEvent.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyFavoriteEvent_enabled
	{
		get
		{
			return null != MusicCopyFavoriteEvent && MusicCopyFavoriteEvent.enabled;
		}
		set
		{
			if (null != MusicCopyFavoriteEvent)
				MusicCopyFavoriteEvent.enabled = value;
		}
	}
	
	/// <summary>
	/// This is a plain GameObject entry, so only an _Active wrapper exists. It has no _enabled.
	/// </summary>
	public bool MusicCopyInfoBack_Active
	{
		get
		{
			return null != MusicCopyInfoBack && MusicCopyInfoBack.activeSelf;
		}
		set
		{
			if (null != MusicCopyInfoBack)
				MusicCopyInfoBack.SetActive(value);
		}
	}
	
	/// <summary>
	/// This is also GameObject-typed. Toggling it shows or hides the whole bound object, children
	/// included.
	/// </summary>
	public bool MusicCopyLoading_Active
	{
		get
		{
			return null != MusicCopyLoading && MusicCopyLoading.activeSelf;
		}
		set
		{
			if (null != MusicCopyLoading)
				MusicCopyLoading.SetActive(value);
		}
	}
	
	public bool MusicCopyMusicBPM_Active
	{
		get
		{
			return null != MusicCopyMusicBPM && MusicCopyMusicBPM.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyMusicBPM)
				MusicCopyMusicBPM.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyMusicBPM_enabled
	{
		get
		{
			return null != MusicCopyMusicBPM && MusicCopyMusicBPM.enabled;
		}
		set
		{
			if (null != MusicCopyMusicBPM)
				MusicCopyMusicBPM.enabled = value;
		}
	}
	
	public string MusicCopyMusicBPM_Text
	{
		get
		{
			if (null != MusicCopyMusicBPM)
				return MusicCopyMusicBPM.text;
			return string.Empty;
		}
		set
		{
			if (null != MusicCopyMusicBPM)
				MusicCopyMusicBPM.text = value;
		}
	}
	
	/// <summary>
	/// The read gives 0 for a missing BPM label, just as MusicCopyDownLabel_MsgId does.
	/// </summary>
	public int MusicCopyMusicBPM_MsgId
	{
		get
		{
			if (null != MusicCopyMusicBPM)
				return MusicCopyMusicBPM.MsgId;
			return 0;
		}
		set
		{
			if (null != MusicCopyMusicBPM)
				MusicCopyMusicBPM.MsgId = value;
		}
	}
	
	public bool MusicCopyMusicName_Active
	{
		get
		{
			return null != MusicCopyMusicName && MusicCopyMusicName.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyMusicName)
				MusicCopyMusicName.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyMusicName_enabled
	{
		get
		{
			return null != MusicCopyMusicName && MusicCopyMusicName.enabled;
		}
		set
		{
			if (null != MusicCopyMusicName)
				MusicCopyMusicName.enabled = value;
		}
	}
	
	public string MusicCopyMusicName_Text
	{
		get
		{
			if (null != MusicCopyMusicName)
				return MusicCopyMusicName.text;
			return string.Empty;
		}
		set
		{
			if (null != MusicCopyMusicName)
				MusicCopyMusicName.text = value;
		}
	}
	
	/// <summary>
	/// When unbound, this writes to the default object's MsgId, because the getter returns that
	/// object rather than null.
	/// </summary>
	public int MusicCopyMusicName_MsgId
	{
		get
		{
			if (null != MusicCopyMusicName)
				return MusicCopyMusicName.MsgId;
			return 0;
		}
		set
		{
			if (null != MusicCopyMusicName)
				MusicCopyMusicName.MsgId = value;
		}
	}
	
	public bool MusicCopyTag_Active
	{
		get
		{
			return null != MusicCopyTag && MusicCopyTag.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicCopyTag)
				MusicCopyTag.gameObject.SetActive(value);
		}
	}
	
	public bool MusicCopyTag_enabled
	{
		get
		{
			return null != MusicCopyTag && MusicCopyTag.enabled;
		}
		set
		{
			if (null != MusicCopyTag)
				MusicCopyTag.enabled = value;
		}
	}
	
	public string MusicCopyTag_spriteName
	{
		get
		{
			if (null != MusicCopyTag)
				return MusicCopyTag.spriteName;
			return string.Empty;
		}
		set
		{
			if (null != MusicCopyTag)
				MusicCopyTag.spriteName = value;
		}
	}
	
	/// <summary>
	/// This toggles the TabSelectedBack's GameObject, which also deactivates every other component
	/// on that object.
	/// </summary>
	public bool MusicSelectBackCtrl_Active
	{
		get
		{
			return null != MusicSelectBackCtrl && MusicSelectBackCtrl.gameObject.activeSelf;
		}
		set
		{
			if (null != MusicSelectBackCtrl)
				MusicSelectBackCtrl.gameObject.SetActive(value);
		}
	}
	
	/// <summary>
	/// This toggles only the TabSelectedBack component. The object and its children stay active.
	/// </summary>
	public bool MusicSelectBackCtrl_enabled
	{
		get
		{
			return null != MusicSelectBackCtrl && MusicSelectBackCtrl.enabled;
		}
		set
		{
			if (null != MusicSelectBackCtrl)
				MusicSelectBackCtrl.enabled = value;
		}
	}
	
	#endregion
}
