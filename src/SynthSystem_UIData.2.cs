using UnityEngine;
using System.Runtime.CompilerServices;
using DownloadEngine;
using PegasusUtils;

public partial class SynthSystem_UIData
{
    #region Variables
    /// <summary>
    /// The getters below all follow one rule: a missing element is replaced by a default object,
    /// and that default is stored back into the backing field. Later reads return the stored
    /// default and do not ask DefaultUIData again. Screen logic can call members on any of these
    /// properties without its own null check.
    /// </summary>
    public UnityEngine.GameObject itemSelectedBg
    {
        // NoInlining stops the JIT from inlining this getter, so every access stays a real method
        // call. The same attribute is on every getter in this class, and a new getter should keep
        // it to match.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject, the == operator is UnityEngine.Object's overloaded one. A
            // reference whose object has been destroyed compares equal to null here, so a
            // destroyed element is also swapped for the default, not returned.
            if (null == _itemSelectedBg)
            {
                // The default is written into the field, not just returned. After this line the
                // field stays non-null, so any later check of the field itself no longer shows
                // that the element was absent.
                _itemSelectedBg = DefaultUIData.GetDefaultObject();
            }
            return _itemSelectedBg;
        }
    }
    public UnityEngine.GameObject itemSynthBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemSynthBtn)
            {
                _itemSynthBtn = DefaultUIData.GetDefaultObject();
            }
            return _itemSynthBtn;
        }
    }
    /// <summary>
    /// Typed elements come from the generic GetDefaultObject&lt;T&gt;, so the default has the
    /// property's own type. A member such as a UIAnimation call resolves on the default the same
    /// way it would on the real element.
    /// </summary>
    public UIAnimation itemSynthBtnAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemSynthBtnAnim)
            {
                _itemSynthBtnAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _itemSynthBtnAnim;
        }
    }
    public UnityEngine.GameObject itemSynthInfoTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemSynthInfoTag)
            {
                _itemSynthInfoTag = DefaultUIData.GetDefaultObject();
            }
            return _itemSynthInfoTag;
        }
    }
    /// <summary>
    /// The same lookup and caching rule applies to this label. Text written to the default does not
    /// reach any real on-screen label.
    /// </summary>
    public UILabel itemTipsDesc
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemTipsDesc)
            {
                _itemTipsDesc = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _itemTipsDesc;
        }
    }
    public UIValidDate itemValidDate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemValidDate)
            {
                _itemValidDate = DefaultUIData.GetDefaultObject<UIValidDate>();
            }
            return _itemValidDate;
        }
    }
    /// <summary>
    /// The synthActiveGroup and synthNormalGroup members come in pairs. Each pair has its own
    /// backing field, so filling one side does not fill the other.
    /// </summary>
    public UILabel limitCondInfo_synthActiveGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _limitCondInfo_synthActiveGroup)
            {
                _limitCondInfo_synthActiveGroup = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _limitCondInfo_synthActiveGroup;
        }
    }
    public UILabel limitCondInfo_synthNormalGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _limitCondInfo_synthNormalGroup)
            {
                _limitCondInfo_synthNormalGroup = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _limitCondInfo_synthNormalGroup;
        }
    }
    /// <summary>
    /// This grid falls back to its own UIGrid default. It does not share an instance with the other
    /// grids unless GetDefaultObject&lt;UIGrid&gt; itself returns a shared one.
    /// </summary>
    public UIGrid listGrid_synthActiveGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _listGrid_synthActiveGroup)
            {
                _listGrid_synthActiveGroup = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _listGrid_synthActiveGroup;
        }
    }
    public UIGrid listGrid_synthNormalGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _listGrid_synthNormalGroup)
            {
                _listGrid_synthNormalGroup = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _listGrid_synthNormalGroup;
        }
    }
    /// <summary>
    /// Several UIItemContent properties exist (m_avItemContent, m_describeItemContent,
    /// synthGroupItemContent, synthMaterialItemContent, synthTargetItemContent, targetItemContent).
    /// Each one caches separately, so a fallback in one leaves the others as they were.
    /// </summary>
    public UIItemContent m_avItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_avItemContent)
            {
                _m_avItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _m_avItemContent;
        }
    }
    public UIItemContent m_describeItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_describeItemContent)
            {
                _m_describeItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _m_describeItemContent;
        }
    }
    /// <summary>
    /// mainMoneyCost_Label and moneyCost_Label are separate labels with separate fields. Setting
    /// one does not change the other.
    /// </summary>
    public UILabel mainMoneyCost_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _mainMoneyCost_Label)
            {
                _mainMoneyCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mainMoneyCost_Label;
        }
    }
    public UnityEngine.GameObject mainReturnBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _mainReturnBtn)
            {
                _mainReturnBtn = DefaultUIData.GetDefaultObject();
            }
            return _mainReturnBtn;
        }
    }
    public UILabel moneyCost_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _moneyCost_Label)
            {
                _moneyCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _moneyCost_Label;
        }
    }
    public UILabel nameLabel_synthActiveGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nameLabel_synthActiveGroup)
            {
                _nameLabel_synthActiveGroup = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nameLabel_synthActiveGroup;
        }
    }
    public UILabel nameLabel_synthNormalGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nameLabel_synthNormalGroup)
            {
                _nameLabel_synthNormalGroup = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nameLabel_synthNormalGroup;
        }
    }
    public UnityEngine.GameObject newTag_synthActiveGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _newTag_synthActiveGroup)
            {
                _newTag_synthActiveGroup = DefaultUIData.GetDefaultObject();
            }
            return _newTag_synthActiveGroup;
        }
    }
    public UnityEngine.GameObject newTag_synthNormalGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _newTag_synthNormalGroup)
            {
                _newTag_synthNormalGroup = DefaultUIData.GetDefaultObject();
            }
            return _newTag_synthNormalGroup;
        }
    }
    /// <summary>
    /// The nowEvo and nextEvo members mirror each other, covering icon, level and name. Each member
    /// falls back on its own.
    /// </summary>
    public UITexture nextEvoIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nextEvoIcon)
            {
                _nextEvoIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _nextEvoIcon;
        }
    }
    public UILabel nextEvoLv
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nextEvoLv)
            {
                _nextEvoLv = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nextEvoLv;
        }
    }
    public UILabel nextEvoName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nextEvoName)
            {
                _nextEvoName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nextEvoName;
        }
    }
    /// <summary>
    /// The ColorDiy and Evo members use separate fields for their empty-list tips and return
    /// buttons. A fallback on one screen does not affect the other.
    /// </summary>
    public UnityEngine.GameObject noItemTips_ColorDiy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _noItemTips_ColorDiy)
            {
                _noItemTips_ColorDiy = DefaultUIData.GetDefaultObject();
            }
            return _noItemTips_ColorDiy;
        }
    }
    public UnityEngine.GameObject noItemTips_Evo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _noItemTips_Evo)
            {
                _noItemTips_Evo = DefaultUIData.GetDefaultObject();
            }
            return _noItemTips_Evo;
        }
    }
    public UITexture nowEvoIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nowEvoIcon)
            {
                _nowEvoIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _nowEvoIcon;
        }
    }
    public UILabel nowEvoLv
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nowEvoLv)
            {
                _nowEvoLv = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nowEvoLv;
        }
    }
    public UILabel nowEvoName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nowEvoName)
            {
                _nowEvoName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nowEvoName;
        }
    }
    public UnityEngine.GameObject nowEvoTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nowEvoTag)
            {
                _nowEvoTag = DefaultUIData.GetDefaultObject();
            }
            return _nowEvoTag;
        }
    }
    public UnityEngine.GameObject otherTopRedGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _otherTopRedGo)
            {
                _otherTopRedGo = DefaultUIData.GetDefaultObject();
            }
            return _otherTopRedGo;
        }
    }
    public UILabel patternCost_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _patternCost_Label)
            {
                _patternCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _patternCost_Label;
        }
    }
    public UITexture patternIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _patternIcon)
            {
                _patternIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _patternIcon;
        }
    }
    public UITexture patternIcon_detail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _patternIcon_detail)
            {
                _patternIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _patternIcon_detail;
        }
    }
    /// <summary>
    /// The slider falls back to a UISlider default. A value set on it is kept only on that default
    /// object.
    /// </summary>
    public UISlider percent_Slider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _percent_Slider)
            {
                _percent_Slider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _percent_Slider;
        }
    }
    /// <summary>
    /// The avatar body controller uses the same fallback rule as the UI widgets, through
    /// GetDefaultObject&lt;PlayerAvatarBodyCtrl&gt;.
    /// </summary>
    public PlayerAvatarBodyCtrl playerAvtCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerAvtCtrl)
            {
                _playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
            }
            return _playerAvtCtrl;
        }
    }
    public UILabel redBallCost_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _redBallCost_Label)
            {
                _redBallCost_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _redBallCost_Label;
        }
    }
    public UITexture redBallIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _redBallIcon)
            {
                _redBallIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _redBallIcon;
        }
    }
    public UITexture redBallIcon_detail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _redBallIcon_detail)
            {
                _redBallIcon_detail = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _redBallIcon_detail;
        }
    }
    public UILabel redBallNum_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _redBallNum_Label)
            {
                _redBallNum_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _redBallNum_Label;
        }
    }
    public UnityEngine.GameObject resetBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _resetBtn)
            {
                _resetBtn = DefaultUIData.GetDefaultObject();
            }
            return _resetBtn;
        }
    }
    public UnityEngine.GameObject returnBtn_ColorDiy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _returnBtn_ColorDiy)
            {
                _returnBtn_ColorDiy = DefaultUIData.GetDefaultObject();
            }
            return _returnBtn_ColorDiy;
        }
    }
    public UnityEngine.GameObject returnBtn_Evo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _returnBtn_Evo)
            {
                _returnBtn_Evo = DefaultUIData.GetDefaultObject();
            }
            return _returnBtn_Evo;
        }
    }
    /// <summary>
    /// returnBtn_Synth, returnBtn_Evo, returnBtn_ColorDiy and mainReturnBtn each have their own
    /// backing field.
    /// </summary>
    public UnityEngine.GameObject returnBtn_Synth
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _returnBtn_Synth)
            {
                _returnBtn_Synth = DefaultUIData.GetDefaultObject();
            }
            return _returnBtn_Synth;
        }
    }
    public UIGrid synthActiveGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthActiveGrid)
            {
                _synthActiveGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _synthActiveGrid;
        }
    }
    /// <summary>
    /// Properties ending in Copy return the object read from their own field. Where that field is
    /// empty, the shared default comes back in its place.
    /// </summary>
    public UnityEngine.GameObject synthActiveGroupCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthActiveGroupCopy)
            {
                _synthActiveGroupCopy = DefaultUIData.GetDefaultObject();
            }
            return _synthActiveGroupCopy;
        }
    }
    /// <summary>
    /// synthChannelTab1 and synthChannelTabCtrl are looked up on their own. A tab object can be
    /// real while its controller is a default, or the other way round.
    /// </summary>
    public UnityEngine.GameObject synthChannelTab1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthChannelTab1)
            {
                _synthChannelTab1 = DefaultUIData.GetDefaultObject();
            }
            return _synthChannelTab1;
        }
    }
    /// <summary>
    /// synthChannelTabCtrl, synthMaterialListTabCtrl and synthSubTabTabCtrl all use the UITabCrtl
    /// type as spelled here. Their defaults are requested with that same type.
    /// </summary>
    public UITabCrtl synthChannelTabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthChannelTabCtrl)
            {
                _synthChannelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _synthChannelTabCtrl;
        }
    }
    /// <summary>
    /// The day-limit group and its label are separate properties. Hiding the group through this
    /// getter does not check whether the label is real.
    /// </summary>
    public UnityEngine.GameObject synthDayLimitCountGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthDayLimitCountGroup)
            {
                _synthDayLimitCountGroup = DefaultUIData.GetDefaultObject();
            }
            return _synthDayLimitCountGroup;
        }
    }
    public UILabel synthDayLimitCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthDayLimitCountLabel)
            {
                _synthDayLimitCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _synthDayLimitCountLabel;
        }
    }
    public UnityEngine.GameObject synthDetailPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthDetailPanelGO)
            {
                _synthDetailPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _synthDetailPanelGO;
        }
    }
    public UILabel synthEmptyTipsLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthEmptyTipsLabel)
            {
                _synthEmptyTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _synthEmptyTipsLabel;
        }
    }
    public UIItemContent synthGroupItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthGroupItemContent)
            {
                _synthGroupItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _synthGroupItemContent;
        }
    }
    public UnityEngine.GameObject synthGroupItemCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthGroupItemCopy)
            {
                _synthGroupItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _synthGroupItemCopy;
        }
    }
    /// <summary>
    /// The two MonoToScriptNoParamEvent properties, synthItemParamEvt and synthTargetItemParamEvt,
    /// cache separately. A default returned for one does not fill the other.
    /// </summary>
    public MonoToScriptNoParamEvent synthItemParamEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthItemParamEvt)
            {
                _synthItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _synthItemParamEvt;
        }
    }
    /// <summary>
    /// The drag panel has the same fallback. Calls on the default UIDraggablePanel do not move the
    /// real list.
    /// </summary>
    public UIDraggablePanel synthListDragPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthListDragPanel)
            {
                _synthListDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _synthListDragPanel;
        }
    }
    public UnityEngine.GameObject synthMainGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthMainGO)
            {
                _synthMainGO = DefaultUIData.GetDefaultObject();
            }
            return _synthMainGO;
        }
    }
    public UIItemContent synthMaterialItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthMaterialItemContent)
            {
                _synthMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _synthMaterialItemContent;
        }
    }
    public UnityEngine.GameObject synthMaterialItemCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthMaterialItemCopy)
            {
                _synthMaterialItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _synthMaterialItemCopy;
        }
    }
    public UIGrid synthMaterialListGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthMaterialListGrid)
            {
                _synthMaterialListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _synthMaterialListGrid;
        }
    }
    public UITabCrtl synthMaterialListTabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthMaterialListTabCtrl)
            {
                _synthMaterialListTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _synthMaterialListTabCtrl;
        }
    }
    public UIGrid synthNormalGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthNormalGrid)
            {
                _synthNormalGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _synthNormalGrid;
        }
    }
    public UnityEngine.GameObject synthNormalGroupCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthNormalGroupCopy)
            {
                _synthNormalGroupCopy = DefaultUIData.GetDefaultObject();
            }
            return _synthNormalGroupCopy;
        }
    }
    public UnityEngine.GameObject synthPanel_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthPanel_GO)
            {
                _synthPanel_GO = DefaultUIData.GetDefaultObject();
            }
            return _synthPanel_GO;
        }
    }
    public UnityEngine.GameObject synthSubTab1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthSubTab1)
            {
                _synthSubTab1 = DefaultUIData.GetDefaultObject();
            }
            return _synthSubTab1;
        }
    }
    public UITabCrtl synthSubTabTabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthSubTabTabCtrl)
            {
                _synthSubTabTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _synthSubTabTabCtrl;
        }
    }
    public UIItemContent synthTargetItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthTargetItemContent)
            {
                _synthTargetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _synthTargetItemContent;
        }
    }
    public MonoToScriptNoParamEvent synthTargetItemParamEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthTargetItemParamEvt)
            {
                _synthTargetItemParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _synthTargetItemParamEvt;
        }
    }
    /// <summary>
    /// The total-limit group and label mirror the day-limit pair above, and each caches on its own.
    /// </summary>
    public UnityEngine.GameObject synthTotalLimitCountGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthTotalLimitCountGroup)
            {
                _synthTotalLimitCountGroup = DefaultUIData.GetDefaultObject();
            }
            return _synthTotalLimitCountGroup;
        }
    }
    public UILabel synthTotalLimitCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _synthTotalLimitCountLabel)
            {
                _synthTotalLimitCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _synthTotalLimitCountLabel;
        }
    }
    public UIItemContent targetItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _targetItemContent)
            {
                _targetItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _targetItemContent;
        }
    }
    /// <summary>
    /// This is the second UIAnimation property, next to itemSynthBtnAnim. Each has its own backing
    /// field.
    /// </summary>
    public UIAnimation timeLimitGroupAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _timeLimitGroupAnim)
            {
                _timeLimitGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _timeLimitGroupAnim;
        }
    }
    /// <summary>
    /// vipTopRedGo and otherTopRedGo are separate GameObjects, and each falls back on its own.
    /// </summary>
    public UnityEngine.GameObject vipTopRedGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _vipTopRedGo)
            {
                _vipTopRedGo = DefaultUIData.GetDefaultObject();
            }
            return _vipTopRedGo;
        }
    }
    #endregion
}
