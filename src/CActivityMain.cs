/*
 * Binds the widgets of an activity detail panel and fills that panel from activity data. Init
 * walks the UIProgramData export entries under a root and stores each named widget in a backing
 * field. The lazy getters fall back to DefaultUIData placeholders, and the wrapper properties let
 * callers toggle, label or lay out widgets without checking for null themselves. UpdateDetailInfo
 * reads the activity from ActivityMgr, shows a banner, web view or picture carousel depending on
 * the UI type, and clones one row per target into MainGrid. It records those clones in
 * dictionaries that UpdateProcessInfo, UpdateGetPrizeSucc and OnSpringFinished read later.
 * DeleteAllChildActivity destroys the clones and removes the page handler, so it must run before a
 * multi-picture activity is loaded again, because the picture dictionaries use Add with keys that
 * start at 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CActivityMain
{
	/// <summary>
	/// Target rows keyed by TargetId. UpdateDetailInfo replaces an existing entry with the same id
	/// (after CustomDelete) rather than failing, so when ids repeat, the last target in the list
	/// owns the key.
	/// </summary>
	private System.Collections.Generic.Dictionary<int,CChildActivity> m_dicChildActivity = new System.Collections.Generic.Dictionary<int,CChildActivity>();
	/// <summary>
	/// Carousel pictures keyed by their position in the ';'-separated URL list (0, 1, 2 and so on).
	/// Entries are added with Dictionary.Add, so filling it twice without DeleteAllChildActivity
	/// throws on key 0.
	/// </summary>
	private System.Collections.Generic.Dictionary<int,CMainActivityPic> m_dicMainActivityPic = new System.Collections.Generic.Dictionary<int,CMainActivityPic>();
	/// <summary>
	/// Page indicator tips keyed by the same picture index as m_dicMainActivityPic, which is also
	/// the page index that UICenterOnChild reports to OnSpringFinished.
	/// </summary>
	private System.Collections.Generic.Dictionary<int,CMainPageTips> m_dicMainPageTips = new System.Collections.Generic.Dictionary<int,CMainPageTips>();
	/// <summary>
	/// The picture URLs in the order they were split. It is cleared at the start of
	/// UpdateDetailInfo and in DeleteAllChildActivity.
	/// </summary>
	private System.Collections.Generic.List<System.String> m_pictureUrls = new System.Collections.Generic.List<System.String>();

	///自动生成变量 Start
	private string mActivityBanner_Name = "ActivityBanner";
	/// <summary>
	/// Each widget follows the same pattern: a name string matched against
	/// UIExportData.VariableName in Init, a backing field set there, and a public getter. The
	/// getter never hands out the field as null while the placeholder lookup succeeds.
	/// </summary>
	private UITexture _mActivityBanner = null;
	public UITexture mActivityBanner
	{
		get
		{
			if( null == _mActivityBanner ) 
			{
				// Unity's overloaded == also treats a destroyed object as null, so this fallback
				// applies both before Init finds the widget and after the widget has been
				// destroyed.
				_mActivityBanner = DefaultUIData.GetDefaultObject<UITexture>();
			}
			
			return _mActivityBanner;
		}
	}
	private string mActivityTemplate_Name = "ActivityTemplate";
	private GameObject _mActivityTemplate = null;
	public GameObject mActivityTemplate
	{
		get
		{
			if( null == _mActivityTemplate ) 
			{
				// Placeholder GameObject. Delete compares against this same call to avoid
				// destroying the shared placeholder.
				_mActivityTemplate = DefaultUIData.GetDefaultObject();
			}
			
			return _mActivityTemplate;
		}
	}
	private string mCenterOnChild_Name = "CenterOnChild";
	private UICenterOnChild _mCenterOnChild = null;
	public UICenterOnChild mCenterOnChild
	{
		get
		{
			if( null == _mCenterOnChild ) 
			{
				_mCenterOnChild = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			
			return _mCenterOnChild;
		}
	}
	private string mChildBodyTemplateObject_Name = "ChildBodyTemplateObject";
	private GameObject _mChildBodyTemplateObject = null;
	public GameObject mChildBodyTemplateObject
	{
		get
		{
			if( null == _mChildBodyTemplateObject ) 
			{
				_mChildBodyTemplateObject = DefaultUIData.GetDefaultObject();
			}
			
			return _mChildBodyTemplateObject;
		}
	}
	private string mChildTitleTemplateObject_Name = "ChildTitleTemplateObject";
	private GameObject _mChildTitleTemplateObject = null;
	public GameObject mChildTitleTemplateObject
	{
		get
		{
			if( null == _mChildTitleTemplateObject ) 
			{
				_mChildTitleTemplateObject = DefaultUIData.GetDefaultObject();
			}
			
			return _mChildTitleTemplateObject;
		}
	}
	private string mMainContent_Name = "MainContent";
	private UILabel _mMainContent = null;
	public UILabel mMainContent
	{
		get
		{
			if( null == _mMainContent ) 
			{
				_mMainContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			
			return _mMainContent;
		}
	}
	private string mMainContentGroup_Name = "MainContentGroup";
	private GameObject _mMainContentGroup = null;
	public GameObject mMainContentGroup
	{
		get
		{
			if( null == _mMainContentGroup ) 
			{
				_mMainContentGroup = DefaultUIData.GetDefaultObject();
			}
			
			return _mMainContentGroup;
		}
	}
	private string mMainFuncButton_Name = "MainFuncButton";
	private GameObject _mMainFuncButton = null;
	public GameObject mMainFuncButton
	{
		get
		{
			if( null == _mMainFuncButton ) 
			{
				_mMainFuncButton = DefaultUIData.GetDefaultObject();
			}
			
			return _mMainFuncButton;
		}
	}
	private string mMainFuncButtonMonoScript_Name = "MainFuncButtonMonoScript";
	private MonoToScriptNoParamEvent _mMainFuncButtonMonoScript = null;
	public MonoToScriptNoParamEvent mMainFuncButtonMonoScript
	{
		get
		{
			if( null == _mMainFuncButtonMonoScript ) 
			{
				_mMainFuncButtonMonoScript = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			
			return _mMainFuncButtonMonoScript;
		}
	}
	private string mMainGoToBtn_Name = "MainGoToBtn";
	private GameObject _mMainGoToBtn = null;
	public GameObject mMainGoToBtn
	{
		get
		{
			if( null == _mMainGoToBtn ) 
			{
				_mMainGoToBtn = DefaultUIData.GetDefaultObject();
			}
			
			return _mMainGoToBtn;
		}
	}
	private string mMainGrid_Name = "MainGrid";
	private UIGrid _mMainGrid = null;
	public UIGrid mMainGrid
	{
		get
		{
			if( null == _mMainGrid ) 
			{
				_mMainGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			
			return _mMainGrid;
		}
	}
	private string mMainObj_Name = "MainObj";
	private GameObject _mMainObj = null;
	public GameObject mMainObj
	{
		get
		{
			if( null == _mMainObj ) 
			{
				_mMainObj = DefaultUIData.GetDefaultObject();
			}
			
			return _mMainObj;
		}
	}
	private string mMainPageCopy_Name = "MainPageCopy";
	private GameObject _mMainPageCopy = null;
	public GameObject mMainPageCopy
	{
		get
		{
			if( null == _mMainPageCopy ) 
			{
				_mMainPageCopy = DefaultUIData.GetDefaultObject();
			}
			
			return _mMainPageCopy;
		}
	}
	private string mMainPageGrid_Name = "MainPageGrid";
	private UIGrid _mMainPageGrid = null;
	public UIGrid mMainPageGrid
	{
		get
		{
			if( null == _mMainPageGrid ) 
			{
				_mMainPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			
			return _mMainPageGrid;
		}
	}
	private string mMainPageGridTabCtrl_Name = "MainPageGridTabCtrl";
	private UITabCrtl _mMainPageGridTabCtrl = null;
	public UITabCrtl mMainPageGridTabCtrl
	{
		get
		{
			if( null == _mMainPageGridTabCtrl ) 
			{
				_mMainPageGridTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			
			return _mMainPageGridTabCtrl;
		}
	}
	private string mMainPictureGrid_Name = "MainPictureGrid";
	private UIGrid _mMainPictureGrid = null;
	public UIGrid mMainPictureGrid
	{
		get
		{
			if( null == _mMainPictureGrid ) 
			{
				_mMainPictureGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			
			return _mMainPictureGrid;
		}
	}
	private string mMainTextureCopy_Name = "MainTextureCopy";
	private GameObject _mMainTextureCopy = null;
	public GameObject mMainTextureCopy
	{
		get
		{
			if( null == _mMainTextureCopy ) 
			{
				_mMainTextureCopy = DefaultUIData.GetDefaultObject();
			}
			
			return _mMainTextureCopy;
		}
	}
	private string mMainTime_Name = "MainTime";
	private UILabel _mMainTime = null;
	public UILabel mMainTime
	{
		get
		{
			if( null == _mMainTime ) 
			{
				_mMainTime = DefaultUIData.GetDefaultObject<UILabel>();
			}
			
			return _mMainTime;
		}
	}
	private string mMainTimeGroup_Name = "MainTimeGroup";
	private GameObject _mMainTimeGroup = null;
	public GameObject mMainTimeGroup
	{
		get
		{
			if( null == _mMainTimeGroup ) 
			{
				_mMainTimeGroup = DefaultUIData.GetDefaultObject();
			}
			
			return _mMainTimeGroup;
		}
	}
	private string mMainTitle_Name = "MainTitle";
	private UILabel _mMainTitle = null;
	public UILabel mMainTitle
	{
		get
		{
			if( null == _mMainTitle ) 
			{
				_mMainTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			
			return _mMainTitle;
		}
	}
	private string mMainTitleGroup_Name = "MainTitleGroup";
	private GameObject _mMainTitleGroup = null;
	public GameObject mMainTitleGroup
	{
		get
		{
			if( null == _mMainTitleGroup ) 
			{
				_mMainTitleGroup = DefaultUIData.GetDefaultObject();
			}
			
			return _mMainTitleGroup;
		}
	}
	private string mPicDraggablePanel_Name = "PicDraggablePanel";
	private UIDraggablePanel _mPicDraggablePanel = null;
	public UIDraggablePanel mPicDraggablePanel
	{
		get
		{
			if( null == _mPicDraggablePanel ) 
			{
				_mPicDraggablePanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			
			return _mPicDraggablePanel;
		}
	}
	private string mWebViewPos_Name = "WebViewPos";
	private GameObject _mWebViewPos = null;
	public GameObject mWebViewPos
	{
		get
		{
			if( null == _mWebViewPos ) 
			{
				_mWebViewPos = DefaultUIData.GetDefaultObject();
			}
			
			return _mWebViewPos;
		}
	}
	public void Init( GameObject InRoot )
	{
		if( null == InRoot )
		{
			return;
		}
		
		// The root is activated before the scan. Passing true to GetComponentsInChildren also
		// includes inactive descendants.
		InRoot.SetActive( true );


		UIProgramData[] scripts = InRoot.GetComponentsInChildren<UIProgramData>( true );
		// With no UIProgramData under the root, every getter keeps returning placeholders.
		if( null == scripts
           || scripts.Length < 1 )
		{
			return;
		}
		
		for( int i = 0; i < scripts.Length; ++i )
		{
			UIProgramData script = scripts[i];
			
			if (script.ExportData == null || script.ExportData.Length <= 0)
			{
				continue;
			}
			
			// Each export entry names one variable. When two entries carry the same name, the one
			// reached later in scan order overwrites the earlier one.
			for( int j = 0; j < script.ExportData.Length; ++j )
			{
				UIExportData exportData = script.ExportData[j];
				
				if( null == exportData )
				{
					continue;
				}
				
				if( mActivityBanner_Name == exportData.VariableName)
				{
					// The 'as' cast yields null when the exported component has another type. The
					// getter then substitutes the placeholder on first use.
					_mActivityBanner = exportData.UIComponent as UITexture;
				}
				else if( mActivityTemplate_Name == exportData.VariableName)
				{
					// GameObject-typed entries store the GameObject that carries the
					// UIProgramData, not exportData.UIComponent.
					_mActivityTemplate = script.gameObject;
				}
				else if( mCenterOnChild_Name == exportData.VariableName)
				{
					_mCenterOnChild = exportData.UIComponent as UICenterOnChild;
				}
				else if( mChildBodyTemplateObject_Name == exportData.VariableName)
				{
					_mChildBodyTemplateObject = script.gameObject;
				}
				else if( mChildTitleTemplateObject_Name == exportData.VariableName)
				{
					_mChildTitleTemplateObject = script.gameObject;
				}
				else if( mMainContent_Name == exportData.VariableName)
				{
					_mMainContent = exportData.UIComponent as UILabel;
				}
				else if( mMainContentGroup_Name == exportData.VariableName)
				{
					_mMainContentGroup = script.gameObject;
				}
				else if( mMainFuncButton_Name == exportData.VariableName)
				{
					_mMainFuncButton = script.gameObject;
				}
				else if( mMainFuncButtonMonoScript_Name == exportData.VariableName)
				{
					_mMainFuncButtonMonoScript = exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if( mMainGoToBtn_Name == exportData.VariableName)
				{
					_mMainGoToBtn = script.gameObject;
				}
				else if( mMainGrid_Name == exportData.VariableName)
				{
					_mMainGrid = exportData.UIComponent as UIGrid;
				}
				else if( mMainObj_Name == exportData.VariableName)
				{
					_mMainObj = script.gameObject;
				}
				else if( mMainPageCopy_Name == exportData.VariableName)
				{
					_mMainPageCopy = script.gameObject;
				}
				else if( mMainPageGrid_Name == exportData.VariableName)
				{
					_mMainPageGrid = exportData.UIComponent as UIGrid;
				}
				else if( mMainPageGridTabCtrl_Name == exportData.VariableName)
				{
					_mMainPageGridTabCtrl = exportData.UIComponent as UITabCrtl;
				}
				else if( mMainPictureGrid_Name == exportData.VariableName)
				{
					_mMainPictureGrid = exportData.UIComponent as UIGrid;
				}
				else if( mMainTextureCopy_Name == exportData.VariableName)
				{
					_mMainTextureCopy = script.gameObject;
				}
				else if( mMainTime_Name == exportData.VariableName)
				{
					_mMainTime = exportData.UIComponent as UILabel;
				}
				else if( mMainTimeGroup_Name == exportData.VariableName)
				{
					_mMainTimeGroup = script.gameObject;
				}
				else if( mMainTitle_Name == exportData.VariableName)
				{
					_mMainTitle = exportData.UIComponent as UILabel;
				}
				else if( mMainTitleGroup_Name == exportData.VariableName)
				{
					_mMainTitleGroup = script.gameObject;
				}
				else if( mPicDraggablePanel_Name == exportData.VariableName)
				{
					_mPicDraggablePanel = exportData.UIComponent as UIDraggablePanel;
				}
				else if( mWebViewPos_Name == exportData.VariableName)
				{
					_mWebViewPos = script.gameObject;
				}
			}
		}
	}
	
	
	/// <summary>
	/// Only the activity template is destroyed here. Reading the getter first turns a null field
	/// into the placeholder, and the inequality test then skips destruction, so the shared default
	/// is never destroyed. DestroyImmediate also removes the template's children at once.
	/// </summary>
	public void Delete()
	{
		if (null != mActivityTemplate && DefaultUIData.GetDefaultObject() != mActivityTemplate)
		{
			UnityEngine.Object.DestroyImmediate(mActivityTemplate);
		}
	}
	
	/// <summary>
	/// "_Active" properties toggle the whole GameObject, and "_enabled" properties toggle only the
	/// component. When the widget is unavailable, reads return false and writes are ignored.
	/// </summary>
	public bool mActivityBanner_Active
	{
		set
		{
			if (null == mActivityBanner)
			{
				return;
			}
			
			mActivityBanner.gameObject.SetActive( value );
		}
		get
		{
			if (null == mActivityBanner)
			{
				return false;
			}
			
			return mActivityBanner.gameObject.activeSelf;
		}
	}
	
	public bool mActivityBanner_enabled
	{
		set
		{
			if (null == mActivityBanner)
			{
				return;
			}
			
			mActivityBanner.enabled = value;
		}
		get
		{
			if (null == mActivityBanner)
			{
				return false;
			}
			
			return mActivityBanner.enabled;
		}
	}
	
	public Texture mActivityBanner_mainTexture
	{
		set
		{
			if (null == mActivityBanner)
			{
				return;
			}
			
			mActivityBanner.mainTexture = value;
		}
		get
		{
			if (null == mActivityBanner)
			{
				return null;
			}
			
			return mActivityBanner.mainTexture;
		}
	}
	
	public Texture mActivityBanner_mainTextureAlpha
	{
		set
		{
			if (null == mActivityBanner)
			{
				return;
			}
			
			mActivityBanner.mainTextureAlpha = value;
		}
		get
		{
			if (null == mActivityBanner)
			{
				return null;
			}
			
			return mActivityBanner.mainTextureAlpha;
		}
	}
	
	public bool mActivityTemplate_Active
	{
		set
		{
			if (null == mActivityTemplate)
			{
				return;
			}
			
			mActivityTemplate.SetActive( value );
		}
		get
		{
			if (null == mActivityTemplate)
			{
				return false;
			}
			
			return mActivityTemplate.activeSelf;
		}
	}
	
	public bool mCenterOnChild_Active
	{
		set
		{
			if (null == mCenterOnChild)
			{
				return;
			}
			
			mCenterOnChild.gameObject.SetActive( value );
		}
		get
		{
			if (null == mCenterOnChild)
			{
				return false;
			}
			
			return mCenterOnChild.gameObject.activeSelf;
		}
	}
	
	public bool mCenterOnChild_enabled
	{
		set
		{
			if (null == mCenterOnChild)
			{
				return;
			}
			
			mCenterOnChild.enabled = value;
		}
		get
		{
			if (null == mCenterOnChild)
			{
				return false;
			}
			
			return mCenterOnChild.enabled;
		}
	}
	
	public void mCenterOnChild_MovePageTop()
	{
		if (null == mCenterOnChild)
		{
			return;
		}

		mCenterOnChild.MovePageTop();
	}
	
	public void mCenterOnChild_MovePageBottom()
	{
		if (null == mCenterOnChild)
		{
			return;
		}

		mCenterOnChild.MovePageBottom();
	}
	
	public void mCenterOnChild_MoveIndex(int iIndex)
	{
		if (null == mCenterOnChild)
		{
			return;
		}

		mCenterOnChild.MoveIndex(iIndex);
	}
	
	public bool mChildBodyTemplateObject_Active
	{
		set
		{
			if (null == mChildBodyTemplateObject)
			{
				return;
			}
			
			mChildBodyTemplateObject.SetActive( value );
		}
		get
		{
			if (null == mChildBodyTemplateObject)
			{
				return false;
			}
			
			return mChildBodyTemplateObject.activeSelf;
		}
	}
	
	public bool mChildTitleTemplateObject_Active
	{
		set
		{
			if (null == mChildTitleTemplateObject)
			{
				return;
			}
			
			mChildTitleTemplateObject.SetActive( value );
		}
		get
		{
			if (null == mChildTitleTemplateObject)
			{
				return false;
			}
			
			return mChildTitleTemplateObject.activeSelf;
		}
	}
	
	public bool mMainContent_Active
	{
		set
		{
			if (null == mMainContent)
			{
				return;
			}
			
			mMainContent.gameObject.SetActive( value );
		}
		get
		{
			if (null == mMainContent)
			{
				return false;
			}
			
			return mMainContent.gameObject.activeSelf;
		}
	}
	
	public bool mMainContent_enabled
	{
		set
		{
			if (null == mMainContent)
			{
				return;
			}
			
			mMainContent.enabled = value;
		}
		get
		{
			if (null == mMainContent)
			{
				return false;
			}
			
			return mMainContent.enabled;
		}
	}
	
	public System.String mMainContent_Text
	{
		set
		{
			if (null == mMainContent)
			{
				return;
			}
			
			mMainContent.text = value;
		}
		// Reading returns string.Empty rather than null when the label is unavailable.
		get
		{
			if (null == mMainContent)
			{
				return string.Empty;
			}
			
			return mMainContent.text;
		}
	}
	
	public int mMainContent_MsgId
	{
		set
		{
			if (null == mMainContent)
			{
				return;
			}
			
			mMainContent.MsgId = value;
		}
		get
		{
			if (null == mMainContent)
			{
				return 0;
			}
			
			return mMainContent.MsgId;
		}
	}
	
	public bool mMainContentGroup_Active
	{
		set
		{
			if (null == mMainContentGroup)
			{
				return;
			}
			
			mMainContentGroup.SetActive( value );
		}
		get
		{
			if (null == mMainContentGroup)
			{
				return false;
			}
			
			return mMainContentGroup.activeSelf;
		}
	}
	
	public bool mMainFuncButton_Active
	{
		set
		{
			if (null == mMainFuncButton)
			{
				return;
			}
			
			mMainFuncButton.SetActive( value );
		}
		get
		{
			if (null == mMainFuncButton)
			{
				return false;
			}
			
			return mMainFuncButton.activeSelf;
		}
	}
	
	public bool mMainFuncButtonMonoScript_Active
	{
		set
		{
			if (null == mMainFuncButtonMonoScript)
			{
				return;
			}
			
			mMainFuncButtonMonoScript.gameObject.SetActive( value );
		}
		get
		{
			if (null == mMainFuncButtonMonoScript)
			{
				return false;
			}
			
			return mMainFuncButtonMonoScript.gameObject.activeSelf;
		}
	}
	
	public bool mMainFuncButtonMonoScript_enabled
	{
		set
		{
			if (null == mMainFuncButtonMonoScript)
			{
				return;
			}
			
			mMainFuncButtonMonoScript.enabled = value;
		}
		get
		{
			if (null == mMainFuncButtonMonoScript)
			{
				return false;
			}
			
			return mMainFuncButtonMonoScript.enabled;
		}
	}
	
	public bool mMainGoToBtn_Active
	{
		set
		{
			if (null == mMainGoToBtn)
			{
				return;
			}
			
			mMainGoToBtn.SetActive( value );
		}
		get
		{
			if (null == mMainGoToBtn)
			{
				return false;
			}
			
			return mMainGoToBtn.activeSelf;
		}
	}
	
	public bool mMainGrid_Active
	{
		set
		{
			if (null == mMainGrid)
			{
				return;
			}
			
			mMainGrid.gameObject.SetActive( value );
		}
		get
		{
			if (null == mMainGrid)
			{
				return false;
			}
			
			return mMainGrid.gameObject.activeSelf;
		}
	}
	
	public bool mMainGrid_enabled
	{
		set
		{
			if (null == mMainGrid)
			{
				return;
			}
			
			mMainGrid.enabled = value;
		}
		get
		{
			if (null == mMainGrid)
			{
				return false;
			}
			
			return mMainGrid.enabled;
		}
	}
	
	/// <summary>
	/// UIGrid.Reposition lays out the grid's current children. It must be called again after clones
	/// are added.
	/// </summary>
	public void mMainGrid_Reposition()
	{
		if (null == mMainGrid)
		{
			return;
		}

		mMainGrid.Reposition();
	}
	
	public bool mMainObj_Active
	{
		set
		{
			if (null == mMainObj)
			{
				return;
			}
			
			mMainObj.SetActive( value );
		}
		get
		{
			if (null == mMainObj)
			{
				return false;
			}
			
			return mMainObj.activeSelf;
		}
	}
	
	public bool mMainPageCopy_Active
	{
		set
		{
			if (null == mMainPageCopy)
			{
				return;
			}
			
			mMainPageCopy.SetActive( value );
		}
		get
		{
			if (null == mMainPageCopy)
			{
				return false;
			}
			
			return mMainPageCopy.activeSelf;
		}
	}
	
	public bool mMainPageGrid_Active
	{
		set
		{
			if (null == mMainPageGrid)
			{
				return;
			}
			
			mMainPageGrid.gameObject.SetActive( value );
		}
		get
		{
			if (null == mMainPageGrid)
			{
				return false;
			}
			
			return mMainPageGrid.gameObject.activeSelf;
		}
	}
	
	public bool mMainPageGrid_enabled
	{
		set
		{
			if (null == mMainPageGrid)
			{
				return;
			}
			
			mMainPageGrid.enabled = value;
		}
		get
		{
			if (null == mMainPageGrid)
			{
				return false;
			}
			
			return mMainPageGrid.enabled;
		}
	}
	
	public void mMainPageGrid_Reposition()
	{
		if (null == mMainPageGrid)
		{
			return;
		}

		mMainPageGrid.Reposition();
	}
	
	public bool mMainPageGridTabCtrl_Active
	{
		set
		{
			if (null == mMainPageGridTabCtrl)
			{
				return;
			}
			
			mMainPageGridTabCtrl.gameObject.SetActive( value );
		}
		get
		{
			if (null == mMainPageGridTabCtrl)
			{
				return false;
			}
			
			return mMainPageGridTabCtrl.gameObject.activeSelf;
		}
	}
	
	public bool mMainPageGridTabCtrl_enabled
	{
		set
		{
			if (null == mMainPageGridTabCtrl)
			{
				return;
			}
			
			mMainPageGridTabCtrl.enabled = value;
		}
		get
		{
			if (null == mMainPageGridTabCtrl)
			{
				return false;
			}
			
			return mMainPageGridTabCtrl.enabled;
		}
	}
	
	public bool mMainPictureGrid_Active
	{
		set
		{
			if (null == mMainPictureGrid)
			{
				return;
			}
			
			mMainPictureGrid.gameObject.SetActive( value );
		}
		get
		{
			if (null == mMainPictureGrid)
			{
				return false;
			}
			
			return mMainPictureGrid.gameObject.activeSelf;
		}
	}
	
	public bool mMainPictureGrid_enabled
	{
		set
		{
			if (null == mMainPictureGrid)
			{
				return;
			}
			
			mMainPictureGrid.enabled = value;
		}
		get
		{
			if (null == mMainPictureGrid)
			{
				return false;
			}
			
			return mMainPictureGrid.enabled;
		}
	}
	
	public void mMainPictureGrid_Reposition()
	{
		if (null == mMainPictureGrid)
		{
			return;
		}

		mMainPictureGrid.Reposition();
	}
	
	public bool mMainTextureCopy_Active
	{
		set
		{
			if (null == mMainTextureCopy)
			{
				return;
			}
			
			mMainTextureCopy.SetActive( value );
		}
		get
		{
			if (null == mMainTextureCopy)
			{
				return false;
			}
			
			return mMainTextureCopy.activeSelf;
		}
	}
	
	public bool mMainTime_Active
	{
		set
		{
			if (null == mMainTime)
			{
				return;
			}
			
			mMainTime.gameObject.SetActive( value );
		}
		get
		{
			if (null == mMainTime)
			{
				return false;
			}
			
			return mMainTime.gameObject.activeSelf;
		}
	}
	
	public bool mMainTime_enabled
	{
		set
		{
			if (null == mMainTime)
			{
				return;
			}
			
			mMainTime.enabled = value;
		}
		get
		{
			if (null == mMainTime)
			{
				return false;
			}
			
			return mMainTime.enabled;
		}
	}
	
	public System.String mMainTime_Text
	{
		set
		{
			if (null == mMainTime)
			{
				return;
			}
			
			mMainTime.text = value;
		}
		get
		{
			if (null == mMainTime)
			{
				return string.Empty;
			}
			
			return mMainTime.text;
		}
	}
	
	public int mMainTime_MsgId
	{
		set
		{
			if (null == mMainTime)
			{
				return;
			}
			
			mMainTime.MsgId = value;
		}
		get
		{
			if (null == mMainTime)
			{
				return 0;
			}
			
			return mMainTime.MsgId;
		}
	}
	
	public bool mMainTimeGroup_Active
	{
		set
		{
			if (null == mMainTimeGroup)
			{
				return;
			}
			
			mMainTimeGroup.SetActive( value );
		}
		get
		{
			if (null == mMainTimeGroup)
			{
				return false;
			}
			
			return mMainTimeGroup.activeSelf;
		}
	}
	
	public bool mMainTitle_Active
	{
		set
		{
			if (null == mMainTitle)
			{
				return;
			}
			
			mMainTitle.gameObject.SetActive( value );
		}
		get
		{
			if (null == mMainTitle)
			{
				return false;
			}
			
			return mMainTitle.gameObject.activeSelf;
		}
	}
	
	public bool mMainTitle_enabled
	{
		set
		{
			if (null == mMainTitle)
			{
				return;
			}
			
			mMainTitle.enabled = value;
		}
		get
		{
			if (null == mMainTitle)
			{
				return false;
			}
			
			return mMainTitle.enabled;
		}
	}
	
	public System.String mMainTitle_Text
	{
		set
		{
			if (null == mMainTitle)
			{
				return;
			}
			
			mMainTitle.text = value;
		}
		get
		{
			if (null == mMainTitle)
			{
				return string.Empty;
			}
			
			return mMainTitle.text;
		}
	}
	
	public int mMainTitle_MsgId
	{
		set
		{
			if (null == mMainTitle)
			{
				return;
			}
			
			mMainTitle.MsgId = value;
		}
		get
		{
			if (null == mMainTitle)
			{
				return 0;
			}
			
			return mMainTitle.MsgId;
		}
	}
	
	public bool mMainTitleGroup_Active
	{
		set
		{
			if (null == mMainTitleGroup)
			{
				return;
			}
			
			mMainTitleGroup.SetActive( value );
		}
		get
		{
			if (null == mMainTitleGroup)
			{
				return false;
			}
			
			return mMainTitleGroup.activeSelf;
		}
	}
	
	public bool mPicDraggablePanel_Active
	{
		set
		{
			if (null == mPicDraggablePanel)
			{
				return;
			}
			
			mPicDraggablePanel.gameObject.SetActive( value );
		}
		get
		{
			if (null == mPicDraggablePanel)
			{
				return false;
			}
			
			return mPicDraggablePanel.gameObject.activeSelf;
		}
	}
	
	public bool mPicDraggablePanel_enabled
	{
		set
		{
			if (null == mPicDraggablePanel)
			{
				return;
			}
			
			mPicDraggablePanel.enabled = value;
		}
		get
		{
			if (null == mPicDraggablePanel)
			{
				return false;
			}
			
			return mPicDraggablePanel.enabled;
		}
	}
	
	public bool mWebViewPos_Active
	{
		set
		{
			if (null == mWebViewPos)
			{
				return;
			}
			
			mWebViewPos.SetActive( value );
		}
		get
		{
			if (null == mWebViewPos)
			{
				return false;
			}
			
			return mWebViewPos.activeSelf;
		}
	}
	
	///自动生成变量 End

	public void UpdateDetailInfo(int iActivityID)
	{
		// The row templates are hidden so that only the clones made from them below appear in
		// MainGrid.
		mChildBodyTemplateObject_Active = false;
		mChildTitleTemplateObject_Active = false;
		mMainObj_Active = false;
		
		// The web view left from a previous activity is dealt with before this activity's content
		// is chosen.
		CommonWebView._Instance.BackCurrentWeb();
		
		// Only the URL list is reset here. The picture, tip and row dictionaries are emptied by
		// DeleteAllChildActivity, not by this method.
		m_pictureUrls.Clear();
		
		mMainTextureCopy_Active = false;
		mMainPageCopy_Active = false;
		
		// This runs before the detailInfo check, so every call adds one subscription, even one
		// that returns early. DeleteAllChildActivity removes one subscription per call, so the two
		// calls must be paired to avoid OnSpringFinished running several times per page change.
		mCenterOnChild.onMoveFinished += new UICenterOnChild.OnMoveFinished(OnSpringFinished); 

		// With no data for this activity id, only the resets above take effect. Title, content,
		// time and rows keep whatever the widgets already show.
		IxbeLix.ActivityDetailInfo detailInfo = ActivityMgr.GetInstance().GetActivityDetailInfo(iActivityID);
		if(null == detailInfo)
			return;
		
		mMainTitle_Text = detailInfo.ActivityTitle;
		mMainContent_Text = detailInfo.Content;
		mMainTime_Text = detailInfo.TimeDesc;

		// UiPackage is read three ways, depending on UiType: a single banner image URL, a web page
		// URL, or a ';'-separated list of picture URLs.
		if (IxbeLix.activity_ui_type.ACTIVITY_UI_TYPE_BANNER == (IxbeLix.activity_ui_type)detailInfo.UiType)
		{
			// The download finishes later in DownLoadCallback, which assigns the texture to
			// mActivityBanner.
			UserPicMgr.Instance.LoadThirdPicFullURL(detailInfo.UiPackage, 
			                                        new AssetLoadCallback2(DownLoadCallback),
			                                        new ParamData(), string.Empty);
		}
		else if(IxbeLix.activity_ui_type.ACTIVITY_UI_TYPE_URL == (IxbeLix.activity_ui_type)detailInfo.UiType)
		{
			// The web view is placed over the mWebViewPos rectangle, using the per-side screen
			// insets computed by GetOffsetForWeb.
			CommonWebView._Instance.OpenWeb(detailInfo.UiPackage, GetOffsetForWeb());
		}
		else if(IxbeLix.activity_ui_type.ACTIVITY_UI_TYPE_MULTIPICS == (IxbeLix.activity_ui_type)detailInfo.UiType)
		{
			// Example: "a.png;b.png" gives two pictures and two page tips. A trailing ';' adds an
			// empty third entry, and an empty UiPackage still gives one empty entry, so one
			// picture slot and one tip are created.
			string[] picUrls = detailInfo.UiPackage.Split(';');
			if(null != picUrls && picUrls.Length > 0)
			{
				for (int i = 0; i < picUrls.Length; ++i)
				{	
					m_pictureUrls.Add(picUrls[i]);

					GameObject pTextureCopy = NGUITools.AddChild(mMainPictureGrid.gameObject, mMainTextureCopy);
					// The template's scale is copied onto the clone so that each picture matches
					// the template rather than the scale AddChild gives the new child.
					pTextureCopy.transform.localScale = mMainTextureCopy.transform.localScale;

					CMainActivityPic mainActivityPic = new CMainActivityPic();
					mainActivityPic.Init(pTextureCopy);
					mainActivityPic.SetPictureUrl(picUrls[i]);
					// Picture i and tip i share key i, which ties carousel page i to tip i.
					m_dicMainActivityPic.Add(i, mainActivityPic);

					CMainPageTips pageTips = new CMainPageTips();
					GameObject pPageCopy = NGUITools.AddChild(mMainPageGrid.gameObject, mMainPageCopy);
					pageTips.Init(pPageCopy);
					m_dicMainPageTips.Add(i, pageTips);
				}
				
				// Both grids are laid out after all clones exist, so the carousel and the tips
				// line up by index.
				mMainPictureGrid.Reposition();
				mMainPageGrid.Reposition();

				// RefreshChild lets the tab control pick up the newly added tips before the first
				// one is selected. At least one tip always exists here, so key 0 is present.
				mMainPageGridTabCtrl.RefreshChild();
				if(null != m_dicMainPageTips[0])
					mMainPageGridTabCtrl.PerformClickByObject(m_dicMainPageTips[0].mMainPageCopy, false, false);
			}
		}

        // Without the grid, the row templates and the per-row main object, no target rows are
        // built, and the bottom buttons keep their previous state.
        if (null == mMainGrid
            || null == mChildBodyTemplateObject
            || null == mChildBodyTemplateObject
            || null == mMainObj)
        {
            return;
        }

        List<IxbeLix.ActivityTargetInfo> listTargetInfos = detailInfo.TargetInfos;
		if (listTargetInfos == null)
			return;

		int iLength = listTargetInfos.Count;
		for(int i = 0; i < iLength; ++i)
		{
			IxbeLix.ActivityTargetInfo targetInfo = listTargetInfos[i];
			if(null == targetInfo)
				continue;

			CChildActivity childActivity = null;
			// Targets whose targetTitle field is set become title rows. All others become body
			// rows, which carry the award button and progress updates.
			if(targetInfo.__isset.targetTitle)
			{
				// 标题
				CChildTitle titleChild = new CChildTitle();
				GameObject pTitleObj = NGUITools.AddChild(mMainGrid.gameObject, mChildTitleTemplateObject);
				// Each row adds two children to MainGrid in sequence: its header clone, then its
				// own MainObj clone, which the row receives in Init.
				GameObject pMainObj = NGUITools.AddChild(mMainGrid.gameObject, mMainObj); 
				titleChild.Init(pTitleObj, pMainObj);
				// The per-row main object starts hidden. This is done before UpdateInfo fills the
				// row.
				pMainObj.SetActive(false);
				titleChild.UpdateInfo(targetInfo);
				childActivity = titleChild;
			}
			else
			{
				// 内容
				CChildBody contentChild = new CChildBody();
				GameObject pBodyObj = NGUITools.AddChild(mMainGrid.gameObject, mChildBodyTemplateObject);
				GameObject pMainObj = NGUITools.AddChild(mMainGrid.gameObject, mMainObj); 
				contentChild.Init(pBodyObj, pMainObj);
				if(null != contentChild.mChildAwardBtnEvent)
					contentChild.mChildAwardBtnEvent.SetProgramParam1(targetInfo.TargetId);
				pMainObj.SetActive(false);
				contentChild.UpdateInfo(targetInfo);
				childActivity = contentChild;
			}

			// 更新的内容
			if(null != m_dicChildActivity && m_dicChildActivity.ContainsKey(targetInfo.TargetId))
			{
				// If a row with this TargetId already exists, its objects are released with
				// CustomDelete before the new row takes the key. This keeps Add on the next line
				// from throwing.
				if(null != m_dicChildActivity[targetInfo.TargetId])
					m_dicChildActivity[targetInfo.TargetId].CustomDelete();
				m_dicChildActivity.Remove(targetInfo.TargetId);
			}
			
			m_dicChildActivity.Add(targetInfo.TargetId, childActivity);
		}

		// 底部按钮
		int iFuncType = ActivityMgr.GetInstance().GetActivityFunctionByID(detailInfo.ActivityId);
		mMainFuncButton_Active = false;
		mMainGoToBtn_Active = false;
		if (1 == iFuncType)
		{
			mMainFuncButton_Active = true;
		}
		else if (2 == iFuncType)
		{
			mMainGoToBtn_Active = true;
		}
		
		// Lays out all the rows added above, together with their main objects, in a single pass.
		mMainGrid.Reposition();
	}

	/// <summary>
	/// Called by UICenterOnChild when the carousel comes to rest on a page. It selects the matching
	/// tip, so the indicator follows swipes. Page indices with no tip, such as when no carousel was
	/// built, are ignored.
	/// </summary>
	private void OnSpringFinished(int iPageIndex)
	{
		if (!m_dicMainPageTips.ContainsKey(iPageIndex))
			return;
		
		if (null == m_dicMainPageTips[iPageIndex])
			return;
		
		mMainPageGridTabCtrl.PerformClickByObject(m_dicMainPageTips[iPageIndex].mMainPageCopy, false, false);
	}

	/// <summary>
	/// The texture is applied only when the request exists, has no error, and returned at least one
	/// byte. Any other case returns without touching the banner.
	/// </summary>
	private void DownLoadCallback(WWW www, ParamData pParam, bool bDownload)
	{
		if (null != www && null == www.error && null != www.bytes)
		{
			if (www.bytes.Length < 1)
			{
				return;
			}
			
			Texture2D t2D = www.texture;
			mActivityBanner.mainTexture = t2D;

		}
		else
		{
			return;
		}
		
		// MarkAsChanged asks the widget to rebuild its geometry with the new texture.
		mActivityBanner.MarkAsChanged();
		
		// When the banner is visible and enabled, enabled is cycled off and on so that the widget
		// is rebuilt with the new texture right away. A hidden or disabled banner picks the
		// texture up when it is shown.
		if (mActivityBanner.gameObject.activeInHierarchy && mActivityBanner.enabled)
		{
			mActivityBanner.enabled = false;
			mActivityBanner.enabled = true;
		}
	}

	/// <summary>
	/// Returns four screen-space insets, indexed by eWebViewSide, that describe where the
	/// mWebViewPos rectangle sits on screen. If no UI camera is found for the object's layer, all
	/// four stay 0.
	/// </summary>
	private float[] GetOffsetForWeb()
	{
		float[] offset = new float[4];
		Transform bgTransform = mWebViewPos.transform;
		
		Vector3 posBG = bgTransform.position;
		
		float fPosX = posBG.x;
		float fPosY = posBG.y;
		
		// 假定bg控件是锚点在中心上的,要求大小必须为偶数
		float fBgWidthHalf = bgTransform.lossyScale.x * 0.5f;
		// The object's world scale is used as its size, so its half-extents are half of
		// lossyScale. Example: a scale of 600 by 400 at (0,0) gives edges at x = -300 and +300 and
		// at y = -200 and +200.
		float fBgHeightHalf = bgTransform.lossyScale.y * 0.5f;
		
		// Midpoints of the four edges. Only their x or y coordinate is used after projection to
		// the screen.
		Vector3 posLeft = new Vector3();
		posLeft.x = fPosX - fBgWidthHalf;
		posLeft.y = fPosY;
		
		Vector3 posRight = new Vector3();
		posRight.x = fPosX + fBgWidthHalf;
		posRight.y = fPosY;
		
		Vector3 posTop = new Vector3();
		posTop.x = fPosX;
		posTop.y = fPosY + fBgHeightHalf;
		
		Vector3 posBottom = new Vector3();
		posBottom.x = fPosX;
		posBottom.y = fPosY - fBgHeightHalf;
		
		UICamera mainCamera = UICamera.FindCameraForLayer(mWebViewPos.layer);
		if (null != mainCamera && null != mainCamera.cachedCamera)
		{
			Vector3 posAfterLeft = mainCamera.cachedCamera.WorldToScreenPoint(posLeft);
			
			// Each inset adds 5 pixels and is clamped at 0. Example: a left edge projected to x =
			// 100 gives 105, and an edge off-screen at x = -20 gives 0.
			int iLeftPosX = (int)posAfterLeft.x + 5;
			iLeftPosX = (iLeftPosX < 0) ? 0 : iLeftPosX;
			
			// The right inset is measured from the right side of the screen. With screenWidth 1000
			// and the right edge at x = 900, it is 1000 - 900 + 5 = 105.
			int iRightPosX = (UniWebViewHelper.screenWidth 
			                  - (int)(mainCamera.cachedCamera.WorldToScreenPoint(posRight).x)
			                  + 5);
			iRightPosX = (iRightPosX < 0) ? 0 : iRightPosX;
			
			// Screen y grows upward, so screenHeight minus the top edge's y is the gap between the
			// rectangle and the top of the screen. That value is stored in the BOTTOM slot.
			int iBottomPosY = (UniWebViewHelper.screenHeight 
			                   - (int)(mainCamera.cachedCamera.WorldToScreenPoint(posTop).y)
			                   + 5);
			iBottomPosY = (iBottomPosY < 0) ? 0 : iBottomPosY;
			
			// The bottom edge's screen y, which is its distance from the bottom of the screen, is
			// stored in the TOP slot.
			int iTopPosY = (int)(mainCamera.cachedCamera.WorldToScreenPoint(posBottom).y) + 5;
			
			iTopPosY = (iTopPosY < 0) ? 0 : iTopPosY;
			
			offset[(int)eWebViewSide.WEBVIEWSIDE_LEFT] = iLeftPosX;
			offset[(int)eWebViewSide.WEBVIEWSIDE_BOTTOM] = iBottomPosY;
			offset[(int)eWebViewSide.WEBVIEWSIDE_RIGHT] = iRightPosX;
			offset[(int)eWebViewSide.WEBVIEWSIDE_TOP] = iTopPosY;
		}
		
		return offset;
	}

	/// <summary>
	/// Refreshes the progress of one body row. It needs the activity data, a target index within
	/// the list, and a row recorded under iTargetID. A missing piece, or a title row, makes the
	/// call do nothing.
	/// </summary>
	public void UpdateProcessInfo(int iActivityID, int iTargetID)
	{
		IxbeLix.ActivityDetailInfo detailInfo = ActivityMgr.GetInstance().GetActivityDetailInfo(iActivityID);
		if(null == detailInfo || null == detailInfo.TargetInfos)
			return;

		// The row is looked up by id, but the fresh target data is taken from the index that
		// ActivityMgr reports. The bounds check guards that index.
		int iTargetIndex = ActivityMgr.GetInstance().GetTargetIndexByTargetID(detailInfo.TargetInfos, iTargetID);
		if(iTargetIndex < 0 || iTargetIndex >= detailInfo.TargetInfos.Count)
			return;

		if(!m_dicChildActivity.ContainsKey(iTargetID))
			return;

		IxbeLix.ActivityTargetInfo targetInfo = detailInfo.TargetInfos[iTargetIndex];
		if(null == m_dicChildActivity[iTargetID] || null == targetInfo)
			return;

		CChildActivity pChildValue = m_dicChildActivity[iTargetID];

		CChildBody pContentChild = pChildValue as CChildBody;
		if(null != pContentChild)
		{
			pContentChild.UpdateProcessInfo(targetInfo);
			return;
		}
	}

	/// <summary>
	/// Marks a target's prize as claimed. Only body rows respond, and unknown ids or title rows are
	/// ignored.
	/// </summary>
	public void UpdateGetPrizeSucc(int iTargetID)
	{
		if(null == m_dicChildActivity)
			return;

		if(!m_dicChildActivity.ContainsKey(iTargetID))
			return;

		CChildActivity pChildValue = m_dicChildActivity[iTargetID];
		
		CChildBody pContentChild = pChildValue as CChildBody;
		if(null != pContentChild)
		{
			pContentChild.UpdateGetPrizeSucc();
			return;
		}
	}

	// 删除childactivity节点
	public void DeleteAllChildActivity()
	{
		if (null != m_dicChildActivity)
		{
			foreach (CChildActivity childActivity in m_dicChildActivity.Values)
			{
				// Unlike the picture and tip loops below, this loop does not check entries for
				// null, so it calls CustomDelete on every stored row.
				childActivity.CustomDelete();
			}
			m_dicChildActivity.Clear();
		}
		if (null != m_pictureUrls)
		{
			m_pictureUrls.Clear();
		}
		if (null != m_dicMainActivityPic)
		{
			foreach (CMainActivityPic childActivity in m_dicMainActivityPic.Values)
			{
				if (null != childActivity)
				{
					childActivity.Delete();
				}
			}
			m_dicMainActivityPic.Clear();
		}
		if (null != m_dicMainPageTips)
		{
			foreach (CMainPageTips childActivity in m_dicMainPageTips.Values)
			{
				if (null != childActivity)
				{
					childActivity.Delete();
				}
			}
			m_dicMainPageTips.Clear();
		}

		// Removal builds a new delegate, which still matches the one added in UpdateDetailInfo
		// because delegate equality compares the target and the method. Only one subscription is
		// removed per call.
		mCenterOnChild.onMoveFinished -= new UICenterOnChild.OnMoveFinished(OnSpringFinished); 
	}
    

}
