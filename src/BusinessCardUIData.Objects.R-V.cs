/*
 * Gives the business card view's widgets and objects as read-only properties, each backed by its
 * own field, so that callers do not have to null-check the field themselves. Every getter works
 * the same way: if its field is null it stores the result of DefaultUIData.GetDefaultObject for
 * that member's type, then returns the field. Because the fallback is written back into the field,
 * the lookup runs only on a read that finds the field null, and later reads return the stored
 * object. Members typed as GameObject call the non-generic overload, while component-typed members
 * pass their own type as the generic argument.
 */
using UnityEngine;

#region Other File
/// <summary>
/// 个人名片UI
/// </summary>
public partial class BusinessCardUIData
{
    /// <summary>
    /// No setter exists, so the stored value only changes through the backing field, either
    /// assigned elsewhere in the class or filled here on a read that finds it null.
    /// </summary>
    public UITabCrtl relationTabCtrl
    {
        get
        {
            // A non-null field short-circuits the lookup, so a reference the class has already set
            // is returned as is and is never replaced by a default.
            if (null == _relationTabCtrl)
            {
                // The default is cached rather than just returned, so repeated reads within a
                // frame give the same object instead of asking DefaultUIData each time.
                _relationTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            
            return _relationTabCtrl;
        }
    }
    
    public UILabel relationTitle
    {
        get
        {
            if (null == _relationTitle)
            {
                _relationTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _relationTitle;
        }
    }
    
    /// <summary>
    /// relationTypeIcon1, 2 and 3 share the UISprite type but each keeps its own field and does its
    /// own lookup, so filling one does not fill the others.
    /// </summary>
    public UISprite relationTypeIcon1
    {
        get
        {
            if (null == _relationTypeIcon1)
            {
                _relationTypeIcon1 = DefaultUIData.GetDefaultObject<UISprite>();
            }
            
            return _relationTypeIcon1;
        }
    }
    
    public UISprite relationTypeIcon2
    {
        get
        {
            if (null == _relationTypeIcon2)
            {
                _relationTypeIcon2 = DefaultUIData.GetDefaultObject<UISprite>();
            }
            
            return _relationTypeIcon2;
        }
    }
    
    public UISprite relationTypeIcon3
    {
        get
        {
            if (null == _relationTypeIcon3)
            {
                _relationTypeIcon3 = DefaultUIData.GetDefaultObject<UISprite>();
            }
            
            return _relationTypeIcon3;
        }
    }
    
    public GameObject reportBtn
    {
        get
        {
            // For a GameObject, Unity's overloaded equality also counts a destroyed object as
            // null, so once the referenced button is destroyed, the next read stores a default in
            // its place rather than returning the destroyed reference.
            if (null == _reportBtn)
            {
                // The non-generic overload is used because the member is a plain GameObject rather
                // than a component type.
                _reportBtn = DefaultUIData.GetDefaultObject();
            }
            
            return _reportBtn;
        }
    }
    
    public GameObject returnBtn
    {
        get
        {
            if (null == _returnBtn)
            {
                _returnBtn = DefaultUIData.GetDefaultObject();
            }
            
            return _returnBtn;
        }
    }
    
    public UIAnimation rightBtnGroupAnim
    {
        get
        {
            if (null == _rightBtnGroupAnim)
            {
                _rightBtnGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            
            return _rightBtnGroupAnim;
        }
    }
    
    public UITexture ringIcon
    {
        get
        {
            if (null == _ringIcon)
            {
                _ringIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            
            return _ringIcon;
        }
    }
    
    public UISlicedSprite sexIcon
    {
        get
        {
            if (null == _sexIcon)
            {
                // sexIcon is typed as UISlicedSprite, not UISprite, so its lookup asks for that
                // exact type.
                _sexIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            
            return _sexIcon;
        }
    }
    
    public GameObject shareBtn
    {
        get
        {
            if (null == _shareBtn)
            {
                _shareBtn = DefaultUIData.GetDefaultObject();
            }
            
            return _shareBtn;
        }
    }
    
    public UILabel signNameLabel
    {
        get
        {
            if (null == _signNameLabel)
            {
                _signNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _signNameLabel;
        }
    }
    
    public GameObject singleAvtRoot
    {
        get
        {
            if (null == _singleAvtRoot)
            {
                _singleAvtRoot = DefaultUIData.GetDefaultObject();
            }
            
            return _singleAvtRoot;
        }
    }
    
    /// <summary>
    /// This member resolves a PlayerAvatarBodyCtrl component, while singleAvtRoot above resolves a
    /// GameObject through the non-generic overload; the two are looked up independently, and
    /// nothing here ties one to the other.
    /// </summary>
    public PlayerAvatarBodyCtrl singlPlayerAvtCtrl
    {
        get
        {
            if (null == _singlPlayerAvtCtrl)
            {
                _singlPlayerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
            }
            
            return _singlPlayerAvtCtrl;
        }
    }
    
    /// <summary>
    /// The backing field copies the property's capitalised name, so a rename has to change the
    /// property, the field and both places it is read here together.
    /// </summary>
    public UITabcrtlContents SpecialNumberTab
    {
        get
        {
            if (null == _SpecialNumberTab)
            {
                _SpecialNumberTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            
            return _SpecialNumberTab;
        }
    }
    
    /// <summary>
    /// The day, week and total rank labels each have a separate field, so a null in one does not
    /// trigger a lookup for the others.
    /// </summary>
    public UILabel StarLight_dayRank
    {
        get
        {
            if (null == _StarLight_dayRank)
            {
                _StarLight_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _StarLight_dayRank;
        }
    }
    
    public UISprite StarLight_icon
    {
        get
        {
            if (null == _StarLight_icon)
            {
                _StarLight_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            
            return _StarLight_icon;
        }
    }
    
    public UILabel StarLight_totalRank
    {
        get
        {
            if (null == _StarLight_totalRank)
            {
                _StarLight_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _StarLight_totalRank;
        }
    }
    
    public UILabel StarLight_weekRank
    {
        get
        {
            if (null == _StarLight_weekRank)
            {
                _StarLight_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _StarLight_weekRank;
        }
    }
    
    public UILabel starLvLabel
    {
        get
        {
            if (null == _starLvLabel)
            {
                _starLvLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _starLvLabel;
        }
    }
    
    public UILabel starProgressLabel
    {
        get
        {
            if (null == _starProgressLabel)
            {
                _starProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _starProgressLabel;
        }
    }
    
    /// <summary>
    /// starSlider and touchProgress share the UISlider type but are cached in different fields.
    /// </summary>
    public UISlider starSlider
    {
        get
        {
            if (null == _starSlider)
            {
                _starSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            
            return _starSlider;
        }
    }
    
    public UIDraggablePanel subDragPanel
    {
        get
        {
            if (null == _subDragPanel)
            {
                _subDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            
            return _subDragPanel;
        }
    }
    
    /// <summary>
    /// The getter looks up a UIPanel component, whereas subDragPanel above looks up a
    /// UIDraggablePanel, so the two members can hold different objects.
    /// </summary>
    public UIPanel subPanel_UIPanel
    {
        get
        {
            if (null == _subPanel_UIPanel)
            {
                _subPanel_UIPanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            
            return _subPanel_UIPanel;
        }
    }
    
    public UISlicedSprite titleFontSprite
    {
        get
        {
            if (null == _titleFontSprite)
            {
                _titleFontSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            
            return _titleFontSprite;
        }
    }
    
    public UILabel titleLabel_Rank
    {
        get
        {
            if (null == _titleLabel_Rank)
            {
                _titleLabel_Rank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _titleLabel_Rank;
        }
    }
    
    public GameObject touchBtn
    {
        get
        {
            if (null == _touchBtn)
            {
                _touchBtn = DefaultUIData.GetDefaultObject();
            }
            
            return _touchBtn;
        }
    }
    
    /// <summary>
    /// touchGroup and touchGroupAnim are resolved independently; reading one does not fill the
    /// other's field.
    /// </summary>
    public GameObject touchGroup
    {
        get
        {
            if (null == _touchGroup)
            {
                _touchGroup = DefaultUIData.GetDefaultObject();
            }
            
            return _touchGroup;
        }
    }
    
    public UIAnimation touchGroupAnim
    {
        get
        {
            if (null == _touchGroupAnim)
            {
                _touchGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            
            return _touchGroupAnim;
        }
    }
    
    public GameObject touchOtherMsg
    {
        get
        {
            if (null == _touchOtherMsg)
            {
                _touchOtherMsg = DefaultUIData.GetDefaultObject();
            }
            
            return _touchOtherMsg;
        }
    }
    
    public UISlider touchProgress
    {
        get
        {
            if (null == _touchProgress)
            {
                _touchProgress = DefaultUIData.GetDefaultObject<UISlider>();
            }
            
            return _touchProgress;
        }
    }
    
    public GameObject touchSelfMsg
    {
        get
        {
            if (null == _touchSelfMsg)
            {
                _touchSelfMsg = DefaultUIData.GetDefaultObject();
            }
            
            return _touchSelfMsg;
        }
    }
    
    /// <summary>
    /// touchStateIcon and touchStateIconAnim also use separate fields and separate lookups, one for
    /// UISlicedSprite and one for UIAnimation.
    /// </summary>
    public UISlicedSprite touchStateIcon
    {
        get
        {
            if (null == _touchStateIcon)
            {
                _touchStateIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            
            return _touchStateIcon;
        }
    }
    
    public UIAnimation touchStateIconAnim
    {
        get
        {
            if (null == _touchStateIconAnim)
            {
                _touchStateIconAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            
            return _touchStateIconAnim;
        }
    }
    
    public GameObject touchTips
    {
        get
        {
            if (null == _touchTips)
            {
                _touchTips = DefaultUIData.GetDefaultObject();
            }
            
            return _touchTips;
        }
    }
    
    /// <summary>
    /// Another GameObject member, so the destroyed-object rule given for reportBtn applies here as
    /// well.
    /// </summary>
    public GameObject VIPCardBgGO
    {
        get
        {
            if (null == _VIPCardBgGO)
            {
                _VIPCardBgGO = DefaultUIData.GetDefaultObject();
            }
            
            return _VIPCardBgGO;
        }
    }
    
    public GameObject VIPCardEffectRoot
    {
        get
        {
            if (null == _VIPCardEffectRoot)
            {
                _VIPCardEffectRoot = DefaultUIData.GetDefaultObject();
            }
            
            return _VIPCardEffectRoot;
        }
    }
    
    /// <summary>
    /// VipHeadIcon is passed as the generic argument, so DefaultUIData must be able to provide an
    /// object of that type for this read to return anything.
    /// </summary>
    public VipHeadIcon vipHeadIcon
    {
        get
        {
            if (null == _vipHeadIcon)
            {
                _vipHeadIcon = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            
            return _vipHeadIcon;
        }
    }
    
    /// <summary>
    /// The voice control follows the same rule: a null field is filled once from DefaultUIData and
    /// then reused on every later read.
    /// </summary>
    public UIVoiceCtrl voiceCtrl
    {
        get
        {
            if (null == _voiceCtrl)
            {
                _voiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
            }
            
            return _voiceCtrl;
        }
    }
    
    public GameObject VoteBtn
    {
        get
        {
            if (null == _VoteBtn)
            {
                _VoteBtn = DefaultUIData.GetDefaultObject();
            }
            
            // The final member, like each one above, returns the field only after the null check
            // has run, so what it returns is either the value already set or the newly stored
            // default.
            return _VoteBtn;
        }
    }
}
#endregion
