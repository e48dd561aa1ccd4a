/*
 * Lazily fills the component references held by this partial class. Each getter checks its backing
 * field, and if the field compares equal to null, it stores whatever
 * DefaultUIData.GetDefaultObject returns and then hands the field back. Properties typed
 * UnityEngine.GameObject use the non-generic call. Every other property passes its own type as the
 * generic argument, so the stored result needs no cast. No getter reads or writes another
 * property's field, so the properties can be read in any order and no setup call has to come
 * first.
 */
using UnityEngine;

public partial class GuildMainUIData
{
    /// <summary>
    /// The getter fills _mGuildTaskGotoBtn but never clears it. After the first read, the default
    /// sits in the field, and a later null check on that field no longer sees it as unset.
    /// </summary>
    public UnityEngine.GameObject mGuildTaskGotoBtn
    {
        get
        {
            // The field is typed UnityEngine.GameObject, so this comparison goes through Unity's
            // overloaded equality. A GameObject that has been destroyed counts as null here and is
            // replaced by the default instead of being returned.
            if (null == _mGuildTaskGotoBtn)
            {
                // The result is written back to the field, so later reads skip GetDefaultObject.
                // If the call returns null, the check above succeeds again and the call repeats on
                // the next read.
                _mGuildTaskGotoBtn = DefaultUIData.GetDefaultObject();
            }
            // The field is returned as it stands after the check, with no second test. A null
            // default therefore reaches the caller as null.
            return _mGuildTaskGotoBtn;
        }
    }
    /// <summary>
    /// The generic overload gets UIPlayerTitle, the property's own type, so the result is stored in
    /// _mGuildTaskOwnerTitle without a cast. The null test uses whatever equality UIPlayerTitle
    /// has.
    /// </summary>
    public UIPlayerTitle mGuildTaskOwnerTitle
    {
        get
        {
            if (null == _mGuildTaskOwnerTitle)
            {
                _mGuildTaskOwnerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _mGuildTaskOwnerTitle;
        }
    }
    /// <summary>
    /// This GameObject property and mTaskOwnerVipHeadIcon further down use different types, call
    /// forms and fields. Filling one leaves the other unset.
    /// </summary>
    public UnityEngine.GameObject mGuildTaskOwnerVipHead
    {
        get
        {
            if (null == _mGuildTaskOwnerVipHead)
            {
                _mGuildTaskOwnerVipHead = DefaultUIData.GetDefaultObject();
            }
            return _mGuildTaskOwnerVipHead;
        }
    }
    /// <summary>
    /// This has the same type as mGuildTaskOwnerTitle but its own field and its own
    /// GetDefaultObject call. Reading one of the two leaves the other's field untouched.
    /// </summary>
    public UIPlayerTitle mGuildTaskPlayerTitle
    {
        get
        {
            if (null == _mGuildTaskPlayerTitle)
            {
                _mGuildTaskPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _mGuildTaskPlayerTitle;
        }
    }
    /// <summary>
    /// This uses the non-generic call because the property is a GameObject. A destroyed
    /// _mHelpGroupObj is treated as null by Unity's equality and swapped for the default.
    /// </summary>
    public UnityEngine.GameObject mHelpGroupObj
    {
        get
        {
            if (null == _mHelpGroupObj)
            {
                _mHelpGroupObj = DefaultUIData.GetDefaultObject();
            }
            return _mHelpGroupObj;
        }
    }
    /// <summary>
    /// The three UITabcrtlContents properties are filled one at a time. Reading mHelpTab1 does
    /// nothing to _mHelpTab2 or _mHelpTab3, so each must be read on its own before its field holds
    /// anything.
    /// </summary>
    public UITabcrtlContents mHelpTab1
    {
        get
        {
            if (null == _mHelpTab1)
            {
                _mHelpTab1 = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _mHelpTab1;
        }
    }
    public UITabcrtlContents mHelpTab2
    {
        get
        {
            if (null == _mHelpTab2)
            {
                _mHelpTab2 = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _mHelpTab2;
        }
    }
    public UITabcrtlContents mHelpTab3
    {
        get
        {
            if (null == _mHelpTab3)
            {
                _mHelpTab3 = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _mHelpTab3;
        }
    }
    /// <summary>
    /// The type argument here is UITabCrtl, which differs in case from UITabcrtlContents above. C#
    /// names are case-sensitive, so these are two separate types, each with its own
    /// GetDefaultObject result.
    /// </summary>
    public UITabCrtl mHelpTablCtrl
    {
        get
        {
            if (null == _mHelpTablCtrl)
            {
                _mHelpTablCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _mHelpTablCtrl;
        }
    }
    /// <summary>
    /// If _mTaskDesc is null when first read, the default is stored. Text set through this property
    /// before any other value is assigned goes to that default object.
    /// </summary>
    public UILabel mTaskDesc
    {
        get
        {
            if (null == _mTaskDesc)
            {
                _mTaskDesc = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mTaskDesc;
        }
    }
    /// <summary>
    /// This is GameObject-typed, so both a never-assigned and a destroyed _mTaskFinishGroup fall
    /// through to the non-generic default.
    /// </summary>
    public UnityEngine.GameObject mTaskFinishGroup
    {
        get
        {
            if (null == _mTaskFinishGroup)
            {
                _mTaskFinishGroup = DefaultUIData.GetDefaultObject();
            }
            return _mTaskFinishGroup;
        }
    }
    public UnityEngine.GameObject mTaskFlowBtn
    {
        get
        {
            if (null == _mTaskFlowBtn)
            {
                _mTaskFlowBtn = DefaultUIData.GetDefaultObject();
            }
            return _mTaskFlowBtn;
        }
    }
    public UnityEngine.GameObject mTaskFlowOwnerBtn
    {
        get
        {
            if (null == _mTaskFlowOwnerBtn)
            {
                _mTaskFlowOwnerBtn = DefaultUIData.GetDefaultObject();
            }
            return _mTaskFlowOwnerBtn;
        }
    }
    public UnityEngine.GameObject mTaskInfoGroup
    {
        get
        {
            if (null == _mTaskInfoGroup)
            {
                _mTaskInfoGroup = DefaultUIData.GetDefaultObject();
            }
            return _mTaskInfoGroup;
        }
    }
    /// <summary>
    /// mTaskName and mTaskDesc are both UILabel properties but keep separate fields. Reading one
    /// never fills the other.
    /// </summary>
    public UILabel mTaskName
    {
        get
        {
            if (null == _mTaskName)
            {
                _mTaskName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mTaskName;
        }
    }
    /// <summary>
    /// The generic call receives UITexture, matching the property, so _mTaskOwnerHeadIcon holds the
    /// result directly.
    /// </summary>
    public UITexture mTaskOwnerHeadIcon
    {
        get
        {
            if (null == _mTaskOwnerHeadIcon)
            {
                _mTaskOwnerHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _mTaskOwnerHeadIcon;
        }
    }
    public UnityEngine.GameObject mTaskOwnerInfoPanel
    {
        get
        {
            if (null == _mTaskOwnerInfoPanel)
            {
                _mTaskOwnerInfoPanel = DefaultUIData.GetDefaultObject();
            }
            return _mTaskOwnerInfoPanel;
        }
    }
    /// <summary>
    /// VipHeadIcon is passed as the type argument. This field is independent of
    /// _mGuildTaskOwnerVipHead, which holds a GameObject.
    /// </summary>
    public VipHeadIcon mTaskOwnerVipHeadIcon
    {
        get
        {
            if (null == _mTaskOwnerVipHeadIcon)
            {
                _mTaskOwnerVipHeadIcon = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _mTaskOwnerVipHeadIcon;
        }
    }
    public UnityEngine.GameObject mTaskPanel
    {
        get
        {
            if (null == _mTaskPanel)
            {
                _mTaskPanel = DefaultUIData.GetDefaultObject();
            }
            return _mTaskPanel;
        }
    }
    /// <summary>
    /// mTaskProgressGrid and the two GameObjects that follow are filled independently. Reading the
    /// grid fills neither _mTaskProgressGridPos1 nor _mTaskProgressGridPos2.
    /// </summary>
    public UIGrid mTaskProgressGrid
    {
        get
        {
            if (null == _mTaskProgressGrid)
            {
                _mTaskProgressGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mTaskProgressGrid;
        }
    }
    public UnityEngine.GameObject mTaskProgressGridPos1
    {
        get
        {
            if (null == _mTaskProgressGridPos1)
            {
                _mTaskProgressGridPos1 = DefaultUIData.GetDefaultObject();
            }
            return _mTaskProgressGridPos1;
        }
    }
    public UnityEngine.GameObject mTaskProgressGridPos2
    {
        get
        {
            if (null == _mTaskProgressGridPos2)
            {
                _mTaskProgressGridPos2 = DefaultUIData.GetDefaultObject();
            }
            return _mTaskProgressGridPos2;
        }
    }
    /// <summary>
    /// This follows the same once-filled rule. After the first read, repeated reads return the same
    /// reference in _mTaskProgressItemTemplate for as long as it stays non-null.
    /// </summary>
    public UnityEngine.GameObject mTaskProgressItemTemplate
    {
        get
        {
            if (null == _mTaskProgressItemTemplate)
            {
                _mTaskProgressItemTemplate = DefaultUIData.GetDefaultObject();
            }
            return _mTaskProgressItemTemplate;
        }
    }
    public UnityEngine.GameObject mTaskRefreshInfo
    {
        get
        {
            if (null == _mTaskRefreshInfo)
            {
                _mTaskRefreshInfo = DefaultUIData.GetDefaultObject();
            }
            return _mTaskRefreshInfo;
        }
    }
    /// <summary>
    /// This UILabel and the GameObject mTaskRefreshInfo above have separate fields and separate
    /// call forms. The label is not derived from the GameObject.
    /// </summary>
    public UILabel mTaskRefreshInfoLabel
    {
        get
        {
            if (null == _mTaskRefreshInfoLabel)
            {
                _mTaskRefreshInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mTaskRefreshInfoLabel;
        }
    }
    public UILabel mTaskTimesLabel
    {
        get
        {
            if (null == _mTaskTimesLabel)
            {
                _mTaskTimesLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mTaskTimesLabel;
        }
    }
    /// <summary>
    /// MyAwardCopy uses the non-generic call. MyAwardGrid below uses the generic call with UIGrid,
    /// so the two fields are filled by different overloads.
    /// </summary>
    public UnityEngine.GameObject MyAwardCopy
    {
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
        get
        {
            if (null == _MyAwardGrid)
            {
                _MyAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _MyAwardGrid;
        }
    }
    public UnityEngine.GameObject MyGuildBtn
    {
        get
        {
            if (null == _MyGuildBtn)
            {
                _MyGuildBtn = DefaultUIData.GetDefaultObject();
            }
            return _MyGuildBtn;
        }
    }
    /// <summary>
    /// myGuildMoneyLabel and myGuildMoneyLabel_shop are two UILabel properties with two fields.
    /// Setting text through one leaves the other's field as it was.
    /// </summary>
    public UILabel myGuildMoneyLabel
    {
        get
        {
            if (null == _myGuildMoneyLabel)
            {
                _myGuildMoneyLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _myGuildMoneyLabel;
        }
    }
    public UILabel myGuildMoneyLabel_shop
    {
        get
        {
            if (null == _myGuildMoneyLabel_shop)
            {
                _myGuildMoneyLabel_shop = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _myGuildMoneyLabel_shop;
        }
    }
    public UILabel MyRankValueLabel
    {
        get
        {
            if (null == _MyRankValueLabel)
            {
                _MyRankValueLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MyRankValueLabel;
        }
    }
    /// <summary>
    /// OneBtnAccept and OneBtnDifuse are both GameObjects and are filled one at a time by separate
    /// non-generic calls.
    /// </summary>
    public UnityEngine.GameObject OneBtnAccept
    {
        get
        {
            if (null == _OneBtnAccept)
            {
                _OneBtnAccept = DefaultUIData.GetDefaultObject();
            }
            return _OneBtnAccept;
        }
    }
    public UnityEngine.GameObject OneBtnDifuse
    {
        get
        {
            if (null == _OneBtnDifuse)
            {
                _OneBtnDifuse = DefaultUIData.GetDefaultObject();
            }
            return _OneBtnDifuse;
        }
    }
    /// <summary>
    /// PageGrid takes the generic call with UIGrid. PageGridCopy below takes the non-generic call,
    /// so their fields hold different types.
    /// </summary>
    public UIGrid PageGrid
    {
        get
        {
            if (null == _PageGrid)
            {
                _PageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _PageGrid;
        }
    }
    public UnityEngine.GameObject PageGridCopy
    {
        get
        {
            if (null == _PageGridCopy)
            {
                _PageGridCopy = DefaultUIData.GetDefaultObject();
            }
            return _PageGridCopy;
        }
    }
    /// <summary>
    /// LoadingWaitEvent is the type argument. Reading this property only fills _pageLoadingWaitEvt
    /// and touches no other field.
    /// </summary>
    public LoadingWaitEvent pageLoadingWaitEvt
    {
        get
        {
            if (null == _pageLoadingWaitEvt)
            {
                _pageLoadingWaitEvt = DefaultUIData.GetDefaultObject<LoadingWaitEvent>();
            }
            return _pageLoadingWaitEvt;
        }
    }
    /// <summary>
    /// Panel and ShopPanel, further down, are both UIPanel but are backed by _Panel and _ShopPanel.
    /// Filling one leaves the other unset.
    /// </summary>
    public UIPanel Panel
    {
        get
        {
            if (null == _Panel)
            {
                _Panel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _Panel;
        }
    }
    /// <summary>
    /// playerAvtCtrl and shopPlayerAvtCtrl share the type PlayerAvatarBodyCtrl but not a field.
    /// Each triggers its own GetDefaultObject call on its first null read.
    /// </summary>
    public PlayerAvatarBodyCtrl playerAvtCtrl
    {
        get
        {
            if (null == _playerAvtCtrl)
            {
                _playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
            }
            return _playerAvtCtrl;
        }
    }
    public UnityEngine.GameObject playerInfoGO
    {
        get
        {
            if (null == _playerInfoGO)
            {
                _playerInfoGO = DefaultUIData.GetDefaultObject();
            }
            return _playerInfoGO;
        }
    }
    public UnityEngine.GameObject PreviewTips
    {
        get
        {
            if (null == _PreviewTips)
            {
                _PreviewTips = DefaultUIData.GetDefaultObject();
            }
            return _PreviewTips;
        }
    }
    public UnityEngine.GameObject RankItemCopy
    {
        get
        {
            if (null == _RankItemCopy)
            {
                _RankItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _RankItemCopy;
        }
    }
    /// <summary>
    /// RankPageRootCenter and RankPageRootGrid use different type arguments and fields. Reading
    /// either one does not fill the other.
    /// </summary>
    public UICenterOnChild RankPageRootCenter
    {
        get
        {
            if (null == _RankPageRootCenter)
            {
                _RankPageRootCenter = DefaultUIData.GetDefaultObject<UICenterOnChild>();
            }
            return _RankPageRootCenter;
        }
    }
    public UIGrid RankPageRootGrid
    {
        get
        {
            if (null == _RankPageRootGrid)
            {
                _RankPageRootGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _RankPageRootGrid;
        }
    }
    public UnityEngine.GameObject ReadyGrounpObj
    {
        get
        {
            if (null == _ReadyGrounpObj)
            {
                _ReadyGrounpObj = DefaultUIData.GetDefaultObject();
            }
            return _ReadyGrounpObj;
        }
    }
    public UnityEngine.GameObject ReadyTips
    {
        get
        {
            if (null == _ReadyTips)
            {
                _ReadyTips = DefaultUIData.GetDefaultObject();
            }
            return _ReadyTips;
        }
    }
    /// <summary>
    /// This is GameObject-typed, so it uses the non-generic call even though the neighboring
    /// rotaScript uses the generic one.
    /// </summary>
    public UnityEngine.GameObject releaseEvt
    {
        get
        {
            if (null == _releaseEvt)
            {
                _releaseEvt = DefaultUIData.GetDefaultObject();
            }
            return _releaseEvt;
        }
    }
    /// <summary>
    /// PlayerRotationSliderEvent is passed as the type argument, so _rotaScript receives the result
    /// without a cast.
    /// </summary>
    public PlayerRotationSliderEvent rotaScript
    {
        get
        {
            if (null == _rotaScript)
            {
                _rotaScript = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
            }
            return _rotaScript;
        }
    }
    public UILabel searchAreaLabel
    {
        get
        {
            if (null == _searchAreaLabel)
            {
                _searchAreaLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _searchAreaLabel;
        }
    }
    /// <summary>
    /// This is the second UITabCrtl property, after mHelpTablCtrl. The two have separate fields,
    /// and reading one leaves the other's field null until it is read.
    /// </summary>
    public UITabCrtl SelectionAreaTabCtrl
    {
        get
        {
            if (null == _SelectionAreaTabCtrl)
            {
                _SelectionAreaTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _SelectionAreaTabCtrl;
        }
    }
    public UILabel SelfFinishLabel
    {
        get
        {
            if (null == _SelfFinishLabel)
            {
                _SelfFinishLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SelfFinishLabel;
        }
    }
    /// <summary>
    /// UIDraggablePanel is the type argument. The getter follows the same check, fill and return
    /// steps as the others.
    /// </summary>
    public UIDraggablePanel ShopDragPanel
    {
        get
        {
            if (null == _ShopDragPanel)
            {
                _ShopDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _ShopDragPanel;
        }
    }
    public UnityEngine.GameObject shopItemBuyBtn
    {
        get
        {
            if (null == _shopItemBuyBtn)
            {
                _shopItemBuyBtn = DefaultUIData.GetDefaultObject();
            }
            return _shopItemBuyBtn;
        }
    }
    /// <summary>
    /// shopItemBuyBtnAnim and shopItemBuyBtn above have different types and fields. Reading the
    /// button does not fill the animation field.
    /// </summary>
    public UIAnimation shopItemBuyBtnAnim
    {
        get
        {
            if (null == _shopItemBuyBtnAnim)
            {
                _shopItemBuyBtnAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _shopItemBuyBtnAnim;
        }
    }
    /// <summary>
    /// shopItemContent and shopItemInfoTips_ItemContent are both UIItemContent but are filled by
    /// separate calls into separate fields.
    /// </summary>
    public UIItemContent shopItemContent
    {
        get
        {
            if (null == _shopItemContent)
            {
                _shopItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _shopItemContent;
        }
    }
    public UnityEngine.GameObject shopItemInfoTips
    {
        get
        {
            if (null == _shopItemInfoTips)
            {
                _shopItemInfoTips = DefaultUIData.GetDefaultObject();
            }
            return _shopItemInfoTips;
        }
    }
    public UIItemContent shopItemInfoTips_ItemContent
    {
        get
        {
            if (null == _shopItemInfoTips_ItemContent)
            {
                _shopItemInfoTips_ItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _shopItemInfoTips_ItemContent;
        }
    }
    /// <summary>
    /// shopItemListGrid and shopPageListGrid, further down, are separate UIGrid fields. Neither
    /// getter reads the other.
    /// </summary>
    public UIGrid shopItemListGrid
    {
        get
        {
            if (null == _shopItemListGrid)
            {
                _shopItemListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _shopItemListGrid;
        }
    }
    public UnityEngine.GameObject shopItemLock
    {
        get
        {
            if (null == _shopItemLock)
            {
                _shopItemLock = DefaultUIData.GetDefaultObject();
            }
            return _shopItemLock;
        }
    }
    public UILabel shopItemLockInfoLabel
    {
        get
        {
            if (null == _shopItemLockInfoLabel)
            {
                _shopItemLockInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _shopItemLockInfoLabel;
        }
    }
    /// <summary>
    /// UIMoneySpin is passed as the generic argument here, while shopItemPriceLabel below stores a
    /// UILabel. The two price fields are independent.
    /// </summary>
    public UIMoneySpin shopItemPriceAnim
    {
        get
        {
            if (null == _shopItemPriceAnim)
            {
                _shopItemPriceAnim = DefaultUIData.GetDefaultObject<UIMoneySpin>();
            }
            return _shopItemPriceAnim;
        }
    }
    public UnityEngine.GameObject shopItemPriceGroup
    {
        get
        {
            if (null == _shopItemPriceGroup)
            {
                _shopItemPriceGroup = DefaultUIData.GetDefaultObject();
            }
            return _shopItemPriceGroup;
        }
    }
    public UILabel shopItemPriceLabel
    {
        get
        {
            if (null == _shopItemPriceLabel)
            {
                _shopItemPriceLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _shopItemPriceLabel;
        }
    }
    public UnityEngine.GameObject shopItemPriceUpArrow
    {
        get
        {
            if (null == _shopItemPriceUpArrow)
            {
                _shopItemPriceUpArrow = DefaultUIData.GetDefaultObject();
            }
            return _shopItemPriceUpArrow;
        }
    }
    /// <summary>
    /// UIStateContents is passed as the generic argument. A null _ShopItemSelectState is replaced
    /// by that default on first read.
    /// </summary>
    public UIStateContents ShopItemSelectState
    {
        get
        {
            if (null == _ShopItemSelectState)
            {
                _ShopItemSelectState = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _ShopItemSelectState;
        }
    }
    public UnityEngine.GameObject shopPageGO
    {
        get
        {
            if (null == _shopPageGO)
            {
                _shopPageGO = DefaultUIData.GetDefaultObject();
            }
            return _shopPageGO;
        }
    }
    public UIGrid shopPageListGrid
    {
        get
        {
            if (null == _shopPageListGrid)
            {
                _shopPageListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _shopPageListGrid;
        }
    }
    public UILabel shopPageNumLabel
    {
        get
        {
            if (null == _shopPageNumLabel)
            {
                _shopPageNumLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _shopPageNumLabel;
        }
    }
    /// <summary>
    /// ShopPanel stores a UIPanel through the generic call. shopPanelGO and shopPanelMain, just
    /// below, store GameObjects through the non-generic call.
    /// </summary>
    public UIPanel ShopPanel
    {
        get
        {
            if (null == _ShopPanel)
            {
                _ShopPanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _ShopPanel;
        }
    }
    public UnityEngine.GameObject shopPanelGO
    {
        get
        {
            if (null == _shopPanelGO)
            {
                _shopPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _shopPanelGO;
        }
    }
    public UnityEngine.GameObject shopPanelMain
    {
        get
        {
            if (null == _shopPanelMain)
            {
                _shopPanelMain = DefaultUIData.GetDefaultObject();
            }
            return _shopPanelMain;
        }
    }
    /// <summary>
    /// This GameObject field is separate from _shopPlayerAvtCtrl. Filling the GameObject does not
    /// fill the PlayerAvatarBodyCtrl property.
    /// </summary>
    public UnityEngine.GameObject shopPlayeAvtGO
    {
        get
        {
            if (null == _shopPlayeAvtGO)
            {
                _shopPlayeAvtGO = DefaultUIData.GetDefaultObject();
            }
            return _shopPlayeAvtGO;
        }
    }
    public PlayerAvatarBodyCtrl shopPlayerAvtCtrl
    {
        get
        {
            if (null == _shopPlayerAvtCtrl)
            {
                _shopPlayerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
            }
            return _shopPlayerAvtCtrl;
        }
    }
    /// <summary>
    /// This last getter uses the non-generic call because shopRedTips is a GameObject. As with the
    /// others, a destroyed reference is replaced with the default.
    /// </summary>
    public UnityEngine.GameObject shopRedTips
    {
        get
        {
            if (null == _shopRedTips)
            {
                _shopRedTips = DefaultUIData.GetDefaultObject();
            }
            return _shopRedTips;
        }
    }
}
