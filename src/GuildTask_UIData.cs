/*
 * Binds the named elements of a guild task screen to typed fields and wraps each one in accessors
 * that tolerate a missing element. Init walks every UIProgramData under a root and reads its
 * ExportData entries. Each VariableName is matched against this class's name strings, and the
 * field stores either the exported component or the GameObject that carries the UIProgramData.
 * Each public getter returns its cached field, or asks DefaultUIData for a fallback when the field
 * is null and caches that result. The helper properties toggle active state, component enabling,
 * label text, message ids, textures, grid layout and paging through those getters. Delete destroys
 * the task panel object unless it is the fallback.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
/// <summary>
/// Call Init with the screen's root before reading any element. A getter read earlier caches the
/// DefaultUIData fallback. Init then replaces only the fields whose names it finds, so elements
/// absent from the hierarchy keep that fallback.
/// </summary>
public class GuildTask_UIData
{
	/// <summary>
	/// Each element is a pair: a string that gives the ExportData VariableName to look for, and a
	/// backing field that starts null. Init compares the strings with ordinal, case-sensitive
	/// string equality. If the entry in the UI data or the string here changes on one side only,
	/// the binding silently stops and the element falls back to the DefaultUIData object.
	/// </summary>
	private string DragPanel_Name = "DragPanel";
	/// <summary>
	/// Init fills this field from exportData.UIComponent using an as cast. It stays null if the
	/// exported component is not a UIDraggablePanel, and the DragPanel getter then substitutes the
	/// fallback.
	/// </summary>
	private UIDraggablePanel _DragPanel = null;
	private string FinishGetAwardBtnTab_Name = "FinishGetAwardBtnTab";
	private UITabcrtlContents _FinishGetAwardBtnTab = null;
	private string FinishGroupObj_Name = "FinishGroupObj";
	/// <summary>
	/// GameObject-typed fields such as this one are not taken from UIComponent. Init stores the
	/// GameObject that owns the matching UIProgramData, so the exported component itself is ignored
	/// for these names.
	/// </summary>
	private GameObject _FinishGroupObj = null;
	private string FinishMyRankValueLabel_Name = "FinishMyRankValueLabel";
	private UILabel _FinishMyRankValueLabel = null;
	private string FinishPreviewTips_Name = "FinishPreviewTips";
	private GameObject _FinishPreviewTips = null;
	private string FinishTaskStartTime_Name = "FinishTaskStartTime";
	private UILabel _FinishTaskStartTime = null;
	private string GoingGroupObj_Name = "GoingGroupObj";
	private GameObject _GoingGroupObj = null;
	private string GuildAwardCopy_Name = "GuildAwardCopy";
	/// <summary>
	/// The Copy and Template objects (this one, MyAwardCopy, RankItemCopy, PageGridCopy and the
	/// three template fields) are stored as plain GameObjects. This class only toggles their active
	/// state and never instantiates them itself.
	/// </summary>
	private GameObject _GuildAwardCopy = null;
	private string GuildAwardGrid_Name = "GuildAwardGrid";
	private UIGrid _GuildAwardGrid = null;
	private string GuildBaseAwardDouble_Name = "GuildBaseAwardDouble";
	private GameObject _GuildBaseAwardDouble = null;
	private string Lab_GuildExp_Name = "Lab_GuildExp";
	private UILabel _Lab_GuildExp = null;
	private string Lab_GuildMoney_Name = "Lab_GuildMoney";
	private UILabel _Lab_GuildMoney = null;
	private string Lab_SelfAward_Name = "Lab_SelfAward";
	private UILabel _Lab_SelfAward = null;
	private string Lab_SelfDonate_Name = "Lab_SelfDonate";
	private UILabel _Lab_SelfDonate = null;
	private string Lab_SelfMoney_Name = "Lab_SelfMoney";
	private UILabel _Lab_SelfMoney = null;
	private string Lab_TaskCount_Name = "Lab_TaskCount";
	private UILabel _Lab_TaskCount = null;
	private string mGuildAwardTemplate_Name = "mGuildAwardTemplate";
	/// <summary>
	/// Held exactly as found in the hierarchy. Nothing in this class changes the template's active
	/// flag except the mGuildAwardTemplate_Active setter.
	/// </summary>
	private GameObject _mGuildAwardTemplate = null;
	private string mGuildGetAwardTemplate_Name = "mGuildGetAwardTemplate";
	private GameObject _mGuildGetAwardTemplate = null;
	private string mGuildTaskAbortBtn_Name = "mGuildTaskAbortBtn";
	private GameObject _mGuildTaskAbortBtn = null;
	private string mGuildTaskAcceptBtn_Name = "mGuildTaskAcceptBtn";
	private GameObject _mGuildTaskAcceptBtn = null;
	private string mGuildTaskAwardGrid_Name = "mGuildTaskAwardGrid";
	private UIGrid _mGuildTaskAwardGrid = null;
	private string mGuildTaskGetAwardGrid_Name = "mGuildTaskGetAwardGrid";
	private UIGrid _mGuildTaskGetAwardGrid = null;
	private string mGuildTaskGotoBtn_Name = "mGuildTaskGotoBtn";
	private GameObject _mGuildTaskGotoBtn = null;
	private string mGuildTaskOwnerTitle_Name = "mGuildTaskOwnerTitle";
	/// <summary>
	/// For this UIPlayerTitle binding the class offers only Active and enabled wrappers further
	/// down. There are no text or message id accessors for it.
	/// </summary>
	private UIPlayerTitle _mGuildTaskOwnerTitle = null;
	private string mGuildTaskOwnerVipHead_Name = "mGuildTaskOwnerVipHead";
	private GameObject _mGuildTaskOwnerVipHead = null;
	private string mTaskDesc_Name = "mTaskDesc";
	private UILabel _mTaskDesc = null;
	private string mTaskFinishGroup_Name = "mTaskFinishGroup";
	private GameObject _mTaskFinishGroup = null;
	private string mTaskFlowOwnerBtn_Name = "mTaskFlowOwnerBtn";
	private GameObject _mTaskFlowOwnerBtn = null;
	private string mTaskInfoGroup_Name = "mTaskInfoGroup";
	private GameObject _mTaskInfoGroup = null;
	private string mTaskName_Name = "mTaskName";
	private UILabel _mTaskName = null;
	private string mTaskOwnerHeadIcon_Name = "mTaskOwnerHeadIcon";
	/// <summary>
	/// This is the only UITexture binding, so it alone gets the mainTexture and mainTextureAlpha
	/// wrappers.
	/// </summary>
	private UITexture _mTaskOwnerHeadIcon = null;
	private string mTaskOwnerVipHeadIcon_Name = "mTaskOwnerVipHeadIcon";
	/// <summary>
	/// The separate GameObject binding mGuildTaskOwnerVipHead is matched on its own name in Init.
	/// The two fields are set independently and need not point at related objects.
	/// </summary>
	private VipHeadIcon _mTaskOwnerVipHeadIcon = null;
	private string mTaskPanel_Name = "mTaskPanel";
	/// <summary>
	/// Delete destroys whatever this field resolves to, unless it equals the fallback object. The
	/// name must therefore be bound to an object this screen owns; a shared object bound here would
	/// be destroyed for every user.
	/// </summary>
	private GameObject _mTaskPanel = null;
	private string mTaskProgressGrid_Name = "mTaskProgressGrid";
	private UIGrid _mTaskProgressGrid = null;
	private string mTaskProgressGridPos1_Name = "mTaskProgressGridPos1";
	private GameObject _mTaskProgressGridPos1 = null;
	private string mTaskProgressGridPos2_Name = "mTaskProgressGridPos2";
	private GameObject _mTaskProgressGridPos2 = null;
	private string mTaskProgressItemTemplate_Name = "mTaskProgressItemTemplate";
	private GameObject _mTaskProgressItemTemplate = null;
	private string mTaskTimesLabel_Name = "mTaskTimesLabel";
	private UILabel _mTaskTimesLabel = null;
	private string MyAwardCopy_Name = "MyAwardCopy";
	private GameObject _MyAwardCopy = null;
	private string MyAwardGrid_Name = "MyAwardGrid";
	private UIGrid _MyAwardGrid = null;
	private string MyRankValueLabel_Name = "MyRankValueLabel";
	private UILabel _MyRankValueLabel = null;
	private string PageGridCopy_Name = "PageGridCopy";
	private GameObject _PageGridCopy = null;
	private string Panel_Name = "Panel";
	private UIPanel _Panel = null;
	private string PreviewTips_Name = "PreviewTips";
	private GameObject _PreviewTips = null;
	private string RankItemCopy_Name = "RankItemCopy";
	private GameObject _RankItemCopy = null;
	private string RankPageRootCenter_Name = "RankPageRootCenter";
	/// <summary>
	/// Besides Active and enabled, this UICenterOnChild gets three paging pass-throughs:
	/// MovePageTop, MovePageBottom and MoveIndex.
	/// </summary>
	private UICenterOnChild _RankPageRootCenter = null;
	private string RankPageRootGrid_Name = "RankPageRootGrid";
	private UIGrid _RankPageRootGrid = null;
	private string ReadyGrounpObj_Name = "ReadyGrounpObj";
	private GameObject _ReadyGrounpObj = null;
	private string ReadyTips_Name = "ReadyTips";
	private GameObject _ReadyTips = null;
	/// <summary>
	/// The string must match the VariableName in the UI data character for character. Editing it
	/// here alone leaves the label unbound and every TaskNeedPepoleCount_* helper working on the
	/// fallback.
	/// </summary>
	private string TaskNeedPepoleCount_Name = "TaskNeedPepoleCount";
	private UILabel _TaskNeedPepoleCount = null;
	private string TaskPageGrid_Name = "TaskPageGrid";
	private UIGrid _TaskPageGrid = null;
	private string TaskReadyLabel_Name = "TaskReadyLabel";
	private UILabel _TaskReadyLabel = null;
	private string TaskStartTime_Name = "TaskStartTime";
	private UILabel _TaskStartTime = null;
	private string TaskTimes_Name = "TaskTimes";
	private GameObject _TaskTimes = null;
	private string TodayStatGroupObj_Name = "TodayStatGroupObj";
	private GameObject _TodayStatGroupObj = null;
	/// <summary>
	/// All element properties share this lazy pattern. The getter returns the field when it is set.
	/// Otherwise it calls DefaultUIData.GetDefaultObject&lt;T&gt;() and keeps the result, so the
	/// lookup repeats only while the field stays null.
	/// </summary>
	public UIDraggablePanel DragPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The field is null either because Init never saw this name or because the as cast in
			// Init stored null. In both cases the fallback is fetched here. Once the field is
			// non-null it is returned unchanged.
			if (null == _DragPanel)
			{
				// The result is cached in the backing field. If Init runs later and finds
				// DragPanel_Name, it overwrites this cached fallback with the real component.
				_DragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _DragPanel;
		}
	}
	public UITabcrtlContents FinishGetAwardBtnTab
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FinishGetAwardBtnTab)
			{
				// This is the fallback typed as UITabcrtlContents. Both FinishGetAwardBtnTab
				// helpers, Active and enabled, resolve through this getter.
				_FinishGetAwardBtnTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _FinishGetAwardBtnTab;
		}
	}
	public GameObject FinishGroupObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Because _FinishGroupObj is a UnityEngine.GameObject, this comparison uses Unity's
			// overloaded equality. A destroyed object therefore also counts as null and triggers a
			// fresh fallback lookup instead of returning the dead reference.
			if (null == _FinishGroupObj)
			{
				// GameObject elements use the non-generic GetDefaultObject, and component elements
				// use the generic form. Delete compares against this same non-generic call to
				// recognise a fallback.
				_FinishGroupObj = DefaultUIData.GetDefaultObject();
			}
			return _FinishGroupObj;
		}
	}
	public UILabel FinishMyRankValueLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FinishMyRankValueLabel)
			{
				// The same lazy fallback as DragPanel, typed as UILabel. Every
				// FinishMyRankValueLabel_* helper reads through this getter, so the first helper
				// call can be the one that triggers the lookup.
				_FinishMyRankValueLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FinishMyRankValueLabel;
		}
	}
	public GameObject FinishPreviewTips
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FinishPreviewTips)
			{
				// Resolved like the other GameObject bindings. FinishPreviewTips and PreviewTips
				// are distinct names and distinct fields.
				_FinishPreviewTips = DefaultUIData.GetDefaultObject();
			}
			return _FinishPreviewTips;
		}
	}
	public UILabel FinishTaskStartTime
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FinishTaskStartTime)
			{
				// Used by the four FinishTaskStartTime_* helpers. Its caching is independent of
				// the TaskStartTime label further down.
				_FinishTaskStartTime = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FinishTaskStartTime;
		}
	}
	public GameObject GoingGroupObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _GoingGroupObj)
			{
				// GoingGroupObj, FinishGroupObj and ReadyGrounpObj are separate bindings. This
				// class enforces no rule about which one is active, so callers switching between
				// them must set each _Active flag themselves.
				_GoingGroupObj = DefaultUIData.GetDefaultObject();
			}
			return _GoingGroupObj;
		}
	}
	public GameObject GuildAwardCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _GuildAwardCopy)
			{
				// A Copy object bound as its holder GameObject. The fallback applies if
				// GuildAwardCopy_Name is absent from the exported data.
				_GuildAwardCopy = DefaultUIData.GetDefaultObject();
			}
			return _GuildAwardCopy;
		}
	}
	public UIGrid GuildAwardGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _GuildAwardGrid)
			{
				// GuildAwardGrid resolves here. GuildAwardGrid_Reposition and the Active and
				// enabled helpers all go through this getter, so they act on the fallback grid
				// when the name is unbound.
				_GuildAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _GuildAwardGrid;
		}
	}
	public GameObject GuildBaseAwardDouble
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _GuildBaseAwardDouble)
			{
				// A GameObject binding whose only helper is GuildBaseAwardDouble_Active.
				_GuildBaseAwardDouble = DefaultUIData.GetDefaultObject();
			}
			return _GuildBaseAwardDouble;
		}
	}
	public UILabel Lab_GuildExp
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Lab_GuildExp)
			{
				// The first of six Lab_* labels. Each has Active, enabled, Text and MsgId helpers
				// that follow the same null-safe pattern.
				_Lab_GuildExp = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Lab_GuildExp;
		}
	}
	public UILabel Lab_GuildMoney
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Lab_GuildMoney)
			{
				_Lab_GuildMoney = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Lab_GuildMoney;
		}
	}
	public UILabel Lab_SelfAward
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Lab_SelfAward)
			{
				_Lab_SelfAward = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Lab_SelfAward;
		}
	}
	public UILabel Lab_SelfDonate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Lab_SelfDonate)
			{
				_Lab_SelfDonate = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Lab_SelfDonate;
		}
	}
	public UILabel Lab_SelfMoney
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Lab_SelfMoney)
			{
				_Lab_SelfMoney = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Lab_SelfMoney;
		}
	}
	public UILabel Lab_TaskCount
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Lab_TaskCount)
			{
				_Lab_TaskCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _Lab_TaskCount;
		}
	}
	public GameObject mGuildAwardTemplate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildAwardTemplate)
			{
				_mGuildAwardTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mGuildAwardTemplate;
		}
	}
	public GameObject mGuildGetAwardTemplate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildGetAwardTemplate)
			{
				_mGuildGetAwardTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mGuildGetAwardTemplate;
		}
	}
	public GameObject mGuildTaskAbortBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildTaskAbortBtn)
			{
				// Button objects are stored as GameObjects. This class attaches no click handling
				// and exposes only the _Active flag for them.
				_mGuildTaskAbortBtn = DefaultUIData.GetDefaultObject();
			}
			return _mGuildTaskAbortBtn;
		}
	}
	public GameObject mGuildTaskAcceptBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildTaskAcceptBtn)
			{
				// Same as the abort button: the holder object found in Init, or the fallback, with
				// only an _Active helper.
				_mGuildTaskAcceptBtn = DefaultUIData.GetDefaultObject();
			}
			return _mGuildTaskAcceptBtn;
		}
	}
	public UIGrid mGuildTaskAwardGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildTaskAwardGrid)
			{
				_mGuildTaskAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mGuildTaskAwardGrid;
		}
	}
	public UIGrid mGuildTaskGetAwardGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildTaskGetAwardGrid)
			{
				_mGuildTaskGetAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mGuildTaskGetAwardGrid;
		}
	}
	public GameObject mGuildTaskGotoBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildTaskGotoBtn)
			{
				// A third button binding. Like the others, the object stays as Init found it
				// unless mGuildTaskGotoBtn_Active changes it.
				_mGuildTaskGotoBtn = DefaultUIData.GetDefaultObject();
			}
			return _mGuildTaskGotoBtn;
		}
	}
	public UIPlayerTitle mGuildTaskOwnerTitle
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildTaskOwnerTitle)
			{
				// The fallback is typed as UIPlayerTitle. If the component exported under
				// mGuildTaskOwnerTitle_Name has another type, Init stores null and this line
				// supplies the fallback on first read.
				_mGuildTaskOwnerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _mGuildTaskOwnerTitle;
		}
	}
	public GameObject mGuildTaskOwnerVipHead
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGuildTaskOwnerVipHead)
			{
				// The holder GameObject for the VIP head name, resolved separately from
				// mTaskOwnerVipHeadIcon.
				_mGuildTaskOwnerVipHead = DefaultUIData.GetDefaultObject();
			}
			return _mGuildTaskOwnerVipHead;
		}
	}
	public UILabel mTaskDesc
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskDesc)
			{
				_mTaskDesc = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mTaskDesc;
		}
	}
	public GameObject mTaskFinishGroup
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskFinishGroup)
			{
				_mTaskFinishGroup = DefaultUIData.GetDefaultObject();
			}
			return _mTaskFinishGroup;
		}
	}
	public GameObject mTaskFlowOwnerBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskFlowOwnerBtn)
			{
				_mTaskFlowOwnerBtn = DefaultUIData.GetDefaultObject();
			}
			return _mTaskFlowOwnerBtn;
		}
	}
	public GameObject mTaskInfoGroup
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskInfoGroup)
			{
				_mTaskInfoGroup = DefaultUIData.GetDefaultObject();
			}
			return _mTaskInfoGroup;
		}
	}
	public UILabel mTaskName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskName)
			{
				_mTaskName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mTaskName;
		}
	}
	public UITexture mTaskOwnerHeadIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskOwnerHeadIcon)
			{
				// The UITexture fallback. The mainTexture and mainTextureAlpha helpers read and
				// write through this getter.
				_mTaskOwnerHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _mTaskOwnerHeadIcon;
		}
	}
	public VipHeadIcon mTaskOwnerVipHeadIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskOwnerVipHeadIcon)
			{
				// The VipHeadIcon fallback. Only its GameObject active flag and its enabled flag
				// are exposed.
				_mTaskOwnerVipHeadIcon = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _mTaskOwnerVipHeadIcon;
		}
	}
	public GameObject mTaskPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskPanel)
			{
				// When Init never bound mTaskPanel, this getter caches the non-generic fallback.
				// That is the value Delete compares against before destroying.
				_mTaskPanel = DefaultUIData.GetDefaultObject();
			}
			return _mTaskPanel;
		}
	}
	public UIGrid mTaskProgressGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskProgressGrid)
			{
				// The progress grid. mTaskProgressGrid_Reposition lays out whatever this getter
				// returns.
				_mTaskProgressGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mTaskProgressGrid;
		}
	}
	public GameObject mTaskProgressGridPos1
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskProgressGridPos1)
			{
				// The Pos1 and Pos2 objects are GameObject bindings exposed here only through
				// their _Active helpers.
				_mTaskProgressGridPos1 = DefaultUIData.GetDefaultObject();
			}
			return _mTaskProgressGridPos1;
		}
	}
	public GameObject mTaskProgressGridPos2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskProgressGridPos2)
			{
				_mTaskProgressGridPos2 = DefaultUIData.GetDefaultObject();
			}
			return _mTaskProgressGridPos2;
		}
	}
	public GameObject mTaskProgressItemTemplate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskProgressItemTemplate)
			{
				_mTaskProgressItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mTaskProgressItemTemplate;
		}
	}
	public UILabel mTaskTimesLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mTaskTimesLabel)
			{
				_mTaskTimesLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mTaskTimesLabel;
		}
	}
	public GameObject MyAwardCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MyAwardCopy)
			{
				_MyAwardCopy = DefaultUIData.GetDefaultObject();
			}
			return _MyAwardCopy;
		}
	}
	public UIGrid MyAwardGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MyAwardGrid)
			{
				_MyAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _MyAwardGrid;
		}
	}
	public UILabel MyRankValueLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _MyRankValueLabel)
			{
				_MyRankValueLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MyRankValueLabel;
		}
	}
	public GameObject PageGridCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PageGridCopy)
			{
				_PageGridCopy = DefaultUIData.GetDefaultObject();
			}
			return _PageGridCopy;
		}
	}
	public UIPanel Panel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _Panel)
			{
				// The UIPanel fallback. Panel_enabled toggles this component, while Panel_Active
				// toggles its whole GameObject.
				_Panel = DefaultUIData.GetDefaultObject<UIPanel>();
			}
			return _Panel;
		}
	}
	public GameObject PreviewTips
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PreviewTips)
			{
				_PreviewTips = DefaultUIData.GetDefaultObject();
			}
			return _PreviewTips;
		}
	}
	public GameObject RankItemCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RankItemCopy)
			{
				// A Copy object bound like the others. RankItemCopy_Active is its only helper.
				_RankItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _RankItemCopy;
		}
	}
	public UICenterOnChild RankPageRootCenter
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RankPageRootCenter)
			{
				// The RankPageRootCenter fallback. The three paging helpers call their methods on
				// whatever this getter returns.
				_RankPageRootCenter = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _RankPageRootCenter;
		}
	}
	public UIGrid RankPageRootGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RankPageRootGrid)
			{
				// The rank page grid that RankPageRootGrid_Reposition lays out.
				_RankPageRootGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _RankPageRootGrid;
		}
	}
	public GameObject ReadyGrounpObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ReadyGrounpObj)
			{
				_ReadyGrounpObj = DefaultUIData.GetDefaultObject();
			}
			return _ReadyGrounpObj;
		}
	}
	public GameObject ReadyTips
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ReadyTips)
			{
				// ReadyTips, PreviewTips and FinishPreviewTips are three independent GameObject
				// bindings.
				_ReadyTips = DefaultUIData.GetDefaultObject();
			}
			return _ReadyTips;
		}
	}
	public UILabel TaskNeedPepoleCount
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TaskNeedPepoleCount)
			{
				_TaskNeedPepoleCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _TaskNeedPepoleCount;
		}
	}
	public UIGrid TaskPageGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TaskPageGrid)
			{
				// The task page grid that TaskPageGrid_Reposition lays out.
				_TaskPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _TaskPageGrid;
		}
	}
	public UILabel TaskReadyLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TaskReadyLabel)
			{
				_TaskReadyLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _TaskReadyLabel;
		}
	}
	public UILabel TaskStartTime
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TaskStartTime)
			{
				_TaskStartTime = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _TaskStartTime;
		}
	}
	public GameObject TaskTimes
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TaskTimes)
			{
				_TaskTimes = DefaultUIData.GetDefaultObject();
			}
			return _TaskTimes;
		}
	}
	public GameObject TodayStatGroupObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TodayStatGroupObj)
			{
				// The last of the lazy getters. Like every GameObject getter, it refetches the
				// fallback if its bound object has been destroyed.
				_TodayStatGroupObj = DefaultUIData.GetDefaultObject();
			}
			return _TodayStatGroupObj;
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root leaves every field untouched, so any field that is still null falls back to
		// DefaultUIData on its next read.
		if (null == InRoot)
		{
			return;
		}
		// The root is switched on as a side effect and stays active after Init returns, whatever
		// its state was before. This happens before the check for an empty component list, so it
		// also applies when nothing is bound.
		InRoot.SetActive(true);
		// includeInactive is true, so UIProgramData on inactive descendants is collected too.
		// GetComponentsInChildren also searches the root object itself, so UIProgramData on the
		// root is included.
		UIProgramData[] components = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// When there is no UIProgramData at all, Init returns with the root activated and no field
		// changed.
		if (components == null || components.Length < 1)
		{
			return;
		}
		// Components are visited in the order GetComponentsInChildren returns them. When two
		// entries share a VariableName, the one visited last wins, because each match simply
		// assigns the field.
		for (int i = 0; i < components.Length; i++)
		{
			UIProgramData programData = components[i];
			// A UIProgramData with a null or empty ExportData array contributes nothing. The loop
			// moves on to the next component instead of failing.
			if (programData.ExportData == null || programData.ExportData.Length <= 0)
			{
				continue;
			}
			// One UIProgramData may export several names. For GameObject-typed names, all of them
			// resolve to the same programData.gameObject.
			for (int j = 0; j < programData.ExportData.Length; j++)
			{
				UIExportData exportData = programData.ExportData[j];
				// Null slots in ExportData are skipped.
				if (exportData == null)
				{
					continue;
				}
				// The chain tests names in declaration order and stops at the first match, so each
				// entry binds at most one field. For example, an entry named "Lab_TaskCount" fails
				// fifteen comparisons and matches the sixteenth. A null VariableName or an unknown
				// name matches none of the strings and is ignored.
				if (DragPanel_Name == exportData.VariableName)
				{
					// The as cast returns null instead of throwing when UIComponent is missing or
					// has another type. That null overwrites any earlier value, and the DragPanel
					// getter then supplies the fallback.
					_DragPanel = (exportData.UIComponent as UIDraggablePanel);
				}
				else if (FinishGetAwardBtnTab_Name == exportData.VariableName)
				{
					// Component-typed names take the component from the entry, not the holder
					// object. The same cast-to-null rule applies as for DragPanel.
					_FinishGetAwardBtnTab = (exportData.UIComponent as UITabcrtlContents);
				}
				else if (FinishGroupObj_Name == exportData.VariableName)
				{
					// No component lookup happens here. The field takes the GameObject that
					// carries the UIProgramData, so FinishGroupObj is that holder object whatever
					// UIComponent points at.
					_FinishGroupObj = programData.gameObject;
				}
				else if (FinishMyRankValueLabel_Name == exportData.VariableName)
				{
					// A UILabel binding. A label exported under this name but not of type UILabel
					// leaves the field null.
					_FinishMyRankValueLabel = (exportData.UIComponent as UILabel);
				}
				else if (FinishPreviewTips_Name == exportData.VariableName)
				{
					// A holder-object binding, like FinishGroupObj.
					_FinishPreviewTips = programData.gameObject;
				}
				else if (FinishTaskStartTime_Name == exportData.VariableName)
				{
					_FinishTaskStartTime = (exportData.UIComponent as UILabel);
				}
				else if (GoingGroupObj_Name == exportData.VariableName)
				{
					_GoingGroupObj = programData.gameObject;
				}
				else if (GuildAwardCopy_Name == exportData.VariableName)
				{
					// The Copy object is the holder GameObject, not the exported component.
					_GuildAwardCopy = programData.gameObject;
				}
				else if (GuildAwardGrid_Name == exportData.VariableName)
				{
					// A grid binding. A non-UIGrid component here yields null, and the grid
					// helpers then work on the fallback.
					_GuildAwardGrid = (exportData.UIComponent as UIGrid);
				}
				else if (GuildBaseAwardDouble_Name == exportData.VariableName)
				{
					// A holder-object binding.
					_GuildBaseAwardDouble = programData.gameObject;
				}
				else if (Lab_GuildExp_Name == exportData.VariableName)
				{
					_Lab_GuildExp = (exportData.UIComponent as UILabel);
				}
				else if (Lab_GuildMoney_Name == exportData.VariableName)
				{
					_Lab_GuildMoney = (exportData.UIComponent as UILabel);
				}
				else if (Lab_SelfAward_Name == exportData.VariableName)
				{
					_Lab_SelfAward = (exportData.UIComponent as UILabel);
				}
				else if (Lab_SelfDonate_Name == exportData.VariableName)
				{
					_Lab_SelfDonate = (exportData.UIComponent as UILabel);
				}
				else if (Lab_SelfMoney_Name == exportData.VariableName)
				{
					_Lab_SelfMoney = (exportData.UIComponent as UILabel);
				}
				else if (Lab_TaskCount_Name == exportData.VariableName)
				{
					_Lab_TaskCount = (exportData.UIComponent as UILabel);
				}
				else if (mGuildAwardTemplate_Name == exportData.VariableName)
				{
					// The template is bound as the holder object of its UIProgramData.
					_mGuildAwardTemplate = programData.gameObject;
				}
				else if (mGuildGetAwardTemplate_Name == exportData.VariableName)
				{
					_mGuildGetAwardTemplate = programData.gameObject;
				}
				else if (mGuildTaskAbortBtn_Name == exportData.VariableName)
				{
					// The abort button is bound as the holder object; the exported component is
					// ignored.
					_mGuildTaskAbortBtn = programData.gameObject;
				}
				else if (mGuildTaskAcceptBtn_Name == exportData.VariableName)
				{
					_mGuildTaskAcceptBtn = programData.gameObject;
				}
				else if (mGuildTaskAwardGrid_Name == exportData.VariableName)
				{
					_mGuildTaskAwardGrid = (exportData.UIComponent as UIGrid);
				}
				else if (mGuildTaskGetAwardGrid_Name == exportData.VariableName)
				{
					_mGuildTaskGetAwardGrid = (exportData.UIComponent as UIGrid);
				}
				else if (mGuildTaskGotoBtn_Name == exportData.VariableName)
				{
					_mGuildTaskGotoBtn = programData.gameObject;
				}
				else if (mGuildTaskOwnerTitle_Name == exportData.VariableName)
				{
					// A UIPlayerTitle binding. Note that mGuildTaskOwnerVipHead, tested next, is a
					// different name and takes the holder object instead.
					_mGuildTaskOwnerTitle = (exportData.UIComponent as UIPlayerTitle);
				}
				else if (mGuildTaskOwnerVipHead_Name == exportData.VariableName)
				{
					// A holder-object binding for the VIP head name.
					_mGuildTaskOwnerVipHead = programData.gameObject;
				}
				else if (mTaskDesc_Name == exportData.VariableName)
				{
					_mTaskDesc = (exportData.UIComponent as UILabel);
				}
				else if (mTaskFinishGroup_Name == exportData.VariableName)
				{
					_mTaskFinishGroup = programData.gameObject;
				}
				else if (mTaskFlowOwnerBtn_Name == exportData.VariableName)
				{
					_mTaskFlowOwnerBtn = programData.gameObject;
				}
				else if (mTaskInfoGroup_Name == exportData.VariableName)
				{
					_mTaskInfoGroup = programData.gameObject;
				}
				else if (mTaskName_Name == exportData.VariableName)
				{
					_mTaskName = (exportData.UIComponent as UILabel);
				}
				else if (mTaskOwnerHeadIcon_Name == exportData.VariableName)
				{
					// The only UITexture cast in the chain.
					_mTaskOwnerHeadIcon = (exportData.UIComponent as UITexture);
				}
				else if (mTaskOwnerVipHeadIcon_Name == exportData.VariableName)
				{
					// A VipHeadIcon cast. A component of another type leaves the field null.
					_mTaskOwnerVipHeadIcon = (exportData.UIComponent as VipHeadIcon);
				}
				else if (mTaskPanel_Name == exportData.VariableName)
				{
					// This binding decides what Delete destroys. If two entries export mTaskPanel,
					// the last visited holder object is the one Delete will remove.
					_mTaskPanel = programData.gameObject;
				}
				else if (mTaskProgressGrid_Name == exportData.VariableName)
				{
					_mTaskProgressGrid = (exportData.UIComponent as UIGrid);
				}
				else if (mTaskProgressGridPos1_Name == exportData.VariableName)
				{
					// Pos1 and Pos2 both bind holder objects under separate names.
					_mTaskProgressGridPos1 = programData.gameObject;
				}
				else if (mTaskProgressGridPos2_Name == exportData.VariableName)
				{
					_mTaskProgressGridPos2 = programData.gameObject;
				}
				else if (mTaskProgressItemTemplate_Name == exportData.VariableName)
				{
					_mTaskProgressItemTemplate = programData.gameObject;
				}
				else if (mTaskTimesLabel_Name == exportData.VariableName)
				{
					_mTaskTimesLabel = (exportData.UIComponent as UILabel);
				}
				else if (MyAwardCopy_Name == exportData.VariableName)
				{
					_MyAwardCopy = programData.gameObject;
				}
				else if (MyAwardGrid_Name == exportData.VariableName)
				{
					_MyAwardGrid = (exportData.UIComponent as UIGrid);
				}
				else if (MyRankValueLabel_Name == exportData.VariableName)
				{
					_MyRankValueLabel = (exportData.UIComponent as UILabel);
				}
				else if (PageGridCopy_Name == exportData.VariableName)
				{
					_PageGridCopy = programData.gameObject;
				}
				else if (Panel_Name == exportData.VariableName)
				{
					// The name string here is "Panel". Any exported entry with that exact
					// VariableName binds this field, provided its component is a UIPanel.
					_Panel = (exportData.UIComponent as UIPanel);
				}
				else if (PreviewTips_Name == exportData.VariableName)
				{
					_PreviewTips = programData.gameObject;
				}
				else if (RankItemCopy_Name == exportData.VariableName)
				{
					_RankItemCopy = programData.gameObject;
				}
				else if (RankPageRootCenter_Name == exportData.VariableName)
				{
					// A UICenterOnChild cast used by the paging helpers.
					_RankPageRootCenter = (exportData.UIComponent as UICenterOnChild);
				}
				else if (RankPageRootGrid_Name == exportData.VariableName)
				{
					// A UIGrid cast for the rank pages.
					_RankPageRootGrid = (exportData.UIComponent as UIGrid);
				}
				else if (ReadyGrounpObj_Name == exportData.VariableName)
				{
					_ReadyGrounpObj = programData.gameObject;
				}
				else if (ReadyTips_Name == exportData.VariableName)
				{
					_ReadyTips = programData.gameObject;
				}
				else if (TaskNeedPepoleCount_Name == exportData.VariableName)
				{
					_TaskNeedPepoleCount = (exportData.UIComponent as UILabel);
				}
				else if (TaskPageGrid_Name == exportData.VariableName)
				{
					// A UIGrid cast for the task pages.
					_TaskPageGrid = (exportData.UIComponent as UIGrid);
				}
				else if (TaskReadyLabel_Name == exportData.VariableName)
				{
					_TaskReadyLabel = (exportData.UIComponent as UILabel);
				}
				else if (TaskStartTime_Name == exportData.VariableName)
				{
					_TaskStartTime = (exportData.UIComponent as UILabel);
				}
				else if (TaskTimes_Name == exportData.VariableName)
				{
					// A holder-object binding.
					_TaskTimes = programData.gameObject;
				}
				else if (TodayStatGroupObj_Name == exportData.VariableName)
				{
					// This is the last name in the chain. An entry that reaches this point without
					// matching is dropped with no assignment.
					_TodayStatGroupObj = programData.gameObject;
				}
			}
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Reading mTaskPanel here can itself trigger the fallback lookup when Init never bound it.
		// The second test then stops Delete from destroying the fallback object.
		if (null != mTaskPanel && DefaultUIData.GetDefaultObject() != mTaskPanel)
		{
			// DestroyImmediate removes the object at once rather than at the end of the frame.
			// _mTaskPanel is not cleared, but the destroyed object reads as null afterwards. A
			// second Delete therefore refetches the fallback, the inequality test fails, and
			// nothing more is destroyed.
			UnityEngine.Object.DestroyImmediate(mTaskPanel);
		}
	}
	/// <summary>
	/// Active helpers read activeSelf, the object's own flag, not activeInHierarchy. With an
	/// inactive parent, DragPanel_Active can still return true while nothing is drawn.
	/// </summary>
	public bool DragPanel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// When DragPanel resolves to null, the getter reports false instead of throwing. The
			// setter ignores the value in that case.
			return null != DragPanel && DragPanel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Setting the flag to the value it already has is passed to SetActive anyway. No
			// change detection happens here.
			if (null != DragPanel)
			{
				DragPanel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// The enabled helpers toggle only the component. Its GameObject stays active, so children and
	/// other components keep running. DragPanel_Active, by contrast, switches the whole object.
	/// </summary>
	public bool DragPanel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Reports false both for a missing component and for a disabled one. The two cases
			// cannot be told apart from this value.
			return null != DragPanel && DragPanel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != DragPanel)
			{
				DragPanel.enabled = value;
			}
		}
	}
	/// <summary>
	/// A component-backed Active helper. It goes through .gameObject, so turning it off hides
	/// everything on that object, not just the tab component.
	/// </summary>
	public bool FinishGetAwardBtnTab_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Reads the tab object's own flag, with the same activeSelf caveat as
			// DragPanel_Active.
			return null != FinishGetAwardBtnTab && FinishGetAwardBtnTab.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishGetAwardBtnTab)
			{
				FinishGetAwardBtnTab.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the UITabcrtlContents component only; the tab object stays active.
	/// </summary>
	public bool FinishGetAwardBtnTab_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != FinishGetAwardBtnTab && FinishGetAwardBtnTab.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishGetAwardBtnTab)
			{
				FinishGetAwardBtnTab.enabled = value;
			}
		}
	}
	/// <summary>
	/// GameObject-backed Active helpers act on the object directly, without the .gameObject step
	/// that component-backed helpers use.
	/// </summary>
	public bool FinishGroupObj_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != FinishGroupObj && FinishGroupObj.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishGroupObj)
			{
				FinishGroupObj.SetActive(value);
			}
		}
	}
	public bool FinishMyRankValueLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != FinishMyRankValueLabel && FinishMyRankValueLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishMyRankValueLabel)
			{
				FinishMyRankValueLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool FinishMyRankValueLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != FinishMyRankValueLabel && FinishMyRankValueLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishMyRankValueLabel)
			{
				FinishMyRankValueLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// The Text getter returns string.Empty, not null, when the label is missing, so callers can
	/// compare or concatenate the result without a null check. The setter drops the value in that
	/// case.
	/// </summary>
	public string FinishMyRankValueLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != FinishMyRankValueLabel)
			{
				return FinishMyRankValueLabel.text;
			}
			// Reaching this line means FinishMyRankValueLabel resolved to null, which happens only
			// if the fallback lookup itself yields null.
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishMyRankValueLabel)
			{
				FinishMyRankValueLabel.text = value;
			}
		}
	}
	/// <summary>
	/// MsgId reads 0 when the label is absent. A result of 0 therefore cannot distinguish a missing
	/// label from a label whose MsgId is 0.
	/// </summary>
	public int FinishMyRankValueLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != FinishMyRankValueLabel)
			{
				return FinishMyRankValueLabel.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishMyRankValueLabel)
			{
				FinishMyRankValueLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// The preview tips object is toggled directly; it has no enabled helper because it is a plain
	/// GameObject.
	/// </summary>
	public bool FinishPreviewTips_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != FinishPreviewTips && FinishPreviewTips.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishPreviewTips)
			{
				FinishPreviewTips.SetActive(value);
			}
		}
	}
	/// <summary>
	/// The finish start-time label has the full set of four helpers: Active, enabled, Text and
	/// MsgId.
	/// </summary>
	public bool FinishTaskStartTime_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != FinishTaskStartTime && FinishTaskStartTime.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishTaskStartTime)
			{
				FinishTaskStartTime.gameObject.SetActive(value);
			}
		}
	}
	public bool FinishTaskStartTime_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != FinishTaskStartTime && FinishTaskStartTime.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishTaskStartTime)
			{
				FinishTaskStartTime.enabled = value;
			}
		}
	}
	/// <summary>
	/// Writes go to the bound label or its fallback. For example, after Init found no
	/// FinishTaskStartTime entry, setting this property changes the fallback label's text rather
	/// than doing nothing.
	/// </summary>
	public string FinishTaskStartTime_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != FinishTaskStartTime)
			{
				return FinishTaskStartTime.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishTaskStartTime)
			{
				FinishTaskStartTime.text = value;
			}
		}
	}
	/// <summary>
	/// The same 0-when-absent rule as the other MsgId wrappers.
	/// </summary>
	public int FinishTaskStartTime_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != FinishTaskStartTime)
			{
				return FinishTaskStartTime.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != FinishTaskStartTime)
			{
				FinishTaskStartTime.MsgId = value;
			}
		}
	}
	/// <summary>
	/// SetActive on the ongoing group also affects the activeInHierarchy of every child binding
	/// below it. Their own _Active getters still report their activeSelf.
	/// </summary>
	public bool GoingGroupObj_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != GoingGroupObj && GoingGroupObj.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != GoingGroupObj)
			{
				GoingGroupObj.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the Copy object itself. Objects made from it elsewhere are not affected.
	/// </summary>
	public bool GuildAwardCopy_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != GuildAwardCopy && GuildAwardCopy.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildAwardCopy)
			{
				GuildAwardCopy.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Hides or shows the grid's GameObject, which takes its child rows with it.
	/// </summary>
	public bool GuildAwardGrid_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != GuildAwardGrid && GuildAwardGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildAwardGrid)
			{
				GuildAwardGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool GuildAwardGrid_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != GuildAwardGrid && GuildAwardGrid.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildAwardGrid)
			{
				GuildAwardGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to UIGrid.Reposition on the bound grid, or on the fallback grid when none was
	/// bound. Nothing happens only when the getter yields null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void GuildAwardGrid_Reposition()
	{
		if (null != GuildAwardGrid)
		{
			GuildAwardGrid.Reposition();
		}
	}
	/// <summary>
	/// A plain GameObject toggle for the GuildBaseAwardDouble object.
	/// </summary>
	public bool GuildBaseAwardDouble_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != GuildBaseAwardDouble && GuildBaseAwardDouble.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != GuildBaseAwardDouble)
			{
				GuildBaseAwardDouble.SetActive(value);
			}
		}
	}
	/// <summary>
	/// The first Lab_* label helper set. Each Lab_* label gets the same four helpers, each
	/// resolving through its own getter.
	/// </summary>
	public bool Lab_GuildExp_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_GuildExp && Lab_GuildExp.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_GuildExp)
			{
				Lab_GuildExp.gameObject.SetActive(value);
			}
		}
	}
	public bool Lab_GuildExp_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_GuildExp && Lab_GuildExp.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_GuildExp)
			{
				Lab_GuildExp.enabled = value;
			}
		}
	}
	/// <summary>
	/// A missing Lab_GuildExp reads as string.Empty, so an empty result does not prove that the
	/// label exists.
	/// </summary>
	public string Lab_GuildExp_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_GuildExp)
			{
				return Lab_GuildExp.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_GuildExp)
			{
				Lab_GuildExp.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 for a missing label.
	/// </summary>
	public int Lab_GuildExp_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_GuildExp)
			{
				return Lab_GuildExp.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_GuildExp)
			{
				Lab_GuildExp.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Switches the Lab_GuildMoney label's whole GameObject.
	/// </summary>
	public bool Lab_GuildMoney_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_GuildMoney && Lab_GuildMoney.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_GuildMoney)
			{
				Lab_GuildMoney.gameObject.SetActive(value);
			}
		}
	}
	public bool Lab_GuildMoney_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_GuildMoney && Lab_GuildMoney.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_GuildMoney)
			{
				Lab_GuildMoney.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough; the getter returns string.Empty when the label is missing.
	/// </summary>
	public string Lab_GuildMoney_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_GuildMoney)
			{
				return Lab_GuildMoney.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_GuildMoney)
			{
				Lab_GuildMoney.text = value;
			}
		}
	}
	public int Lab_GuildMoney_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_GuildMoney)
			{
				return Lab_GuildMoney.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_GuildMoney)
			{
				Lab_GuildMoney.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Switches the whole GameObject of the Lab_SelfAward label.
	/// </summary>
	public bool Lab_SelfAward_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_SelfAward && Lab_SelfAward.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfAward)
			{
				Lab_SelfAward.gameObject.SetActive(value);
			}
		}
	}
	public bool Lab_SelfAward_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_SelfAward && Lab_SelfAward.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfAward)
			{
				Lab_SelfAward.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough with the same empty-string default.
	/// </summary>
	public string Lab_SelfAward_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_SelfAward)
			{
				return Lab_SelfAward.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfAward)
			{
				Lab_SelfAward.text = value;
			}
		}
	}
	public int Lab_SelfAward_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_SelfAward)
			{
				return Lab_SelfAward.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfAward)
			{
				Lab_SelfAward.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Switches the Lab_SelfDonate label's GameObject.
	/// </summary>
	public bool Lab_SelfDonate_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_SelfDonate && Lab_SelfDonate.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfDonate)
			{
				Lab_SelfDonate.gameObject.SetActive(value);
			}
		}
	}
	public bool Lab_SelfDonate_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_SelfDonate && Lab_SelfDonate.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfDonate)
			{
				Lab_SelfDonate.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for Lab_SelfDonate.
	/// </summary>
	public string Lab_SelfDonate_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_SelfDonate)
			{
				return Lab_SelfDonate.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfDonate)
			{
				Lab_SelfDonate.text = value;
			}
		}
	}
	public int Lab_SelfDonate_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_SelfDonate)
			{
				return Lab_SelfDonate.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfDonate)
			{
				Lab_SelfDonate.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Switches the Lab_SelfMoney label's GameObject.
	/// </summary>
	public bool Lab_SelfMoney_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_SelfMoney && Lab_SelfMoney.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfMoney)
			{
				Lab_SelfMoney.gameObject.SetActive(value);
			}
		}
	}
	public bool Lab_SelfMoney_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_SelfMoney && Lab_SelfMoney.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfMoney)
			{
				Lab_SelfMoney.enabled = value;
			}
		}
	}
	public string Lab_SelfMoney_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_SelfMoney)
			{
				return Lab_SelfMoney.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfMoney)
			{
				Lab_SelfMoney.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when Lab_SelfMoney is missing.
	/// </summary>
	public int Lab_SelfMoney_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_SelfMoney)
			{
				return Lab_SelfMoney.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_SelfMoney)
			{
				Lab_SelfMoney.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Switches the task count label's GameObject.
	/// </summary>
	public bool Lab_TaskCount_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_TaskCount && Lab_TaskCount.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_TaskCount)
			{
				Lab_TaskCount.gameObject.SetActive(value);
			}
		}
	}
	public bool Lab_TaskCount_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Lab_TaskCount && Lab_TaskCount.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_TaskCount)
			{
				Lab_TaskCount.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for the task count label. Writing a value sets the label's text directly;
	/// this class does no formatting.
	/// </summary>
	public string Lab_TaskCount_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_TaskCount)
			{
				return Lab_TaskCount.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_TaskCount)
			{
				Lab_TaskCount.text = value;
			}
		}
	}
	public int Lab_TaskCount_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != Lab_TaskCount)
			{
				return Lab_TaskCount.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Lab_TaskCount)
			{
				Lab_TaskCount.MsgId = value;
			}
		}
	}
	/// <summary>
	/// The only place in this class that changes the template's active flag.
	/// </summary>
	public bool mGuildAwardTemplate_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildAwardTemplate && mGuildAwardTemplate.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildAwardTemplate)
			{
				mGuildAwardTemplate.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the get-award template object.
	/// </summary>
	public bool mGuildGetAwardTemplate_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildGetAwardTemplate && mGuildGetAwardTemplate.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildGetAwardTemplate)
			{
				mGuildGetAwardTemplate.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Shows or hides the abort button object.
	/// </summary>
	public bool mGuildTaskAbortBtn_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskAbortBtn && mGuildTaskAbortBtn.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskAbortBtn)
			{
				mGuildTaskAbortBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Shows or hides the accept button object. Its state is independent of the abort button.
	/// </summary>
	public bool mGuildTaskAcceptBtn_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskAcceptBtn && mGuildTaskAcceptBtn.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskAcceptBtn)
			{
				mGuildTaskAcceptBtn.SetActive(value);
			}
		}
	}
	public bool mGuildTaskAwardGrid_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskAwardGrid && mGuildTaskAwardGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskAwardGrid)
			{
				mGuildTaskAwardGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool mGuildTaskAwardGrid_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskAwardGrid && mGuildTaskAwardGrid.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskAwardGrid)
			{
				mGuildTaskAwardGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Re-lays out the task award grid through its getter.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void mGuildTaskAwardGrid_Reposition()
	{
		if (null != mGuildTaskAwardGrid)
		{
			mGuildTaskAwardGrid.Reposition();
		}
	}
	public bool mGuildTaskGetAwardGrid_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskGetAwardGrid && mGuildTaskGetAwardGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskGetAwardGrid)
			{
				mGuildTaskGetAwardGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool mGuildTaskGetAwardGrid_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskGetAwardGrid && mGuildTaskGetAwardGrid.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskGetAwardGrid)
			{
				mGuildTaskGetAwardGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Re-lays out the get-award grid; it is a no-op only if the getter yields null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void mGuildTaskGetAwardGrid_Reposition()
	{
		if (null != mGuildTaskGetAwardGrid)
		{
			mGuildTaskGetAwardGrid.Reposition();
		}
	}
	/// <summary>
	/// Shows or hides the goto button object.
	/// </summary>
	public bool mGuildTaskGotoBtn_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskGotoBtn && mGuildTaskGotoBtn.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskGotoBtn)
			{
				mGuildTaskGotoBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Switches the title component's whole GameObject.
	/// </summary>
	public bool mGuildTaskOwnerTitle_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskOwnerTitle && mGuildTaskOwnerTitle.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskOwnerTitle)
			{
				mGuildTaskOwnerTitle.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the UIPlayerTitle component.
	/// </summary>
	public bool mGuildTaskOwnerTitle_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskOwnerTitle && mGuildTaskOwnerTitle.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskOwnerTitle)
			{
				mGuildTaskOwnerTitle.enabled = value;
			}
		}
	}
	/// <summary>
	/// A plain GameObject toggle for the VIP head holder object.
	/// </summary>
	public bool mGuildTaskOwnerVipHead_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mGuildTaskOwnerVipHead && mGuildTaskOwnerVipHead.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGuildTaskOwnerVipHead)
			{
				mGuildTaskOwnerVipHead.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Switches the task description label's GameObject.
	/// </summary>
	public bool mTaskDesc_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskDesc && mTaskDesc.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskDesc)
			{
				mTaskDesc.gameObject.SetActive(value);
			}
		}
	}
	public bool mTaskDesc_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskDesc && mTaskDesc.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskDesc)
			{
				mTaskDesc.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for the task description.
	/// </summary>
	public string mTaskDesc_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskDesc)
			{
				return mTaskDesc.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskDesc)
			{
				mTaskDesc.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when the task description label is missing.
	/// </summary>
	public int mTaskDesc_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskDesc)
			{
				return mTaskDesc.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskDesc)
			{
				mTaskDesc.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Toggles the task finish group object.
	/// </summary>
	public bool mTaskFinishGroup_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskFinishGroup && mTaskFinishGroup.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskFinishGroup)
			{
				mTaskFinishGroup.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Shows or hides the owner button object.
	/// </summary>
	public bool mTaskFlowOwnerBtn_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskFlowOwnerBtn && mTaskFlowOwnerBtn.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskFlowOwnerBtn)
			{
				mTaskFlowOwnerBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the task info group object.
	/// </summary>
	public bool mTaskInfoGroup_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskInfoGroup && mTaskInfoGroup.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskInfoGroup)
			{
				mTaskInfoGroup.SetActive(value);
			}
		}
	}
	public bool mTaskName_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskName && mTaskName.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskName)
			{
				mTaskName.gameObject.SetActive(value);
			}
		}
	}
	public bool mTaskName_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskName && mTaskName.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskName)
			{
				mTaskName.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for the task name label.
	/// </summary>
	public string mTaskName_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskName)
			{
				return mTaskName.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskName)
			{
				mTaskName.text = value;
			}
		}
	}
	public int mTaskName_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskName)
			{
				return mTaskName.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskName)
			{
				mTaskName.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Switches the owner head icon's GameObject.
	/// </summary>
	public bool mTaskOwnerHeadIcon_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskOwnerHeadIcon && mTaskOwnerHeadIcon.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskOwnerHeadIcon)
			{
				mTaskOwnerHeadIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool mTaskOwnerHeadIcon_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskOwnerHeadIcon && mTaskOwnerHeadIcon.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskOwnerHeadIcon)
			{
				mTaskOwnerHeadIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// The getter returns null when the icon is missing. The setter passes the value, including
	/// null, straight to mainTexture on the bound UITexture or its fallback.
	/// </summary>
	public Texture mTaskOwnerHeadIcon_mainTexture
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskOwnerHeadIcon)
			{
				return mTaskOwnerHeadIcon.mainTexture;
			}
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskOwnerHeadIcon)
			{
				mTaskOwnerHeadIcon.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// mainTextureAlpha is a separate member from mainTexture. Setting one through these wrappers
	/// leaves the other unchanged.
	/// </summary>
	public Texture mTaskOwnerHeadIcon_mainTextureAlpha
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskOwnerHeadIcon)
			{
				return mTaskOwnerHeadIcon.mainTextureAlpha;
			}
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskOwnerHeadIcon)
			{
				mTaskOwnerHeadIcon.mainTextureAlpha = value;
			}
		}
	}
	/// <summary>
	/// Switches the VipHeadIcon's GameObject.
	/// </summary>
	public bool mTaskOwnerVipHeadIcon_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskOwnerVipHeadIcon && mTaskOwnerVipHeadIcon.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskOwnerVipHeadIcon)
			{
				mTaskOwnerVipHeadIcon.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the VipHeadIcon component.
	/// </summary>
	public bool mTaskOwnerVipHeadIcon_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskOwnerVipHeadIcon && mTaskOwnerVipHeadIcon.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskOwnerVipHeadIcon)
			{
				mTaskOwnerVipHeadIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Setting this to false hides the task panel without destroying it, unlike Delete. A hidden
	/// panel can be shown again, while a destroyed one falls back to the default object.
	/// </summary>
	public bool mTaskPanel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskPanel && mTaskPanel.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskPanel)
			{
				mTaskPanel.SetActive(value);
			}
		}
	}
	public bool mTaskProgressGrid_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskProgressGrid && mTaskProgressGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskProgressGrid)
			{
				mTaskProgressGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool mTaskProgressGrid_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskProgressGrid && mTaskProgressGrid.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskProgressGrid)
			{
				mTaskProgressGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Re-lays out the progress grid through its getter.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void mTaskProgressGrid_Reposition()
	{
		if (null != mTaskProgressGrid)
		{
			mTaskProgressGrid.Reposition();
		}
	}
	/// <summary>
	/// A GameObject toggle for Pos1; Pos2 below is independent of it.
	/// </summary>
	public bool mTaskProgressGridPos1_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskProgressGridPos1 && mTaskProgressGridPos1.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskProgressGridPos1)
			{
				mTaskProgressGridPos1.SetActive(value);
			}
		}
	}
	public bool mTaskProgressGridPos2_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskProgressGridPos2 && mTaskProgressGridPos2.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskProgressGridPos2)
			{
				mTaskProgressGridPos2.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the progress item template object.
	/// </summary>
	public bool mTaskProgressItemTemplate_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskProgressItemTemplate && mTaskProgressItemTemplate.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskProgressItemTemplate)
			{
				mTaskProgressItemTemplate.SetActive(value);
			}
		}
	}
	public bool mTaskTimesLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskTimesLabel && mTaskTimesLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskTimesLabel)
			{
				mTaskTimesLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool mTaskTimesLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != mTaskTimesLabel && mTaskTimesLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskTimesLabel)
			{
				mTaskTimesLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for the times label.
	/// </summary>
	public string mTaskTimesLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskTimesLabel)
			{
				return mTaskTimesLabel.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskTimesLabel)
			{
				mTaskTimesLabel.text = value;
			}
		}
	}
	public int mTaskTimesLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != mTaskTimesLabel)
			{
				return mTaskTimesLabel.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != mTaskTimesLabel)
			{
				mTaskTimesLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Toggles the MyAwardCopy object.
	/// </summary>
	public bool MyAwardCopy_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != MyAwardCopy && MyAwardCopy.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyAwardCopy)
			{
				MyAwardCopy.SetActive(value);
			}
		}
	}
	public bool MyAwardGrid_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != MyAwardGrid && MyAwardGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyAwardGrid)
			{
				MyAwardGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool MyAwardGrid_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != MyAwardGrid && MyAwardGrid.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyAwardGrid)
			{
				MyAwardGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Re-lays out MyAwardGrid.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MyAwardGrid_Reposition()
	{
		if (null != MyAwardGrid)
		{
			MyAwardGrid.Reposition();
		}
	}
	public bool MyRankValueLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != MyRankValueLabel && MyRankValueLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyRankValueLabel)
			{
				MyRankValueLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool MyRankValueLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != MyRankValueLabel && MyRankValueLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyRankValueLabel)
			{
				MyRankValueLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for the rank value label, separate from FinishMyRankValueLabel.
	/// </summary>
	public string MyRankValueLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != MyRankValueLabel)
			{
				return MyRankValueLabel.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyRankValueLabel)
			{
				MyRankValueLabel.text = value;
			}
		}
	}
	public int MyRankValueLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != MyRankValueLabel)
			{
				return MyRankValueLabel.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != MyRankValueLabel)
			{
				MyRankValueLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Toggles the PageGridCopy object.
	/// </summary>
	public bool PageGridCopy_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != PageGridCopy && PageGridCopy.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != PageGridCopy)
			{
				PageGridCopy.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Switches the GameObject that carries the UIPanel.
	/// </summary>
	public bool Panel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Panel && Panel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Panel)
			{
				Panel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the UIPanel component; its GameObject and children stay active.
	/// </summary>
	public bool Panel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != Panel && Panel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != Panel)
			{
				Panel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Toggles the PreviewTips object.
	/// </summary>
	public bool PreviewTips_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != PreviewTips && PreviewTips.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != PreviewTips)
			{
				PreviewTips.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the RankItemCopy object.
	/// </summary>
	public bool RankItemCopy_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != RankItemCopy && RankItemCopy.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankItemCopy)
			{
				RankItemCopy.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Switches the GameObject of the centering component.
	/// </summary>
	public bool RankPageRootCenter_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != RankPageRootCenter && RankPageRootCenter.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankPageRootCenter)
			{
				RankPageRootCenter.gameObject.SetActive(value);
			}
		}
	}
	public bool RankPageRootCenter_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != RankPageRootCenter && RankPageRootCenter.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankPageRootCenter)
			{
				RankPageRootCenter.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to MovePageTop on the bound UICenterOnChild or its fallback; it is a no-op only if
	/// the getter yields null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void RankPageRootCenter_MovePageTop()
	{
		if (null != RankPageRootCenter)
		{
			RankPageRootCenter.MovePageTop();
		}
	}
	/// <summary>
	/// The bottom counterpart of RankPageRootCenter_MovePageTop, with the same null rule.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void RankPageRootCenter_MovePageBottom()
	{
		if (null != RankPageRootCenter)
		{
			RankPageRootCenter.MovePageBottom();
		}
	}
	/// <summary>
	/// iIndex is forwarded as given. This wrapper does no range check, so any handling of
	/// out-of-range values happens inside MoveIndex.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void RankPageRootCenter_MoveIndex(int iIndex)
	{
		if (null != RankPageRootCenter)
		{
			RankPageRootCenter.MoveIndex(iIndex);
		}
	}
	public bool RankPageRootGrid_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != RankPageRootGrid && RankPageRootGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankPageRootGrid)
			{
				RankPageRootGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool RankPageRootGrid_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != RankPageRootGrid && RankPageRootGrid.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != RankPageRootGrid)
			{
				RankPageRootGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Re-lays out the rank page grid.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void RankPageRootGrid_Reposition()
	{
		if (null != RankPageRootGrid)
		{
			RankPageRootGrid.Reposition();
		}
	}
	/// <summary>
	/// Toggles the ready group object.
	/// </summary>
	public bool ReadyGrounpObj_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != ReadyGrounpObj && ReadyGrounpObj.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != ReadyGrounpObj)
			{
				ReadyGrounpObj.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles the ReadyTips object.
	/// </summary>
	public bool ReadyTips_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != ReadyTips && ReadyTips.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != ReadyTips)
			{
				ReadyTips.SetActive(value);
			}
		}
	}
	public bool TaskNeedPepoleCount_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskNeedPepoleCount && TaskNeedPepoleCount.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskNeedPepoleCount)
			{
				TaskNeedPepoleCount.gameObject.SetActive(value);
			}
		}
	}
	public bool TaskNeedPepoleCount_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskNeedPepoleCount && TaskNeedPepoleCount.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskNeedPepoleCount)
			{
				TaskNeedPepoleCount.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for the needed-people count label.
	/// </summary>
	public string TaskNeedPepoleCount_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != TaskNeedPepoleCount)
			{
				return TaskNeedPepoleCount.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskNeedPepoleCount)
			{
				TaskNeedPepoleCount.text = value;
			}
		}
	}
	/// <summary>
	/// Returns 0 when the label is missing.
	/// </summary>
	public int TaskNeedPepoleCount_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != TaskNeedPepoleCount)
			{
				return TaskNeedPepoleCount.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskNeedPepoleCount)
			{
				TaskNeedPepoleCount.MsgId = value;
			}
		}
	}
	public bool TaskPageGrid_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskPageGrid && TaskPageGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskPageGrid)
			{
				TaskPageGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool TaskPageGrid_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskPageGrid && TaskPageGrid.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskPageGrid)
			{
				TaskPageGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Re-lays out the task page grid.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void TaskPageGrid_Reposition()
	{
		if (null != TaskPageGrid)
		{
			TaskPageGrid.Reposition();
		}
	}
	public bool TaskReadyLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskReadyLabel && TaskReadyLabel.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskReadyLabel)
			{
				TaskReadyLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool TaskReadyLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskReadyLabel && TaskReadyLabel.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskReadyLabel)
			{
				TaskReadyLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for the ready label.
	/// </summary>
	public string TaskReadyLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != TaskReadyLabel)
			{
				return TaskReadyLabel.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskReadyLabel)
			{
				TaskReadyLabel.text = value;
			}
		}
	}
	public int TaskReadyLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != TaskReadyLabel)
			{
				return TaskReadyLabel.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskReadyLabel)
			{
				TaskReadyLabel.MsgId = value;
			}
		}
	}
	public bool TaskStartTime_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskStartTime && TaskStartTime.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskStartTime)
			{
				TaskStartTime.gameObject.SetActive(value);
			}
		}
	}
	public bool TaskStartTime_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskStartTime && TaskStartTime.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskStartTime)
			{
				TaskStartTime.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text passthrough for TaskStartTime, independent of FinishTaskStartTime.
	/// </summary>
	public string TaskStartTime_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != TaskStartTime)
			{
				return TaskStartTime.text;
			}
			return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskStartTime)
			{
				TaskStartTime.text = value;
			}
		}
	}
	public int TaskStartTime_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != TaskStartTime)
			{
				return TaskStartTime.MsgId;
			}
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskStartTime)
			{
				TaskStartTime.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Toggles the TaskTimes object. It is a different binding from the mTaskTimesLabel label.
	/// </summary>
	public bool TaskTimes_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TaskTimes && TaskTimes.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TaskTimes)
			{
				TaskTimes.SetActive(value);
			}
		}
	}
	/// <summary>
	/// The last helper. It follows the same pattern: it reports false for a missing object, and
	/// setting it does nothing in that case.
	/// </summary>
	public bool TodayStatGroupObj_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != TodayStatGroupObj && TodayStatGroupObj.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != TodayStatGroupObj)
			{
				TodayStatGroupObj.SetActive(value);
			}
		}
	}
}
