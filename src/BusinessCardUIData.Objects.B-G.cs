using UnityEngine;
using System.Runtime.CompilerServices;

public partial class BusinessCardUIData
    {
    /// <summary>
    /// On the first read with _buyBtn unset, the getter calls GetDefaultObject(), keeps the result
    /// in _buyBtn and returns it. On the second read the field is already set, so the same
    /// reference comes back and DefaultUIData is not called again.
    /// </summary>
    public GameObject buyBtn
    {
        // The attribute stops the JIT from inlining this get accessor into its callers. Every
        // getter below carries the same attribute, so each null check runs inside its own accessor
        // call.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For UnityEngine.Object types such as GameObject, Unity overloads ==, so a destroyed
            // object also compares equal to null. A button destroyed after assignment is therefore
            // replaced by the fallback instead of being handed back.
            if (null == _buyBtn)
            {
                // Only slots declared as GameObject use the parameterless overload; the typed
                // slots below use the generic overload.
                _buyBtn = DefaultUIData.GetDefaultObject();
            }
            // If GetDefaultObject() itself yields something that compares equal to null, the field
            // stays empty and the next read repeats the request rather than caching the failure.
            return _buyBtn;
        }
    }
    /// <summary>
    /// Component slots use the generic overload, and its type argument must be exactly the property
    /// type, because the result is stored straight into the typed field with no cast.
    /// </summary>
    public BusinessCardEditor cardEditorCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The check and the assignment are two separate steps with no locking, so the value
            // returned is whatever the field holds at the moment the return executes.
            if (null == _cardEditorCtrl)
            {
                _cardEditorCtrl = DefaultUIData.GetDefaultObject<BusinessCardEditor>();
            }
            return _cardEditorCtrl;
        }
    }
    /// <summary>
    /// The two editor-panel slots, the background and the panel object, are independent. Reading
    /// one never fills the other, so code touching both gets two separate fallbacks if neither was
    /// set.
    /// </summary>
    public GameObject cardEditPanelBg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _cardEditPanelBg)
            {
                _cardEditPanelBg = DefaultUIData.GetDefaultObject();
            }
            return _cardEditPanelBg;
        }
    }
    public GameObject cardEditPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _cardEditPanelGO)
            {
                _cardEditPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _cardEditPanelGO;
        }
    }
    /// <summary>
    /// Follows the same pattern with BusinessCardInfoDetail as both the property type and the
    /// generic argument.
    /// </summary>
    public BusinessCardInfoDetail cardInfoDetailCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _cardInfoDetailCtrl)
            {
                _cardInfoDetailCtrl = DefaultUIData.GetDefaultObject<BusinessCardInfoDetail>();
            }
            return _cardInfoDetailCtrl;
        }
    }
    /// <summary>
    /// The card panel has a background object, a panel object and a typed controller. Each is
    /// cached on its own, so a fallback for one leaves the other two unassigned until they are
    /// read.
    /// </summary>
    public GameObject cardPanelBg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _cardPanelBg)
            {
                _cardPanelBg = DefaultUIData.GetDefaultObject();
            }
            return _cardPanelBg;
        }
    }
    /// <summary>
    /// The controller slot is typed, so the fallback comes from the generic overload rather than
    /// the GameObject overload used by cardPanelGO.
    /// </summary>
    public BusinessCardPanel cardPanelCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _cardPanelCtrl)
            {
                _cardPanelCtrl = DefaultUIData.GetDefaultObject<BusinessCardPanel>();
            }
            return _cardPanelCtrl;
        }
    }
    public GameObject cardPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _cardPanelGO)
            {
                _cardPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _cardPanelGO;
        }
    }
    /// <summary>
    /// This is a UILabel slot: reading it when empty returns a UILabel fallback, so callers can set
    /// text on the returned object without a null check of their own.
    /// </summary>
    public UILabel cityLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _cityLabel)
            {
                _cityLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _cityLabel;
        }
    }
    /// <summary>
    /// The _J suffix is part of the member name and is distinct from any unsuffixed close button.
    /// Only _closeBtn_J is read or filled here.
    /// </summary>
    public GameObject closeBtn_J
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _closeBtn_J)
            {
                _closeBtn_J = DefaultUIData.GetDefaultObject();
            }
            return _closeBtn_J;
        }
    }
    /// <summary>
    /// CloseFriend, Cup, Fashion and Gift each expose a day-rank label, a week-rank label, a
    /// total-rank label and an icon sprite, each in its own field. Reading CloseFriend_dayRank
    /// fills only _CloseFriend_dayRank; the other rank labels stay as they are until read.
    /// </summary>
    public UILabel CloseFriend_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CloseFriend_dayRank)
            {
                _CloseFriend_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CloseFriend_dayRank;
        }
    }
    /// <summary>
    /// The icon is a UISprite, while the rank fields beside it are UILabel. Both the property type
    /// and the generic argument change together.
    /// </summary>
    public UISprite CloseFriend_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CloseFriend_icon)
            {
                _CloseFriend_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _CloseFriend_icon;
        }
    }
    public UILabel CloseFriend_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CloseFriend_totalRank)
            {
                _CloseFriend_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CloseFriend_totalRank;
        }
    }
    public UILabel CloseFriend_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CloseFriend_weekRank)
            {
                _CloseFriend_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CloseFriend_weekRank;
        }
    }
    /// <summary>
    /// The class name is used exactly as declared, and the same spelling must appear in the generic
    /// argument for the assignment to compile.
    /// </summary>
    public GroupCompetionWidget completeGroupWidget
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _completeGroupWidget)
            {
                _completeGroupWidget = DefaultUIData.GetDefaultObject<GroupCompetionWidget>();
            }
            return _completeGroupWidget;
        }
    }
    public UILabel constellationLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _constellationLabel)
            {
                _constellationLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _constellationLabel;
        }
    }
    /// <summary>
    /// Follows the same pattern with UIParams as both property type and generic argument. The
    /// cached object persists across reads like every other slot.
    /// </summary>
    public UIParams CountParam
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CountParam)
            {
                _CountParam = DefaultUIData.GetDefaultObject<UIParams>();
            }
            return _CountParam;
        }
    }
    /// <summary>
    /// The Cup set repeats the CloseFriend layout: three rank labels and one icon sprite, each
    /// filled lazily and independently.
    /// </summary>
    public UILabel Cup_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Cup_dayRank)
            {
                _Cup_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Cup_dayRank;
        }
    }
    public UISprite Cup_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Cup_icon)
            {
                _Cup_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Cup_icon;
        }
    }
    public UILabel Cup_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Cup_totalRank)
            {
                _Cup_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Cup_totalRank;
        }
    }
    public UILabel Cup_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Cup_weekRank)
            {
                _Cup_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Cup_weekRank;
        }
    }
    /// <summary>
    /// This is an independent UILabel slot. A fallback placed here is never shared with
    /// DiyNumberPreviewLab or DiyNumberSelectLab, which use separate fields.
    /// </summary>
    public UILabel CurUseNumberLab
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CurUseNumberLab)
            {
                _CurUseNumberLab = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CurUseNumberLab;
        }
    }
    /// <summary>
    /// DirSprite and DiyFontBack are UISlicedSprite slots. Their generic argument is
    /// UISlicedSprite, not UISprite, matching the declared property type.
    /// </summary>
    public UISlicedSprite DirSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DirSprite)
            {
                _DirSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _DirSprite;
        }
    }
    public UILabel distanceLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _distanceLabel)
            {
                _distanceLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _distanceLabel;
        }
    }
    /// <summary>
    /// The DIY area splits into a detail panel object and a typed item content. Each is cached
    /// separately, so the detail panel can hold a fallback while the item content holds a real
    /// object, or the reverse.
    /// </summary>
    public GameObject DiyDetailPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyDetailPanel)
            {
                _DiyDetailPanel = DefaultUIData.GetDefaultObject();
            }
            return _DiyDetailPanel;
        }
    }
    public UIItemContent DiyDetailUIItem
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyDetailUIItem)
            {
                _DiyDetailUIItem = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _DiyDetailUIItem;
        }
    }
    public UISlicedSprite DiyFontBack
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyFontBack)
            {
                _DiyFontBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _DiyFontBack;
        }
    }
    /// <summary>
    /// This is a UIGrid slot. EffectDiyPanelGrid below has the same type but its own field, so the
    /// two grids never share a cached object.
    /// </summary>
    public UIGrid DiyFontGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyFontGrid)
            {
                _DiyFontGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _DiyFontGrid;
        }
    }
    public GameObject DiyFontMenu
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyFontMenu)
            {
                _DiyFontMenu = DefaultUIData.GetDefaultObject();
            }
            return _DiyFontMenu;
        }
    }
    /// <summary>
    /// DiyNumberInput, DiyNumberPreviewLab, DiyNumberSelectLab and DiyNumberTab each resolve on
    /// their own. A caller that reads all four may receive up to four separate fallbacks.
    /// </summary>
    public UIInput DiyNumberInput
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyNumberInput)
            {
                _DiyNumberInput = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _DiyNumberInput;
        }
    }
    public UILabel DiyNumberPreviewLab
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyNumberPreviewLab)
            {
                _DiyNumberPreviewLab = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _DiyNumberPreviewLab;
        }
    }
    public UILabel DiyNumberSelectLab
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyNumberSelectLab)
            {
                _DiyNumberSelectLab = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _DiyNumberSelectLab;
        }
    }
    /// <summary>
    /// UITabcrtlContents and the UITabCrtl type used by DiyPanelTabCtrl are different types whose
    /// names differ in casing. Each property's generic argument must match its own declared type
    /// exactly.
    /// </summary>
    public UITabcrtlContents DiyNumberTab
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyNumberTab)
            {
                _DiyNumberTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _DiyNumberTab;
        }
    }
    public GameObject DiyPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyPanel)
            {
                _DiyPanel = DefaultUIData.GetDefaultObject();
            }
            return _DiyPanel;
        }
    }
    /// <summary>
    /// This slot holds a UITabCrtl rather than a UITabcrtlContents, so it calls the generic
    /// overload with that type.
    /// </summary>
    public UITabCrtl DiyPanelTabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyPanelTabCtrl)
            {
                _DiyPanelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _DiyPanelTabCtrl;
        }
    }
    /// <summary>
    /// Follows the same pattern with PlayerAvatarBodyDoubleCtrl. A fallback is returned until the
    /// field holds a value that does not compare equal to null.
    /// </summary>
    public PlayerAvatarBodyDoubleCtrl doublePlayerAvtCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _doublePlayerAvtCtrl)
            {
                _doublePlayerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyDoubleCtrl>();
            }
            return _doublePlayerAvtCtrl;
        }
    }
    /// <summary>
    /// dragPanel_J and dragPanel_R are both UIDraggablePanel slots with separate fields. Filling
    /// one with a fallback leaves the other empty.
    /// </summary>
    public UIDraggablePanel dragPanel_J
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dragPanel_J)
            {
                _dragPanel_J = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _dragPanel_J;
        }
    }
    public UIDraggablePanel dragPanel_R
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dragPanel_R)
            {
                _dragPanel_R = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _dragPanel_R;
        }
    }
    /// <summary>
    /// editBtn and EditBtn differ only in case. C# treats them as two properties with two fields,
    /// _editBtn and _EditBtn, so reading one never populates the other.
    /// </summary>
    public GameObject editBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _editBtn)
            {
                _editBtn = DefaultUIData.GetDefaultObject();
            }
            return _editBtn;
        }
    }
    /// <summary>
    /// This is the upper-case twin of editBtn. It checks and fills _EditBtn only.
    /// </summary>
    public GameObject EditBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EditBtn)
            {
                _EditBtn = DefaultUIData.GetDefaultObject();
            }
            return _EditBtn;
        }
    }
    /// <summary>
    /// Both effect-DIY slots, the grid and the panel object, resolve independently through the
    /// generic and non-generic overloads respectively.
    /// </summary>
    public UIGrid EffectDiyPanelGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectDiyPanelGrid)
            {
                _EffectDiyPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _EffectDiyPanelGrid;
        }
    }
    public GameObject EffectDiyPanelObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectDiyPanelObj)
            {
                _EffectDiyPanelObj = DefaultUIData.GetDefaultObject();
            }
            return _EffectDiyPanelObj;
        }
    }
    /// <summary>
    /// EffectItemCopy is a GameObject slot filled through the parameterless overload when empty,
    /// like the other plain object slots.
    /// </summary>
    public GameObject EffectItemCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectItemCopy)
            {
                _EffectItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _EffectItemCopy;
        }
    }
    /// <summary>
    /// effectRoot and EffectRoot differ only in case and each has its own field. Code that reads
    /// both may get two different objects, whether real or fallback.
    /// </summary>
    public GameObject effectRoot
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _effectRoot)
            {
                _effectRoot = DefaultUIData.GetDefaultObject();
            }
            return _effectRoot;
        }
    }
    /// <summary>
    /// This reads and fills only _EffectRoot, never _effectRoot.
    /// </summary>
    public GameObject EffectRoot
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectRoot)
            {
                _EffectRoot = DefaultUIData.GetDefaultObject();
            }
            return _EffectRoot;
        }
    }
    /// <summary>
    /// This is another UITabcrtlContents slot, separate from DiyNumberTab. Each caches its own
    /// fallback.
    /// </summary>
    public UITabcrtlContents EffectTab
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectTab)
            {
                _EffectTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _EffectTab;
        }
    }
    /// <summary>
    /// The experience label and slider are independent. The slider slot uses UISlider as its
    /// generic argument, so its fallback is a UISlider rather than a label.
    /// </summary>
    public UILabel expProgressLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _expProgressLabel)
            {
                _expProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _expProgressLabel;
        }
    }
    public UISlider expSlider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _expSlider)
            {
                _expSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _expSlider;
        }
    }
    /// <summary>
    /// The Fashion set adds a title label to the usual three rank labels and icon, making five
    /// independent slots in this group.
    /// </summary>
    public UILabel Fashion_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_dayRank)
            {
                _Fashion_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Fashion_dayRank;
        }
    }
    public UISprite Fashion_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_icon)
            {
                _Fashion_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Fashion_icon;
        }
    }
    public UILabel Fashion_title
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_title)
            {
                _Fashion_title = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Fashion_title;
        }
    }
    public UILabel Fashion_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_totalRank)
            {
                _Fashion_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Fashion_totalRank;
        }
    }
    public UILabel Fashion_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_weekRank)
            {
                _Fashion_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Fashion_weekRank;
        }
    }
    /// <summary>
    /// This is a single UILabel slot. Its fallback is requested only while _fashionValueLabel
    /// compares equal to null.
    /// </summary>
    public UILabel fashionValueLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _fashionValueLabel)
            {
                _fashionValueLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _fashionValueLabel;
        }
    }
    public GameObject followBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _followBtn)
            {
                _followBtn = DefaultUIData.GetDefaultObject();
            }
            return _followBtn;
        }
    }
    public GameObject FontResRoot
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FontResRoot)
            {
                _FontResRoot = DefaultUIData.GetDefaultObject();
            }
            return _FontResRoot;
        }
    }
    /// <summary>
    /// This is a plain GameObject slot. Because it is a GameObject, Unity's null comparison also
    /// treats a destroyed object here as empty and replaces it.
    /// </summary>
    public GameObject FriendOffLine
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendOffLine)
            {
                _FriendOffLine = DefaultUIData.GetDefaultObject();
            }
            return _FriendOffLine;
        }
    }
    /// <summary>
    /// The four relationship tags (attention, closeFriend, friend and lover) are separate
    /// GameObject slots. Any subset can hold fallbacks while the rest hold real objects.
    /// </summary>
    public GameObject friendRelationTag_attention
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _friendRelationTag_attention)
            {
                _friendRelationTag_attention = DefaultUIData.GetDefaultObject();
            }
            return _friendRelationTag_attention;
        }
    }
    public GameObject friendRelationTag_closeFriend
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _friendRelationTag_closeFriend)
            {
                _friendRelationTag_closeFriend = DefaultUIData.GetDefaultObject();
            }
            return _friendRelationTag_closeFriend;
        }
    }
    public GameObject friendRelationTag_friend
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _friendRelationTag_friend)
            {
                _friendRelationTag_friend = DefaultUIData.GetDefaultObject();
            }
            return _friendRelationTag_friend;
        }
    }
    public GameObject friendRelationTag_lover
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _friendRelationTag_lover)
            {
                _friendRelationTag_lover = DefaultUIData.GetDefaultObject();
            }
            return _friendRelationTag_lover;
        }
    }
    /// <summary>
    /// This is a UILabel slot resolved independently of the relationship tags above it.
    /// </summary>
    public UILabel FriendTextMessage
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendTextMessage)
            {
                _FriendTextMessage = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _FriendTextMessage;
        }
    }
    public GameObject functionPanelGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _functionPanelGo)
            {
                _functionPanelGo = DefaultUIData.GetDefaultObject();
            }
            return _functionPanelGo;
        }
    }
    /// <summary>
    /// The Gift set follows the same shape as the CloseFriend and Cup sets: three rank labels and
    /// an icon, each lazily filled.
    /// </summary>
    public UILabel Gift_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Gift_dayRank)
            {
                _Gift_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Gift_dayRank;
        }
    }
    public UISprite Gift_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Gift_icon)
            {
                _Gift_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Gift_icon;
        }
    }
    public UILabel Gift_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Gift_totalRank)
            {
                _Gift_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Gift_totalRank;
        }
    }
    public UILabel Gift_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Gift_weekRank)
            {
                _Gift_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Gift_weekRank;
        }
    }
    public GameObject giftBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giftBtn)
            {
                _giftBtn = DefaultUIData.GetDefaultObject();
            }
            return _giftBtn;
        }
    }
    /// <summary>
    /// giveGift1Summary, giveGift2Summary and giveGift3Summary are three PresentSimpleSummary slots
    /// with separate fields. Reading the second does not touch the first or third.
    /// </summary>
    public PresentSimpleSummary giveGift1Summary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giveGift1Summary)
            {
                _giveGift1Summary = DefaultUIData.GetDefaultObject<PresentSimpleSummary>();
            }
            return _giveGift1Summary;
        }
    }
    public PresentSimpleSummary giveGift2Summary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giveGift2Summary)
            {
                _giveGift2Summary = DefaultUIData.GetDefaultObject<PresentSimpleSummary>();
            }
            return _giveGift2Summary;
        }
    }
    public PresentSimpleSummary giveGift3Summary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giveGift3Summary)
            {
                _giveGift3Summary = DefaultUIData.GetDefaultObject<PresentSimpleSummary>();
            }
            return _giveGift3Summary;
        }
    }
    /// <summary>
    /// This UILabel slot is separate from the summaries and the group widgets.
    /// </summary>
    public UILabel giveGiftCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giveGiftCount)
            {
                _giveGiftCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _giveGiftCount;
        }
    }
    /// <summary>
    /// giveGiftGroupGO is a GameObject resolved with the parameterless overload, while
    /// giveGiftGroupWidget below is a GroupGiveGiftWidget resolved with the generic one. They never
    /// share a cached value.
    /// </summary>
    public GameObject giveGiftGroupGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giveGiftGroupGO)
            {
                _giveGiftGroupGO = DefaultUIData.GetDefaultObject();
            }
            return _giveGiftGroupGO;
        }
    }
    public GroupGiveGiftWidget giveGiftGroupWidget
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giveGiftGroupWidget)
            {
                _giveGiftGroupWidget = DefaultUIData.GetDefaultObject<GroupGiveGiftWidget>();
            }
            return _giveGiftGroupWidget;
        }
    }
    public GameObject giveGiftList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giveGiftList)
            {
                _giveGiftList = DefaultUIData.GetDefaultObject();
            }
            return _giveGiftList;
        }
    }
    /// <summary>
    /// This is the last plain GameObject slot. Like the rest, it returns a cached value once its
    /// field is set and asks DefaultUIData again only while the field compares equal to null.
    /// </summary>
    public GameObject giveGiftMoreBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _giveGiftMoreBtn)
            {
                _giveGiftMoreBtn = DefaultUIData.GetDefaultObject();
            }
            return _giveGiftMoreBtn;
        }
    }
}
