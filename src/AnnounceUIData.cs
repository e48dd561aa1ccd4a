/*
 * Keeps references to UI widgets and GameObjects in private fields and exposes each through a
 * read-only property that checks its field on every read and, when the field is null, fills it
 * from DefaultUIData.GetDefaultObject before returning it. Component members call the generic
 * overload with their own type. GameObject members call the overload that takes no type argument.
 * Once a field holds an object, later reads return it without another call. Each cached field has
 * a private string beside it spelling that member's name, and ObjectRoot is a plain public
 * GameObject with no fallback. No getter depends on another, so they can be read in any order.
 */
using UnityEngine;


public partial class AnnounceUIData
{
	/// <summary>
	/// ObjectRoot is a public field, not a property, so it gets none of the null fallback the other
	/// members have. Reading it returns exactly what was last assigned, which is null until
	/// something sets it. None of the getters in this class read it, so their defaults do not
	/// depend on it.
	/// </summary>
	public UnityEngine.GameObject ObjectRoot;
	/// <summary>
	/// Each _Name string is initialised to the exact name of the property it sits beside, for
	/// example "announceAwardPerLabel" for announceAwardPerLabel. The getters go by the cached
	/// field alone and never by this string or by ObjectRoot. Renaming a property therefore leaves
	/// its string unchanged unless the string is edited too.
	/// </summary>
	private string announceAwardPerLabel_Name = "announceAwardPerLabel";
	/// <summary>
	/// Cached fields have no initialiser, so they start null. Within the getters a field is written
	/// only while it is null, so once it holds an object no getter replaces it with another.
	/// </summary>
	private UILabel _announceAwardPerLabel;
	private string announceAwardPerState_Name = "announceAwardPerState";
	/// <summary>
	/// The declared type of each cached field fixes the type argument its getter passes to
	/// GetDefaultObject. _announceAwardPerState, _announceSymbolState, _awardPerState and
	/// _symbolState are the UIStateContents members, so all four request UIStateContents defaults.
	/// </summary>
	private UIStateContents _announceAwardPerState;
	private string announceIcon_Name = "announceIcon";
	/// <summary>
	/// _announceIcon and _TVIcon are the two UIFilledTexture members. Each has its own field, so
	/// filling one with a default leaves the other untouched.
	/// </summary>
	private UIFilledTexture _announceIcon;
	private string announceNameLabel_Name = "announceNameLabel";
	private UILabel _announceNameLabel;
	private string AnnounceShopDetailPanel_Name = "AnnounceShopDetailPanel";
	/// <summary>
	/// _AnnounceShopDetailPanel, _AnnounceShopDetailPanelAni and _PreviewPanelDetail are typed
	/// TweenScale, whatever their names suggest. Their properties therefore hand back the tween
	/// component, not a GameObject.
	/// </summary>
	private TweenScale _AnnounceShopDetailPanel;
	private string AnnounceShopDetailPanelAni_Name = "AnnounceShopDetailPanelAni";
	private TweenScale _AnnounceShopDetailPanelAni;
	private string AnnounceShopItemDetailInfoContent_Name = "AnnounceShopItemDetailInfoContent";
	private UILabel _AnnounceShopItemDetailInfoContent;
	private string AnnounceShopItemDetailInfoTemplate_Name = "AnnounceShopItemDetailInfoTemplate";
	/// <summary>
	/// GameObject members such as this template are the ones whose getters call GetDefaultObject()
	/// with no type argument. Changing a field between GameObject and a component type means
	/// switching its getter's call to the matching overload as well, or the assignment no longer
	/// fits the field.
	/// </summary>
	private UnityEngine.GameObject _AnnounceShopItemDetailInfoTemplate;
	private string announceSymbolLabel_Name = "announceSymbolLabel";
	private UILabel _announceSymbolLabel;
	private string announceSymbolState_Name = "announceSymbolState";
	private UIStateContents _announceSymbolState;
	private string AnnounceTips_Name = "AnnounceTips";
	private UILabel _AnnounceTips;
	private string AnouncePreviewItemGrid_Name = "AnouncePreviewItemGrid";
	/// <summary>
	/// _AnouncePreviewItemGrid and _PreviewItemGrid are separate UIGrid caches with separate name
	/// strings. A read of one never fills the other.
	/// </summary>
	private UIGrid _AnouncePreviewItemGrid;
	private string awardItemContent_Name = "awardItemContent";
	/// <summary>
	/// _awardItemContent, _PreviewDetialPanelItem, _shopItemContent and
	/// _shopItemDetailInfo_ItemContent are the UIItemContent members, each cached on its own.
	/// </summary>
	private UIItemContent _awardItemContent;
	private string awardItemCopy_Name = "awardItemCopy";
	private UnityEngine.GameObject _awardItemCopy;
	private string awardPerLabel_Name = "awardPerLabel";
	private UILabel _awardPerLabel;
	private string awardPerState_Name = "awardPerState";
	private UIStateContents _awardPerState;
	private string awardsGrid_Name = "awardsGrid";
	private UIGrid _awardsGrid;
	private string bonusTag_Name = "bonusTag";
	/// <summary>
	/// _bonusTag, _CDTag and _playingTag are plain GameObjects, so their properties return the
	/// object itself with no component attached by this class.
	/// </summary>
	private UnityEngine.GameObject _bonusTag;
	private string BossSkillDesc_Name = "BossSkillDesc";
	private UnityEngine.GameObject _BossSkillDesc;
	private string BossSkillPanel_Name = "BossSkillPanel";
	private UnityEngine.GameObject _BossSkillPanel;
	private string CDTag_Name = "CDTag";
	private UnityEngine.GameObject _CDTag;
	private string cdTimeLabel_Name = "cdTimeLabel";
	private UILabel _cdTimeLabel;
	private string CurrentBossSkill_Name = "CurrentBossSkill";
	/// <summary>
	/// The members ending in 0, 1 and 2 (CurrentSkill, CurrentSkillName and skillIcon_) form three
	/// parallel sets. Each index has its own field, and no array ties the sets together. Reading
	/// index 2 fills only index 2's cache.
	/// </summary>
	private UnityEngine.GameObject _CurrentBossSkill;
	private string CurrentSkill0_Name = "CurrentSkill0";
	private UnityEngine.GameObject _CurrentSkill0;
	private string CurrentSkill1_Name = "CurrentSkill1";
	private UnityEngine.GameObject _CurrentSkill1;
	private string CurrentSkill2_Name = "CurrentSkill2";
	private UnityEngine.GameObject _CurrentSkill2;
	private string CurrentSkillName0_Name = "CurrentSkillName0";
	private UILabel _CurrentSkillName0;
	private string CurrentSkillName1_Name = "CurrentSkillName1";
	private UILabel _CurrentSkillName1;
	private string CurrentSkillName2_Name = "CurrentSkillName2";
	private UILabel _CurrentSkillName2;
	private string descLabel_Name = "descLabel";
	private UILabel _descLabel;
	private string detailPanelGO_Name = "detailPanelGO";
	private UnityEngine.GameObject _detailPanelGO;
	private string detailTitleLabel_Name = "detailTitleLabel";
	private UILabel _detailTitleLabel;
	private string dragPanel_detailPanel_Name = "dragPanel_detailPanel";
	/// <summary>
	/// _dragPanel_detailPanel is the only UIDraggablePanel member, so its getter is the only place
	/// a UIDraggablePanel default is requested.
	/// </summary>
	private UIDraggablePanel _dragPanel_detailPanel;
	private string FreeCountsCreateRoom_Name = "FreeCountsCreateRoom";
	private UILabel _FreeCountsCreateRoom;
	private string goBtn_Name = "goBtn";
	private UnityEngine.GameObject _goBtn;
	private string itemBg_Name = "itemBg";
	private UnityEngine.GameObject _itemBg;
	private string itemBgTabCtrl_Name = "itemBgTabCtrl";
	/// <summary>
	/// _itemBgTabCtrl is typed UITabcrtlContents, while _mItemPageTabCtrl further down is
	/// UITabCrtl. These are different types, differing in more than letter case, so the two getters
	/// request different defaults.
	/// </summary>
	private UITabcrtlContents _itemBgTabCtrl;
	private string levelAwardPerLabel_Name = "levelAwardPerLabel";
	private UILabel _levelAwardPerLabel;
	private string limitLabel_Name = "limitLabel";
	private UILabel _limitLabel;
	private string mAddSprite_Name = "mAddSprite";
	private UnityEngine.GameObject _mAddSprite;
	private string mAnnounceGoldMoneyLabel_Name = "mAnnounceGoldMoneyLabel";
	private UILabel _mAnnounceGoldMoneyLabel;
	private string mAnnounceShopMoneyLabel_Name = "mAnnounceShopMoneyLabel";
	private UILabel _mAnnounceShopMoneyLabel;
	private string mDetailTVObject_Name = "mDetailTVObject";
	private UnityEngine.GameObject _mDetailTVObject;
	private string mGoldLabel_Name = "mGoldLabel";
	private UILabel _mGoldLabel;
	private string mInstructionGrid_Name = "mInstructionGrid";
	private UIGrid _mInstructionGrid;
	private string mInstructionInfoCopy_Name = "mInstructionInfoCopy";
	private UnityEngine.GameObject _mInstructionInfoCopy;
	private string mInstructionPanel_Name = "mInstructionPanel";
	private UnityEngine.GameObject _mInstructionPanel;
	private string mItemCopy_Name = "mItemCopy";
	private UnityEngine.GameObject _mItemCopy;
	private string mItemPage_Name = "mItemPage";
	private UnityEngine.GameObject _mItemPage;
	private string mItemPageGrid_Name = "mItemPageGrid";
	private UIGrid _mItemPageGrid;
	private string mItemPageTabCtrl_Name = "mItemPageTabCtrl";
	private UITabCrtl _mItemPageTabCtrl;
	private string mMainLeftUIAnim_Name = "mMainLeftUIAnim";
	/// <summary>
	/// The UIAnimation members are these left and right animations for the main and shop parts,
	/// _PreviewPanel, and the two starLightValue animations. Each getter requests its UIAnimation
	/// default independently of the others.
	/// </summary>
	private UIAnimation _mMainLeftUIAnim;
	private string mMainPanel_Name = "mMainPanel";
	private UnityEngine.GameObject _mMainPanel;
	private string mMainRightUIAnim_Name = "mMainRightUIAnim";
	private UIAnimation _mMainRightUIAnim;
	private string mPlayerAvatarBodyCtrl_Name = "mPlayerAvatarBodyCtrl";
	/// <summary>
	/// _mPlayerAvatarBodyCtrl and _mPlayerRotationSliderEvent are each the sole member of their
	/// type in this class.
	/// </summary>
	private PlayerAvatarBodyCtrl _mPlayerAvatarBodyCtrl;
	private string mPlayerRotationSliderEvent_Name = "mPlayerRotationSliderEvent";
	private PlayerRotationSliderEvent _mPlayerRotationSliderEvent;
	private string mResidueDegreeLabel_Name = "mResidueDegreeLabel";
	private UILabel _mResidueDegreeLabel;
	private string mShopBuyEvent_Name = "mShopBuyEvent";
	/// <summary>
	/// _mShopBuyEvent is the one MonoToScriptParam1Event member. _RewardItemEvent and _TVMonoEvt
	/// share the MonoToScriptNoParamEvent type instead.
	/// </summary>
	private MonoToScriptParam1Event _mShopBuyEvent;
	private string mShopItemBlackMask_Name = "mShopItemBlackMask";
	/// <summary>
	/// _mShopItemBlackMask and the three _skillIcon fields are UISlicedSprite. _SkillDetaiIcon is a
	/// UISprite, so the skill detail icon's default is requested as UISprite rather than
	/// UISlicedSprite.
	/// </summary>
	private UISlicedSprite _mShopItemBlackMask;
	private string mShopItemBuyBtn_Name = "mShopItemBuyBtn";
	private UnityEngine.GameObject _mShopItemBuyBtn;
	private string mShopItemPriceLabel_Name = "mShopItemPriceLabel";
	private UILabel _mShopItemPriceLabel;
	private string mShopLeftUIAnim_Name = "mShopLeftUIAnim";
	private UIAnimation _mShopLeftUIAnim;
	private string mShopPageIndexLabel_Name = "mShopPageIndexLabel";
	private UILabel _mShopPageIndexLabel;
	private string mShopPanel_Name = "mShopPanel";
	private UnityEngine.GameObject _mShopPanel;
	private string mShopPanelGrid_Name = "mShopPanelGrid";
	private UIGrid _mShopPanelGrid;
	private string mShopRightUIAnim_Name = "mShopRightUIAnim";
	private UIAnimation _mShopRightUIAnim;
	private string mShopUIParams_Name = "mShopUIParams";
	/// <summary>
	/// _mShopUIParams is the only UIParams member.
	/// </summary>
	private UIParams _mShopUIParams;
	private string mShopUpdateCostIcon_Name = "mShopUpdateCostIcon";
	private UnityEngine.GameObject _mShopUpdateCostIcon;
	private string mShopUpdateCostLabel_Name = "mShopUpdateCostLabel";
	private UILabel _mShopUpdateCostLabel;
	private string mShopUpdateTimeLabel_Name = "mShopUpdateTimeLabel";
	private UILabel _mShopUpdateTimeLabel;
	private string nameLabel_Name = "nameLabel";
	private UILabel _nameLabel;
	private string PanelBossTog_Name = "PanelBossTog";
	private UnityEngine.GameObject _PanelBossTog;
	private string playingTag_Name = "playingTag";
	private UnityEngine.GameObject _playingTag;
	private string PreviewDetialPanelItem_Name = "PreviewDetialPanelItem";
	private UIItemContent _PreviewDetialPanelItem;
	private string PreviewDetialPanelItemDes_Name = "PreviewDetialPanelItemDes";
	private UILabel _PreviewDetialPanelItemDes;
	private string PreviewItemGrid_Name = "PreviewItemGrid";
	private UIGrid _PreviewItemGrid;
	private string PreviewItemName_Name = "PreviewItemName";
	private UILabel _PreviewItemName;
	private string PreviewItemObj_Name = "PreviewItemObj";
	private UnityEngine.GameObject _PreviewItemObj;
	private string PreviewPanel_Name = "PreviewPanel";
	/// <summary>
	/// _PreviewPanel holds a UIAnimation, not a GameObject, even though many other panel members
	/// are GameObjects.
	/// </summary>
	private UIAnimation _PreviewPanel;
	private string PreviewPanelDetail_Name = "PreviewPanelDetail";
	private TweenScale _PreviewPanelDetail;
	private string quickPlayBtn_Name = "quickPlayBtn";
	private UnityEngine.GameObject _quickPlayBtn;
	private string RefreshFreeObj_Name = "RefreshFreeObj";
	/// <summary>
	/// _RefreshFreeObj and _RefreshManualObj are separate GameObject caches, so a fallback filling
	/// one leaves the other as it was.
	/// </summary>
	private UnityEngine.GameObject _RefreshFreeObj;
	private string RefreshManualObj_Name = "RefreshManualObj";
	private UnityEngine.GameObject _RefreshManualObj;
	private string refreshTimeLabel_Name = "refreshTimeLabel";
	private UILabel _refreshTimeLabel;
	private string RewardItemEvent_Name = "RewardItemEvent";
	private MonoToScriptNoParamEvent _RewardItemEvent;
	private string RewardItemObj_Name = "RewardItemObj";
	private UnityEngine.GameObject _RewardItemObj;
	private string ShopGuildMoneyLabel_Name = "ShopGuildMoneyLabel";
	private UILabel _ShopGuildMoneyLabel;
	private string shopItemContent_Name = "shopItemContent";
	private UIItemContent _shopItemContent;
	private string shopItemDetailInfo_ItemContent_Name = "shopItemDetailInfo_ItemContent";
	private UIItemContent _shopItemDetailInfo_ItemContent;
	private string SkillDetaiIcon_Name = "SkillDetaiIcon";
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
	private string starLightValue_Name = "starLightValue";
	/// <summary>
	/// _starLightValue is a UILabel. The two animation fields after it are UIAnimation, so the
	/// three starLight members come back as different component types.
	/// </summary>
	private UILabel _starLightValue;
	private string starLightValueEnoughAnim_Name = "starLightValueEnoughAnim";
	private UIAnimation _starLightValueEnoughAnim;
	private string starLightValueWarningAnim_Name = "starLightValueWarningAnim";
	private UIAnimation _starLightValueWarningAnim;
	private string symbolLabel_Name = "symbolLabel";
	private UILabel _symbolLabel;
	private string symbolState_Name = "symbolState";
	private UIStateContents _symbolState;
	private string TVBossTog_Name = "TVBossTog";
	private UnityEngine.GameObject _TVBossTog;
	private string TVIcon_Name = "TVIcon";
	private UIFilledTexture _TVIcon;
	private string TVItemCopy_Name = "TVItemCopy";
	private UnityEngine.GameObject _TVItemCopy;
	private string TVListGrid_Name = "TVListGrid";
	private UIGrid _TVListGrid;
	private string TVMonoEvt_Name = "TVMonoEvt";
	private MonoToScriptNoParamEvent _TVMonoEvt;

	/// <summary>
	/// Every property below follows this shape. It has a get accessor and no setter, so outside
	/// code can read an element but cannot assign one through the property.
	/// </summary>
	public UILabel announceAwardPerLabel
	{
		// MethodImplOptions.NoInlining stops the JIT from inlining this getter, so each read stays
		// a real call to it. The same attribute sits on every getter in the class.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The constant is on the left of ==. The test is true whenever the field is null,
			// which includes every read before the first fill.
			if (null == _announceAwardPerLabel)
			{
				// For example, if announceAwardPerLabel is read three times while its field starts
				// null, the first read calls GetDefaultObject<UILabel>() and stores the result.
				// Provided that call returned an object, the second and third reads skip this
				// branch and return the same stored label. That makes one call and three identical
				// returns.
				_announceAwardPerLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			// A null field is filled before this return, so a null check on the property cannot
			// tell a caller whether a real label was ever stored.
			return _announceAwardPerLabel;
		} 
	}
	/// <summary>
	/// Properties of the same type keep separate fields. announceAwardPerState and awardPerState
	/// therefore each call GetDefaultObject&lt;UIStateContents&gt;() on their own first read, and
	/// this class never compares the objects they receive.
	/// </summary>
	public UIStateContents announceAwardPerState
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _announceAwardPerState)
			{
				_announceAwardPerState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _announceAwardPerState;
		} 
	}
	public UIFilledTexture announceIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _announceIcon)
			{
				_announceIcon = DefaultUIData.GetDefaultObject<UIFilledTexture>();
			}
			return _announceIcon;
		} 
	}
	public UILabel announceNameLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _announceNameLabel)
			{
				_announceNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _announceNameLabel;
		} 
	}
	/// <summary>
	/// A read on a null field here yields a TweenScale default. Code that expects a panel
	/// GameObject from this member gets a tween component instead.
	/// </summary>
	public TweenScale AnnounceShopDetailPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _AnnounceShopDetailPanel)
			{
				_AnnounceShopDetailPanel = DefaultUIData.GetDefaultObject<TweenScale>();
			}
			return _AnnounceShopDetailPanel;
		} 
	}
	/// <summary>
	/// AnnounceShopDetailPanelAni has the same type as AnnounceShopDetailPanel but its own field.
	/// Swapping the two names in calling code still compiles and silently targets the other tween.
	/// </summary>
	public TweenScale AnnounceShopDetailPanelAni
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _AnnounceShopDetailPanelAni)
			{
				_AnnounceShopDetailPanelAni = DefaultUIData.GetDefaultObject<TweenScale>();
			}
			return _AnnounceShopDetailPanelAni;
		} 
	}
	public UILabel AnnounceShopItemDetailInfoContent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _AnnounceShopItemDetailInfoContent)
			{
				_AnnounceShopItemDetailInfoContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _AnnounceShopItemDetailInfoContent;
		} 
	}
	public UnityEngine.GameObject AnnounceShopItemDetailInfoTemplate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// For GameObject, Unity overloads == so that a destroyed object compares equal to
			// null. This check therefore also refills the field after the stored template has been
			// destroyed, instead of returning the dead reference.
			if (null == _AnnounceShopItemDetailInfoTemplate)
			{
				// GetDefaultObject() with no type argument supplies GameObject defaults. Every
				// GameObject member uses this overload, and every component member uses the
				// generic one with its own field type.
				_AnnounceShopItemDetailInfoTemplate = DefaultUIData.GetDefaultObject();
			}
			return _AnnounceShopItemDetailInfoTemplate;
		} 
	}
	public UILabel announceSymbolLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _announceSymbolLabel)
			{
				_announceSymbolLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _announceSymbolLabel;
		} 
	}
	public UIStateContents announceSymbolState
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _announceSymbolState)
			{
				_announceSymbolState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _announceSymbolState;
		} 
	}
	public UILabel AnnounceTips
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _AnnounceTips)
			{
				_AnnounceTips = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _AnnounceTips;
		} 
	}
	/// <summary>
	/// The stored grid is returned itself, not a fresh default, so changes made to it through one
	/// read are visible through every later read of this property.
	/// </summary>
	public UIGrid AnouncePreviewItemGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _AnouncePreviewItemGrid)
			{
				_AnouncePreviewItemGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _AnouncePreviewItemGrid;
		} 
	}
	public UIItemContent awardItemContent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _awardItemContent)
			{
				_awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _awardItemContent;
		} 
	}
	public UnityEngine.GameObject awardItemCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _awardItemCopy)
			{
				// Like the other GameObject copies, awardItemCopy comes back as whatever the field
				// holds. The getter does not instantiate or clone anything; it only falls back to
				// the default when the field is null.
				_awardItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _awardItemCopy;
		} 
	}
	public UILabel awardPerLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _awardPerLabel)
			{
				_awardPerLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _awardPerLabel;
		} 
	}
	public UIStateContents awardPerState
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _awardPerState)
			{
				_awardPerState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _awardPerState;
		} 
	}
	public UIGrid awardsGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _awardsGrid)
			{
				_awardsGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _awardsGrid;
		} 
	}
	public UnityEngine.GameObject bonusTag
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _bonusTag)
			{
				_bonusTag = DefaultUIData.GetDefaultObject();
			}
			return _bonusTag;
		} 
	}
	public UnityEngine.GameObject BossSkillDesc
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _BossSkillDesc)
			{
				_BossSkillDesc = DefaultUIData.GetDefaultObject();
			}
			return _BossSkillDesc;
		} 
	}
	public UnityEngine.GameObject BossSkillPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _BossSkillPanel)
			{
				_BossSkillPanel = DefaultUIData.GetDefaultObject();
			}
			return _BossSkillPanel;
		} 
	}
	public UnityEngine.GameObject CDTag
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CDTag)
			{
				_CDTag = DefaultUIData.GetDefaultObject();
			}
			return _CDTag;
		} 
	}
	public UILabel cdTimeLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _cdTimeLabel)
			{
				_cdTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _cdTimeLabel;
		} 
	}
	public UnityEngine.GameObject CurrentBossSkill
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CurrentBossSkill)
			{
				_CurrentBossSkill = DefaultUIData.GetDefaultObject();
			}
			return _CurrentBossSkill;
		} 
	}
	public UnityEngine.GameObject CurrentSkill0
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CurrentSkill0)
			{
				_CurrentSkill0 = DefaultUIData.GetDefaultObject();
			}
			return _CurrentSkill0;
		} 
	}
	public UnityEngine.GameObject CurrentSkill1
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CurrentSkill1)
			{
				_CurrentSkill1 = DefaultUIData.GetDefaultObject();
			}
			return _CurrentSkill1;
		} 
	}
	public UnityEngine.GameObject CurrentSkill2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CurrentSkill2)
			{
				_CurrentSkill2 = DefaultUIData.GetDefaultObject();
			}
			return _CurrentSkill2;
		} 
	}
	/// <summary>
	/// No indexer covers the three skill slots. Code that walks them has to name CurrentSkill0,
	/// CurrentSkill1 and CurrentSkill2, the matching CurrentSkillName labels and the matching
	/// skillIcon_ sprites one by one.
	/// </summary>
	public UILabel CurrentSkillName0
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CurrentSkillName0)
			{
				_CurrentSkillName0 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CurrentSkillName0;
		} 
	}
	public UILabel CurrentSkillName1
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CurrentSkillName1)
			{
				_CurrentSkillName1 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CurrentSkillName1;
		} 
	}
	public UILabel CurrentSkillName2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _CurrentSkillName2)
			{
				_CurrentSkillName2 = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _CurrentSkillName2;
		} 
	}
	public UILabel descLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _descLabel)
			{
				_descLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _descLabel;
		} 
	}
	public UnityEngine.GameObject detailPanelGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _detailPanelGO)
			{
				// detailPanelGO is a GameObject, while dragPanel_detailPanel below is a
				// UIDraggablePanel with its own cache. Reading one never fills or checks the
				// other.
				_detailPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _detailPanelGO;
		} 
	}
	public UILabel detailTitleLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _detailTitleLabel)
			{
				_detailTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _detailTitleLabel;
		} 
	}
	public UIDraggablePanel dragPanel_detailPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _dragPanel_detailPanel)
			{
				// This is the only getter that asks DefaultUIData for a UIDraggablePanel.
				_dragPanel_detailPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _dragPanel_detailPanel;
		} 
	}
	public UILabel FreeCountsCreateRoom
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _FreeCountsCreateRoom)
			{
				_FreeCountsCreateRoom = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FreeCountsCreateRoom;
		} 
	}
	public UnityEngine.GameObject goBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _goBtn)
			{
				_goBtn = DefaultUIData.GetDefaultObject();
			}
			return _goBtn;
		} 
	}
	public UnityEngine.GameObject itemBg
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _itemBg)
			{
				_itemBg = DefaultUIData.GetDefaultObject();
			}
			return _itemBg;
		} 
	}
	public UITabcrtlContents itemBgTabCtrl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _itemBgTabCtrl)
			{
				// The type argument here is UITabcrtlContents, matching the field. Copying this
				// line into the mItemPageTabCtrl getter would not fit that field's UITabCrtl type.
				_itemBgTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _itemBgTabCtrl;
		} 
	}
	public UILabel levelAwardPerLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _levelAwardPerLabel)
			{
				_levelAwardPerLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _levelAwardPerLabel;
		} 
	}
	public UILabel limitLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _limitLabel)
			{
				_limitLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _limitLabel;
		} 
	}
	public UnityEngine.GameObject mAddSprite
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mAddSprite)
			{
				_mAddSprite = DefaultUIData.GetDefaultObject();
			}
			return _mAddSprite;
		} 
	}
	public UILabel mAnnounceGoldMoneyLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mAnnounceGoldMoneyLabel)
			{
				_mAnnounceGoldMoneyLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mAnnounceGoldMoneyLabel;
		} 
	}
	public UILabel mAnnounceShopMoneyLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mAnnounceShopMoneyLabel)
			{
				_mAnnounceShopMoneyLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mAnnounceShopMoneyLabel;
		} 
	}
	public UnityEngine.GameObject mDetailTVObject
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mDetailTVObject)
			{
				_mDetailTVObject = DefaultUIData.GetDefaultObject();
			}
			return _mDetailTVObject;
		} 
	}
	public UILabel mGoldLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mGoldLabel)
			{
				_mGoldLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mGoldLabel;
		} 
	}
	public UIGrid mInstructionGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mInstructionGrid)
			{
				_mInstructionGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mInstructionGrid;
		} 
	}
	public UnityEngine.GameObject mInstructionInfoCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mInstructionInfoCopy)
			{
				_mInstructionInfoCopy = DefaultUIData.GetDefaultObject();
			}
			return _mInstructionInfoCopy;
		} 
	}
	public UnityEngine.GameObject mInstructionPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mInstructionPanel)
			{
				_mInstructionPanel = DefaultUIData.GetDefaultObject();
			}
			return _mInstructionPanel;
		} 
	}
	public UnityEngine.GameObject mItemCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mItemCopy)
			{
				_mItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _mItemCopy;
		} 
	}
	public UnityEngine.GameObject mItemPage
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mItemPage)
			{
				_mItemPage = DefaultUIData.GetDefaultObject();
			}
			return _mItemPage;
		} 
	}
	public UIGrid mItemPageGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mItemPageGrid)
			{
				_mItemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mItemPageGrid;
		} 
	}
	/// <summary>
	/// mItemPageTabCtrl returns UITabCrtl, not the UITabcrtlContents that itemBgTabCtrl returns.
	/// Logic moved between the two tab members has to account for the different type.
	/// </summary>
	public UITabCrtl mItemPageTabCtrl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mItemPageTabCtrl)
			{
				_mItemPageTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _mItemPageTabCtrl;
		} 
	}
	public UIAnimation mMainLeftUIAnim
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainLeftUIAnim)
			{
				_mMainLeftUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mMainLeftUIAnim;
		} 
	}
	public UnityEngine.GameObject mMainPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainPanel)
			{
				_mMainPanel = DefaultUIData.GetDefaultObject();
			}
			return _mMainPanel;
		} 
	}
	public UIAnimation mMainRightUIAnim
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mMainRightUIAnim)
			{
				_mMainRightUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mMainRightUIAnim;
		} 
	}
	/// <summary>
	/// A PlayerAvatarBodyCtrl default is requested exactly like a widget default. The getter does
	/// nothing specific to this type, so any setup the body control needs is not done here.
	/// </summary>
	public PlayerAvatarBodyCtrl mPlayerAvatarBodyCtrl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mPlayerAvatarBodyCtrl)
			{
				_mPlayerAvatarBodyCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _mPlayerAvatarBodyCtrl;
		} 
	}
	public PlayerRotationSliderEvent mPlayerRotationSliderEvent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mPlayerRotationSliderEvent)
			{
				_mPlayerRotationSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
			}
			return _mPlayerRotationSliderEvent;
		} 
	}
	public UILabel mResidueDegreeLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mResidueDegreeLabel)
			{
				_mResidueDegreeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mResidueDegreeLabel;
		} 
	}
	/// <summary>
	/// The getter returns the event component itself and subscribes nothing to it. Reading this
	/// property has no effect beyond filling the cache when it is null.
	/// </summary>
	public MonoToScriptParam1Event mShopBuyEvent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopBuyEvent)
			{
				_mShopBuyEvent = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _mShopBuyEvent;
		} 
	}
	public UISlicedSprite mShopItemBlackMask
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopItemBlackMask)
			{
				_mShopItemBlackMask = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _mShopItemBlackMask;
		} 
	}
	public UnityEngine.GameObject mShopItemBuyBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopItemBuyBtn)
			{
				_mShopItemBuyBtn = DefaultUIData.GetDefaultObject();
			}
			return _mShopItemBuyBtn;
		} 
	}
	public UILabel mShopItemPriceLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopItemPriceLabel)
			{
				_mShopItemPriceLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mShopItemPriceLabel;
		} 
	}
	public UIAnimation mShopLeftUIAnim
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopLeftUIAnim)
			{
				_mShopLeftUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mShopLeftUIAnim;
		} 
	}
	public UILabel mShopPageIndexLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopPageIndexLabel)
			{
				_mShopPageIndexLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mShopPageIndexLabel;
		} 
	}
	public UnityEngine.GameObject mShopPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopPanel)
			{
				_mShopPanel = DefaultUIData.GetDefaultObject();
			}
			return _mShopPanel;
		} 
	}
	public UIGrid mShopPanelGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopPanelGrid)
			{
				_mShopPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mShopPanelGrid;
		} 
	}
	public UIAnimation mShopRightUIAnim
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopRightUIAnim)
			{
				_mShopRightUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _mShopRightUIAnim;
		} 
	}
	/// <summary>
	/// The UIParams default is requested only through this getter. Like every member here, nothing
	/// about it is configured by this class.
	/// </summary>
	public UIParams mShopUIParams
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopUIParams)
			{
				_mShopUIParams = DefaultUIData.GetDefaultObject<UIParams>();
			}
			return _mShopUIParams;
		} 
	}
	public UnityEngine.GameObject mShopUpdateCostIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopUpdateCostIcon)
			{
				_mShopUpdateCostIcon = DefaultUIData.GetDefaultObject();
			}
			return _mShopUpdateCostIcon;
		} 
	}
	public UILabel mShopUpdateCostLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopUpdateCostLabel)
			{
				_mShopUpdateCostLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mShopUpdateCostLabel;
		} 
	}
	public UILabel mShopUpdateTimeLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _mShopUpdateTimeLabel)
			{
				_mShopUpdateTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mShopUpdateTimeLabel;
		} 
	}
	public UILabel nameLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _nameLabel)
			{
				_nameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nameLabel;
		} 
	}
	public UnityEngine.GameObject PanelBossTog
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PanelBossTog)
			{
				_PanelBossTog = DefaultUIData.GetDefaultObject();
			}
			return _PanelBossTog;
		} 
	}
	public UnityEngine.GameObject playingTag
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _playingTag)
			{
				_playingTag = DefaultUIData.GetDefaultObject();
			}
			return _playingTag;
		} 
	}
	/// <summary>
	/// PreviewDetialPanelItem and its name string share the same spelling, and
	/// PreviewDetialPanelItemDes below follows it. A rename has to change the property, the field
	/// and the string together to keep them matching.
	/// </summary>
	public UIItemContent PreviewDetialPanelItem
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PreviewDetialPanelItem)
			{
				_PreviewDetialPanelItem = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _PreviewDetialPanelItem;
		} 
	}
	public UILabel PreviewDetialPanelItemDes
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PreviewDetialPanelItemDes)
			{
				_PreviewDetialPanelItemDes = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _PreviewDetialPanelItemDes;
		} 
	}
	public UIGrid PreviewItemGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PreviewItemGrid)
			{
				_PreviewItemGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _PreviewItemGrid;
		} 
	}
	public UILabel PreviewItemName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PreviewItemName)
			{
				_PreviewItemName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _PreviewItemName;
		} 
	}
	public UnityEngine.GameObject PreviewItemObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PreviewItemObj)
			{
				_PreviewItemObj = DefaultUIData.GetDefaultObject();
			}
			return _PreviewItemObj;
		} 
	}
	/// <summary>
	/// PreviewPanel returns a UIAnimation. Code reading it gets the animation component, and a null
	/// field is filled with a UIAnimation default, not a GameObject.
	/// </summary>
	public UIAnimation PreviewPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PreviewPanel)
			{
				_PreviewPanel = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _PreviewPanel;
		} 
	}
	/// <summary>
	/// PreviewPanelDetail is one of the three TweenScale members. Its fallback is requested as
	/// TweenScale, the same as AnnounceShopDetailPanel and AnnounceShopDetailPanelAni, yet each
	/// keeps its own field.
	/// </summary>
	public TweenScale PreviewPanelDetail
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _PreviewPanelDetail)
			{
				_PreviewPanelDetail = DefaultUIData.GetDefaultObject<TweenScale>();
			}
			return _PreviewPanelDetail;
		} 
	}
	public UnityEngine.GameObject quickPlayBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _quickPlayBtn)
			{
				_quickPlayBtn = DefaultUIData.GetDefaultObject();
			}
			return _quickPlayBtn;
		} 
	}
	/// <summary>
	/// RefreshFreeObj and RefreshManualObj are checked separately. If one stored GameObject is
	/// destroyed, only that getter refills with the default, and the other keeps returning its own
	/// object.
	/// </summary>
	public UnityEngine.GameObject RefreshFreeObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RefreshFreeObj)
			{
				_RefreshFreeObj = DefaultUIData.GetDefaultObject();
			}
			return _RefreshFreeObj;
		} 
	}
	public UnityEngine.GameObject RefreshManualObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RefreshManualObj)
			{
				_RefreshManualObj = DefaultUIData.GetDefaultObject();
			}
			return _RefreshManualObj;
		} 
	}
	public UILabel refreshTimeLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _refreshTimeLabel)
			{
				_refreshTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _refreshTimeLabel;
		} 
	}
	/// <summary>
	/// RewardItemEvent and TVMonoEvt are both MonoToScriptNoParamEvent but have separate fields. A
	/// read of one never fills or returns the other.
	/// </summary>
	public MonoToScriptNoParamEvent RewardItemEvent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RewardItemEvent)
			{
				_RewardItemEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _RewardItemEvent;
		} 
	}
	public UnityEngine.GameObject RewardItemObj
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _RewardItemObj)
			{
				_RewardItemObj = DefaultUIData.GetDefaultObject();
			}
			return _RewardItemObj;
		} 
	}
	public UILabel ShopGuildMoneyLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ShopGuildMoneyLabel)
			{
				_ShopGuildMoneyLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _ShopGuildMoneyLabel;
		} 
	}
	public UIItemContent shopItemContent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _shopItemContent)
			{
				_shopItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _shopItemContent;
		} 
	}
	public UIItemContent shopItemDetailInfo_ItemContent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _shopItemDetailInfo_ItemContent)
			{
				_shopItemDetailInfo_ItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _shopItemDetailInfo_ItemContent;
		} 
	}
	/// <summary>
	/// The default requested here is a UISprite, while the three skillIcon_ members request
	/// UISlicedSprite. The detail icon and the slot icons therefore come back as different types.
	/// </summary>
	public UISprite SkillDetaiIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _SkillDetaiIcon)
			{
				_SkillDetaiIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _SkillDetaiIcon;
		} 
	}
	public UILabel SkillDetailContent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _SkillDetailContent)
			{
				_SkillDetailContent = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SkillDetailContent;
		} 
	}
	public UILabel SkillDetailName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _SkillDetailName)
			{
				_SkillDetailName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SkillDetailName;
		} 
	}
	/// <summary>
	/// skillIcon_0 through skillIcon_2 each run this same check on their own field, so index 0
	/// being filled says nothing about indexes 1 and 2.
	/// </summary>
	public UISlicedSprite skillIcon_0
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _skillIcon_0)
			{
				_skillIcon_0 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _skillIcon_0;
		} 
	}
	public UISlicedSprite skillIcon_1
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _skillIcon_1)
			{
				_skillIcon_1 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _skillIcon_1;
		} 
	}
	public UISlicedSprite skillIcon_2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _skillIcon_2)
			{
				_skillIcon_2 = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _skillIcon_2;
		} 
	}
	public UILabel starLightValue
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _starLightValue)
			{
				_starLightValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _starLightValue;
		} 
	}
	public UIAnimation starLightValueEnoughAnim
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _starLightValueEnoughAnim)
			{
				_starLightValueEnoughAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _starLightValueEnoughAnim;
		} 
	}
	/// <summary>
	/// starLightValueEnoughAnim and starLightValueWarningAnim are separate UIAnimation caches.
	/// Reading the warning animation first leaves the enough animation's field null until it is
	/// read itself.
	/// </summary>
	public UIAnimation starLightValueWarningAnim
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _starLightValueWarningAnim)
			{
				_starLightValueWarningAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return _starLightValueWarningAnim;
		} 
	}
	public UILabel symbolLabel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _symbolLabel)
			{
				_symbolLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _symbolLabel;
		} 
	}
	public UIStateContents symbolState
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _symbolState)
			{
				_symbolState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _symbolState;
		} 
	}
	public UnityEngine.GameObject TVBossTog
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TVBossTog)
			{
				_TVBossTog = DefaultUIData.GetDefaultObject();
			}
			return _TVBossTog;
		} 
	}
	/// <summary>
	/// TVIcon shares the UIFilledTexture type with announceIcon. Both getters call
	/// GetDefaultObject&lt;UIFilledTexture&gt;(), each storing its result in its own field.
	/// </summary>
	public UIFilledTexture TVIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TVIcon)
			{
				_TVIcon = DefaultUIData.GetDefaultObject<UIFilledTexture>();
			}
			return _TVIcon;
		} 
	}
	public UnityEngine.GameObject TVItemCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TVItemCopy)
			{
				_TVItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _TVItemCopy;
		} 
	}
	public UIGrid TVListGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TVListGrid)
			{
				_TVListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _TVListGrid;
		} 
	}
	/// <summary>
	/// TVMonoEvt has the same fallback as every member: reading it while its field is null stores a
	/// default. From this property alone a caller cannot tell a missing event object apart from an
	/// assigned one.
	/// </summary>
	public MonoToScriptNoParamEvent TVMonoEvt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null == _TVMonoEvt)
			{
				_TVMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _TVMonoEvt;
		} 
	}

}
