/*
 * Binds named widgets found under one UI root to typed fields and wraps each in null-guarded
 * accessors. Init walks every UIProgramData below the root and compares each exported VariableName
 * with the private name strings. On a match it stores either the holder's GameObject or the
 * exported component cast to the field's type. Each public getter returns that stored reference;
 * if it is still null on first read, the getter fetches a fallback from DefaultUIData and caches
 * it in the same field. The _Active, _enabled, _Text, _MsgId and similar wrappers all go through
 * those getters, so any of them called before Init act on the fallback objects.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// One instance serves one root. Init never clears fields, so calling it again with another root
/// overwrites only the fields whose names are exported there; every other field keeps its earlier
/// binding or cached fallback.
/// </summary>
public class CActivityUIData
{
	
	/// <summary>
	/// Public and written only by Init, which assigns it even when the root is null and Init
	/// returns at once. No accessor in this class reads it back.
	/// </summary>
	public GameObject ObjectRoot;
	
	
	/// <summary>
	/// Each *_Name string is the key Init compares, with ordinary ordinal string equality, to
	/// UIExportData.VariableName. If a key and the exported data drift apart, that field is never
	/// bound and its getter falls back to DefaultUIData.
	/// </summary>
	private string ActivityMainObject_Name = "@NPC|ActivityMainObject";

	/// <summary>
	/// Backing fields start null and are filled either by Init or lazily by their public getter. A
	/// value that still compares non-null is returned as is and never replaced by the getter.
	/// </summary>
	private GameObject _ActivityMainObject = null;
	
	/// <summary>
	/// This name is matched the same way as the others; what the exported UIComponent must be is
	/// fixed by the field type below.
	/// </summary>
	private string awardItemContent_Name = "@NPC|awardItemContent";

	/// <summary>
	/// Filled from the export's UIComponent with an as cast, so a component of another type stores
	/// null here rather than throwing.
	/// </summary>
	private UIItemContent _awardItemContent = null;
	
	/// <summary>
	/// Four fields share the MonoToScriptNoParamEvent type: mActivityAwardEvent,
	/// mActivityMainEvent, mChildAwardBtnEvent and mMainFuncButtonMonoScript. Only these name
	/// strings tell their exports apart.
	/// </summary>
	private string mActivityAwardEvent_Name = "@NPC|mActivityAwardEvent";

	private MonoToScriptNoParamEvent _mActivityAwardEvent = null;
	
	private string mActivityBanner_Name = "@NPC|mActivityBanner";

	/// <summary>
	/// Two fields are UITexture, this one and _mChildIcon. Both get mainTexture and
	/// mainTextureAlpha pass-through wrappers further down.
	/// </summary>
	private UITexture _mActivityBanner = null;
	
	private string mActivityMainEvent_Name = "@NPC|mActivityMainEvent";

	private MonoToScriptNoParamEvent _mActivityMainEvent = null;
	
	private string mActivityMainHotTag_Name = "@NPC|mActivityMainHotTag";

	/// <summary>
	/// GameObject-typed fields such as this one take the GameObject of the UIProgramData that
	/// carries the export, not its UIComponent. Whatever component the export names is ignored for
	/// them.
	/// </summary>
	private GameObject _mActivityMainHotTag = null;
	
	private string mActivityMainIcon_Name = "@NPC|mActivityMainIcon";

	private UISlicedSprite _mActivityMainIcon = null;
	
	private string mActivityMainIconCopy_Name = "@NPC|mActivityMainIconCopy";

	private GameObject _mActivityMainIconCopy = null;
	
	private string mActivityMainNewNotice_Name = "@NPC|mActivityMainNewNotice";

	private GameObject _mActivityMainNewNotice = null;
	
	private string mActivityMainNewTag_Name = "@NPC|mActivityMainNewTag";

	private GameObject _mActivityMainNewTag = null;
	
	private string mActivityTemplate_Name = "@NPC|mActivityTemplate";

	private GameObject _mActivityTemplate = null;
	
	private string mCenterOnChild_Name = "@NPC|mCenterOnChild";

	/// <summary>
	/// Used by the three page-moving methods as well as by the _Active and _enabled wrappers.
	/// </summary>
	private UICenterOnChild _mCenterOnChild = null;
	
	private string mChildAward_Name = "@NPC|mChildAward";

	private GameObject _mChildAward = null;
	
	private string mChildAwardBtnEvent_Name = "@NPC|mChildAwardBtnEvent";

	private MonoToScriptNoParamEvent _mChildAwardBtnEvent = null;
	
	private string mChildAwardBtnGroup_Name = "@NPC|mChildAwardBtnGroup";

	private GameObject _mChildAwardBtnGroup = null;
	
	private string mChildAwardObject_Name = "@NPC|mChildAwardObject";

	private GameObject _mChildAwardObject = null;
	
	private string mChildBodyTemplate_Name = "@NPC|mChildBodyTemplate";

	private GameObject _mChildBodyTemplate = null;
	
	private string mChildBodyTemplateObject_Name = "@NPC|mChildBodyTemplateObject";

	private GameObject _mChildBodyTemplateObject = null;
	
	private string mChildContent_Name = "@NPC|mChildContent";

	/// <summary>
	/// Six fields are UILabel: mChildContent, mChildProgressLabel, mChildTitle, mMainContent,
	/// mMainTime and mMainTitle. Each of them gets text and MsgId wrappers.
	/// </summary>
	private UILabel _mChildContent = null;
	
	private string mChildContentGroup_Name = "@NPC|mChildContentGroup";

	private GameObject _mChildContentGroup = null;
	
	private string mChildGoToBtn_Name = "@NPC|mChildGoToBtn";

	private GameObject _mChildGoToBtn = null;
	
	private string mChildGrid_Name = "@NPC|mChildGrid";

	/// <summary>
	/// Five fields are UIGrid: mChildGrid, mLeftGrid, mMainGrid, mMainPageGrid and
	/// mMainPictureGrid. Each has a matching *_Reposition method.
	/// </summary>
	private UIGrid _mChildGrid = null;
	
	private string mChildIcon_Name = "@NPC|mChildIcon";

	private UITexture _mChildIcon = null;
	
	private string mChildIconGroup_Name = "@NPC|mChildIconGroup";

	private GameObject _mChildIconGroup = null;
	
	private string mChildPrizeStateTabContents_Name = "@NPC|mChildPrizeStateTabContents";

	/// <summary>
	/// UITabcrtlContents is a different type from the UITabCrtl used by the two tab-control fields.
	/// An export carrying the other one fails the as cast and binds null.
	/// </summary>
	private UITabcrtlContents _mChildPrizeStateTabContents = null;
	
	private string mChildProgressBar_Name = "@NPC|mChildProgressBar";

	private GameObject _mChildProgressBar = null;
	
	private string mChildProgressFore_Name = "@NPC|mChildProgressFore";

	/// <summary>
	/// The only UIFilledSprite field, and the only one with a fillAmount wrapper.
	/// </summary>
	private UIFilledSprite _mChildProgressFore = null;
	
	private string mChildProgressGroup_Name = "@NPC|mChildProgressGroup";

	private GameObject _mChildProgressGroup = null;
	
	private string mChildProgressLabel_Name = "@NPC|mChildProgressLabel";

	private UILabel _mChildProgressLabel = null;
	
	private string mChildStateGroup_Name = "@NPC|mChildStateGroup";

	private GameObject _mChildStateGroup = null;
	
	private string mChildStateGroupTabContents_Name = "@NPC|mChildStateGroupTabContents";

	private UITabcrtlContents _mChildStateGroupTabContents = null;
	
	private string mChildStateLabel_Name = "@NPC|mChildStateLabel";

	private GameObject _mChildStateLabel = null;
	
	private string mChildStateSprite_Name = "@NPC|mChildStateSprite";

	private UISprite _mChildStateSprite = null;
	
	private string mChildTitle_Name = "@NPC|mChildTitle";

	private UILabel _mChildTitle = null;
	
	private string mChildTitleStateContent_Name = "@NPC|mChildTitleStateContent";

	/// <summary>
	/// The only UIStateContents field. Its wrappers expose just the active and enabled switches.
	/// </summary>
	private UIStateContents _mChildTitleStateContent = null;
	
	private string mChildTitleTemplate_Name = "@NPC|mChildTitleTemplate";

	private GameObject _mChildTitleTemplate = null;
	
	private string mChildTitleTemplateObject_Name = "@NPC|mChildTitleTemplateObject";

	private GameObject _mChildTitleTemplateObject = null;
	
	private string mLeftGrid_Name = "@NPC|mLeftGrid";

	private UIGrid _mLeftGrid = null;
	
	private string mLeftGridTabCtrl_Name = "@NPC|mLeftGridTabCtrl";

	/// <summary>
	/// One of two UITabCrtl fields, the other being _mMainPageGridTabCtrl.
	/// </summary>
	private UITabCrtl _mLeftGridTabCtrl = null;
	
	private string mMainContent_Name = "@NPC|mMainContent";

	private UILabel _mMainContent = null;
	
	private string mMainContentGroup_Name = "@NPC|mMainContentGroup";

	private GameObject _mMainContentGroup = null;
	
	private string mMainFuncButton_Name = "@NPC|mMainFuncButton";

	private GameObject _mMainFuncButton = null;
	
	private string mMainFuncButtonMonoScript_Name = "@NPC|mMainFuncButtonMonoScript";

	private MonoToScriptNoParamEvent _mMainFuncButtonMonoScript = null;
	
	private string mMainGoToBtn_Name = "@NPC|mMainGoToBtn";

	private GameObject _mMainGoToBtn = null;
	
	private string mMainGrid_Name = "@NPC|mMainGrid";

	private UIGrid _mMainGrid = null;
	
	private string mMainObj_Name = "@NPC|mMainObj";

	private GameObject _mMainObj = null;
	
	private string mMainObjTemplate_Name = "@NPC|mMainObjTemplate";

	private GameObject _mMainObjTemplate = null;
	
	private string mMainPageCopy_Name = "@NPC|mMainPageCopy";

	private GameObject _mMainPageCopy = null;
	
	private string mMainPageGrid_Name = "@NPC|mMainPageGrid";

	private UIGrid _mMainPageGrid = null;
	
	private string mMainPageGridTabCtrl_Name = "@NPC|mMainPageGridTabCtrl";

	private UITabCrtl _mMainPageGridTabCtrl = null;
	
	private string mMainPictureGrid_Name = "@NPC|mMainPictureGrid";

	private UIGrid _mMainPictureGrid = null;
	
	private string mMainTextureCopy_Name = "@NPC|mMainTextureCopy";

	private GameObject _mMainTextureCopy = null;
	
	private string mMainTime_Name = "@NPC|mMainTime";

	private UILabel _mMainTime = null;
	
	private string mMainTimeGroup_Name = "@NPC|mMainTimeGroup";

	private GameObject _mMainTimeGroup = null;
	
	private string mMainTitle_Name = "@NPC|mMainTitle";

	private UILabel _mMainTitle = null;
	
	private string mMainTitleGroup_Name = "@NPC|mMainTitleGroup";

	private GameObject _mMainTitleGroup = null;
	
	private string mPicDraggablePanel_Name = "@NPC|mPicDraggablePanel";

	/// <summary>
	/// The only UIDraggablePanel field. Like most component fields, it gets only _Active and
	/// _enabled wrappers.
	/// </summary>
	private UIDraggablePanel _mPicDraggablePanel = null;
	
	private string mWebViewPos_Name = "@NPC|mWebViewPos";

	/// <summary>
	/// Last GameObject binding. Like every GameObject field, it is set from the holder object
	/// rather than from the export's component.
	/// </summary>
	private GameObject _mWebViewPos = null;
	
	/// <summary>
	/// Lazy fallback. If Init found no export with this name, or has not run yet, the first read
	/// stores DefaultUIData.GetDefaultObject() here. A later Init can still overwrite it when a
	/// matching export appears.
	/// </summary>
	public GameObject ActivityMainObject
	{
		
		// NoInlining stops the JIT from folding this accessor into its callers. Every accessor and
		// method in the class carries the same attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// For GameObject fields this is UnityEngine.Object's overloaded ==, so a bound object
			// that has since been destroyed also counts as null and is swapped for the fallback on
			// the next read.
			if (null == _ActivityMainObject)
			{
				_ActivityMainObject = DefaultUIData.GetDefaultObject();
			}
			return _ActivityMainObject;
		}
	}
	
	/// <summary>
	/// Component getters follow the same pattern as the GameObject ones but ask for a typed
	/// fallback.
	/// </summary>
	public UIItemContent awardItemContent
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _awardItemContent)
			{
				// The generic overload is asked for UIItemContent, so the fallback matches the
				// field type. The non-generic overload serves the GameObject fields.
				_awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _awardItemContent;
		}
	}
	
	/// <summary>
	/// Read by mActivityAwardEvent_Active and mActivityAwardEvent_enabled. Reading either one
	/// before Init therefore caches the fallback event here.
	/// </summary>
	public MonoToScriptNoParamEvent mActivityAwardEvent
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityAwardEvent)
			{
				_mActivityAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _mActivityAwardEvent;
		}
	}
	
	/// <summary>
	/// Backs four wrappers: active, enabled, mainTexture and mainTextureAlpha. All of them reach
	/// the widget only through this getter.
	/// </summary>
	public UITexture mActivityBanner
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityBanner)
			{
				_mActivityBanner = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _mActivityBanner;
		}
	}
	
	public MonoToScriptNoParamEvent mActivityMainEvent
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityMainEvent)
			{
				_mActivityMainEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _mActivityMainEvent;
		}
	}
	
	/// <summary>
	/// A plain GameObject getter. With no export named for it, callers toggling
	/// mActivityMainHotTag_Active act on the shared default object.
	/// </summary>
	public GameObject mActivityMainHotTag
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityMainHotTag)
			{
				_mActivityMainHotTag = DefaultUIData.GetDefaultObject();
			}
			return _mActivityMainHotTag;
		}
	}
	
	/// <summary>
	/// Typed as UISlicedSprite, so an export whose component is some other sprite class fails the
	/// cast in Init and this getter supplies a fallback instead.
	/// </summary>
	public UISlicedSprite mActivityMainIcon
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityMainIcon)
			{
				_mActivityMainIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _mActivityMainIcon;
		}
	}
	
	public GameObject mActivityMainIconCopy
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityMainIconCopy)
			{
				_mActivityMainIconCopy = DefaultUIData.GetDefaultObject();
			}
			return _mActivityMainIconCopy;
		}
	}
	
	public GameObject mActivityMainNewNotice
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityMainNewNotice)
			{
				_mActivityMainNewNotice = DefaultUIData.GetDefaultObject();
			}
			return _mActivityMainNewNotice;
		}
	}
	
	public GameObject mActivityMainNewTag
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityMainNewTag)
			{
				_mActivityMainNewTag = DefaultUIData.GetDefaultObject();
			}
			return _mActivityMainNewTag;
		}
	}
	
	public GameObject mActivityTemplate
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mActivityTemplate)
			{
				_mActivityTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mActivityTemplate;
		}
	}
	
	/// <summary>
	/// mCenterOnChild_MovePageTop, mCenterOnChild_MovePageBottom and mCenterOnChild_MoveIndex all
	/// call through here. Before a successful bind they drive the fallback UICenterOnChild.
	/// </summary>
	public UICenterOnChild mCenterOnChild
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mCenterOnChild)
			{
				_mCenterOnChild = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _mCenterOnChild;
		}
	}
	
	public GameObject mChildAward
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildAward)
			{
				_mChildAward = DefaultUIData.GetDefaultObject();
			}
			return _mChildAward;
		}
	}
	
	/// <summary>
	/// Shares its type with three other event fields. A mislabelled export would bind the wrong one
	/// without any error.
	/// </summary>
	public MonoToScriptNoParamEvent mChildAwardBtnEvent
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildAwardBtnEvent)
			{
				_mChildAwardBtnEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _mChildAwardBtnEvent;
		}
	}
	
	public GameObject mChildAwardBtnGroup
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildAwardBtnGroup)
			{
				_mChildAwardBtnGroup = DefaultUIData.GetDefaultObject();
			}
			return _mChildAwardBtnGroup;
		}
	}
	
	public GameObject mChildAwardObject
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildAwardObject)
			{
				_mChildAwardObject = DefaultUIData.GetDefaultObject();
			}
			return _mChildAwardObject;
		}
	}
	
	public GameObject mChildBodyTemplate
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildBodyTemplate)
			{
				_mChildBodyTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mChildBodyTemplate;
		}
	}
	
	public GameObject mChildBodyTemplateObject
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildBodyTemplateObject)
			{
				_mChildBodyTemplateObject = DefaultUIData.GetDefaultObject();
			}
			return _mChildBodyTemplateObject;
		}
	}
	
	public UILabel mChildContent
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildContent)
			{
				_mChildContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mChildContent;
		}
	}
	
	public GameObject mChildContentGroup
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildContentGroup)
			{
				_mChildContentGroup = DefaultUIData.GetDefaultObject();
			}
			return _mChildContentGroup;
		}
	}
	
	public GameObject mChildGoToBtn
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildGoToBtn)
			{
				_mChildGoToBtn = DefaultUIData.GetDefaultObject();
			}
			return _mChildGoToBtn;
		}
	}
	
	/// <summary>
	/// mChildGrid_Reposition goes through this getter, so it repositions the fallback grid when no
	/// mChildGrid export was bound.
	/// </summary>
	public UIGrid mChildGrid
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildGrid)
			{
				_mChildGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mChildGrid;
		}
	}
	
	public UITexture mChildIcon
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildIcon)
			{
				_mChildIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _mChildIcon;
		}
	}
	
	public GameObject mChildIconGroup
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildIconGroup)
			{
				_mChildIconGroup = DefaultUIData.GetDefaultObject();
			}
			return _mChildIconGroup;
		}
	}
	
	/// <summary>
	/// Fallback comes from the generic overload with UITabcrtlContents, matching how Init casts the
	/// export.
	/// </summary>
	public UITabcrtlContents mChildPrizeStateTabContents
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildPrizeStateTabContents)
			{
				_mChildPrizeStateTabContents = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _mChildPrizeStateTabContents;
		}
	}
	
	public GameObject mChildProgressBar
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildProgressBar)
			{
				_mChildProgressBar = DefaultUIData.GetDefaultObject();
			}
			return _mChildProgressBar;
		}
	}
	
	/// <summary>
	/// Backs the fillAmount and spriteName wrappers as well as the active and enabled ones.
	/// </summary>
	public UIFilledSprite mChildProgressFore
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildProgressFore)
			{
				_mChildProgressFore = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _mChildProgressFore;
		}
	}
	
	public GameObject mChildProgressGroup
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildProgressGroup)
			{
				_mChildProgressGroup = DefaultUIData.GetDefaultObject();
			}
			return _mChildProgressGroup;
		}
	}
	
	public UILabel mChildProgressLabel
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildProgressLabel)
			{
				_mChildProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mChildProgressLabel;
		}
	}
	
	public GameObject mChildStateGroup
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildStateGroup)
			{
				_mChildStateGroup = DefaultUIData.GetDefaultObject();
			}
			return _mChildStateGroup;
		}
	}
	
	public UITabcrtlContents mChildStateGroupTabContents
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildStateGroupTabContents)
			{
				_mChildStateGroupTabContents = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _mChildStateGroupTabContents;
		}
	}
	
	public GameObject mChildStateLabel
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildStateLabel)
			{
				_mChildStateLabel = DefaultUIData.GetDefaultObject();
			}
			return _mChildStateLabel;
		}
	}
	
	public UISprite mChildStateSprite
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildStateSprite)
			{
				_mChildStateSprite = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _mChildStateSprite;
		}
	}
	
	public UILabel mChildTitle
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildTitle)
			{
				_mChildTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mChildTitle;
		}
	}
	
	/// <summary>
	/// Fallback is a UIStateContents from DefaultUIData when nothing named mChildTitleStateContent
	/// was exported.
	/// </summary>
	public UIStateContents mChildTitleStateContent
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildTitleStateContent)
			{
				_mChildTitleStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _mChildTitleStateContent;
		}
	}
	
	public GameObject mChildTitleTemplate
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildTitleTemplate)
			{
				_mChildTitleTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mChildTitleTemplate;
		}
	}
	
	public GameObject mChildTitleTemplateObject
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mChildTitleTemplateObject)
			{
				_mChildTitleTemplateObject = DefaultUIData.GetDefaultObject();
			}
			return _mChildTitleTemplateObject;
		}
	}
	
	public UIGrid mLeftGrid
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mLeftGrid)
			{
				_mLeftGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mLeftGrid;
		}
	}
	
	/// <summary>
	/// Fallback type is UITabCrtl. The sibling UITabcrtlContents fields use a separate overload
	/// call.
	/// </summary>
	public UITabCrtl mLeftGridTabCtrl
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mLeftGridTabCtrl)
			{
				_mLeftGridTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _mLeftGridTabCtrl;
		}
	}
	
	public UILabel mMainContent
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainContent)
			{
				_mMainContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mMainContent;
		}
	}
	
	public GameObject mMainContentGroup
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainContentGroup)
			{
				_mMainContentGroup = DefaultUIData.GetDefaultObject();
			}
			return _mMainContentGroup;
		}
	}
	
	public GameObject mMainFuncButton
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainFuncButton)
			{
				_mMainFuncButton = DefaultUIData.GetDefaultObject();
			}
			return _mMainFuncButton;
		}
	}
	
	/// <summary>
	/// Pairs with the GameObject field mMainFuncButton. The two are bound from different exports
	/// and can resolve to different objects.
	/// </summary>
	public MonoToScriptNoParamEvent mMainFuncButtonMonoScript
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainFuncButtonMonoScript)
			{
				_mMainFuncButtonMonoScript = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _mMainFuncButtonMonoScript;
		}
	}
	
	public GameObject mMainGoToBtn
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainGoToBtn)
			{
				_mMainGoToBtn = DefaultUIData.GetDefaultObject();
			}
			return _mMainGoToBtn;
		}
	}
	
	public UIGrid mMainGrid
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainGrid)
			{
				_mMainGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mMainGrid;
		}
	}
	
	public GameObject mMainObj
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainObj)
			{
				_mMainObj = DefaultUIData.GetDefaultObject();
			}
			return _mMainObj;
		}
	}
	
	public GameObject mMainObjTemplate
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainObjTemplate)
			{
				_mMainObjTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mMainObjTemplate;
		}
	}
	
	public GameObject mMainPageCopy
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainPageCopy)
			{
				_mMainPageCopy = DefaultUIData.GetDefaultObject();
			}
			return _mMainPageCopy;
		}
	}
	
	/// <summary>
	/// Used by mMainPageGrid_Reposition and by the mMainPageGrid _Active and _enabled wrappers.
	/// </summary>
	public UIGrid mMainPageGrid
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainPageGrid)
			{
				_mMainPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mMainPageGrid;
		}
	}
	
	public UITabCrtl mMainPageGridTabCtrl
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainPageGridTabCtrl)
			{
				_mMainPageGridTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _mMainPageGridTabCtrl;
		}
	}
	
	public UIGrid mMainPictureGrid
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainPictureGrid)
			{
				_mMainPictureGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mMainPictureGrid;
		}
	}
	
	public GameObject mMainTextureCopy
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainTextureCopy)
			{
				_mMainTextureCopy = DefaultUIData.GetDefaultObject();
			}
			return _mMainTextureCopy;
		}
	}
	
	/// <summary>
	/// Backs the mMainTime text and MsgId wrappers. A null result from these wrappers' getters is
	/// impossible here, since they return string.Empty or 0 instead.
	/// </summary>
	public UILabel mMainTime
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainTime)
			{
				_mMainTime = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mMainTime;
		}
	}
	
	public GameObject mMainTimeGroup
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainTimeGroup)
			{
				_mMainTimeGroup = DefaultUIData.GetDefaultObject();
			}
			return _mMainTimeGroup;
		}
	}
	
	public UILabel mMainTitle
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainTitle)
			{
				_mMainTitle = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mMainTitle;
		}
	}
	
	public GameObject mMainTitleGroup
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainTitleGroup)
			{
				_mMainTitleGroup = DefaultUIData.GetDefaultObject();
			}
			return _mMainTitleGroup;
		}
	}
	
	/// <summary>
	/// The last component getter. Its fallback is typed UIDraggablePanel.
	/// </summary>
	public UIDraggablePanel mPicDraggablePanel
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mPicDraggablePanel)
			{
				_mPicDraggablePanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _mPicDraggablePanel;
		}
	}
	
	/// <summary>
	/// The last lazy getter. It follows the same null-then-default rule as the fifty-seven above
	/// it.
	/// </summary>
	public GameObject mWebViewPos
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mWebViewPos)
			{
				_mWebViewPos = DefaultUIData.GetDefaultObject();
			}
			return _mWebViewPos;
		}
	}
	
	/// <summary>
	/// Binds fields from the UIProgramData exports under InRoot. It records the root, activates it,
	/// and collects every UIProgramData beneath it, inactive ones included. For each non-null
	/// export it tests the VariableName against each name string in turn, stopping at the first
	/// match. Fields whose names are absent keep their current value. Exports with unknown names
	/// are ignored without any log.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		
		// Assigned before the null check, so Init(null) sets ObjectRoot to null while every
		// previously bound field stays as it was.
		ObjectRoot = InRoot;
		
		
		// Declared null so the later null-or-empty test covers both outcomes of the search.
		UIProgramData[] tProgramDatas = null;
		
		
		
		// A null root ends Init here. The getters then serve whatever is already cached, or their
		// DefaultUIData fallbacks.
		if (null == InRoot)
		{
			return;
		}
		// Init leaves the root active as a side effect. A caller that wants it hidden has to set
		// that after Init returns.
		InRoot.SetActive(true);
		
		// Passing true for includeInactive collects exports on disabled descendants too, and the
		// search includes the root object itself.
		tProgramDatas  = InRoot.GetComponentsInChildren<UIProgramData>(true);		
		// An empty result returns with ObjectRoot set but no field changed.
		if (null == tProgramDatas || tProgramDatas.Length < 1)
		{
			return;
		}
		
		// Holders are visited in the order of the returned array. If two exports share a name, the
		// one visited later overwrites the earlier binding.
		for (int i = 0; i < tProgramDatas.Length; i ++)
		{
			
			UIProgramData tUIData = tProgramDatas[i];
			// A holder with no ExportData array contributes nothing and is skipped.
			if (null == tUIData.ExportData)
			{
				continue;
			}
			// One holder may list several exports. For example, a holder exporting both
			// mMainFuncButton and mMainFuncButtonMonoScript binds its own GameObject to the first
			// and its exported component to the second.
			for (int j = 0; j < tUIData.ExportData.Length; j ++)
			{
				UIExportData tUIExportData = tUIData.ExportData[j];
				// Null slots in ExportData are skipped, so gaps in the array do not stop the
				// remaining entries.
				if (null == tUIExportData)
				{
					continue;
				}
				// Each test compares one name and continues on a match, so at most one field is
				// set per entry. Since all the name strings differ, the order of the tests does
				// not change which field an entry binds.
				if (ActivityMainObject_Name == tUIExportData.VariableName)
				{
					// GameObject bindings read tUIData.gameObject, the object carrying the
					// UIProgramData, and never read UIComponent.
					_ActivityMainObject = tUIData.gameObject;
					continue;
				}
				if (awardItemContent_Name == tUIExportData.VariableName)
				{
					// The as cast yields null when UIComponent is missing or of another type. For
					// example, an entry named for awardItemContent whose component is a UILabel
					// sets _awardItemContent to null, discarding any earlier binding, and the next
					// getter call substitutes the DefaultUIData UIItemContent.
					_awardItemContent = tUIExportData.UIComponent as UIItemContent;
					continue;
				}
				if (mActivityAwardEvent_Name == tUIExportData.VariableName)
				{
					// Event components are matched by name only. Exporting an event under
					// mActivityMainEvent's name instead would bind it there, with no type check to
					// catch it.
					_mActivityAwardEvent = tUIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (mActivityBanner_Name == tUIExportData.VariableName)
				{
					// A non-UITexture component under this name stores null, so
					// mActivityBanner_mainTexture later writes to the fallback texture instead.
					_mActivityBanner = tUIExportData.UIComponent as UITexture;
					continue;
				}
				if (mActivityMainEvent_Name == tUIExportData.VariableName)
				{
					_mActivityMainEvent = tUIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (mActivityMainHotTag_Name == tUIExportData.VariableName)
				{
					_mActivityMainHotTag = tUIData.gameObject;
					continue;
				}
				if (mActivityMainIcon_Name == tUIExportData.VariableName)
				{
					// The cast targets UISlicedSprite specifically. An export typed as another
					// sprite class stores null here.
					_mActivityMainIcon = tUIExportData.UIComponent as UISlicedSprite;
					continue;
				}
				if (mActivityMainIconCopy_Name == tUIExportData.VariableName)
				{
					_mActivityMainIconCopy = tUIData.gameObject;
					continue;
				}
				if (mActivityMainNewNotice_Name == tUIExportData.VariableName)
				{
					_mActivityMainNewNotice = tUIData.gameObject;
					continue;
				}
				if (mActivityMainNewTag_Name == tUIExportData.VariableName)
				{
					_mActivityMainNewTag = tUIData.gameObject;
					continue;
				}
				if (mActivityTemplate_Name == tUIExportData.VariableName)
				{
					_mActivityTemplate = tUIData.gameObject;
					continue;
				}
				if (mCenterOnChild_Name == tUIExportData.VariableName)
				{
					// The bound UICenterOnChild is what the MovePageTop, MovePageBottom and
					// MoveIndex wrappers act on.
					_mCenterOnChild = tUIExportData.UIComponent as UICenterOnChild;
					continue;
				}
				if (mChildAward_Name == tUIExportData.VariableName)
				{
					_mChildAward = tUIData.gameObject;
					continue;
				}
				if (mChildAwardBtnEvent_Name == tUIExportData.VariableName)
				{
					_mChildAwardBtnEvent = tUIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (mChildAwardBtnGroup_Name == tUIExportData.VariableName)
				{
					_mChildAwardBtnGroup = tUIData.gameObject;
					continue;
				}
				if (mChildAwardObject_Name == tUIExportData.VariableName)
				{
					_mChildAwardObject = tUIData.gameObject;
					continue;
				}
				if (mChildBodyTemplate_Name == tUIExportData.VariableName)
				{
					_mChildBodyTemplate = tUIData.gameObject;
					continue;
				}
				if (mChildBodyTemplateObject_Name == tUIExportData.VariableName)
				{
					_mChildBodyTemplateObject = tUIData.gameObject;
					continue;
				}
				if (mChildContent_Name == tUIExportData.VariableName)
				{
					_mChildContent = tUIExportData.UIComponent as UILabel;
					continue;
				}
				if (mChildContentGroup_Name == tUIExportData.VariableName)
				{
					_mChildContentGroup = tUIData.gameObject;
					continue;
				}
				if (mChildGoToBtn_Name == tUIExportData.VariableName)
				{
					_mChildGoToBtn = tUIData.gameObject;
					continue;
				}
				if (mChildGrid_Name == tUIExportData.VariableName)
				{
					// UIGrid bindings here and for the other four grids all use the same as cast,
					// so a grid exported under the wrong name binds silently to that other field.
					_mChildGrid = tUIExportData.UIComponent as UIGrid;
					continue;
				}
				if (mChildIcon_Name == tUIExportData.VariableName)
				{
					_mChildIcon = tUIExportData.UIComponent as UITexture;
					continue;
				}
				if (mChildIconGroup_Name == tUIExportData.VariableName)
				{
					_mChildIconGroup = tUIData.gameObject;
					continue;
				}
				if (mChildPrizeStateTabContents_Name == tUIExportData.VariableName)
				{
					// Cast to UITabcrtlContents, not UITabCrtl. An export whose component is a
					// UITabCrtl ends as null.
					_mChildPrizeStateTabContents = tUIExportData.UIComponent as UITabcrtlContents;
					continue;
				}
				if (mChildProgressBar_Name == tUIExportData.VariableName)
				{
					_mChildProgressBar = tUIData.gameObject;
					continue;
				}
				if (mChildProgressFore_Name == tUIExportData.VariableName)
				{
					// Binding the fill sprite lets mChildProgressFore_fillAmount reach the real
					// widget instead of the fallback.
					_mChildProgressFore = tUIExportData.UIComponent as UIFilledSprite;
					continue;
				}
				if (mChildProgressGroup_Name == tUIExportData.VariableName)
				{
					_mChildProgressGroup = tUIData.gameObject;
					continue;
				}
				if (mChildProgressLabel_Name == tUIExportData.VariableName)
				{
					_mChildProgressLabel = tUIExportData.UIComponent as UILabel;
					continue;
				}
				if (mChildStateGroup_Name == tUIExportData.VariableName)
				{
					_mChildStateGroup = tUIData.gameObject;
					continue;
				}
				if (mChildStateGroupTabContents_Name == tUIExportData.VariableName)
				{
					// The second UITabcrtlContents binding, distinguished from
					// mChildPrizeStateTabContents only by its name string.
					_mChildStateGroupTabContents = tUIExportData.UIComponent as UITabcrtlContents;
					continue;
				}
				if (mChildStateLabel_Name == tUIExportData.VariableName)
				{
					_mChildStateLabel = tUIData.gameObject;
					continue;
				}
				if (mChildStateSprite_Name == tUIExportData.VariableName)
				{
					_mChildStateSprite = tUIExportData.UIComponent as UISprite;
					continue;
				}
				if (mChildTitle_Name == tUIExportData.VariableName)
				{
					_mChildTitle = tUIExportData.UIComponent as UILabel;
					continue;
				}
				if (mChildTitleStateContent_Name == tUIExportData.VariableName)
				{
					// Stores null when the exported component is not a UIStateContents, which
					// makes mChildTitleStateContent fall back to the default object.
					_mChildTitleStateContent = tUIExportData.UIComponent as UIStateContents;
					continue;
				}
				if (mChildTitleTemplate_Name == tUIExportData.VariableName)
				{
					_mChildTitleTemplate = tUIData.gameObject;
					continue;
				}
				if (mChildTitleTemplateObject_Name == tUIExportData.VariableName)
				{
					_mChildTitleTemplateObject = tUIData.gameObject;
					continue;
				}
				if (mLeftGrid_Name == tUIExportData.VariableName)
				{
					_mLeftGrid = tUIExportData.UIComponent as UIGrid;
					continue;
				}
				if (mLeftGridTabCtrl_Name == tUIExportData.VariableName)
				{
					// One of two UITabCrtl bindings. The other, mMainPageGridTabCtrl, is tested
					// further down the chain.
					_mLeftGridTabCtrl = tUIExportData.UIComponent as UITabCrtl;
					continue;
				}
				if (mMainContent_Name == tUIExportData.VariableName)
				{
					_mMainContent = tUIExportData.UIComponent as UILabel;
					continue;
				}
				if (mMainContentGroup_Name == tUIExportData.VariableName)
				{
					_mMainContentGroup = tUIData.gameObject;
					continue;
				}
				if (mMainFuncButton_Name == tUIExportData.VariableName)
				{
					_mMainFuncButton = tUIData.gameObject;
					continue;
				}
				if (mMainFuncButtonMonoScript_Name == tUIExportData.VariableName)
				{
					// A component binding, unlike mMainFuncButton just above, which takes the
					// holder GameObject.
					_mMainFuncButtonMonoScript = tUIExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if (mMainGoToBtn_Name == tUIExportData.VariableName)
				{
					_mMainGoToBtn = tUIData.gameObject;
					continue;
				}
				if (mMainGrid_Name == tUIExportData.VariableName)
				{
					_mMainGrid = tUIExportData.UIComponent as UIGrid;
					continue;
				}
				if (mMainObj_Name == tUIExportData.VariableName)
				{
					_mMainObj = tUIData.gameObject;
					continue;
				}
				if (mMainObjTemplate_Name == tUIExportData.VariableName)
				{
					_mMainObjTemplate = tUIData.gameObject;
					continue;
				}
				if (mMainPageCopy_Name == tUIExportData.VariableName)
				{
					_mMainPageCopy = tUIData.gameObject;
					continue;
				}
				if (mMainPageGrid_Name == tUIExportData.VariableName)
				{
					_mMainPageGrid = tUIExportData.UIComponent as UIGrid;
					continue;
				}
				if (mMainPageGridTabCtrl_Name == tUIExportData.VariableName)
				{
					// Same cast as the left-grid tab control. Both fields can end up null
					// independently.
					_mMainPageGridTabCtrl = tUIExportData.UIComponent as UITabCrtl;
					continue;
				}
				if (mMainPictureGrid_Name == tUIExportData.VariableName)
				{
					_mMainPictureGrid = tUIExportData.UIComponent as UIGrid;
					continue;
				}
				if (mMainTextureCopy_Name == tUIExportData.VariableName)
				{
					_mMainTextureCopy = tUIData.gameObject;
					continue;
				}
				if (mMainTime_Name == tUIExportData.VariableName)
				{
					_mMainTime = tUIExportData.UIComponent as UILabel;
					continue;
				}
				if (mMainTimeGroup_Name == tUIExportData.VariableName)
				{
					_mMainTimeGroup = tUIData.gameObject;
					continue;
				}
				if (mMainTitle_Name == tUIExportData.VariableName)
				{
					_mMainTitle = tUIExportData.UIComponent as UILabel;
					continue;
				}
				if (mMainTitleGroup_Name == tUIExportData.VariableName)
				{
					_mMainTitleGroup = tUIData.gameObject;
					continue;
				}
				if (mPicDraggablePanel_Name == tUIExportData.VariableName)
				{
					// A UIDraggablePanel binding. Any other component type stores null.
					_mPicDraggablePanel = tUIExportData.UIComponent as UIDraggablePanel;
					continue;
				}
				if (mWebViewPos_Name == tUIExportData.VariableName)
				{
					// The last test in the chain. An entry that reaches past it matched no name
					// and is dropped with no error or log, so a missing export shows up only as a
					// fallback object at run time.
					_mWebViewPos = tUIData.gameObject;
					continue;
				}
			}
		}
	}
	
	/// <summary>
	/// Reads activeSelf, the object's own flag, so it can report true while an inactive parent
	/// hides the object. Reading it before Init makes the getter cache the fallback.
	/// </summary>
	public bool ActivityMainObject_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != ActivityMainObject && ActivityMainObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Setting is a silent no-op when the getter yields null. Callers get no signal that
			// nothing changed.
			if (null != ActivityMainObject)
			{
				ActivityMainObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Acts on the component's whole GameObject, so hiding it also hides every other component and
	/// child on that object.
	/// </summary>
	public bool awardItemContent_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != awardItemContent && awardItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != awardItemContent)
			{
				awardItemContent.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Toggles only the component's enabled flag and leaves its GameObject active. It is the finer
	/// of the two switches.
	/// </summary>
	public bool awardItemContent_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != awardItemContent && awardItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != awardItemContent)
			{
				awardItemContent.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Same whole-object switch as the other component _Active wrappers. It can hide the event's
	/// GameObject along with anything else on it.
	/// </summary>
	public bool mActivityAwardEvent_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityAwardEvent && mActivityAwardEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityAwardEvent)
			{
				mActivityAwardEvent.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Disabling the event component leaves its GameObject visible. What a disabled
	/// MonoToScriptNoParamEvent still does is up to that class.
	/// </summary>
	public bool mActivityAwardEvent_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityAwardEvent && mActivityAwardEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityAwardEvent)
			{
				mActivityAwardEvent.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Shows or hides the banner's GameObject. Its texture assignments below persist across the
	/// toggle, since neither path clears them.
	/// </summary>
	public bool mActivityBanner_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityBanner && mActivityBanner.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityBanner)
			{
				mActivityBanner.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Turns off only the UITexture component, leaving the object and its children active.
	/// </summary>
	public bool mActivityBanner_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityBanner && mActivityBanner.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityBanner)
			{
				mActivityBanner.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// The getter returns null when no banner is reachable, so null here means either no texture or
	/// no widget.
	/// </summary>
	public Texture mActivityBanner_mainTexture
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mActivityBanner)
			{
				return mActivityBanner.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityBanner)
			{
				// Forwards the value unchanged, null included.
				mActivityBanner.mainTexture = value;
			}
		}
	}
	
	/// <summary>
	/// Same pattern for the alpha texture slot. It is independent of mainTexture, and one can be
	/// set without the other.
	/// </summary>
	public Texture mActivityBanner_mainTextureAlpha
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mActivityBanner)
			{
				return mActivityBanner.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityBanner)
			{
				mActivityBanner.mainTextureAlpha = value;
			}
		}
	}
	
	/// <summary>
	/// The active switch for the main event's GameObject. The enabled wrapper below targets the
	/// component alone.
	/// </summary>
	public bool mActivityMainEvent_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityMainEvent && mActivityMainEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainEvent)
			{
				mActivityMainEvent.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mActivityMainEvent_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityMainEvent && mActivityMainEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainEvent)
			{
				mActivityMainEvent.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// A GameObject field, so there is only an active switch; GameObject has no enabled flag.
	/// </summary>
	public bool mActivityMainHotTag_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityMainHotTag && mActivityMainHotTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainHotTag)
			{
				mActivityMainHotTag.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Hides the icon's whole GameObject, whereas mActivityMainIcon_enabled keeps the object and
	/// disables just the sprite component.
	/// </summary>
	public bool mActivityMainIcon_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityMainIcon && mActivityMainIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainIcon)
			{
				mActivityMainIcon.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mActivityMainIcon_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityMainIcon && mActivityMainIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainIcon)
			{
				mActivityMainIcon.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Returns string.Empty when no icon is reachable. The setter passes the name through without
	/// checking it against any atlas.
	/// </summary>
	public string mActivityMainIcon_spriteName
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mActivityMainIcon)
			{
				return mActivityMainIcon.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainIcon)
			{
				mActivityMainIcon.spriteName = value;
			}
		}
	}
	
	/// <summary>
	/// Only an active switch, as with every GameObject-typed field.
	/// </summary>
	public bool mActivityMainIconCopy_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityMainIconCopy && mActivityMainIconCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainIconCopy)
			{
				mActivityMainIconCopy.SetActive(value);
			}
		}
	}
	
	public bool mActivityMainNewNotice_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityMainNewNotice && mActivityMainNewNotice.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainNewNotice)
			{
				mActivityMainNewNotice.SetActive(value);
			}
		}
	}
	
	public bool mActivityMainNewTag_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityMainNewTag && mActivityMainNewTag.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityMainNewTag)
			{
				mActivityMainNewTag.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Controls the template object's own active flag. Whether copies are made from it is outside
	/// this class.
	/// </summary>
	public bool mActivityTemplate_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mActivityTemplate && mActivityTemplate.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mActivityTemplate)
			{
				mActivityTemplate.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Toggles the GameObject that carries the UICenterOnChild, which can hide the content it is
	/// attached to.
	/// </summary>
	public bool mCenterOnChild_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mCenterOnChild && mCenterOnChild.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mCenterOnChild)
			{
				mCenterOnChild.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mCenterOnChild_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mCenterOnChild && mCenterOnChild.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mCenterOnChild)
			{
				mCenterOnChild.enabled = value;
			}
		}
	}
	
	
	/// <summary>
	/// Does nothing when no UICenterOnChild is reachable. Otherwise it hands off to the component's
	/// own MovePageTop.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mCenterOnChild_MovePageTop()
	{
		if (null != mCenterOnChild)
		{
			mCenterOnChild.MovePageTop();
		}
	}
	
	
	/// <summary>
	/// Mirror of mCenterOnChild_MovePageTop, calling MovePageBottom on the same component.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mCenterOnChild_MovePageBottom()
	{
		if (null != mCenterOnChild)
		{
			mCenterOnChild.MovePageBottom();
		}
	}
	
	
	/// <summary>
	/// iIndex is passed through unchecked. Its valid range is decided entirely by
	/// UICenterOnChild.MoveIndex.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mCenterOnChild_MoveIndex(int iIndex)
	{
		if (null != mCenterOnChild)
		{
			mCenterOnChild.MoveIndex(iIndex);
		}
	}
	
	/// <summary>
	/// The active switch for the mChildAward object. Its children follow it, because a deactivated
	/// parent hides its whole subtree.
	/// </summary>
	public bool mChildAward_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildAward && mChildAward.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildAward)
			{
				mChildAward.SetActive(value);
			}
		}
	}
	
	public bool mChildAwardBtnEvent_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildAwardBtnEvent && mChildAwardBtnEvent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildAwardBtnEvent)
			{
				mChildAwardBtnEvent.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Disables only the award button's event component and leaves the button object shown.
	/// </summary>
	public bool mChildAwardBtnEvent_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildAwardBtnEvent && mChildAwardBtnEvent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildAwardBtnEvent)
			{
				mChildAwardBtnEvent.enabled = value;
			}
		}
	}
	
	public bool mChildAwardBtnGroup_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildAwardBtnGroup && mChildAwardBtnGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildAwardBtnGroup)
			{
				mChildAwardBtnGroup.SetActive(value);
			}
		}
	}
	
	public bool mChildAwardObject_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildAwardObject && mChildAwardObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildAwardObject)
			{
				mChildAwardObject.SetActive(value);
			}
		}
	}
	
	public bool mChildBodyTemplate_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildBodyTemplate && mChildBodyTemplate.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildBodyTemplate)
			{
				mChildBodyTemplate.SetActive(value);
			}
		}
	}
	
	public bool mChildBodyTemplateObject_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildBodyTemplateObject && mChildBodyTemplateObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildBodyTemplateObject)
			{
				mChildBodyTemplateObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Switches the child-content label's GameObject. Its text and MsgId stay set while hidden.
	/// </summary>
	public bool mChildContent_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildContent && mChildContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildContent)
			{
				mChildContent.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildContent_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildContent && mChildContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildContent)
			{
				mChildContent.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Returns string.Empty when no label is reachable. The setter writes straight to UILabel.text.
	/// </summary>
	public string mChildContent_Text
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildContent)
			{
				return mChildContent.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildContent)
			{
				mChildContent.text = value;
			}
		}
	}
	
	/// <summary>
	/// Returns 0 when no label is reachable. MsgId and text are written independently here, and how
	/// UILabel combines them is up to that class.
	/// </summary>
	public int mChildContent_MsgId
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildContent)
			{
				return mChildContent.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildContent)
			{
				mChildContent.MsgId = value;
			}
		}
	}
	
	public bool mChildContentGroup_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildContentGroup && mChildContentGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildContentGroup)
			{
				mChildContentGroup.SetActive(value);
			}
		}
	}
	
	public bool mChildGoToBtn_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildGoToBtn && mChildGoToBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildGoToBtn)
			{
				mChildGoToBtn.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// The whole-object switch for the child grid. Hiding it hides every row under the grid.
	/// </summary>
	public bool mChildGrid_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildGrid && mChildGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildGrid)
			{
				mChildGrid.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildGrid_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildGrid && mChildGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildGrid)
			{
				mChildGrid.enabled = value;
			}
		}
	}
	
	
	/// <summary>
	/// Calls the grid's own Reposition. It does nothing when no grid is reachable, which includes
	/// the fallback case only if DefaultUIData returned null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mChildGrid_Reposition()
	{
		if (null != mChildGrid)
		{
			mChildGrid.Reposition();
		}
	}
	
	public bool mChildIcon_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildIcon && mChildIcon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildIcon)
			{
				mChildIcon.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildIcon_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildIcon && mChildIcon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildIcon)
			{
				mChildIcon.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Returns null when no child icon is reachable. The setter assigns the texture as given.
	/// </summary>
	public Texture mChildIcon_mainTexture
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildIcon)
			{
				return mChildIcon.mainTexture;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildIcon)
			{
				mChildIcon.mainTexture = value;
			}
		}
	}
	
	/// <summary>
	/// The alpha slot of the child icon, read and written independently of mChildIcon_mainTexture.
	/// </summary>
	public Texture mChildIcon_mainTextureAlpha
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildIcon)
			{
				return mChildIcon.mainTextureAlpha;
			}
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildIcon)
			{
				mChildIcon.mainTextureAlpha = value;
			}
		}
	}
	
	public bool mChildIconGroup_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildIconGroup && mChildIconGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildIconGroup)
			{
				mChildIconGroup.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// The active switch for the prize-state tab contents. The separate _enabled wrapper keeps the
	/// object visible.
	/// </summary>
	public bool mChildPrizeStateTabContents_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildPrizeStateTabContents && mChildPrizeStateTabContents.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildPrizeStateTabContents)
			{
				mChildPrizeStateTabContents.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildPrizeStateTabContents_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildPrizeStateTabContents && mChildPrizeStateTabContents.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildPrizeStateTabContents)
			{
				mChildPrizeStateTabContents.enabled = value;
			}
		}
	}
	
	public bool mChildProgressBar_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildProgressBar && mChildProgressBar.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressBar)
			{
				mChildProgressBar.SetActive(value);
			}
		}
	}
	
	public bool mChildProgressFore_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildProgressFore && mChildProgressFore.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressFore)
			{
				mChildProgressFore.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildProgressFore_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildProgressFore && mChildProgressFore.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressFore)
			{
				mChildProgressFore.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Returns string.Empty when no fill sprite is reachable. The setter does not validate the
	/// name.
	/// </summary>
	public string mChildProgressFore_spriteName
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildProgressFore)
			{
				return mChildProgressFore.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressFore)
			{
				mChildProgressFore.spriteName = value;
			}
		}
	}
	
	/// <summary>
	/// Returns 0 when no fill sprite is reachable. The setter forwards the float without clamping,
	/// so range handling is left to UIFilledSprite.
	/// </summary>
	public float mChildProgressFore_fillAmount
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildProgressFore)
			{
				return mChildProgressFore.fillAmount;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressFore)
			{
				mChildProgressFore.fillAmount = value;
			}
		}
	}
	
	public bool mChildProgressGroup_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildProgressGroup && mChildProgressGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressGroup)
			{
				mChildProgressGroup.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Hides the progress label's GameObject. The progress text set through
	/// mChildProgressLabel_Text is kept while hidden.
	/// </summary>
	public bool mChildProgressLabel_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildProgressLabel && mChildProgressLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressLabel)
			{
				mChildProgressLabel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildProgressLabel_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildProgressLabel && mChildProgressLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressLabel)
			{
				mChildProgressLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Text wrapper for the progress label. It returns string.Empty when the label is unavailable.
	/// </summary>
	public string mChildProgressLabel_Text
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildProgressLabel)
			{
				return mChildProgressLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressLabel)
			{
				mChildProgressLabel.text = value;
			}
		}
	}
	
	/// <summary>
	/// Returns 0 without a label. The setter forwards the value unchanged.
	/// </summary>
	public int mChildProgressLabel_MsgId
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildProgressLabel)
			{
				return mChildProgressLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildProgressLabel)
			{
				mChildProgressLabel.MsgId = value;
			}
		}
	}
	
	public bool mChildStateGroup_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildStateGroup && mChildStateGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildStateGroup)
			{
				mChildStateGroup.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Toggles the GameObject of the state-group tab contents rather than its component.
	/// </summary>
	public bool mChildStateGroupTabContents_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildStateGroupTabContents && mChildStateGroupTabContents.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildStateGroupTabContents)
			{
				mChildStateGroupTabContents.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildStateGroupTabContents_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildStateGroupTabContents && mChildStateGroupTabContents.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildStateGroupTabContents)
			{
				mChildStateGroupTabContents.enabled = value;
			}
		}
	}
	
	public bool mChildStateLabel_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildStateLabel && mChildStateLabel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildStateLabel)
			{
				mChildStateLabel.SetActive(value);
			}
		}
	}
	
	public bool mChildStateSprite_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildStateSprite && mChildStateSprite.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildStateSprite)
			{
				mChildStateSprite.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildStateSprite_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildStateSprite && mChildStateSprite.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildStateSprite)
			{
				mChildStateSprite.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Returns string.Empty when no state sprite is reachable. The setter changes the sprite name
	/// only, not its active or enabled state.
	/// </summary>
	public string mChildStateSprite_spriteName
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildStateSprite)
			{
				return mChildStateSprite.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildStateSprite)
			{
				mChildStateSprite.spriteName = value;
			}
		}
	}
	
	public bool mChildTitle_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildTitle && mChildTitle.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildTitle)
			{
				mChildTitle.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mChildTitle_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildTitle && mChildTitle.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildTitle)
			{
				mChildTitle.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Writes the child title's text. With no label it silently does nothing, and reading returns
	/// string.Empty.
	/// </summary>
	public string mChildTitle_Text
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildTitle)
			{
				return mChildTitle.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildTitle)
			{
				mChildTitle.text = value;
			}
		}
	}
	
	/// <summary>
	/// Child title MsgId, with 0 as the not-found value on read.
	/// </summary>
	public int mChildTitle_MsgId
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mChildTitle)
			{
				return mChildTitle.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildTitle)
			{
				mChildTitle.MsgId = value;
			}
		}
	}
	
	public bool mChildTitleStateContent_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildTitleStateContent && mChildTitleStateContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildTitleStateContent)
			{
				mChildTitleStateContent.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Disables only the UIStateContents component. The title object stays active.
	/// </summary>
	public bool mChildTitleStateContent_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildTitleStateContent && mChildTitleStateContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildTitleStateContent)
			{
				mChildTitleStateContent.enabled = value;
			}
		}
	}
	
	public bool mChildTitleTemplate_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildTitleTemplate && mChildTitleTemplate.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildTitleTemplate)
			{
				mChildTitleTemplate.SetActive(value);
			}
		}
	}
	
	public bool mChildTitleTemplateObject_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mChildTitleTemplateObject && mChildTitleTemplateObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mChildTitleTemplateObject)
			{
				mChildTitleTemplateObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// The whole-object switch for the left grid. mLeftGrid_enabled below keeps the object and only
	/// stops the component.
	/// </summary>
	public bool mLeftGrid_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mLeftGrid && mLeftGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mLeftGrid)
			{
				mLeftGrid.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mLeftGrid_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mLeftGrid && mLeftGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mLeftGrid)
			{
				mLeftGrid.enabled = value;
			}
		}
	}
	
	
	/// <summary>
	/// Delegates to the left grid's Reposition and is skipped when the getter yields null.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mLeftGrid_Reposition()
	{
		if (null != mLeftGrid)
		{
			mLeftGrid.Reposition();
		}
	}
	
	public bool mLeftGridTabCtrl_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mLeftGridTabCtrl && mLeftGridTabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mLeftGridTabCtrl)
			{
				mLeftGridTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Enables or disables the left tab-control component without touching its GameObject.
	/// </summary>
	public bool mLeftGridTabCtrl_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mLeftGridTabCtrl && mLeftGridTabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mLeftGridTabCtrl)
			{
				mLeftGridTabCtrl.enabled = value;
			}
		}
	}
	
	public bool mMainContent_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainContent && mMainContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainContent)
			{
				mMainContent.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mMainContent_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainContent && mMainContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainContent)
			{
				mMainContent.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Main content text. It returns string.Empty when no label is reachable and ignores writes in
	/// that case.
	/// </summary>
	public string mMainContent_Text
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mMainContent)
			{
				return mMainContent.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainContent)
			{
				mMainContent.text = value;
			}
		}
	}
	
	/// <summary>
	/// Main content MsgId, read as 0 when the label is missing.
	/// </summary>
	public int mMainContent_MsgId
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mMainContent)
			{
				return mMainContent.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainContent)
			{
				mMainContent.MsgId = value;
			}
		}
	}
	
	public bool mMainContentGroup_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainContentGroup && mMainContentGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainContentGroup)
			{
				mMainContentGroup.SetActive(value);
			}
		}
	}
	
	public bool mMainFuncButton_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainFuncButton && mMainFuncButton.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainFuncButton)
			{
				mMainFuncButton.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// The active switch for the GameObject carrying the main function button's event component. It
	/// may differ from the object behind mMainFuncButton_Active.
	/// </summary>
	public bool mMainFuncButtonMonoScript_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainFuncButtonMonoScript && mMainFuncButtonMonoScript.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainFuncButtonMonoScript)
			{
				mMainFuncButtonMonoScript.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mMainFuncButtonMonoScript_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainFuncButtonMonoScript && mMainFuncButtonMonoScript.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainFuncButtonMonoScript)
			{
				mMainFuncButtonMonoScript.enabled = value;
			}
		}
	}
	
	public bool mMainGoToBtn_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainGoToBtn && mMainGoToBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainGoToBtn)
			{
				mMainGoToBtn.SetActive(value);
			}
		}
	}
	
	public bool mMainGrid_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainGrid && mMainGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainGrid)
			{
				mMainGrid.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mMainGrid_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainGrid && mMainGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainGrid)
			{
				mMainGrid.enabled = value;
			}
		}
	}
	
	
	/// <summary>
	/// Delegates to the main grid's Reposition when a grid is reachable.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mMainGrid_Reposition()
	{
		if (null != mMainGrid)
		{
			mMainGrid.Reposition();
		}
	}
	
	public bool mMainObj_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainObj && mMainObj.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainObj)
			{
				mMainObj.SetActive(value);
			}
		}
	}
	
	public bool mMainObjTemplate_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainObjTemplate && mMainObjTemplate.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainObjTemplate)
			{
				mMainObjTemplate.SetActive(value);
			}
		}
	}
	
	public bool mMainPageCopy_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainPageCopy && mMainPageCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainPageCopy)
			{
				mMainPageCopy.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// The whole-object switch for the page grid. Children under it are hidden along with it.
	/// </summary>
	public bool mMainPageGrid_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainPageGrid && mMainPageGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainPageGrid)
			{
				mMainPageGrid.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mMainPageGrid_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainPageGrid && mMainPageGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainPageGrid)
			{
				mMainPageGrid.enabled = value;
			}
		}
	}
	
	
	/// <summary>
	/// Repositions the page grid through the same null-guarded path as the other grid helpers.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mMainPageGrid_Reposition()
	{
		if (null != mMainPageGrid)
		{
			mMainPageGrid.Reposition();
		}
	}
	
	public bool mMainPageGridTabCtrl_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainPageGridTabCtrl && mMainPageGridTabCtrl.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainPageGridTabCtrl)
			{
				mMainPageGridTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Toggles only the page tab-control component.
	/// </summary>
	public bool mMainPageGridTabCtrl_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainPageGridTabCtrl && mMainPageGridTabCtrl.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainPageGridTabCtrl)
			{
				mMainPageGridTabCtrl.enabled = value;
			}
		}
	}
	
	public bool mMainPictureGrid_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainPictureGrid && mMainPictureGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainPictureGrid)
			{
				mMainPictureGrid.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mMainPictureGrid_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainPictureGrid && mMainPictureGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainPictureGrid)
			{
				mMainPictureGrid.enabled = value;
			}
		}
	}
	
	
	/// <summary>
	/// The last of the five Reposition helpers, acting on the picture grid.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mMainPictureGrid_Reposition()
	{
		if (null != mMainPictureGrid)
		{
			mMainPictureGrid.Reposition();
		}
	}
	
	public bool mMainTextureCopy_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainTextureCopy && mMainTextureCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTextureCopy)
			{
				mMainTextureCopy.SetActive(value);
			}
		}
	}
	
	public bool mMainTime_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainTime && mMainTime.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTime)
			{
				mMainTime.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mMainTime_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainTime && mMainTime.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTime)
			{
				mMainTime.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Main time text. It returns string.Empty when no label is reachable.
	/// </summary>
	public string mMainTime_Text
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mMainTime)
			{
				return mMainTime.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTime)
			{
				mMainTime.text = value;
			}
		}
	}
	
	/// <summary>
	/// Main time MsgId. A read returns 0 when the label is missing, and a write is then dropped.
	/// </summary>
	public int mMainTime_MsgId
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mMainTime)
			{
				return mMainTime.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTime)
			{
				mMainTime.MsgId = value;
			}
		}
	}
	
	public bool mMainTimeGroup_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainTimeGroup && mMainTimeGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTimeGroup)
			{
				mMainTimeGroup.SetActive(value);
			}
		}
	}
	
	public bool mMainTitle_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainTitle && mMainTitle.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTitle)
			{
				mMainTitle.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mMainTitle_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainTitle && mMainTitle.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTitle)
			{
				mMainTitle.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Main title text, using the same empty-string and silent-setter rules as the other label
	/// wrappers.
	/// </summary>
	public string mMainTitle_Text
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mMainTitle)
			{
				return mMainTitle.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTitle)
			{
				mMainTitle.text = value;
			}
		}
	}
	
	/// <summary>
	/// Main title MsgId, read as 0 when the label is missing.
	/// </summary>
	public int mMainTitle_MsgId
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != mMainTitle)
			{
				return mMainTitle.MsgId;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTitle)
			{
				mMainTitle.MsgId = value;
			}
		}
	}
	
	public bool mMainTitleGroup_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mMainTitleGroup && mMainTitleGroup.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mMainTitleGroup)
			{
				mMainTitleGroup.SetActive(value);
			}
		}
	}
	
	public bool mPicDraggablePanel_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPicDraggablePanel && mPicDraggablePanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPicDraggablePanel)
			{
				mPicDraggablePanel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Disables only the UIDraggablePanel component, leaving the panel object active.
	/// </summary>
	public bool mPicDraggablePanel_enabled
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mPicDraggablePanel && mPicDraggablePanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPicDraggablePanel)
			{
				mPicDraggablePanel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// The last wrapper. Like the other GameObject fields, mWebViewPos has only an active switch
	/// because a bare GameObject has no enabled flag.
	/// </summary>
	public bool mWebViewPos_Active
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != mWebViewPos && mWebViewPos.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mWebViewPos)
			{
				mWebViewPos.SetActive(value);
			}
		}
	}
}
