/*
 * Binds named widgets under a UI root to typed fields and wraps them in accessors that check for
 * null first. Init walks every UIProgramData found under the root, inactive ones included. For
 * each export entry whose VariableName equals one of the stored name strings, it stores either
 * that entry's owning GameObject or its exported component cast to the field's type. Each widget
 * getter returns its bound field, or caches a fallback from DefaultUIData when the field is still
 * null. The _Active, _enabled, text and play members go through those getters and do nothing, or
 * return false, null, empty or 0, when no widget is there.
 */
using UnityEngine;

public class ShareUIData
{
	/// <summary>
	/// Set by Init even when the root passed in is null.
	/// </summary>
	public GameObject		ObjectRoot;
	
	/// <summary>
	/// Compared by value against each export entry's VariableName in Init; changing this string
	/// unbinds the widget.
	/// </summary>
	private string			FBshareGroup_Name = "FBshareGroup";
	private GameObject		_FBshareGroup;
	
	private string			infoGroup_Name = "infoGroup";
	private GameObject		_infoGroup;
	
	private string			mainbg_Name = "mainbg";
	private UITexture		_mainbg;
	
	private string			mianAnimation_Name = "mianAnimation";
	private UIAnimation		_mianAnimation;

	private string			photoTexture_Name = "photoTexture";
	private UITexture		_photoTexture;

	private string			playerTitle_Name = "playerTitle";
	private UIPlayerTitle	_playerTitle;

	private string			returnBtn_Name = "returnBtn";
	private GameObject		_returnBtn;
	
	private string			serverLabel_Name = "serverLabel";
	private UILabel			_serverLabel;
	
	private string			shareGroup_Name = "shareGroup";
	private GameObject		_shareGroup;
	
	private string			vipHead_Name = "vipHead";
	private VipHeadIcon		_vipHead;


	/// <summary>
	/// The fallback is written into the field, so later calls reuse it. Unity's null comparison
	/// also treats a destroyed object as null, so a destroyed widget is replaced by a fallback
	/// here.
	/// </summary>
	public GameObject FBshareGroup
	{
		get 
		{
			if( null == _FBshareGroup )
			{
				_FBshareGroup = DefaultUIData.GetDefaultObject();
			}
			return _FBshareGroup;
		}
	}
	public GameObject infoGroup
	{
		get 
		{
			if( null == _infoGroup )
			{
				_infoGroup = DefaultUIData.GetDefaultObject();
			}
			return _infoGroup;
		}
	}
	public UITexture mainbg
	{
		get 
		{
			if( null == _mainbg )
			{
				_mainbg = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _mainbg;
		}
	}
	public UIAnimation mianAnimation
	{
		get 
		{
			if( null == _mianAnimation )
			{
				_mianAnimation = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mianAnimation;
		}
	}
	public UITexture photoTexture
	{
		get 
		{
			if( null == _photoTexture )
			{
				_photoTexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _photoTexture;
		}
	}
	public UIPlayerTitle playerTitle
	{
		get 
		{
			if( null == _playerTitle )
			{
				_playerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _playerTitle;
		}
	}
	public GameObject returnBtn
	{
		get 
		{
			if( null == _returnBtn )
			{
				_returnBtn = DefaultUIData.GetDefaultObject();
			}
			return _returnBtn;
		}
	}
	public UILabel serverLabel
	{
		get 
		{
			if( null == _serverLabel )
			{
				_serverLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _serverLabel;
		}
	}
	public GameObject shareGroup
	{
		get 
		{
			if( null == _shareGroup )
			{
				_shareGroup = DefaultUIData.GetDefaultObject();
			}
			return _shareGroup;
		}
	}
	public VipHeadIcon vipHead
	{
		get 
		{
			if( null == _vipHead )
			{
				_vipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _vipHead;
		}
	}

	/// <summary>
	/// Call before reading any widget: a getter read first caches the fallback, and Init only
	/// overwrites fields whose names it actually finds.
	/// </summary>
	public void Init( GameObject InRoot )
	{
		// Stored before the null check, so a null root also clears ObjectRoot.
		ObjectRoot = InRoot;
		
		if( null == InRoot )
		{
			return;
		}
		
		// Activates the root itself. Children keep their own active state; the search below
		// includes inactive ones anyway.
		InRoot.SetActive( true );
		
		//Init Child
		UIProgramData[] rChildProgramDataList = InRoot.GetComponentsInChildren<UIProgramData>( true );
		// With no UIProgramData found, every field keeps whatever it held before, bound or
		// fallback.
		if( rChildProgramDataList == null || rChildProgramDataList.Length < 1 )
		{
			return;
		}
		
		UIProgramData rProgramData = null;
		for( int nProgramData=0; nProgramData<rChildProgramDataList.Length; nProgramData++ )
		{
			rProgramData = rChildProgramDataList[nProgramData];
			// An object with no export list contributes nothing.
			if( null == rProgramData.ExportData )
			{
				continue;
			}
			
			UIExportData rData = null;
			for( int nData=0; nData<rProgramData.ExportData.Length;nData++ )
			{
				rData = rProgramData.ExportData[ nData ];
				if( null == rData )
				{
					continue;
				}
				
				// Group and button entries bind the GameObject that carries the UIProgramData, not
				// the exported component. If two entries share a name, the one visited later
				// overwrites the earlier.
				if( FBshareGroup_Name == rData.VariableName )
				{
					_FBshareGroup = rProgramData.gameObject;
					continue;
				}
				
				if( infoGroup_Name == rData.VariableName )
				{
					_infoGroup = rProgramData.gameObject;
					continue;
				}
				
				if( mainbg_Name == rData.VariableName )
				{
					// The as cast gives null when the exported component is another type, so the
					// getter then falls back to DefaultUIData.
					_mainbg = rData.UIComponent as UITexture;
					continue;
				}
				
				if( mianAnimation_Name == rData.VariableName )
				{
					_mianAnimation = rData.UIComponent as UIAnimation;
					continue;
				}
				
				if( photoTexture_Name == rData.VariableName )
				{
					_photoTexture = rData.UIComponent as UITexture;
					continue;
				}
				
				if( playerTitle_Name == rData.VariableName )
				{
					_playerTitle = rData.UIComponent as UIPlayerTitle;
					continue;
				}
				
				if( returnBtn_Name == rData.VariableName )
				{
					_returnBtn = rProgramData.gameObject;
					continue;
				}
				
				if( serverLabel_Name == rData.VariableName )
				{
					_serverLabel = rData.UIComponent as UILabel;
					continue;
				}
				
				if( shareGroup_Name == rData.VariableName )
				{
					_shareGroup = rProgramData.gameObject;
					continue;
				}
				
				if( vipHead_Name == rData.VariableName )
				{
					_vipHead = rData.UIComponent as VipHeadIcon;
					// Each entry matches at most one name. An entry matching none is ignored.
					continue;
				}
			}
		}
	}
	
	/// <summary>
	/// Reads activeSelf, so this can be true while a parent is inactive and the widget is not
	/// visible. The null check covers the case where the getter yields null.
	/// </summary>
	public bool FBshareGroup_Active
	{
		get
		{
			return ( null != FBshareGroup ) && FBshareGroup.activeSelf;
		}
		set
		{
			if( null != FBshareGroup )
			{
				FBshareGroup.SetActive( value );
			}
		}
	}
	public bool infoGroup_Active
	{
		get
		{
			return ( null != infoGroup ) && infoGroup.activeSelf;
		}
		set
		{
			if( null != infoGroup )
			{
				infoGroup.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Toggles the whole GameObject of the texture, while mainbg_enabled below only switches the
	/// component and leaves children and the object active.
	/// </summary>
	public bool mainbg_Active
	{
		get
		{
			return ( null != mainbg ) && mainbg.gameObject.activeSelf;
		}
		set
		{
			if( null != mainbg )
			{
				mainbg.gameObject.SetActive( value );
			}
		}
	}
	public bool mainbg_enabled
	{
		get
		{
			return ( null != mainbg ) && mainbg.enabled;
		}
		set
		{
			if( null != mainbg )
			{
				mainbg.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns null rather than throwing when no background widget is bound.
	/// </summary>
	public Texture mainbg_mainTexture
	{
		get
		{
			if( null != mainbg )
			{
				return mainbg.mainTexture;
			}
			return null;
		}
		set
		{
			if( null != mainbg )
			{
				mainbg.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Same pattern for the texture's separate alpha texture.
	/// </summary>
	public Texture mainbg_mainTextureAlpha
	{
		get
		{
			if( null != mainbg )
			{
				return mainbg.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if( null != mainbg )
			{
				mainbg.mainTextureAlpha = value;
			}
		}
	}
	public bool mianAnimation_Active
	{
		get
		{
			return ( null != mianAnimation ) && mianAnimation.gameObject.activeSelf;
		}
		set
		{
			if( null != mianAnimation )
			{
				mianAnimation.gameObject.SetActive( value );
			}
		}
	}
	public bool mianAnimation_enabled
	{
		get
		{
			return ( null != mianAnimation ) && mianAnimation.enabled;
		}
		set
		{
			if( null != mianAnimation )
			{
				mianAnimation.enabled = value;
			}
		}
	}
	/// <summary>
	/// The three overloads only forward to the matching UIAnimation.Play or PlaySprite. They do
	/// nothing when no animation is present.
	/// </summary>
	public void mianAnimation_Play( bool bForward )
	{
		if( null != mianAnimation )
		{
			mianAnimation.Play( bForward );
		}
	}
	public void mianAnimation_PlaySprite( bool bForward )
	{
		if( null != mianAnimation )
		{
			mianAnimation.PlaySprite( bForward );
		}
	}
	/// <summary>
	/// The flag and delay arguments are passed through unchanged; their meaning is defined by
	/// UIAnimation.
	/// </summary>
	public void mianAnimation_Play( bool bForward, bool bFinishNotActive, float fTempDelay )
	{
		if( null != mianAnimation )
		{
			mianAnimation.Play( bForward, bFinishNotActive, fTempDelay );
		}
	}
	public void mianAnimation_Play( bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay )
	{
		if( null != mianAnimation )
		{
			mianAnimation.Play( bForward, bFinishNotActive, bInitFromTo, fTempDelay );
		}
	}
	/// <summary>
	/// Same pattern as the background texture, applied to the photo texture.
	/// </summary>
	public bool photoTexture_Active
	{
		get
		{
			return ( null != photoTexture ) && photoTexture.gameObject.activeSelf;
		}
		set
		{
			if( null != photoTexture )
			{
				photoTexture.gameObject.SetActive( value );
			}
		}
	}
	public bool photoTexture_enabled
	{
		get
		{
			return ( null != photoTexture ) && photoTexture.enabled;
		}
		set
		{
			if( null != photoTexture )
			{
				photoTexture.enabled = value;
			}
		}
	}
	public Texture photoTexture_mainTexture
	{
		get
		{
			if( null != photoTexture )
			{
				return photoTexture.mainTexture;
			}
			return null;
		}
		set
		{
			if( null != photoTexture )
			{
				photoTexture.mainTexture = value;
			}
		}
	}
	public Texture photoTexture_mainTextureAlpha
	{
		get
		{
			if( null != photoTexture )
			{
				return photoTexture.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if( null != photoTexture )
			{
				photoTexture.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// Toggles the title object; playerTitle_enabled only switches its component.
	/// </summary>
	public bool playerTitle_Active
	{
		get
		{
			return ( null != playerTitle ) && playerTitle.gameObject.activeSelf;
		}
		set
		{
			if( null != playerTitle )
			{
				playerTitle.gameObject.SetActive( value );
			}
		}
	}
	public bool playerTitle_enabled
	{
		get
		{
			return ( null != playerTitle ) && playerTitle.enabled;
		}
		set
		{
			if( null != playerTitle )
			{
				playerTitle.enabled = value;
			}
		}
	}
	/// <summary>
	/// The return button is bound as a GameObject, so only its active state is exposed here.
	/// </summary>
	public bool returnBtn_Active
	{
		get
		{
			return ( null != returnBtn ) && returnBtn.activeSelf;
		}
		set
		{
			if( null != returnBtn )
			{
				returnBtn.SetActive( value );
			}
		}
	}
	public bool serverLabel_Active
	{
		get
		{
			return ( null != serverLabel ) && serverLabel.gameObject.activeSelf;
		}
		set
		{
			if( null != serverLabel )
			{
				serverLabel.gameObject.SetActive( value );
			}
		}
	}
	public bool serverLabel_enabled
	{
		get
		{
			return ( null != serverLabel ) && serverLabel.enabled;
		}
		set
		{
			if( null != serverLabel )
			{
				serverLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty, not null, when the label is missing, so callers can use the result
	/// without a null check.
	/// </summary>
	public string serverLabel_Text
	{
		get
		{
			if( null != serverLabel )
			{
				return serverLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != serverLabel )
			{
				serverLabel.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when the label is missing. A caller cannot tell that from a label whose MsgId is
	/// really 0.
	/// </summary>
	public int serverLabel_MsgId
	{
		get
		{
			if( null != serverLabel )
			{
				return serverLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != serverLabel )
			{
				serverLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Controls the share group object found by Init, independent of FBshareGroup.
	/// </summary>
	public bool shareGroup_Active
	{
		get
		{
			return ( null != shareGroup ) && shareGroup.activeSelf;
		}
		set
		{
			if( null != shareGroup )
			{
				shareGroup.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Acts on the GameObject that holds the VIP icon component.
	/// </summary>
	public bool vipHead_Active
	{
		get
		{
			return ( null != vipHead ) && vipHead.gameObject.activeSelf;
		}
		set
		{
			if( null != vipHead )
			{
				vipHead.gameObject.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Switches only the VipHeadIcon component and leaves its GameObject's active state as it is.
	/// </summary>
	public bool vipHead_enabled
	{
		get
		{
			return ( null != vipHead ) && vipHead.enabled;
		}
		set
		{
			if( null != vipHead )
			{
				vipHead.enabled = value;
			}
		}
	}
}
