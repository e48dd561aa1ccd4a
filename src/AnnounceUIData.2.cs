using UnityEngine;
public partial class AnnounceUIData
{
    /// <summary>
    /// Partial class that hands out each screen element through a getter. When the backing field is
    /// empty, the getter fills it with a default object of the same type, so callers can use the
    /// result without checking for null first.
    /// </summary>
    public UIAnimation mMainRightUIAnim
    {
        get
        {
            // The field is a UnityEngine.Object, so this == uses Unity's overloaded equality. An
            // element that was assigned but later destroyed also counts as null here, so it gets
            // replaced by the default instead of being handed out half-dead.
            if (null == _mMainRightUIAnim)
            {
                // The default is written back into the field. Later reads return that same default
                // object instead of fetching a new one each time. From then on this getter keeps
                // returning the default until the field is assigned again.
                _mMainRightUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _mMainRightUIAnim;
        }
    }
    public PlayerAvatarBodyCtrl mPlayerAvatarBodyCtrl
    {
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
        get
        {
            if (null == _mResidueDegreeLabel)
            {
                _mResidueDegreeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mResidueDegreeLabel;
        }
    }
    public MonoToScriptParam1Event mShopBuyEvent
    {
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
        get
        {
            if (null == _mShopItemBlackMask)
            {
                _mShopItemBlackMask = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _mShopItemBlackMask;
        }
    }
    /// <summary>
    /// Plain GameObject elements use the non-generic GetDefaultObject, because there is no
    /// component type to ask for.
    /// </summary>
    public UnityEngine.GameObject mShopItemBuyBtn
    {
        get
        {
            if (null == _mShopItemBuyBtn)
            {
                // This is the same cached-fallback rule as the component getters. Anything done to
                // this default, such as SetActive or reparenting, sticks to the shared default
                // object, not to a real button.
                _mShopItemBuyBtn = DefaultUIData.GetDefaultObject();
            }
            return _mShopItemBuyBtn;
        }
    }
    public UILabel mShopItemPriceLabel
    {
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
        get
        {
            if (null == _mShopPageIndexLabel)
            {
                _mShopPageIndexLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mShopPageIndexLabel;
        }
    }
    /// <summary>
    /// The panel fallback is a GameObject, so toggling or moving mShopPanel after a failed bind
    /// acts on the default object.
    /// </summary>
    public UnityEngine.GameObject mShopPanel
    {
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
    /// UIParams goes through the same fallback path as the visual widgets. Values read from a
    /// default instance are whatever that default holds, not values set up for this screen.
    /// </summary>
    public UIParams mShopUIParams
    {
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
        get
        {
            if (null == _nameLabel)
            {
                _nameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nameLabel;
        }
    }
    /// <summary>
    /// Like every other getter here, this never hands back a null reference, so callers cannot use
    /// a null check to tell whether the real toggle was bound.
    /// </summary>
    public UnityEngine.GameObject PanelBossTog
    {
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
        get
        {
            if (null == _playingTag)
            {
                _playingTag = DefaultUIData.GetDefaultObject();
            }
            return _playingTag;
        }
    }
    public UIItemContent PreviewDetialPanelItem
    {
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
        get
        {
            if (null == _PreviewItemObj)
            {
                _PreviewItemObj = DefaultUIData.GetDefaultObject();
            }
            return _PreviewItemObj;
        }
    }
    public UIAnimation PreviewPanel
    {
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
    /// Tweens started on the default TweenScale run on that default object, so a missing detail
    /// panel animates nothing visible on this screen.
    /// </summary>
    public TweenScale PreviewPanelDetail
    {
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
        get
        {
            if (null == _quickPlayBtn)
            {
                _quickPlayBtn = DefaultUIData.GetDefaultObject();
            }
            return _quickPlayBtn;
        }
    }
    public UnityEngine.GameObject RefreshFreeObj
    {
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
    /// The event getters also fall back to a default event component. Handlers hooked onto it are
    /// attached to that default, and they stay on it even if the real event is assigned later.
    /// </summary>
    public MonoToScriptNoParamEvent RewardItemEvent
    {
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
        get
        {
            if (null == _shopItemDetailInfo_ItemContent)
            {
                _shopItemDetailInfo_ItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _shopItemDetailInfo_ItemContent;
        }
    }
    public UISprite SkillDetaiIcon
    {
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
    /// The three skill icons are kept apart and do not share one fallback field. Each missing icon
    /// caches its own default in its own field.
    /// </summary>
    public UISlicedSprite skillIcon_0
    {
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
        get
        {
            if (null == _starLightValueEnoughAnim)
            {
                _starLightValueEnoughAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _starLightValueEnoughAnim;
        }
    }
    public UIAnimation starLightValueWarningAnim
    {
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
        get
        {
            if (null == _TVBossTog)
            {
                _TVBossTog = DefaultUIData.GetDefaultObject();
            }
            return _TVBossTog;
        }
    }
    public UIFilledTexture TVIcon
    {
        get
        {
            if (null == _TVIcon)
            {
                _TVIcon = DefaultUIData.GetDefaultObject<UIFilledTexture>();
            }
            return _TVIcon;
        }
    }
    /// <summary>
    /// The TV item copy and its grid resolve independently. If only one of them is bound, items may
    /// be cloned from a real template into a default grid, or the other way round.
    /// </summary>
    public UnityEngine.GameObject TVItemCopy
    {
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
    /// If the real event was never bound, handlers attached to the fallback TVMonoEvt end up on the
    /// default component, not on the real TV list.
    /// </summary>
    public MonoToScriptNoParamEvent TVMonoEvt
    {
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
