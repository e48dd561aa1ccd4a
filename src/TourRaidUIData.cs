/*
 * Binds UI elements under a root GameObject to typed fields and wraps them in accessors that
 * tolerate missing objects. Init scans every UIProgramData below the root, including inactive
 * ones. It matches each exported VariableName against the private *_Name keys and caches either
 * the exported component or the exporter's GameObject. The public element getters return that
 * cache and fill it lazily from DefaultUIData.GetDefaultObject while it is null. The _Active,
 * _enabled, _Text, _MsgId, _spriteName, _fillAmount and texture properties, and the Reposition and
 * Move helpers, read through those getters and fall back to a no-op or a neutral value.
 */
using UnityEngine;
using System;

public class TourRaidUIData 
{ 
	// UI root GameObject
	public GameObject ObjectRoot;

	/// <summary>
	/// Each *_Name string is the key Init compares with UIExportData.VariableName using ordinal,
	/// case-sensitive string equality. The field declared after it caches the reference matched for
	/// that key, or the fallback a getter fetched before any match arrived.
	/// </summary>
	private string awardGroupGrid_Name = "awardGroupGrid";
	/// <summary>
	/// Typed as UIGrid, so Init fills it from exportData.UIComponent through an as-cast. A
	/// component of another type leaves it null rather than throwing, and the getter then supplies
	/// a fallback.
	/// </summary>
	private UIGrid _awardGroupGrid;
	
	/// <summary>
	/// Differs from awardGroupGrid_Name only by its capital A. String == is case-sensitive, so an
	/// export named awardGroupGrid fills _awardGroupGrid and one named AwardGroupGrid fills
	/// _AwardGroupGrid; the two caches are never shared.
	/// </summary>
	private string AwardGroupGrid_Name = "AwardGroupGrid";
	private UIGrid _AwardGroupGrid;
	
	private string awardItemGO_Name = "awardItemGO";
	/// <summary>
	/// GameObject caches such as this one are filled from the GameObject that carries the
	/// UIProgramData listing the name. The UIComponent stored in that export entry is not looked at
	/// for these keys.
	/// </summary>
	private GameObject _awardItemGO;
	
	private string awardItemGrid_Name = "awardItemGrid";
	private UIGrid _awardItemGrid;
	
	private string AwardPassLimit1_Name = "AwardPassLimit1";
	/// <summary>
	/// Label caches like this one back four wrappers further down: _Active, _enabled, _Text and
	/// _MsgId, each of which goes through the lazy getter.
	/// </summary>
	private UILabel _AwardPassLimit1;
	
	private string bigLevelEffect_Name = "bigLevelEffect";
	private GameObject _bigLevelEffect;
	
	private string BossSkillDesc_Name = "BossSkillDesc";
	private GameObject _BossSkillDesc;
	
	private string BossSkillPanel_Name = "BossSkillPanel";
	private GameObject _BossSkillPanel;
	
	private string buyTimesBtn_Name = "buyTimesBtn";
	private GameObject _buyTimesBtn;
	
	private string ChapterBackPlane_Name = "ChapterBackPlane";
	private GameObject _ChapterBackPlane;
	
	private string ChapterDragPanel_Name = "ChapterDragPanel";
	/// <summary>
	/// A UIDraggablePanel cache. Only _Active and _enabled wrappers exist for it below, with no
	/// scrolling helpers in this class.
	/// </summary>
	private UIDraggablePanel _ChapterDragPanel;
	
	private string ChapterGrid_Name = "ChapterGrid";
	/// <summary>
	/// Each of the four UIGrid caches, this one included, gets a _Reposition wrapper below in
	/// addition to _Active and _enabled.
	/// </summary>
	private UIGrid _ChapterGrid;
	
	private string ChapterGridCenter_Name = "ChapterGridCenter";
	/// <summary>
	/// Cached UICenterOnChild. Besides _Active and _enabled, it is the target of the MovePageTop,
	/// MovePageBottom and MoveIndex pass-through helpers further down.
	/// </summary>
	private UICenterOnChild _ChapterGridCenter;
	
	private string ChapterGridObject_Name = "ChapterGridObject";
	private GameObject _ChapterGridObject;
	
	private string ChapterMainPanel_Name = "ChapterMainPanel";
	private GameObject _ChapterMainPanel;
	
	private string chapterNodeDesc_Name = "chapterNodeDesc";
	private UILabel _chapterNodeDesc;
	
	private string chapterNodeName_Name = "chapterNodeName";
	private UILabel _chapterNodeName;
	
	private string ChapterPanelObject_Name = "ChapterPanelObject";
	private GameObject _ChapterPanelObject;
	
	private string ClubModelTexture_Name = "ClubModelTexture";
	/// <summary>
	/// UITexture caches (this one and _MusicCover) get extra wrappers for mainTexture and
	/// mainTextureAlpha, each of which returns null when no texture component is available.
	/// </summary>
	private UITexture _ClubModelTexture;
	
	private string ClubSubDetailPanel_Name = "ClubSubDetailPanel";
	private GameObject _ClubSubDetailPanel;
	
	private string CurrentBossSkill_Name = "CurrentBossSkill";
	private GameObject _CurrentBossSkill;
	
	private string CurrentSkill0_Name = "CurrentSkill0";
	/// <summary>
	/// The CurrentSkill GameObjects, the CurrentSkillName labels and the skillIcon sprites are
	/// bound separately by keys numbered 0 to 2. This class keeps no link between matching indices;
	/// each one is looked up and toggled on its own.
	/// </summary>
	private GameObject _CurrentSkill0;
	
	private string CurrentSkill1_Name = "CurrentSkill1";
	private GameObject _CurrentSkill1;
	
	private string CurrentSkill2_Name = "CurrentSkill2";
	private GameObject _CurrentSkill2;
	
	private string CurrentSkillName0_Name = "CurrentSkillName0";
	private UILabel _CurrentSkillName0;
	
	private string CurrentSkillName1_Name = "CurrentSkillName1";
	private UILabel _CurrentSkillName1;
	
	private string CurrentSkillName2_Name = "CurrentSkillName2";
	private UILabel _CurrentSkillName2;
	
	private string detailLogo_Name = "detailLogo";
	/// <summary>
	/// UISlicedSprite caches get a _spriteName wrapper in addition to _Active and _enabled; that
	/// getter yields string.Empty when no sprite is available.
	/// </summary>
	private UISlicedSprite _detailLogo;
	
	private string DetailPanel_Name = "DetailPanel";
	private GameObject _DetailPanel;
	
	private string DiffcultProgress_Name = "DiffcultProgress";
	/// <summary>
	/// UIFilledSprite caches (this one and _S_slider) add a _fillAmount wrapper, which returns 0f
	/// when no sprite is available, alongside _spriteName.
	/// </summary>
	private UIFilledSprite _DiffcultProgress;
	
	private string dragPanel_DetailPanel_Name = "dragPanel_DetailPanel";
	private UIDraggablePanel _dragPanel_DetailPanel;
	
	private string finishTag_Name = "finishTag";
	private GameObject _finishTag;
	
	private string getAwardBtn_Name = "getAwardBtn";
	private GameObject _getAwardBtn;
	
	private string grayLevelIcon_Name = "grayLevelIcon";
	private UISlicedSprite _grayLevelIcon;
	
	private string LeftTimesValue_Name = "LeftTimesValue";
	private UILabel _LeftTimesValue;
	
	private string LevelBackPlane_Name = "LevelBackPlane";
	private GameObject _LevelBackPlane;
	
	private string limitBonusGO_Name = "limitBonusGO";
	private GameObject _limitBonusGO;
	
	private string LimitMessagePanel_Name = "LimitMessagePanel";
	private GameObject _LimitMessagePanel;
	
	private string LimitPanelTitleLabel_Name = "LimitPanelTitleLabel";
	private UILabel _LimitPanelTitleLabel;
	
	private string lvAwardItemContent_Name = "lvAwardItemContent";
	/// <summary>
	/// UIItemContent caches expose only _Active and _enabled wrappers here; any other use goes
	/// through the lvAwardItemContent getter directly.
	/// </summary>
	private UIItemContent _lvAwardItemContent;
	
	private string mGoBtnTipsLabel_Name = "mGoBtnTipsLabel";
	private UILabel _mGoBtnTipsLabel;
	
	private string midLevelEffect_Name = "midLevelEffect";
	private GameObject _midLevelEffect;
	
	private string ModeLabel_Name = "ModeLabel";
	private UILabel _ModeLabel;
	
	private string monoToScriptEvent_Name = "monoToScriptEvent";
	/// <summary>
	/// MonoToScriptNoParamEvent and the two MonoToScriptParam2Event caches below are handled only
	/// as Behaviours in this class. The wrappers toggle their GameObject or their enabled flag and
	/// call nothing else on them.
	/// </summary>
	private MonoToScriptNoParamEvent _monoToScriptEvent;
	
	private string mRaidBeginBtnTabContents_Name = "mRaidBeginBtnTabContents";
	private UITabcrtlContents _mRaidBeginBtnTabContents;
	
	private string MusicCover_Name = "MusicCover";
	private UITexture _MusicCover;
	
	private string musicInfoPanel_Name = "musicInfoPanel";
	private GameObject _musicInfoPanel;
	
	private string MusicName_Name = "MusicName";
	private UILabel _MusicName;
	
	private string MyMonoScript_Name = "MyMonoScript";
	/// <summary>
	/// Shares its type with _SAwardMonoScript. The two are told apart solely by the key strings
	/// MyMonoScript and SAwardMonoScript.
	/// </summary>
	private MonoToScriptParam2Event _MyMonoScript;
	
	private string normalLevelIcon_Name = "normalLevelIcon";
	private UISlicedSprite _normalLevelIcon;
	
	private string NowRaid_Name = "NowRaid";
	private GameObject _NowRaid;
	
	private string PersonalButtonGroup_Name = "PersonalButtonGroup";
	private GameObject _PersonalButtonGroup;
	
	private string PersonalSubDetailPanel_Name = "PersonalSubDetailPanel";
	private GameObject _PersonalSubDetailPanel;
	
	private string PlayerAvatarBodyCtrl_Name = "PlayerAvatarBodyCtrl";
	/// <summary>
	/// The field type and the public property share the name PlayerAvatarBodyCtrl. C# accepts this,
	/// and the getter's type argument still resolves to the type.
	/// </summary>
	private PlayerAvatarBodyCtrl _PlayerAvatarBodyCtrl;
	
	private string PlayerInfo_Name = "PlayerInfo";
	private GameObject _PlayerInfo;
	
	private string S_slider_Name = "S_slider";
	private UIFilledSprite _S_slider;
	
	private string S_TipsLabel_Name = "S_TipsLabel";
	private UILabel _S_TipsLabel;
	
	private string SAwardMonoScript_Name = "SAwardMonoScript";
	private MonoToScriptParam2Event _SAwardMonoScript;
	
	private string selectEffectRoot_Name = "selectEffectRoot";
	private GameObject _selectEffectRoot;
	
	private string SingerName_Name = "SingerName";
	private UILabel _SingerName;
	
	private string SkillDetaiIcon_Name = "SkillDetaiIcon";
	/// <summary>
	/// Typed UISprite rather than UISlicedSprite like the other icons. The as-cast in Init accepts
	/// any component assignable to UISprite.
	/// </summary>
	private UISprite _SkillDetaiIcon;
	
	private string SkillDetailContent_Name = "SkillDetailContent";
	private UILabel _SkillDetailContent;
	
	private string SkillDetailName_Name = "SkillDetailName";
	private UILabel _SkillDetailName;
	
	private string skillIcon_0_Name = "skillIcon_0";
	private UISlicedSprite _skillIcon_0;
	
	private string skillIcon_1_Name = "skillIcon_1";
	private UISlicedSprite _skillIcon_1;
	
	private string skillIcon_2_Name = "skillIcon_2";
	private UISlicedSprite _skillIcon_2;
	
	private string SLevelLabel_Name = "SLevelLabel";
	private UILabel _SLevelLabel;
	
	private string smallLevelEffect_Name = "smallLevelEffect";
	private GameObject _smallLevelEffect;
	
	private string starAwardItemContent_Name = "starAwardItemContent";
	private UIItemContent _starAwardItemContent;
	
	private string starCountLabel_Name = "starCountLabel";
	private UILabel _starCountLabel;
	
	private string StarHelpPanel_Name = "StarHelpPanel";
	private GameObject _StarHelpPanel;
	
	private string StarValue_Name = "StarValue";
	private UILabel _StarValue;
	
	private string STitleLabel_Name = "STitleLabel";
	private UILabel _STitleLabel;
	
	private string tabCtrl_awardBtn_Name = "tabCtrl_awardBtn";
	/// <summary>
	/// UITabcrtlContents caches (this one and _mRaidBeginBtnTabContents) get only _Active and
	/// _enabled wrappers.
	/// </summary>
	private UITabcrtlContents _tabCtrl_awardBtn;
	
	private string TitleLabel_Name = "TitleLabel";
	private UILabel _TitleLabel;
	
	private string tourAwardGroupGO_Name = "tourAwardGroupGO";
	private GameObject _tourAwardGroupGO;
	
	private string TourAwardIconTemplate_Name = "TourAwardIconTemplate";
	private GameObject _TourAwardIconTemplate;
	
	private string tourBtnTabCtrl_Name = "tourBtnTabCtrl";
	/// <summary>
	/// Uses the separate type UITabCrtl, not UITabcrtlContents. Init casts to exactly this type for
	/// the tourBtnTabCtrl key.
	/// </summary>
	private UITabCrtl _tourBtnTabCtrl;
	
	private string tourNormalBtn_Name = "tourNormalBtn";
	private GameObject _tourNormalBtn;
	
	private string tourSLevelAwardPanelGO_Name = "tourSLevelAwardPanelGO";
	private GameObject _tourSLevelAwardPanelGO;
	
	/// <summary>
	/// Lazy getter that returns the cache filled by Init. While that is null, it fetches a fallback
	/// from DefaultUIData.GetDefaultObject&lt;UIGrid&gt; and keeps it, so repeated reads without an
	/// Init match hand back the same fallback. The null test uses Unity's overloaded ==, so a
	/// cached object that has since been destroyed also counts as null and gets replaced.
	/// </summary>
	public UIGrid awardGroupGrid
	{
		get
		{
			if( null == _awardGroupGrid )
			{
				// Stores the fallback in the same field Init writes. A later Init that matches
				// this key overwrites the fallback, but an Init that finds nothing for it leaves
				// the fallback in place.
				_awardGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _awardGroupGrid;
		}
	}
	
	/// <summary>
	/// Same lazy pattern as awardGroupGrid, but over the separately cached _AwardGroupGrid, so
	/// reading one of them never fills the other.
	/// </summary>
	public UIGrid AwardGroupGrid
	{
		get
		{
			if( null == _AwardGroupGrid )
			{
				_AwardGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _AwardGroupGrid;
		}
	}
	
	/// <summary>
	/// GameObject getters use the non-generic GetDefaultObject overload. Otherwise the caching and
	/// the handling of destroyed objects match the component getters.
	/// </summary>
	public GameObject awardItemGO
	{
		get
		{
			if( null == _awardItemGO )
			{
				_awardItemGO = DefaultUIData.GetDefaultObject();
			}
			return _awardItemGO;
		}
	}
	
	public UIGrid awardItemGrid
	{
		get
		{
			if( null == _awardItemGrid )
			{
				_awardItemGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _awardItemGrid;
		}
	}
	
	/// <summary>
	/// If GetDefaultObject itself returns null, nothing useful is cached and the next read asks
	/// again. The wrappers below then see null and give their neutral results.
	/// </summary>
	public UILabel AwardPassLimit1
	{
		get
		{
			if( null == _AwardPassLimit1 )
			{
				_AwardPassLimit1 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _AwardPassLimit1;
		}
	}
	
	public GameObject bigLevelEffect
	{
		get
		{
			if( null == _bigLevelEffect )
			{
				_bigLevelEffect = DefaultUIData.GetDefaultObject();
			}
			return _bigLevelEffect;
		}
	}
	
	public GameObject BossSkillDesc
	{
		get
		{
			if( null == _BossSkillDesc )
			{
				_BossSkillDesc = DefaultUIData.GetDefaultObject();
			}
			return _BossSkillDesc;
		}
	}
	
	public GameObject BossSkillPanel
	{
		get
		{
			if( null == _BossSkillPanel )
			{
				_BossSkillPanel = DefaultUIData.GetDefaultObject();
			}
			return _BossSkillPanel;
		}
	}
	
	public GameObject buyTimesBtn
	{
		get
		{
			if( null == _buyTimesBtn )
			{
				_buyTimesBtn = DefaultUIData.GetDefaultObject();
			}
			return _buyTimesBtn;
		}
	}
	
	public GameObject ChapterBackPlane
	{
		get
		{
			if( null == _ChapterBackPlane )
			{
				_ChapterBackPlane = DefaultUIData.GetDefaultObject();
			}
			return _ChapterBackPlane;
		}
	}
	
	/// <summary>
	/// The drag-panel getter follows the same lazy pattern. ChapterDragPanel_Active and
	/// ChapterDragPanel_enabled both read through it, so before Init they act on the fallback.
	/// </summary>
	public UIDraggablePanel ChapterDragPanel
	{
		get
		{
			if( null == _ChapterDragPanel )
			{
				_ChapterDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _ChapterDragPanel;
		}
	}
	
	public UIGrid ChapterGrid
	{
		get
		{
			if( null == _ChapterGrid )
			{
				_ChapterGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _ChapterGrid;
		}
	}
	
	/// <summary>
	/// The Move helpers further down go through this getter, so calling them before Init acts on
	/// whatever fallback it provides rather than doing nothing.
	/// </summary>
	public UICenterOnChild ChapterGridCenter
	{
		get
		{
			if( null == _ChapterGridCenter )
			{
				_ChapterGridCenter = DefaultUIData.GetDefaultObject<UICenterOnChild>();
			}
			return _ChapterGridCenter;
		}
	}
	
	public GameObject ChapterGridObject
	{
		get
		{
			if( null == _ChapterGridObject )
			{
				_ChapterGridObject = DefaultUIData.GetDefaultObject();
			}
			return _ChapterGridObject;
		}
	}
	
	public GameObject ChapterMainPanel
	{
		get
		{
			if( null == _ChapterMainPanel )
			{
				_ChapterMainPanel = DefaultUIData.GetDefaultObject();
			}
			return _ChapterMainPanel;
		}
	}
	
	public UILabel chapterNodeDesc
	{
		get
		{
			if( null == _chapterNodeDesc )
			{
				_chapterNodeDesc = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _chapterNodeDesc;
		}
	}
	
	public UILabel chapterNodeName
	{
		get
		{
			if( null == _chapterNodeName )
			{
				_chapterNodeName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _chapterNodeName;
		}
	}
	
	public GameObject ChapterPanelObject
	{
		get
		{
			if( null == _ChapterPanelObject )
			{
				_ChapterPanelObject = DefaultUIData.GetDefaultObject();
			}
			return _ChapterPanelObject;
		}
	}
	
	/// <summary>
	/// Both texture wrappers for ClubModelTexture read through this getter. A missing export
	/// therefore means mainTexture writes land on the fallback object, if one is supplied.
	/// </summary>
	public UITexture ClubModelTexture
	{
		get
		{
			if( null == _ClubModelTexture )
			{
				_ClubModelTexture = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _ClubModelTexture;
		}
	}
	
	public GameObject ClubSubDetailPanel
	{
		get
		{
			if( null == _ClubSubDetailPanel )
			{
				_ClubSubDetailPanel = DefaultUIData.GetDefaultObject();
			}
			return _ClubSubDetailPanel;
		}
	}
	
	public GameObject CurrentBossSkill
	{
		get
		{
			if( null == _CurrentBossSkill )
			{
				_CurrentBossSkill = DefaultUIData.GetDefaultObject();
			}
			return _CurrentBossSkill;
		}
	}
	
	public GameObject CurrentSkill0
	{
		get
		{
			if( null == _CurrentSkill0 )
			{
				_CurrentSkill0 = DefaultUIData.GetDefaultObject();
			}
			return _CurrentSkill0;
		}
	}
	
	public GameObject CurrentSkill1
	{
		get
		{
			if( null == _CurrentSkill1 )
			{
				_CurrentSkill1 = DefaultUIData.GetDefaultObject();
			}
			return _CurrentSkill1;
		}
	}
	
	public GameObject CurrentSkill2
	{
		get
		{
			if( null == _CurrentSkill2 )
			{
				_CurrentSkill2 = DefaultUIData.GetDefaultObject();
			}
			return _CurrentSkill2;
		}
	}
	
	public UILabel CurrentSkillName0
	{
		get
		{
			if( null == _CurrentSkillName0 )
			{
				_CurrentSkillName0 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CurrentSkillName0;
		}
	}
	
	public UILabel CurrentSkillName1
	{
		get
		{
			if( null == _CurrentSkillName1 )
			{
				_CurrentSkillName1 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CurrentSkillName1;
		}
	}
	
	public UILabel CurrentSkillName2
	{
		get
		{
			if( null == _CurrentSkillName2 )
			{
				_CurrentSkillName2 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CurrentSkillName2;
		}
	}
	
	public UISlicedSprite detailLogo
	{
		get
		{
			if( null == _detailLogo )
			{
				_detailLogo = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _detailLogo;
		}
	}
	
	public GameObject DetailPanel
	{
		get
		{
			if( null == _DetailPanel )
			{
				_DetailPanel = DefaultUIData.GetDefaultObject();
			}
			return _DetailPanel;
		}
	}
	
	/// <summary>
	/// Read by DiffcultProgress_Active, _enabled, _spriteName and _fillAmount. Each read after the
	/// first returns the cached object without calling DefaultUIData again.
	/// </summary>
	public UIFilledSprite DiffcultProgress
	{
		get
		{
			if( null == _DiffcultProgress )
			{
				_DiffcultProgress = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _DiffcultProgress;
		}
	}
	
	public UIDraggablePanel dragPanel_DetailPanel
	{
		get
		{
			if( null == _dragPanel_DetailPanel )
			{
				_dragPanel_DetailPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _dragPanel_DetailPanel;
		}
	}
	
	public GameObject finishTag
	{
		get
		{
			if( null == _finishTag )
			{
				_finishTag = DefaultUIData.GetDefaultObject();
			}
			return _finishTag;
		}
	}
	
	public GameObject getAwardBtn
	{
		get
		{
			if( null == _getAwardBtn )
			{
				_getAwardBtn = DefaultUIData.GetDefaultObject();
			}
			return _getAwardBtn;
		}
	}
	
	public UISlicedSprite grayLevelIcon
	{
		get
		{
			if( null == _grayLevelIcon )
			{
				_grayLevelIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _grayLevelIcon;
		}
	}
	
	public UILabel LeftTimesValue
	{
		get
		{
			if( null == _LeftTimesValue )
			{
				_LeftTimesValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _LeftTimesValue;
		}
	}
	
	public GameObject LevelBackPlane
	{
		get
		{
			if( null == _LevelBackPlane )
			{
				_LevelBackPlane = DefaultUIData.GetDefaultObject();
			}
			return _LevelBackPlane;
		}
	}
	
	public GameObject limitBonusGO
	{
		get
		{
			if( null == _limitBonusGO )
			{
				_limitBonusGO = DefaultUIData.GetDefaultObject();
			}
			return _limitBonusGO;
		}
	}
	
	public GameObject LimitMessagePanel
	{
		get
		{
			if( null == _LimitMessagePanel )
			{
				_LimitMessagePanel = DefaultUIData.GetDefaultObject();
			}
			return _LimitMessagePanel;
		}
	}
	
	public UILabel LimitPanelTitleLabel
	{
		get
		{
			if( null == _LimitPanelTitleLabel )
			{
				_LimitPanelTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _LimitPanelTitleLabel;
		}
	}
	
	/// <summary>
	/// Lazy getter for the item-content component. Its wrappers only switch the GameObject and the
	/// enabled flag, so callers needing other members use this property directly.
	/// </summary>
	public UIItemContent lvAwardItemContent
	{
		get
		{
			if( null == _lvAwardItemContent )
			{
				_lvAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _lvAwardItemContent;
		}
	}
	
	public UILabel mGoBtnTipsLabel
	{
		get
		{
			if( null == _mGoBtnTipsLabel )
			{
				_mGoBtnTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mGoBtnTipsLabel;
		}
	}
	
	public GameObject midLevelEffect
	{
		get
		{
			if( null == _midLevelEffect )
			{
				_midLevelEffect = DefaultUIData.GetDefaultObject();
			}
			return _midLevelEffect;
		}
	}
	
	public UILabel ModeLabel
	{
		get
		{
			if( null == _ModeLabel )
			{
				_ModeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ModeLabel;
		}
	}
	
	/// <summary>
	/// The generic argument MonoToScriptNoParamEvent matches the cast Init uses for the
	/// monoToScriptEvent key. A mismatch in the exported component would make Init store null, and
	/// this getter would then supply the fallback.
	/// </summary>
	public MonoToScriptNoParamEvent monoToScriptEvent
	{
		get
		{
			if( null == _monoToScriptEvent )
			{
				_monoToScriptEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _monoToScriptEvent;
		}
	}
	
	public UITabcrtlContents mRaidBeginBtnTabContents
	{
		get
		{
			if( null == _mRaidBeginBtnTabContents )
			{
				_mRaidBeginBtnTabContents = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _mRaidBeginBtnTabContents;
		}
	}
	
	public UITexture MusicCover
	{
		get
		{
			if( null == _MusicCover )
			{
				_MusicCover = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _MusicCover;
		}
	}
	
	public GameObject musicInfoPanel
	{
		get
		{
			if( null == _musicInfoPanel )
			{
				_musicInfoPanel = DefaultUIData.GetDefaultObject();
			}
			return _musicInfoPanel;
		}
	}
	
	public UILabel MusicName
	{
		get
		{
			if( null == _MusicName )
			{
				_MusicName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _MusicName;
		}
	}
	
	public MonoToScriptParam2Event MyMonoScript
	{
		get
		{
			if( null == _MyMonoScript )
			{
				_MyMonoScript = DefaultUIData.GetDefaultObject<MonoToScriptParam2Event>();
			}
			return _MyMonoScript;
		}
	}
	
	public UISlicedSprite normalLevelIcon
	{
		get
		{
			if( null == _normalLevelIcon )
			{
				_normalLevelIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _normalLevelIcon;
		}
	}
	
	public GameObject NowRaid
	{
		get
		{
			if( null == _NowRaid )
			{
				_NowRaid = DefaultUIData.GetDefaultObject();
			}
			return _NowRaid;
		}
	}
	
	public GameObject PersonalButtonGroup
	{
		get
		{
			if( null == _PersonalButtonGroup )
			{
				_PersonalButtonGroup = DefaultUIData.GetDefaultObject();
			}
			return _PersonalButtonGroup;
		}
	}
	
	public GameObject PersonalSubDetailPanel
	{
		get
		{
			if( null == _PersonalSubDetailPanel )
			{
				_PersonalSubDetailPanel = DefaultUIData.GetDefaultObject();
			}
			return _PersonalSubDetailPanel;
		}
	}
	
	/// <summary>
	/// Property named after its own type. GetDefaultObject&lt;PlayerAvatarBodyCtrl&gt; still
	/// resolves to the type because the name appears as a type argument.
	/// </summary>
	public PlayerAvatarBodyCtrl PlayerAvatarBodyCtrl
	{
		get
		{
			if( null == _PlayerAvatarBodyCtrl )
			{
				_PlayerAvatarBodyCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _PlayerAvatarBodyCtrl;
		}
	}
	
	public GameObject PlayerInfo
	{
		get
		{
			if( null == _PlayerInfo )
			{
				_PlayerInfo = DefaultUIData.GetDefaultObject();
			}
			return _PlayerInfo;
		}
	}
	
	public UIFilledSprite S_slider
	{
		get
		{
			if( null == _S_slider )
			{
				_S_slider = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _S_slider;
		}
	}
	
	public UILabel S_TipsLabel
	{
		get
		{
			if( null == _S_TipsLabel )
			{
				_S_TipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _S_TipsLabel;
		}
	}
	
	public MonoToScriptParam2Event SAwardMonoScript
	{
		get
		{
			if( null == _SAwardMonoScript )
			{
				_SAwardMonoScript = DefaultUIData.GetDefaultObject<MonoToScriptParam2Event>();
			}
			return _SAwardMonoScript;
		}
	}
	
	public GameObject selectEffectRoot
	{
		get
		{
			if( null == _selectEffectRoot )
			{
				_selectEffectRoot = DefaultUIData.GetDefaultObject();
			}
			return _selectEffectRoot;
		}
	}
	
	public UILabel SingerName
	{
		get
		{
			if( null == _SingerName )
			{
				_SingerName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SingerName;
		}
	}
	
	/// <summary>
	/// Requests a UISprite fallback, the same type Init casts to, so callers see one type whether
	/// the object came from Init or from the fallback path.
	/// </summary>
	public UISprite SkillDetaiIcon
	{
		get
		{
			if( null == _SkillDetaiIcon )
			{
				_SkillDetaiIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _SkillDetaiIcon;
		}
	}
	
	public UILabel SkillDetailContent
	{
		get
		{
			if( null == _SkillDetailContent )
			{
				_SkillDetailContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SkillDetailContent;
		}
	}
	
	public UILabel SkillDetailName
	{
		get
		{
			if( null == _SkillDetailName )
			{
				_SkillDetailName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SkillDetailName;
		}
	}
	
	public UISlicedSprite skillIcon_0
	{
		get
		{
			if( null == _skillIcon_0 )
			{
				_skillIcon_0 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _skillIcon_0;
		}
	}
	
	public UISlicedSprite skillIcon_1
	{
		get
		{
			if( null == _skillIcon_1 )
			{
				_skillIcon_1 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _skillIcon_1;
		}
	}
	
	public UISlicedSprite skillIcon_2
	{
		get
		{
			if( null == _skillIcon_2 )
			{
				_skillIcon_2 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _skillIcon_2;
		}
	}
	
	public UILabel SLevelLabel
	{
		get
		{
			if( null == _SLevelLabel )
			{
				_SLevelLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SLevelLabel;
		}
	}
	
	public GameObject smallLevelEffect
	{
		get
		{
			if( null == _smallLevelEffect )
			{
				_smallLevelEffect = DefaultUIData.GetDefaultObject();
			}
			return _smallLevelEffect;
		}
	}
	
	/// <summary>
	/// Second UIItemContent getter. It is independent of lvAwardItemContent, so each has its own
	/// fallback instance or reference.
	/// </summary>
	public UIItemContent starAwardItemContent
	{
		get
		{
			if( null == _starAwardItemContent )
			{
				_starAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _starAwardItemContent;
		}
	}
	
	public UILabel starCountLabel
	{
		get
		{
			if( null == _starCountLabel )
			{
				_starCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _starCountLabel;
		}
	}
	
	public GameObject StarHelpPanel
	{
		get
		{
			if( null == _StarHelpPanel )
			{
				_StarHelpPanel = DefaultUIData.GetDefaultObject();
			}
			return _StarHelpPanel;
		}
	}
	
	public UILabel StarValue
	{
		get
		{
			if( null == _StarValue )
			{
				_StarValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _StarValue;
		}
	}
	
	public UILabel STitleLabel
	{
		get
		{
			if( null == _STitleLabel )
			{
				_STitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _STitleLabel;
		}
	}
	
	public UITabcrtlContents tabCtrl_awardBtn
	{
		get
		{
			if( null == _tabCtrl_awardBtn )
			{
				_tabCtrl_awardBtn = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _tabCtrl_awardBtn;
		}
	}
	
	public UILabel TitleLabel
	{
		get
		{
			if( null == _TitleLabel )
			{
				_TitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _TitleLabel;
		}
	}
	
	public GameObject tourAwardGroupGO
	{
		get
		{
			if( null == _tourAwardGroupGO )
			{
				_tourAwardGroupGO = DefaultUIData.GetDefaultObject();
			}
			return _tourAwardGroupGO;
		}
	}
	
	public GameObject TourAwardIconTemplate
	{
		get
		{
			if( null == _TourAwardIconTemplate )
			{
				_TourAwardIconTemplate = DefaultUIData.GetDefaultObject();
			}
			return _TourAwardIconTemplate;
		}
	}
	
	/// <summary>
	/// Generic argument UITabCrtl, matching Init's cast for this key rather than the
	/// UITabcrtlContents type used by the other two tab caches.
	/// </summary>
	public UITabCrtl tourBtnTabCtrl
	{
		get
		{
			if( null == _tourBtnTabCtrl )
			{
				_tourBtnTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _tourBtnTabCtrl;
		}
	}
	
	public GameObject tourNormalBtn
	{
		get
		{
			if( null == _tourNormalBtn )
			{
				_tourNormalBtn = DefaultUIData.GetDefaultObject();
			}
			return _tourNormalBtn;
		}
	}
	
	/// <summary>
	/// Last of the lazy getters. Like the others, it does no checking of its own beyond the null
	/// test before returning the cache.
	/// </summary>
	public GameObject tourSLevelAwardPanelGO
	{
		get
		{
			if( null == _tourSLevelAwardPanelGO )
			{
				_tourSLevelAwardPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _tourSLevelAwardPanelGO;
		}
	}
	
	/// <summary>
	/// Binds the cached fields to elements found under InRoot. For each UIProgramData in the
	/// hierarchy and each UIExportData it lists, the VariableName picks one field through the
	/// else-if chain. For example, a UIProgramData on object P exporting ChapterGrid (whose
	/// component is a UIGrid) and NowRaid sets _ChapterGrid to that grid and _NowRaid to P. Fields
	/// whose key is never seen keep their previous value, whether that is an earlier match or a
	/// cached fallback.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// Stored before the null check, so Init(null) clears the root reference but leaves every
		// cached element untouched.
		ObjectRoot = InRoot;
		if( null == InRoot )
			return;
		// Activates the root's own GameObject as a side effect of binding; this line does not
		// change the active flags of its children.
		InRoot.SetActive(true);
		
		// The true argument includes inactive descendants, and GetComponentsInChildren also
		// returns components on InRoot itself. Exports on hidden sub-panels therefore still bind.
		UIProgramData[] allProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no exporters, the method returns having only set ObjectRoot and activated the root;
		// the null test guards the call's result regardless.
		if( null == allProgramData || allProgramData.Length < 1 )
			return;
		
		// Visits exporters in the order GetComponentsInChildren returns them. If two exporters use
		// the same VariableName, the one visited later overwrites the earlier binding.
		foreach( UIProgramData progData in allProgramData )
		{
			// Exporters with a null or empty ExportData array contribute nothing and are skipped.
			if( null == progData.ExportData || progData.ExportData.Length <= 0 )
				continue;
			
			// One exporter can list several entries, each matched independently. A single
			// GameObject can therefore fill several GameObject-typed fields in one pass.
			foreach( UIExportData exportData in progData.ExportData )
			{
				// Null slots inside ExportData are tolerated and skipped rather than dereferenced.
				if( null == exportData )
					continue;
			
				// The chain compares the key against each *_Name in turn and stops at the first
				// equal one. A VariableName that matches no key is silently ignored, so a misspelt
				// export name leaves its field to the fallback.
				if( awardGroupGrid_Name == exportData.VariableName )
				{
					// The as-cast yields null when UIComponent is not a UIGrid. The field is then
					// null and the getter supplies a fallback on its next read, instead of Init
					// failing.
					_awardGroupGrid = exportData.UIComponent as UIGrid;
				}
				else if( AwardGroupGrid_Name == exportData.VariableName )
				{
					_AwardGroupGrid = exportData.UIComponent as UIGrid;
				}
				else if( awardItemGO_Name == exportData.VariableName )
				{
					// Binds the exporter's GameObject and ignores exportData.UIComponent; every
					// GameObject-typed branch below works the same way.
					_awardItemGO = progData.gameObject;
				}
				else if( awardItemGrid_Name == exportData.VariableName )
				{
					_awardItemGrid = exportData.UIComponent as UIGrid;
				}
				else if( AwardPassLimit1_Name == exportData.VariableName )
				{
					// Label branches cast to UILabel. The _Text and _MsgId wrappers then work on
					// this exported label instead of a fallback.
					_AwardPassLimit1 = exportData.UIComponent as UILabel;
				}
				else if( bigLevelEffect_Name == exportData.VariableName )
				{
					_bigLevelEffect = progData.gameObject;
				}
				else if( BossSkillDesc_Name == exportData.VariableName )
				{
					_BossSkillDesc = progData.gameObject;
				}
				else if( BossSkillPanel_Name == exportData.VariableName )
				{
					_BossSkillPanel = progData.gameObject;
				}
				else if( buyTimesBtn_Name == exportData.VariableName )
				{
					_buyTimesBtn = progData.gameObject;
				}
				else if( ChapterBackPlane_Name == exportData.VariableName )
				{
					_ChapterBackPlane = progData.gameObject;
				}
				else if( ChapterDragPanel_Name == exportData.VariableName )
				{
					// Cast to UIDraggablePanel. The dragPanel_DetailPanel branch further down uses
					// the same type for a separate cache keyed by a different name.
					_ChapterDragPanel = exportData.UIComponent as UIDraggablePanel;
				}
				else if( ChapterGrid_Name == exportData.VariableName )
				{
					_ChapterGrid = exportData.UIComponent as UIGrid;
				}
				else if( ChapterGridCenter_Name == exportData.VariableName )
				{
					// A component under this key that is not a UICenterOnChild becomes null here.
					// The Move helpers then operate on the fallback instead.
					_ChapterGridCenter = exportData.UIComponent as UICenterOnChild;
				}
				else if( ChapterGridObject_Name == exportData.VariableName )
				{
					_ChapterGridObject = progData.gameObject;
				}
				else if( ChapterMainPanel_Name == exportData.VariableName )
				{
					_ChapterMainPanel = progData.gameObject;
				}
				else if( chapterNodeDesc_Name == exportData.VariableName )
				{
					_chapterNodeDesc = exportData.UIComponent as UILabel;
				}
				else if( chapterNodeName_Name == exportData.VariableName )
				{
					_chapterNodeName = exportData.UIComponent as UILabel;
				}
				else if( ChapterPanelObject_Name == exportData.VariableName )
				{
					_ChapterPanelObject = progData.gameObject;
				}
				else if( ClubModelTexture_Name == exportData.VariableName )
				{
					// Texture branches cast to UITexture. ClubModelTexture and MusicCover are
					// cached separately, so one export never feeds the other's wrappers.
					_ClubModelTexture = exportData.UIComponent as UITexture;
				}
				else if( ClubSubDetailPanel_Name == exportData.VariableName )
				{
					_ClubSubDetailPanel = progData.gameObject;
				}
				else if( CurrentBossSkill_Name == exportData.VariableName )
				{
					_CurrentBossSkill = progData.gameObject;
				}
				else if( CurrentSkill0_Name == exportData.VariableName )
				{
					// The three CurrentSkill keys each bind the exporter's GameObject. If one
					// UIProgramData exports more than one of them, they all reference that same
					// object.
					_CurrentSkill0 = progData.gameObject;
				}
				else if( CurrentSkill1_Name == exportData.VariableName )
				{
					_CurrentSkill1 = progData.gameObject;
				}
				else if( CurrentSkill2_Name == exportData.VariableName )
				{
					_CurrentSkill2 = progData.gameObject;
				}
				else if( CurrentSkillName0_Name == exportData.VariableName )
				{
					_CurrentSkillName0 = exportData.UIComponent as UILabel;
				}
				else if( CurrentSkillName1_Name == exportData.VariableName )
				{
					_CurrentSkillName1 = exportData.UIComponent as UILabel;
				}
				else if( CurrentSkillName2_Name == exportData.VariableName )
				{
					_CurrentSkillName2 = exportData.UIComponent as UILabel;
				}
				else if( detailLogo_Name == exportData.VariableName )
				{
					_detailLogo = exportData.UIComponent as UISlicedSprite;
				}
				else if( DetailPanel_Name == exportData.VariableName )
				{
					_DetailPanel = progData.gameObject;
				}
				else if( DiffcultProgress_Name == exportData.VariableName )
				{
					_DiffcultProgress = exportData.UIComponent as UIFilledSprite;
				}
				else if( dragPanel_DetailPanel_Name == exportData.VariableName )
				{
					_dragPanel_DetailPanel = exportData.UIComponent as UIDraggablePanel;
				}
				else if( finishTag_Name == exportData.VariableName )
				{
					_finishTag = progData.gameObject;
				}
				else if( getAwardBtn_Name == exportData.VariableName )
				{
					_getAwardBtn = progData.gameObject;
				}
				else if( grayLevelIcon_Name == exportData.VariableName )
				{
					_grayLevelIcon = exportData.UIComponent as UISlicedSprite;
				}
				else if( LeftTimesValue_Name == exportData.VariableName )
				{
					_LeftTimesValue = exportData.UIComponent as UILabel;
				}
				else if( LevelBackPlane_Name == exportData.VariableName )
				{
					_LevelBackPlane = progData.gameObject;
				}
				else if( limitBonusGO_Name == exportData.VariableName )
				{
					_limitBonusGO = progData.gameObject;
				}
				else if( LimitMessagePanel_Name == exportData.VariableName )
				{
					_LimitMessagePanel = progData.gameObject;
				}
				else if( LimitPanelTitleLabel_Name == exportData.VariableName )
				{
					_LimitPanelTitleLabel = exportData.UIComponent as UILabel;
				}
				else if( lvAwardItemContent_Name == exportData.VariableName )
				{
					_lvAwardItemContent = exportData.UIComponent as UIItemContent;
				}
				else if( mGoBtnTipsLabel_Name == exportData.VariableName )
				{
					_mGoBtnTipsLabel = exportData.UIComponent as UILabel;
				}
				else if( midLevelEffect_Name == exportData.VariableName )
				{
					_midLevelEffect = progData.gameObject;
				}
				else if( ModeLabel_Name == exportData.VariableName )
				{
					_ModeLabel = exportData.UIComponent as UILabel;
				}
				else if( monoToScriptEvent_Name == exportData.VariableName )
				{
					// Cast to MonoToScriptNoParamEvent; a component of a different event type
					// under this key would leave the field null.
					_monoToScriptEvent = exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if( mRaidBeginBtnTabContents_Name == exportData.VariableName )
				{
					_mRaidBeginBtnTabContents = exportData.UIComponent as UITabcrtlContents;
				}
				else if( MusicCover_Name == exportData.VariableName )
				{
					_MusicCover = exportData.UIComponent as UITexture;
				}
				else if( musicInfoPanel_Name == exportData.VariableName )
				{
					_musicInfoPanel = progData.gameObject;
				}
				else if( MusicName_Name == exportData.VariableName )
				{
					_MusicName = exportData.UIComponent as UILabel;
				}
				else if( MyMonoScript_Name == exportData.VariableName )
				{
					// The MyMonoScript and SAwardMonoScript branches cast to the same
					// MonoToScriptParam2Event type and differ only in key.
					_MyMonoScript = exportData.UIComponent as MonoToScriptParam2Event;
				}
				else if( normalLevelIcon_Name == exportData.VariableName )
				{
					_normalLevelIcon = exportData.UIComponent as UISlicedSprite;
				}
				else if( NowRaid_Name == exportData.VariableName )
				{
					_NowRaid = progData.gameObject;
				}
				else if( PersonalButtonGroup_Name == exportData.VariableName )
				{
					_PersonalButtonGroup = progData.gameObject;
				}
				else if( PersonalSubDetailPanel_Name == exportData.VariableName )
				{
					_PersonalSubDetailPanel = progData.gameObject;
				}
				else if( PlayerAvatarBodyCtrl_Name == exportData.VariableName )
				{
					// The cast target is the PlayerAvatarBodyCtrl type; the assignment goes to the
					// underscore field, not to the same-named property.
					_PlayerAvatarBodyCtrl = exportData.UIComponent as PlayerAvatarBodyCtrl;
				}
				else if( PlayerInfo_Name == exportData.VariableName )
				{
					_PlayerInfo = progData.gameObject;
				}
				else if( S_slider_Name == exportData.VariableName )
				{
					_S_slider = exportData.UIComponent as UIFilledSprite;
				}
				else if( S_TipsLabel_Name == exportData.VariableName )
				{
					_S_TipsLabel = exportData.UIComponent as UILabel;
				}
				else if( SAwardMonoScript_Name == exportData.VariableName )
				{
					_SAwardMonoScript = exportData.UIComponent as MonoToScriptParam2Event;
				}
				else if( selectEffectRoot_Name == exportData.VariableName )
				{
					_selectEffectRoot = progData.gameObject;
				}
				else if( SingerName_Name == exportData.VariableName )
				{
					_SingerName = exportData.UIComponent as UILabel;
				}
				else if( SkillDetaiIcon_Name == exportData.VariableName )
				{
					// Casts to UISprite, the same type the SkillDetaiIcon getter requests as its
					// fallback.
					_SkillDetaiIcon = exportData.UIComponent as UISprite;
				}
				else if( SkillDetailContent_Name == exportData.VariableName )
				{
					_SkillDetailContent = exportData.UIComponent as UILabel;
				}
				else if( SkillDetailName_Name == exportData.VariableName )
				{
					_SkillDetailName = exportData.UIComponent as UILabel;
				}
				else if( skillIcon_0_Name == exportData.VariableName )
				{
					_skillIcon_0 = exportData.UIComponent as UISlicedSprite;
				}
				else if( skillIcon_1_Name == exportData.VariableName )
				{
					_skillIcon_1 = exportData.UIComponent as UISlicedSprite;
				}
				else if( skillIcon_2_Name == exportData.VariableName )
				{
					_skillIcon_2 = exportData.UIComponent as UISlicedSprite;
				}
				else if( SLevelLabel_Name == exportData.VariableName )
				{
					_SLevelLabel = exportData.UIComponent as UILabel;
				}
				else if( smallLevelEffect_Name == exportData.VariableName )
				{
					_smallLevelEffect = progData.gameObject;
				}
				else if( starAwardItemContent_Name == exportData.VariableName )
				{
					_starAwardItemContent = exportData.UIComponent as UIItemContent;
				}
				else if( starCountLabel_Name == exportData.VariableName )
				{
					_starCountLabel = exportData.UIComponent as UILabel;
				}
				else if( StarHelpPanel_Name == exportData.VariableName )
				{
					_StarHelpPanel = progData.gameObject;
				}
				else if( StarValue_Name == exportData.VariableName )
				{
					_StarValue = exportData.UIComponent as UILabel;
				}
				else if( STitleLabel_Name == exportData.VariableName )
				{
					_STitleLabel = exportData.UIComponent as UILabel;
				}
				else if( tabCtrl_awardBtn_Name == exportData.VariableName )
				{
					_tabCtrl_awardBtn = exportData.UIComponent as UITabcrtlContents;
				}
				else if( TitleLabel_Name == exportData.VariableName )
				{
					_TitleLabel = exportData.UIComponent as UILabel;
				}
				else if( tourAwardGroupGO_Name == exportData.VariableName )
				{
					_tourAwardGroupGO = progData.gameObject;
				}
				else if( TourAwardIconTemplate_Name == exportData.VariableName )
				{
					_TourAwardIconTemplate = progData.gameObject;
				}
				else if( tourBtnTabCtrl_Name == exportData.VariableName )
				{
					// Casts to UITabCrtl. A UITabcrtlContents component exported under this key
					// would not pass the as-cast.
					_tourBtnTabCtrl = exportData.UIComponent as UITabCrtl;
				}
				else if( tourNormalBtn_Name == exportData.VariableName )
				{
					_tourNormalBtn = progData.gameObject;
				}
				else if( tourSLevelAwardPanelGO_Name == exportData.VariableName )
				{
					// Last branch of the chain. A new element needs a *_Name key, a cache field, a
					// branch here and a lazy getter before the wrappers can reach it.
					_tourSLevelAwardPanelGO = progData.gameObject;
				}
			}
		}
	}
	
	/// <summary>
	/// Shows or hides the grid's whole GameObject. The setter's null test calls the lazy getter, so
	/// it is false only when even the fallback is null, and in that case the assignment is dropped
	/// silently.
	/// </summary>
	public bool awardGroupGrid_Active 
	{
		set
		{
			if( null != awardGroupGrid )
			{
				awardGroupGrid.gameObject.SetActive(value);
			}
		}
		get
		{
			// Reads activeSelf, the object's own flag. It returns true for a grid whose parent is
			// inactive and which is therefore not shown; false also covers the case where no
			// object exists.
			return null != awardGroupGrid && awardGroupGrid.gameObject.activeSelf;
		}
	}
	/// <summary>
	/// Toggles only the component's enabled flag and leaves the GameObject active, unlike
	/// awardGroupGrid_Active, which hides the whole object.
	/// </summary>
	public bool awardGroupGrid_enabled
	{
		get
		{
			return null != awardGroupGrid && awardGroupGrid.enabled;
		}
		set
		{
			if( null != awardGroupGrid )
			{
				awardGroupGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to UIGrid.Reposition on whatever object the getter returns, the fallback included.
	/// Nothing is returned to tell whether an exported grid was reached.
	/// </summary>
	public void awardGroupGrid_Reposition()
	{
		if( null != awardGroupGrid )
		{
			awardGroupGrid.Reposition();
		}
	}
	/// <summary>
	/// Same show/hide wrapper for the capital-A AwardGroupGrid cache; it never touches
	/// awardGroupGrid.
	/// </summary>
	public bool AwardGroupGrid_Active 
	{
		set
		{
			if( null != AwardGroupGrid )
			{
				AwardGroupGrid.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != AwardGroupGrid && AwardGroupGrid.gameObject.activeSelf;
		}
	}
	public bool AwardGroupGrid_enabled
	{
		get
		{
			return null != AwardGroupGrid && AwardGroupGrid.enabled;
		}
		set
		{
			if( null != AwardGroupGrid )
			{
				AwardGroupGrid.enabled = value;
			}
		}
	}
	public void AwardGroupGrid_Reposition()
	{
		if( null != AwardGroupGrid )
		{
			AwardGroupGrid.Reposition();
		}
	}
	/// <summary>
	/// For GameObject caches, the wrapper calls SetActive on the cached object itself rather than
	/// on a component's gameObject. No _enabled wrapper exists because a GameObject has no enabled
	/// flag.
	/// </summary>
	public bool awardItemGO_Active 
	{
		set
		{
			if( null != awardItemGO )
			{
				awardItemGO.SetActive(value);
			}
		}
		get
		{
			return null != awardItemGO && awardItemGO.activeSelf;
		}
	}
	public bool awardItemGrid_Active 
	{
		set
		{
			if( null != awardItemGrid )
			{
				awardItemGrid.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != awardItemGrid && awardItemGrid.gameObject.activeSelf;
		}
	}
	public bool awardItemGrid_enabled
	{
		get
		{
			return null != awardItemGrid && awardItemGrid.enabled;
		}
		set
		{
			if( null != awardItemGrid )
			{
				awardItemGrid.enabled = value;
			}
		}
	}
	public void awardItemGrid_Reposition()
	{
		if( null != awardItemGrid )
		{
			awardItemGrid.Reposition();
		}
	}
	public bool AwardPassLimit1_Active 
	{
		set
		{
			if( null != AwardPassLimit1 )
			{
				AwardPassLimit1.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != AwardPassLimit1 && AwardPassLimit1.gameObject.activeSelf;
		}
	}
	public bool AwardPassLimit1_enabled
	{
		get
		{
			return null != AwardPassLimit1 && AwardPassLimit1.enabled;
		}
		set
		{
			if( null != AwardPassLimit1 )
			{
				AwardPassLimit1.enabled = value;
			}
		}
	}
	/// <summary>
	/// Label text wrapper. A read returns string.Empty when no label is available, so an empty
	/// result does not tell a blank label from a missing one; a write passes value through
	/// unchanged.
	/// </summary>
	public string AwardPassLimit1_Text
	{
		get
		{
			if( null != AwardPassLimit1 )
			{
				return AwardPassLimit1.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != AwardPassLimit1 )
			{
				AwardPassLimit1.text = value;
			}
		}
	}
	/// <summary>
	/// Forwards the label's MsgId. It returns 0 when no label is available, which looks the same as
	/// a label whose MsgId is 0.
	/// </summary>
	public int AwardPassLimit1_MsgId
	{
		get
		{
			if( null != AwardPassLimit1 )
			{
				return AwardPassLimit1.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != AwardPassLimit1 )
			{
				AwardPassLimit1.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Effect objects like this are switched purely through SetActive. The getter reports the
	/// object's own flag, not whether its parents are active.
	/// </summary>
	public bool bigLevelEffect_Active 
	{
		set
		{
			if( null != bigLevelEffect )
			{
				bigLevelEffect.SetActive(value);
			}
		}
		get
		{
			return null != bigLevelEffect && bigLevelEffect.activeSelf;
		}
	}
	public bool BossSkillDesc_Active 
	{
		set
		{
			if( null != BossSkillDesc )
			{
				BossSkillDesc.SetActive(value);
			}
		}
		get
		{
			return null != BossSkillDesc && BossSkillDesc.activeSelf;
		}
	}
	public bool BossSkillPanel_Active 
	{
		set
		{
			if( null != BossSkillPanel )
			{
				BossSkillPanel.SetActive(value);
			}
		}
		get
		{
			return null != BossSkillPanel && BossSkillPanel.activeSelf;
		}
	}
	public bool buyTimesBtn_Active 
	{
		set
		{
			if( null != buyTimesBtn )
			{
				buyTimesBtn.SetActive(value);
			}
		}
		get
		{
			return null != buyTimesBtn && buyTimesBtn.activeSelf;
		}
	}
	public bool ChapterBackPlane_Active 
	{
		set
		{
			if( null != ChapterBackPlane )
			{
				ChapterBackPlane.SetActive(value);
			}
		}
		get
		{
			return null != ChapterBackPlane && ChapterBackPlane.activeSelf;
		}
	}
	/// <summary>
	/// ChapterDragPanel_Active hides the panel's GameObject, while ChapterDragPanel_enabled below
	/// only disables the component. The two are set independently; for example, active true with
	/// enabled false leaves the object active and the component off.
	/// </summary>
	public bool ChapterDragPanel_Active 
	{
		set
		{
			if( null != ChapterDragPanel )
			{
				ChapterDragPanel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != ChapterDragPanel && ChapterDragPanel.gameObject.activeSelf;
		}
	}
	public bool ChapterDragPanel_enabled
	{
		get
		{
			return null != ChapterDragPanel && ChapterDragPanel.enabled;
		}
		set
		{
			if( null != ChapterDragPanel )
			{
				ChapterDragPanel.enabled = value;
			}
		}
	}
	public bool ChapterGrid_Active 
	{
		set
		{
			if( null != ChapterGrid )
			{
				ChapterGrid.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != ChapterGrid && ChapterGrid.gameObject.activeSelf;
		}
	}
	public bool ChapterGrid_enabled
	{
		get
		{
			return null != ChapterGrid && ChapterGrid.enabled;
		}
		set
		{
			if( null != ChapterGrid )
			{
				ChapterGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Goes through the lazy getter like the other Reposition helpers, so before Init it acts on
	/// the fallback grid.
	/// </summary>
	public void ChapterGrid_Reposition()
	{
		if( null != ChapterGrid )
		{
			ChapterGrid.Reposition();
		}
	}
	public bool ChapterGridCenter_Active 
	{
		set
		{
			if( null != ChapterGridCenter )
			{
				ChapterGridCenter.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != ChapterGridCenter && ChapterGridCenter.gameObject.activeSelf;
		}
	}
	public bool ChapterGridCenter_enabled
	{
		get
		{
			return null != ChapterGridCenter && ChapterGridCenter.enabled;
		}
		set
		{
			if( null != ChapterGridCenter )
			{
				ChapterGridCenter.enabled = value;
			}
		}
	}
	/// <summary>
	/// Pass-through to the centering component's MovePageTop; it does nothing here when the getter
	/// yields null.
	/// </summary>
	public void ChapterGridCenter_MovePageTop()
	{
		if( null != ChapterGridCenter )
		{
			ChapterGridCenter.MovePageTop();
		}
	}
	/// <summary>
	/// Mirror of ChapterGridCenter_MovePageTop calling MovePageBottom, with the same handling of a
	/// missing component.
	/// </summary>
	public void ChapterGridCenter_MovePageBottom()
	{
		if( null != ChapterGridCenter )
		{
			ChapterGridCenter.MovePageBottom();
		}
	}
	/// <summary>
	/// iIndex is passed straight to MoveIndex with no range check in this class. Handling of, say,
	/// -1 or an index past the last child is left to UICenterOnChild.
	/// </summary>
	public void ChapterGridCenter_MoveIndex(int iIndex)
	{
		if( null != ChapterGridCenter )
		{
			ChapterGridCenter.MoveIndex(iIndex);
		}
	}
	public bool ChapterGridObject_Active 
	{
		set
		{
			if( null != ChapterGridObject )
			{
				ChapterGridObject.SetActive(value);
			}
		}
		get
		{
			return null != ChapterGridObject && ChapterGridObject.activeSelf;
		}
	}
	public bool ChapterMainPanel_Active 
	{
		set
		{
			if( null != ChapterMainPanel )
			{
				ChapterMainPanel.SetActive(value);
			}
		}
		get
		{
			return null != ChapterMainPanel && ChapterMainPanel.activeSelf;
		}
	}
	public bool chapterNodeDesc_Active 
	{
		set
		{
			if( null != chapterNodeDesc )
			{
				chapterNodeDesc.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != chapterNodeDesc && chapterNodeDesc.gameObject.activeSelf;
		}
	}
	public bool chapterNodeDesc_enabled
	{
		get
		{
			return null != chapterNodeDesc && chapterNodeDesc.enabled;
		}
		set
		{
			if( null != chapterNodeDesc )
			{
				chapterNodeDesc.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text and MsgId are separate label properties in these wrappers. This class sets whichever
	/// one is called and does not order or combine them.
	/// </summary>
	public string chapterNodeDesc_Text
	{
		get
		{
			if( null != chapterNodeDesc )
			{
				return chapterNodeDesc.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != chapterNodeDesc )
			{
				chapterNodeDesc.text = value;
			}
		}
	}
	public int chapterNodeDesc_MsgId
	{
		get
		{
			if( null != chapterNodeDesc )
			{
				return chapterNodeDesc.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != chapterNodeDesc )
			{
				chapterNodeDesc.MsgId = value;
			}
		}
	}
	public bool chapterNodeName_Active 
	{
		set
		{
			if( null != chapterNodeName )
			{
				chapterNodeName.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != chapterNodeName && chapterNodeName.gameObject.activeSelf;
		}
	}
	public bool chapterNodeName_enabled
	{
		get
		{
			return null != chapterNodeName && chapterNodeName.enabled;
		}
		set
		{
			if( null != chapterNodeName )
			{
				chapterNodeName.enabled = value;
			}
		}
	}
	public string chapterNodeName_Text
	{
		get
		{
			if( null != chapterNodeName )
			{
				return chapterNodeName.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != chapterNodeName )
			{
				chapterNodeName.text = value;
			}
		}
	}
	public int chapterNodeName_MsgId
	{
		get
		{
			if( null != chapterNodeName )
			{
				return chapterNodeName.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != chapterNodeName )
			{
				chapterNodeName.MsgId = value;
			}
		}
	}
	public bool ChapterPanelObject_Active 
	{
		set
		{
			if( null != ChapterPanelObject )
			{
				ChapterPanelObject.SetActive(value);
			}
		}
		get
		{
			return null != ChapterPanelObject && ChapterPanelObject.activeSelf;
		}
	}
	public bool ClubModelTexture_Active 
	{
		set
		{
			if( null != ClubModelTexture )
			{
				ClubModelTexture.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != ClubModelTexture && ClubModelTexture.gameObject.activeSelf;
		}
	}
	public bool ClubModelTexture_enabled
	{
		get
		{
			return null != ClubModelTexture && ClubModelTexture.enabled;
		}
		set
		{
			if( null != ClubModelTexture )
			{
				ClubModelTexture.enabled = value;
			}
		}
	}
	/// <summary>
	/// Gets or sets the UITexture's mainTexture. The getter returns null both when no texture
	/// component exists and when the component has no texture assigned.
	/// </summary>
	public UnityEngine.Texture ClubModelTexture_mainTexture
	{
		get
		{
			if( null != ClubModelTexture )
			{
				return ClubModelTexture.mainTexture;
			}
			return null;
		}
		set
		{
			if( null != ClubModelTexture )
			{
				ClubModelTexture.mainTexture = value;
			}
		}
	}
	/// <summary>
	/// Forwards mainTextureAlpha, separately from mainTexture; setting one of them through this
	/// class does not change the other.
	/// </summary>
	public UnityEngine.Texture ClubModelTexture_mainTextureAlpha
	{
		get
		{
			if( null != ClubModelTexture )
			{
				return ClubModelTexture.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if( null != ClubModelTexture )
			{
				ClubModelTexture.mainTextureAlpha = value;
			}
		}
	}
	public bool ClubSubDetailPanel_Active 
	{
		set
		{
			if( null != ClubSubDetailPanel )
			{
				ClubSubDetailPanel.SetActive(value);
			}
		}
		get
		{
			return null != ClubSubDetailPanel && ClubSubDetailPanel.activeSelf;
		}
	}
	public bool CurrentBossSkill_Active 
	{
		set
		{
			if( null != CurrentBossSkill )
			{
				CurrentBossSkill.SetActive(value);
			}
		}
		get
		{
			return null != CurrentBossSkill && CurrentBossSkill.activeSelf;
		}
	}
	/// <summary>
	/// CurrentSkill0 to CurrentSkill2 each have an independent Active wrapper. Showing two slots
	/// means setting two of them, e.g. CurrentSkill0_Active and CurrentSkill1_Active true with
	/// CurrentSkill2_Active false.
	/// </summary>
	public bool CurrentSkill0_Active 
	{
		set
		{
			if( null != CurrentSkill0 )
			{
				CurrentSkill0.SetActive(value);
			}
		}
		get
		{
			return null != CurrentSkill0 && CurrentSkill0.activeSelf;
		}
	}
	public bool CurrentSkill1_Active 
	{
		set
		{
			if( null != CurrentSkill1 )
			{
				CurrentSkill1.SetActive(value);
			}
		}
		get
		{
			return null != CurrentSkill1 && CurrentSkill1.activeSelf;
		}
	}
	public bool CurrentSkill2_Active 
	{
		set
		{
			if( null != CurrentSkill2 )
			{
				CurrentSkill2.SetActive(value);
			}
		}
		get
		{
			return null != CurrentSkill2 && CurrentSkill2.activeSelf;
		}
	}
	/// <summary>
	/// The skill-name label is shown or hidden independently of its CurrentSkill0 GameObject.
	/// Hiding one does not affect the other unless the label sits beneath that object.
	/// </summary>
	public bool CurrentSkillName0_Active 
	{
		set
		{
			if( null != CurrentSkillName0 )
			{
				CurrentSkillName0.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != CurrentSkillName0 && CurrentSkillName0.gameObject.activeSelf;
		}
	}
	public bool CurrentSkillName0_enabled
	{
		get
		{
			return null != CurrentSkillName0 && CurrentSkillName0.enabled;
		}
		set
		{
			if( null != CurrentSkillName0 )
			{
				CurrentSkillName0.enabled = value;
			}
		}
	}
	public string CurrentSkillName0_Text
	{
		get
		{
			if( null != CurrentSkillName0 )
			{
				return CurrentSkillName0.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != CurrentSkillName0 )
			{
				CurrentSkillName0.text = value;
			}
		}
	}
	public int CurrentSkillName0_MsgId
	{
		get
		{
			if( null != CurrentSkillName0 )
			{
				return CurrentSkillName0.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != CurrentSkillName0 )
			{
				CurrentSkillName0.MsgId = value;
			}
		}
	}
	public bool CurrentSkillName1_Active 
	{
		set
		{
			if( null != CurrentSkillName1 )
			{
				CurrentSkillName1.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != CurrentSkillName1 && CurrentSkillName1.gameObject.activeSelf;
		}
	}
	public bool CurrentSkillName1_enabled
	{
		get
		{
			return null != CurrentSkillName1 && CurrentSkillName1.enabled;
		}
		set
		{
			if( null != CurrentSkillName1 )
			{
				CurrentSkillName1.enabled = value;
			}
		}
	}
	public string CurrentSkillName1_Text
	{
		get
		{
			if( null != CurrentSkillName1 )
			{
				return CurrentSkillName1.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != CurrentSkillName1 )
			{
				CurrentSkillName1.text = value;
			}
		}
	}
	public int CurrentSkillName1_MsgId
	{
		get
		{
			if( null != CurrentSkillName1 )
			{
				return CurrentSkillName1.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != CurrentSkillName1 )
			{
				CurrentSkillName1.MsgId = value;
			}
		}
	}
	public bool CurrentSkillName2_Active 
	{
		set
		{
			if( null != CurrentSkillName2 )
			{
				CurrentSkillName2.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != CurrentSkillName2 && CurrentSkillName2.gameObject.activeSelf;
		}
	}
	public bool CurrentSkillName2_enabled
	{
		get
		{
			return null != CurrentSkillName2 && CurrentSkillName2.enabled;
		}
		set
		{
			if( null != CurrentSkillName2 )
			{
				CurrentSkillName2.enabled = value;
			}
		}
	}
	public string CurrentSkillName2_Text
	{
		get
		{
			if( null != CurrentSkillName2 )
			{
				return CurrentSkillName2.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != CurrentSkillName2 )
			{
				CurrentSkillName2.text = value;
			}
		}
	}
	public int CurrentSkillName2_MsgId
	{
		get
		{
			if( null != CurrentSkillName2 )
			{
				return CurrentSkillName2.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != CurrentSkillName2 )
			{
				CurrentSkillName2.MsgId = value;
			}
		}
	}
	public bool detailLogo_Active 
	{
		set
		{
			if( null != detailLogo )
			{
				detailLogo.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != detailLogo && detailLogo.gameObject.activeSelf;
		}
	}
	public bool detailLogo_enabled
	{
		get
		{
			return null != detailLogo && detailLogo.enabled;
		}
		set
		{
			if( null != detailLogo )
			{
				detailLogo.enabled = value;
			}
		}
	}
	/// <summary>
	/// Sprite-name wrapper. A read returns string.Empty when no sprite is available, and a write
	/// forwards the name unchanged.
	/// </summary>
	public string detailLogo_spriteName
	{
		get
		{
			if( null != detailLogo )
			{
				return detailLogo.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != detailLogo )
			{
				detailLogo.spriteName = value;
			}
		}
	}
	public bool DetailPanel_Active 
	{
		set
		{
			if( null != DetailPanel )
			{
				DetailPanel.SetActive(value);
			}
		}
		get
		{
			return null != DetailPanel && DetailPanel.activeSelf;
		}
	}
	public bool DiffcultProgress_Active 
	{
		set
		{
			if( null != DiffcultProgress )
			{
				DiffcultProgress.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != DiffcultProgress && DiffcultProgress.gameObject.activeSelf;
		}
	}
	public bool DiffcultProgress_enabled
	{
		get
		{
			return null != DiffcultProgress && DiffcultProgress.enabled;
		}
		set
		{
			if( null != DiffcultProgress )
			{
				DiffcultProgress.enabled = value;
			}
		}
	}
	public string DiffcultProgress_spriteName
	{
		get
		{
			if( null != DiffcultProgress )
			{
				return DiffcultProgress.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != DiffcultProgress )
			{
				DiffcultProgress.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Forwards fillAmount and returns 0f when no sprite exists, the same value as an empty fill.
	/// Setting 0.5f, for example, passes 0.5f through, with no clamping in this class.
	/// </summary>
	public float DiffcultProgress_fillAmount
	{
		get
		{
			if( null != DiffcultProgress )
			{
				return DiffcultProgress.fillAmount;
			}
			return 0f;
		}
		set
		{
			if( null != DiffcultProgress )
			{
				DiffcultProgress.fillAmount = value;
			}
		}
	}
	public bool dragPanel_DetailPanel_Active 
	{
		set
		{
			if( null != dragPanel_DetailPanel )
			{
				dragPanel_DetailPanel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != dragPanel_DetailPanel && dragPanel_DetailPanel.gameObject.activeSelf;
		}
	}
	public bool dragPanel_DetailPanel_enabled
	{
		get
		{
			return null != dragPanel_DetailPanel && dragPanel_DetailPanel.enabled;
		}
		set
		{
			if( null != dragPanel_DetailPanel )
			{
				dragPanel_DetailPanel.enabled = value;
			}
		}
	}
	/// <summary>
	/// The finish marker is a plain GameObject toggle. Reading it before Init reports the
	/// fallback's own active flag.
	/// </summary>
	public bool finishTag_Active 
	{
		set
		{
			if( null != finishTag )
			{
				finishTag.SetActive(value);
			}
		}
		get
		{
			return null != finishTag && finishTag.activeSelf;
		}
	}
	public bool getAwardBtn_Active 
	{
		set
		{
			if( null != getAwardBtn )
			{
				getAwardBtn.SetActive(value);
			}
		}
		get
		{
			return null != getAwardBtn && getAwardBtn.activeSelf;
		}
	}
	public bool grayLevelIcon_Active 
	{
		set
		{
			if( null != grayLevelIcon )
			{
				grayLevelIcon.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != grayLevelIcon && grayLevelIcon.gameObject.activeSelf;
		}
	}
	public bool grayLevelIcon_enabled
	{
		get
		{
			return null != grayLevelIcon && grayLevelIcon.enabled;
		}
		set
		{
			if( null != grayLevelIcon )
			{
				grayLevelIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// grayLevelIcon and normalLevelIcon are separate caches with their own wrappers. This class
	/// does not switch one off when the other is shown.
	/// </summary>
	public string grayLevelIcon_spriteName
	{
		get
		{
			if( null != grayLevelIcon )
			{
				return grayLevelIcon.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != grayLevelIcon )
			{
				grayLevelIcon.spriteName = value;
			}
		}
	}
	public bool LeftTimesValue_Active 
	{
		set
		{
			if( null != LeftTimesValue )
			{
				LeftTimesValue.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != LeftTimesValue && LeftTimesValue.gameObject.activeSelf;
		}
	}
	public bool LeftTimesValue_enabled
	{
		get
		{
			return null != LeftTimesValue && LeftTimesValue.enabled;
		}
		set
		{
			if( null != LeftTimesValue )
			{
				LeftTimesValue.enabled = value;
			}
		}
	}
	public string LeftTimesValue_Text
	{
		get
		{
			if( null != LeftTimesValue )
			{
				return LeftTimesValue.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != LeftTimesValue )
			{
				LeftTimesValue.text = value;
			}
		}
	}
	public int LeftTimesValue_MsgId
	{
		get
		{
			if( null != LeftTimesValue )
			{
				return LeftTimesValue.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != LeftTimesValue )
			{
				LeftTimesValue.MsgId = value;
			}
		}
	}
	public bool LevelBackPlane_Active 
	{
		set
		{
			if( null != LevelBackPlane )
			{
				LevelBackPlane.SetActive(value);
			}
		}
		get
		{
			return null != LevelBackPlane && LevelBackPlane.activeSelf;
		}
	}
	public bool limitBonusGO_Active 
	{
		set
		{
			if( null != limitBonusGO )
			{
				limitBonusGO.SetActive(value);
			}
		}
		get
		{
			return null != limitBonusGO && limitBonusGO.activeSelf;
		}
	}
	public bool LimitMessagePanel_Active 
	{
		set
		{
			if( null != LimitMessagePanel )
			{
				LimitMessagePanel.SetActive(value);
			}
		}
		get
		{
			return null != LimitMessagePanel && LimitMessagePanel.activeSelf;
		}
	}
	public bool LimitPanelTitleLabel_Active 
	{
		set
		{
			if( null != LimitPanelTitleLabel )
			{
				LimitPanelTitleLabel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != LimitPanelTitleLabel && LimitPanelTitleLabel.gameObject.activeSelf;
		}
	}
	public bool LimitPanelTitleLabel_enabled
	{
		get
		{
			return null != LimitPanelTitleLabel && LimitPanelTitleLabel.enabled;
		}
		set
		{
			if( null != LimitPanelTitleLabel )
			{
				LimitPanelTitleLabel.enabled = value;
			}
		}
	}
	public string LimitPanelTitleLabel_Text
	{
		get
		{
			if( null != LimitPanelTitleLabel )
			{
				return LimitPanelTitleLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != LimitPanelTitleLabel )
			{
				LimitPanelTitleLabel.text = value;
			}
		}
	}
	public int LimitPanelTitleLabel_MsgId
	{
		get
		{
			if( null != LimitPanelTitleLabel )
			{
				return LimitPanelTitleLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != LimitPanelTitleLabel )
			{
				LimitPanelTitleLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Hides or shows the item-content component's GameObject; the component itself stays enabled
	/// unless lvAwardItemContent_enabled is also set.
	/// </summary>
	public bool lvAwardItemContent_Active 
	{
		set
		{
			if( null != lvAwardItemContent )
			{
				lvAwardItemContent.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != lvAwardItemContent && lvAwardItemContent.gameObject.activeSelf;
		}
	}
	public bool lvAwardItemContent_enabled
	{
		get
		{
			return null != lvAwardItemContent && lvAwardItemContent.enabled;
		}
		set
		{
			if( null != lvAwardItemContent )
			{
				lvAwardItemContent.enabled = value;
			}
		}
	}
	public bool mGoBtnTipsLabel_Active 
	{
		set
		{
			if( null != mGoBtnTipsLabel )
			{
				mGoBtnTipsLabel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != mGoBtnTipsLabel && mGoBtnTipsLabel.gameObject.activeSelf;
		}
	}
	public bool mGoBtnTipsLabel_enabled
	{
		get
		{
			return null != mGoBtnTipsLabel && mGoBtnTipsLabel.enabled;
		}
		set
		{
			if( null != mGoBtnTipsLabel )
			{
				mGoBtnTipsLabel.enabled = value;
			}
		}
	}
	public string mGoBtnTipsLabel_Text
	{
		get
		{
			if( null != mGoBtnTipsLabel )
			{
				return mGoBtnTipsLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != mGoBtnTipsLabel )
			{
				mGoBtnTipsLabel.text = value;
			}
		}
	}
	public int mGoBtnTipsLabel_MsgId
	{
		get
		{
			if( null != mGoBtnTipsLabel )
			{
				return mGoBtnTipsLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != mGoBtnTipsLabel )
			{
				mGoBtnTipsLabel.MsgId = value;
			}
		}
	}
	public bool midLevelEffect_Active 
	{
		set
		{
			if( null != midLevelEffect )
			{
				midLevelEffect.SetActive(value);
			}
		}
		get
		{
			return null != midLevelEffect && midLevelEffect.activeSelf;
		}
	}
	public bool ModeLabel_Active 
	{
		set
		{
			if( null != ModeLabel )
			{
				ModeLabel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != ModeLabel && ModeLabel.gameObject.activeSelf;
		}
	}
	public bool ModeLabel_enabled
	{
		get
		{
			return null != ModeLabel && ModeLabel.enabled;
		}
		set
		{
			if( null != ModeLabel )
			{
				ModeLabel.enabled = value;
			}
		}
	}
	public string ModeLabel_Text
	{
		get
		{
			if( null != ModeLabel )
			{
				return ModeLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != ModeLabel )
			{
				ModeLabel.text = value;
			}
		}
	}
	public int ModeLabel_MsgId
	{
		get
		{
			if( null != ModeLabel )
			{
				return ModeLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != ModeLabel )
			{
				ModeLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Hiding this GameObject deactivates the event component's whole object, while
	/// monoToScriptEvent_enabled below only toggles the Behaviour.
	/// </summary>
	public bool monoToScriptEvent_Active 
	{
		set
		{
			if( null != monoToScriptEvent )
			{
				monoToScriptEvent.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != monoToScriptEvent && monoToScriptEvent.gameObject.activeSelf;
		}
	}
	public bool monoToScriptEvent_enabled
	{
		get
		{
			return null != monoToScriptEvent && monoToScriptEvent.enabled;
		}
		set
		{
			if( null != monoToScriptEvent )
			{
				monoToScriptEvent.enabled = value;
			}
		}
	}
	public bool mRaidBeginBtnTabContents_Active 
	{
		set
		{
			if( null != mRaidBeginBtnTabContents )
			{
				mRaidBeginBtnTabContents.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != mRaidBeginBtnTabContents && mRaidBeginBtnTabContents.gameObject.activeSelf;
		}
	}
	public bool mRaidBeginBtnTabContents_enabled
	{
		get
		{
			return null != mRaidBeginBtnTabContents && mRaidBeginBtnTabContents.enabled;
		}
		set
		{
			if( null != mRaidBeginBtnTabContents )
			{
				mRaidBeginBtnTabContents.enabled = value;
			}
		}
	}
	public bool MusicCover_Active 
	{
		set
		{
			if( null != MusicCover )
			{
				MusicCover.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != MusicCover && MusicCover.gameObject.activeSelf;
		}
	}
	public bool MusicCover_enabled
	{
		get
		{
			return null != MusicCover && MusicCover.enabled;
		}
		set
		{
			if( null != MusicCover )
			{
				MusicCover.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same pattern as ClubModelTexture_mainTexture, applied to the MusicCover cache.
	/// </summary>
	public UnityEngine.Texture MusicCover_mainTexture
	{
		get
		{
			if( null != MusicCover )
			{
				return MusicCover.mainTexture;
			}
			return null;
		}
		set
		{
			if( null != MusicCover )
			{
				MusicCover.mainTexture = value;
			}
		}
	}
	public UnityEngine.Texture MusicCover_mainTextureAlpha
	{
		get
		{
			if( null != MusicCover )
			{
				return MusicCover.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if( null != MusicCover )
			{
				MusicCover.mainTextureAlpha = value;
			}
		}
	}
	public bool musicInfoPanel_Active 
	{
		set
		{
			if( null != musicInfoPanel )
			{
				musicInfoPanel.SetActive(value);
			}
		}
		get
		{
			return null != musicInfoPanel && musicInfoPanel.activeSelf;
		}
	}
	public bool MusicName_Active 
	{
		set
		{
			if( null != MusicName )
			{
				MusicName.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != MusicName && MusicName.gameObject.activeSelf;
		}
	}
	public bool MusicName_enabled
	{
		get
		{
			return null != MusicName && MusicName.enabled;
		}
		set
		{
			if( null != MusicName )
			{
				MusicName.enabled = value;
			}
		}
	}
	public string MusicName_Text
	{
		get
		{
			if( null != MusicName )
			{
				return MusicName.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != MusicName )
			{
				MusicName.text = value;
			}
		}
	}
	public int MusicName_MsgId
	{
		get
		{
			if( null != MusicName )
			{
				return MusicName.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != MusicName )
			{
				MusicName.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Acts on the GameObject holding the MonoToScriptParam2Event found under the MyMonoScript key,
	/// which is separate from the SAwardMonoScript object.
	/// </summary>
	public bool MyMonoScript_Active 
	{
		set
		{
			if( null != MyMonoScript )
			{
				MyMonoScript.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != MyMonoScript && MyMonoScript.gameObject.activeSelf;
		}
	}
	public bool MyMonoScript_enabled
	{
		get
		{
			return null != MyMonoScript && MyMonoScript.enabled;
		}
		set
		{
			if( null != MyMonoScript )
			{
				MyMonoScript.enabled = value;
			}
		}
	}
	public bool normalLevelIcon_Active 
	{
		set
		{
			if( null != normalLevelIcon )
			{
				normalLevelIcon.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != normalLevelIcon && normalLevelIcon.gameObject.activeSelf;
		}
	}
	public bool normalLevelIcon_enabled
	{
		get
		{
			return null != normalLevelIcon && normalLevelIcon.enabled;
		}
		set
		{
			if( null != normalLevelIcon )
			{
				normalLevelIcon.enabled = value;
			}
		}
	}
	public string normalLevelIcon_spriteName
	{
		get
		{
			if( null != normalLevelIcon )
			{
				return normalLevelIcon.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != normalLevelIcon )
			{
				normalLevelIcon.spriteName = value;
			}
		}
	}
	public bool NowRaid_Active 
	{
		set
		{
			if( null != NowRaid )
			{
				NowRaid.SetActive(value);
			}
		}
		get
		{
			return null != NowRaid && NowRaid.activeSelf;
		}
	}
	public bool PersonalButtonGroup_Active 
	{
		set
		{
			if( null != PersonalButtonGroup )
			{
				PersonalButtonGroup.SetActive(value);
			}
		}
		get
		{
			return null != PersonalButtonGroup && PersonalButtonGroup.activeSelf;
		}
	}
	public bool PersonalSubDetailPanel_Active 
	{
		set
		{
			if( null != PersonalSubDetailPanel )
			{
				PersonalSubDetailPanel.SetActive(value);
			}
		}
		get
		{
			return null != PersonalSubDetailPanel && PersonalSubDetailPanel.activeSelf;
		}
	}
	/// <summary>
	/// Inside this wrapper, PlayerAvatarBodyCtrl refers to the property, so SetActive is applied to
	/// the cached component's GameObject.
	/// </summary>
	public bool PlayerAvatarBodyCtrl_Active 
	{
		set
		{
			if( null != PlayerAvatarBodyCtrl )
			{
				PlayerAvatarBodyCtrl.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != PlayerAvatarBodyCtrl && PlayerAvatarBodyCtrl.gameObject.activeSelf;
		}
	}
	public bool PlayerAvatarBodyCtrl_enabled
	{
		get
		{
			return null != PlayerAvatarBodyCtrl && PlayerAvatarBodyCtrl.enabled;
		}
		set
		{
			if( null != PlayerAvatarBodyCtrl )
			{
				PlayerAvatarBodyCtrl.enabled = value;
			}
		}
	}
	public bool PlayerInfo_Active 
	{
		set
		{
			if( null != PlayerInfo )
			{
				PlayerInfo.SetActive(value);
			}
		}
		get
		{
			return null != PlayerInfo && PlayerInfo.activeSelf;
		}
	}
	public bool S_slider_Active 
	{
		set
		{
			if( null != S_slider )
			{
				S_slider.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != S_slider && S_slider.gameObject.activeSelf;
		}
	}
	public bool S_slider_enabled
	{
		get
		{
			return null != S_slider && S_slider.enabled;
		}
		set
		{
			if( null != S_slider )
			{
				S_slider.enabled = value;
			}
		}
	}
	public string S_slider_spriteName
	{
		get
		{
			if( null != S_slider )
			{
				return S_slider.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != S_slider )
			{
				S_slider.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Same forwarding as DiffcultProgress_fillAmount, over the S_slider cache; returns 0f when no
	/// sprite is available.
	/// </summary>
	public float S_slider_fillAmount
	{
		get
		{
			if( null != S_slider )
			{
				return S_slider.fillAmount;
			}
			return 0f;
		}
		set
		{
			if( null != S_slider )
			{
				S_slider.fillAmount = value;
			}
		}
	}
	public bool S_TipsLabel_Active 
	{
		set
		{
			if( null != S_TipsLabel )
			{
				S_TipsLabel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != S_TipsLabel && S_TipsLabel.gameObject.activeSelf;
		}
	}
	public bool S_TipsLabel_enabled
	{
		get
		{
			return null != S_TipsLabel && S_TipsLabel.enabled;
		}
		set
		{
			if( null != S_TipsLabel )
			{
				S_TipsLabel.enabled = value;
			}
		}
	}
	public string S_TipsLabel_Text
	{
		get
		{
			if( null != S_TipsLabel )
			{
				return S_TipsLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != S_TipsLabel )
			{
				S_TipsLabel.text = value;
			}
		}
	}
	public int S_TipsLabel_MsgId
	{
		get
		{
			if( null != S_TipsLabel )
			{
				return S_TipsLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != S_TipsLabel )
			{
				S_TipsLabel.MsgId = value;
			}
		}
	}
	public bool SAwardMonoScript_Active 
	{
		set
		{
			if( null != SAwardMonoScript )
			{
				SAwardMonoScript.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != SAwardMonoScript && SAwardMonoScript.gameObject.activeSelf;
		}
	}
	public bool SAwardMonoScript_enabled
	{
		get
		{
			return null != SAwardMonoScript && SAwardMonoScript.enabled;
		}
		set
		{
			if( null != SAwardMonoScript )
			{
				SAwardMonoScript.enabled = value;
			}
		}
	}
	public bool selectEffectRoot_Active 
	{
		set
		{
			if( null != selectEffectRoot )
			{
				selectEffectRoot.SetActive(value);
			}
		}
		get
		{
			return null != selectEffectRoot && selectEffectRoot.activeSelf;
		}
	}
	public bool SingerName_Active 
	{
		set
		{
			if( null != SingerName )
			{
				SingerName.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != SingerName && SingerName.gameObject.activeSelf;
		}
	}
	public bool SingerName_enabled
	{
		get
		{
			return null != SingerName && SingerName.enabled;
		}
		set
		{
			if( null != SingerName )
			{
				SingerName.enabled = value;
			}
		}
	}
	public string SingerName_Text
	{
		get
		{
			if( null != SingerName )
			{
				return SingerName.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != SingerName )
			{
				SingerName.text = value;
			}
		}
	}
	public int SingerName_MsgId
	{
		get
		{
			if( null != SingerName )
			{
				return SingerName.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != SingerName )
			{
				SingerName.MsgId = value;
			}
		}
	}
	public bool SkillDetaiIcon_Active 
	{
		set
		{
			if( null != SkillDetaiIcon )
			{
				SkillDetaiIcon.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != SkillDetaiIcon && SkillDetaiIcon.gameObject.activeSelf;
		}
	}
	public bool SkillDetaiIcon_enabled
	{
		get
		{
			return null != SkillDetaiIcon && SkillDetaiIcon.enabled;
		}
		set
		{
			if( null != SkillDetaiIcon )
			{
				SkillDetaiIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards spriteName on the UISprite cache. It shares the string.Empty fallback with the
	/// UISlicedSprite wrappers despite the different component type.
	/// </summary>
	public string SkillDetaiIcon_spriteName
	{
		get
		{
			if( null != SkillDetaiIcon )
			{
				return SkillDetaiIcon.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != SkillDetaiIcon )
			{
				SkillDetaiIcon.spriteName = value;
			}
		}
	}
	public bool SkillDetailContent_Active 
	{
		set
		{
			if( null != SkillDetailContent )
			{
				SkillDetailContent.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != SkillDetailContent && SkillDetailContent.gameObject.activeSelf;
		}
	}
	public bool SkillDetailContent_enabled
	{
		get
		{
			return null != SkillDetailContent && SkillDetailContent.enabled;
		}
		set
		{
			if( null != SkillDetailContent )
			{
				SkillDetailContent.enabled = value;
			}
		}
	}
	public string SkillDetailContent_Text
	{
		get
		{
			if( null != SkillDetailContent )
			{
				return SkillDetailContent.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != SkillDetailContent )
			{
				SkillDetailContent.text = value;
			}
		}
	}
	public int SkillDetailContent_MsgId
	{
		get
		{
			if( null != SkillDetailContent )
			{
				return SkillDetailContent.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != SkillDetailContent )
			{
				SkillDetailContent.MsgId = value;
			}
		}
	}
	public bool SkillDetailName_Active 
	{
		set
		{
			if( null != SkillDetailName )
			{
				SkillDetailName.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != SkillDetailName && SkillDetailName.gameObject.activeSelf;
		}
	}
	public bool SkillDetailName_enabled
	{
		get
		{
			return null != SkillDetailName && SkillDetailName.enabled;
		}
		set
		{
			if( null != SkillDetailName )
			{
				SkillDetailName.enabled = value;
			}
		}
	}
	public string SkillDetailName_Text
	{
		get
		{
			if( null != SkillDetailName )
			{
				return SkillDetailName.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != SkillDetailName )
			{
				SkillDetailName.text = value;
			}
		}
	}
	public int SkillDetailName_MsgId
	{
		get
		{
			if( null != SkillDetailName )
			{
				return SkillDetailName.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != SkillDetailName )
			{
				SkillDetailName.MsgId = value;
			}
		}
	}
	/// <summary>
	/// skillIcon_0 to skillIcon_2 are toggled independently of the CurrentSkill GameObjects with
	/// matching numbers.
	/// </summary>
	public bool skillIcon_0_Active 
	{
		set
		{
			if( null != skillIcon_0 )
			{
				skillIcon_0.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != skillIcon_0 && skillIcon_0.gameObject.activeSelf;
		}
	}
	public bool skillIcon_0_enabled
	{
		get
		{
			return null != skillIcon_0 && skillIcon_0.enabled;
		}
		set
		{
			if( null != skillIcon_0 )
			{
				skillIcon_0.enabled = value;
			}
		}
	}
	public string skillIcon_0_spriteName
	{
		get
		{
			if( null != skillIcon_0 )
			{
				return skillIcon_0.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != skillIcon_0 )
			{
				skillIcon_0.spriteName = value;
			}
		}
	}
	public bool skillIcon_1_Active 
	{
		set
		{
			if( null != skillIcon_1 )
			{
				skillIcon_1.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != skillIcon_1 && skillIcon_1.gameObject.activeSelf;
		}
	}
	public bool skillIcon_1_enabled
	{
		get
		{
			return null != skillIcon_1 && skillIcon_1.enabled;
		}
		set
		{
			if( null != skillIcon_1 )
			{
				skillIcon_1.enabled = value;
			}
		}
	}
	public string skillIcon_1_spriteName
	{
		get
		{
			if( null != skillIcon_1 )
			{
				return skillIcon_1.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != skillIcon_1 )
			{
				skillIcon_1.spriteName = value;
			}
		}
	}
	public bool skillIcon_2_Active 
	{
		set
		{
			if( null != skillIcon_2 )
			{
				skillIcon_2.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != skillIcon_2 && skillIcon_2.gameObject.activeSelf;
		}
	}
	public bool skillIcon_2_enabled
	{
		get
		{
			return null != skillIcon_2 && skillIcon_2.enabled;
		}
		set
		{
			if( null != skillIcon_2 )
			{
				skillIcon_2.enabled = value;
			}
		}
	}
	public string skillIcon_2_spriteName
	{
		get
		{
			if( null != skillIcon_2 )
			{
				return skillIcon_2.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != skillIcon_2 )
			{
				skillIcon_2.spriteName = value;
			}
		}
	}
	public bool SLevelLabel_Active 
	{
		set
		{
			if( null != SLevelLabel )
			{
				SLevelLabel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != SLevelLabel && SLevelLabel.gameObject.activeSelf;
		}
	}
	public bool SLevelLabel_enabled
	{
		get
		{
			return null != SLevelLabel && SLevelLabel.enabled;
		}
		set
		{
			if( null != SLevelLabel )
			{
				SLevelLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Text wrapper for SLevelLabel; writing null or an empty string forwards that value to the
	/// label as-is.
	/// </summary>
	public string SLevelLabel_Text
	{
		get
		{
			if( null != SLevelLabel )
			{
				return SLevelLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != SLevelLabel )
			{
				SLevelLabel.text = value;
			}
		}
	}
	public int SLevelLabel_MsgId
	{
		get
		{
			if( null != SLevelLabel )
			{
				return SLevelLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != SLevelLabel )
			{
				SLevelLabel.MsgId = value;
			}
		}
	}
	public bool smallLevelEffect_Active 
	{
		set
		{
			if( null != smallLevelEffect )
			{
				smallLevelEffect.SetActive(value);
			}
		}
		get
		{
			return null != smallLevelEffect && smallLevelEffect.activeSelf;
		}
	}
	public bool starAwardItemContent_Active 
	{
		set
		{
			if( null != starAwardItemContent )
			{
				starAwardItemContent.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != starAwardItemContent && starAwardItemContent.gameObject.activeSelf;
		}
	}
	public bool starAwardItemContent_enabled
	{
		get
		{
			return null != starAwardItemContent && starAwardItemContent.enabled;
		}
		set
		{
			if( null != starAwardItemContent )
			{
				starAwardItemContent.enabled = value;
			}
		}
	}
	public bool starCountLabel_Active 
	{
		set
		{
			if( null != starCountLabel )
			{
				starCountLabel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != starCountLabel && starCountLabel.gameObject.activeSelf;
		}
	}
	public bool starCountLabel_enabled
	{
		get
		{
			return null != starCountLabel && starCountLabel.enabled;
		}
		set
		{
			if( null != starCountLabel )
			{
				starCountLabel.enabled = value;
			}
		}
	}
	public string starCountLabel_Text
	{
		get
		{
			if( null != starCountLabel )
			{
				return starCountLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != starCountLabel )
			{
				starCountLabel.text = value;
			}
		}
	}
	public int starCountLabel_MsgId
	{
		get
		{
			if( null != starCountLabel )
			{
				return starCountLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != starCountLabel )
			{
				starCountLabel.MsgId = value;
			}
		}
	}
	public bool StarHelpPanel_Active 
	{
		set
		{
			if( null != StarHelpPanel )
			{
				StarHelpPanel.SetActive(value);
			}
		}
		get
		{
			return null != StarHelpPanel && StarHelpPanel.activeSelf;
		}
	}
	public bool StarValue_Active 
	{
		set
		{
			if( null != StarValue )
			{
				StarValue.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != StarValue && StarValue.gameObject.activeSelf;
		}
	}
	public bool StarValue_enabled
	{
		get
		{
			return null != StarValue && StarValue.enabled;
		}
		set
		{
			if( null != StarValue )
			{
				StarValue.enabled = value;
			}
		}
	}
	public string StarValue_Text
	{
		get
		{
			if( null != StarValue )
			{
				return StarValue.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != StarValue )
			{
				StarValue.text = value;
			}
		}
	}
	public int StarValue_MsgId
	{
		get
		{
			if( null != StarValue )
			{
				return StarValue.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != StarValue )
			{
				StarValue.MsgId = value;
			}
		}
	}
	public bool STitleLabel_Active 
	{
		set
		{
			if( null != STitleLabel )
			{
				STitleLabel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != STitleLabel && STitleLabel.gameObject.activeSelf;
		}
	}
	public bool STitleLabel_enabled
	{
		get
		{
			return null != STitleLabel && STitleLabel.enabled;
		}
		set
		{
			if( null != STitleLabel )
			{
				STitleLabel.enabled = value;
			}
		}
	}
	public string STitleLabel_Text
	{
		get
		{
			if( null != STitleLabel )
			{
				return STitleLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != STitleLabel )
			{
				STitleLabel.text = value;
			}
		}
	}
	public int STitleLabel_MsgId
	{
		get
		{
			if( null != STitleLabel )
			{
				return STitleLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != STitleLabel )
			{
				STitleLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Switches the tab-contents GameObject; tabCtrl_awardBtn_enabled below toggles only the
	/// component.
	/// </summary>
	public bool tabCtrl_awardBtn_Active 
	{
		set
		{
			if( null != tabCtrl_awardBtn )
			{
				tabCtrl_awardBtn.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != tabCtrl_awardBtn && tabCtrl_awardBtn.gameObject.activeSelf;
		}
	}
	public bool tabCtrl_awardBtn_enabled
	{
		get
		{
			return null != tabCtrl_awardBtn && tabCtrl_awardBtn.enabled;
		}
		set
		{
			if( null != tabCtrl_awardBtn )
			{
				tabCtrl_awardBtn.enabled = value;
			}
		}
	}
	public bool TitleLabel_Active 
	{
		set
		{
			if( null != TitleLabel )
			{
				TitleLabel.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != TitleLabel && TitleLabel.gameObject.activeSelf;
		}
	}
	public bool TitleLabel_enabled
	{
		get
		{
			return null != TitleLabel && TitleLabel.enabled;
		}
		set
		{
			if( null != TitleLabel )
			{
				TitleLabel.enabled = value;
			}
		}
	}
	public string TitleLabel_Text
	{
		get
		{
			if( null != TitleLabel )
			{
				return TitleLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != TitleLabel )
			{
				TitleLabel.text = value;
			}
		}
	}
	public int TitleLabel_MsgId
	{
		get
		{
			if( null != TitleLabel )
			{
				return TitleLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != TitleLabel )
			{
				TitleLabel.MsgId = value;
			}
		}
	}
	public bool tourAwardGroupGO_Active 
	{
		set
		{
			if( null != tourAwardGroupGO )
			{
				tourAwardGroupGO.SetActive(value);
			}
		}
		get
		{
			return null != tourAwardGroupGO && tourAwardGroupGO.activeSelf;
		}
	}
	public bool TourAwardIconTemplate_Active 
	{
		set
		{
			if( null != TourAwardIconTemplate )
			{
				TourAwardIconTemplate.SetActive(value);
			}
		}
		get
		{
			return null != TourAwardIconTemplate && TourAwardIconTemplate.activeSelf;
		}
	}
	/// <summary>
	/// Acts on the UITabCrtl cache, not on either UITabcrtlContents cache, even though the names
	/// look alike.
	/// </summary>
	public bool tourBtnTabCtrl_Active 
	{
		set
		{
			if( null != tourBtnTabCtrl )
			{
				tourBtnTabCtrl.gameObject.SetActive(value);
			}
		}
		get
		{
			return null != tourBtnTabCtrl && tourBtnTabCtrl.gameObject.activeSelf;
		}
	}
	public bool tourBtnTabCtrl_enabled
	{
		get
		{
			return null != tourBtnTabCtrl && tourBtnTabCtrl.enabled;
		}
		set
		{
			if( null != tourBtnTabCtrl )
			{
				tourBtnTabCtrl.enabled = value;
			}
		}
	}
	public bool tourNormalBtn_Active 
	{
		set
		{
			if( null != tourNormalBtn )
			{
				tourNormalBtn.SetActive(value);
			}
		}
		get
		{
			return null != tourNormalBtn && tourNormalBtn.activeSelf;
		}
	}
	/// <summary>
	/// Last wrapper. Like the other GameObject wrappers, its setter silently does nothing when
	/// neither Init nor the fallback produced an object.
	/// </summary>
	public bool tourSLevelAwardPanelGO_Active 
	{
		set
		{
			if( null != tourSLevelAwardPanelGO )
			{
				tourSLevelAwardPanelGO.SetActive(value);
			}
		}
		get
		{
			return null != tourSLevelAwardPanelGO && tourSLevelAwardPanelGO.activeSelf;
		}
	}
 }
