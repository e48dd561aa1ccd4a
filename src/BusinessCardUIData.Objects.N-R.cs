/*
 * Lazily resolves references to UI elements for a partial class: plain GameObjects, widget
 * components such as labels, sliders, grids, sprites and textures, and several custom widget and
 * event components. Each getter reads its own private backing field. When that field compares
 * equal to null, the getter fills it from DefaultUIData.GetDefaultObject and then returns it,
 * using the generic overload for component types and the parameterless overload for GameObjects.
 * The backing fields are the only state here, and they are shared with the rest of the partial
 * class, so any code that assigns a field before its first read takes precedence over the
 * fallback. No call order is required, because whichever read comes first performs the fill.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
public partial class BusinessCardUIData
{
   /// <summary>
   /// Every property below follows the same pattern as this one. On the first read with an unset
   /// field, the fallback is stored, so later reads return that stored instance without calling
   /// DefaultUIData again.
   /// </summary>
   public UIGrid NumberPanelGrid
    {
        // NoInlining keeps this getter a real call at each use site instead of letting the JIT
        // copy its body into callers. Every getter in this file carries the same attribute, so it
        // should be kept when adding a new one.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Worked case: the field is never assigned elsewhere. The first read finds null, calls
            // the fallback and stores the result. The second read finds a reference and goes
            // straight to the return, so the fallback runs at most once per successful fill.
            if (null == _NumberPanelGrid)
            {
                // The generic overload is asked for a UIGrid, so the stored value already has the
                // field's type and needs no cast.
                _NumberPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            // If the fallback itself returned null, the field stays null and the next read repeats
            // the call. An empty result is therefore retried rather than cached.
            return _NumberPanelGrid;
        }
    }
    /// <summary>
    /// The type name UITabCrtl is used exactly as spelled, and the fallback requested is of that
    /// same type.
    /// </summary>
    public UITabCrtl NumberPanelTabCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Only this property's own field is tested. Filling NumberPanelGrid has no effect on
            // whether this one is set.
            if (null == _NumberPanelTabCtrl)
            {
                _NumberPanelTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _NumberPanelTabCtrl;
        }
    }
    public GameObject NumberPkgRoot
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The field is a GameObject, so this test uses Unity's overloaded == operator. A
            // GameObject that has been destroyed compares equal to null here, so it is replaced by
            // a fresh fallback on the next read instead of being returned.
            if (null == _NumberPkgRoot)
            {
                // The parameterless overload is used for every plain GameObject field. The typed
                // overloads elsewhere in this file serve component fields.
                _NumberPkgRoot = DefaultUIData.GetDefaultObject();
            }
            return _NumberPkgRoot;
        }
    }
    /// <summary>
    /// NumberSpecialPanelObj and NumberSpritePanelObj have separate backing fields. Each getter
    /// checks only its own field, so reading one never fills the other.
    /// </summary>
    public GameObject NumberSpecialPanelObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberSpecialPanelObj)
            {
                _NumberSpecialPanelObj = DefaultUIData.GetDefaultObject();
            }
            return _NumberSpecialPanelObj;
        }
    }
    public GameObject NumberSpritePanelObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NumberSpritePanelObj)
            {
                _NumberSpritePanelObj = DefaultUIData.GetDefaultObject();
            }
            return _NumberSpritePanelObj;
        }
    }
    /// <summary>
    /// The name is kept as spelled. The getter behaves like the GameObject getters above, with its
    /// own field and its own fallback call.
    /// </summary>
    public GameObject pageCopy_J
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _pageCopy_J)
            {
                _pageCopy_J = DefaultUIData.GetDefaultObject();
            }
            return _pageCopy_J;
        }
    }
    public GameObject panelBG
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _panelBG)
            {
                _panelBG = DefaultUIData.GetDefaultObject();
            }
            return _panelBG;
        }
    }
    /// <summary>
    /// This texture slot is distinct from photo1Texture, photo2Texture and photo3Texture. Each of
    /// the four has its own field and its own call to the typed fallback.
    /// </summary>
    public UITexture photo_UITexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo_UITexture)
            {
                _photo_UITexture = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _photo_UITexture;
        }
    }
    /// <summary>
    /// photo1AwardTips, photo1Bg, photo1MonoEvt and photo1Texture form one set, repeated below with
    /// the digits 2 and 3. Nothing here groups the sets into an array, so code that picks a set by
    /// index must map 1, 2 and 3 to these separate properties itself.
    /// </summary>
    public GameObject photo1AwardTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo1AwardTips)
            {
                _photo1AwardTips = DefaultUIData.GetDefaultObject();
            }
            return _photo1AwardTips;
        }
    }
    public GameObject photo1Bg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo1Bg)
            {
                _photo1Bg = DefaultUIData.GetDefaultObject();
            }
            return _photo1Bg;
        }
    }
    /// <summary>
    /// Callers using this MonoToScriptNoParamEvent act on whatever instance is stored. That
    /// includes the fallback if nothing assigned the field before the first read.
    /// </summary>
    public MonoToScriptNoParamEvent photo1MonoEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo1MonoEvt)
            {
                // This requests the component type itself, not a GameObject, so the result can be
                // stored without conversion.
                _photo1MonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _photo1MonoEvt;
        }
    }
    public UITexture photo1Texture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo1Texture)
            {
                _photo1Texture = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _photo1Texture;
        }
    }
    /// <summary>
    /// The second set holds the same four kinds of reference as the photo1 set. Each field is
    /// independent of its counterpart in the other sets.
    /// </summary>
    public GameObject photo2AwardTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo2AwardTips)
            {
                _photo2AwardTips = DefaultUIData.GetDefaultObject();
            }
            return _photo2AwardTips;
        }
    }
    public GameObject photo2Bg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo2Bg)
            {
                _photo2Bg = DefaultUIData.GetDefaultObject();
            }
            return _photo2Bg;
        }
    }
    public MonoToScriptNoParamEvent photo2MonoEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo2MonoEvt)
            {
                // Filling photo1MonoEvt earlier does not satisfy this check. Each numbered event
                // field triggers its own fallback call when unset.
                _photo2MonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _photo2MonoEvt;
        }
    }
    public UITexture photo2Texture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo2Texture)
            {
                _photo2Texture = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _photo2Texture;
        }
    }
    /// <summary>
    /// The third set mirrors the first two. Adding a fourth set would mean four more properties and
    /// four more backing fields in the partial class.
    /// </summary>
    public GameObject photo3AwardTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo3AwardTips)
            {
                _photo3AwardTips = DefaultUIData.GetDefaultObject();
            }
            return _photo3AwardTips;
        }
    }
    public GameObject photo3Bg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo3Bg)
            {
                _photo3Bg = DefaultUIData.GetDefaultObject();
            }
            return _photo3Bg;
        }
    }
    public MonoToScriptNoParamEvent photo3MonoEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo3MonoEvt)
            {
                _photo3MonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _photo3MonoEvt;
        }
    }
    public UITexture photo3Texture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photo3Texture)
            {
                _photo3Texture = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _photo3Texture;
        }
    }
    /// <summary>
    /// The label used with the photo group is filled on its own first read, independently of
    /// photoGroupWidget.
    /// </summary>
    public UILabel photoGroupTitleLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photoGroupTitleLabel)
            {
                _photoGroupTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _photoGroupTitleLabel;
        }
    }
    /// <summary>
    /// The GroupPhotoWidget component and the photoGroupWidgetGO GameObject are held in two fields
    /// and filled separately. Reading one never checks or fills the other.
    /// </summary>
    public GroupPhotoWidget photoGroupWidget
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photoGroupWidget)
            {
                _photoGroupWidget = DefaultUIData.GetDefaultObject<GroupPhotoWidget>();
            }
            return _photoGroupWidget;
        }
    }
    /// <summary>
    /// Because this field is a GameObject, a destroyed reference fails the null test and is
    /// re-resolved, just as NumberPkgRoot is.
    /// </summary>
    public GameObject photoGroupWidgetGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photoGroupWidgetGO)
            {
                _photoGroupWidgetGO = DefaultUIData.GetDefaultObject();
            }
            return _photoGroupWidgetGO;
        }
    }
    /// <summary>
    /// photoLikeBtn and photoLikeCountLabel resolve independently. A caller needing both reads two
    /// properties and may trigger two fallback calls.
    /// </summary>
    public GameObject photoLikeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photoLikeBtn)
            {
                _photoLikeBtn = DefaultUIData.GetDefaultObject();
            }
            return _photoLikeBtn;
        }
    }
    public UILabel photoLikeCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photoLikeCountLabel)
            {
                _photoLikeCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _photoLikeCountLabel;
        }
    }
    public GameObject photoListGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _photoListGO)
            {
                _photoListGO = DefaultUIData.GetDefaultObject();
            }
            return _photoListGO;
        }
    }
    /// <summary>
    /// The name is kept as spelled. Renaming it means updating every reader of this property across
    /// the partial class.
    /// </summary>
    public PlayerRotationSliderEvent PlayerAvtRorationCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerAvtRorationCtrl)
            {
                // The fallback is requested as PlayerRotationSliderEvent, matching the declared
                // property type.
                _PlayerAvtRorationCtrl = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
            }
            return _PlayerAvtRorationCtrl;
        }
    }
    public GameObject playerBodyPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerBodyPanelGO)
            {
                _playerBodyPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _playerBodyPanelGO;
        }
    }
    /// <summary>
    /// This is a UISlider reference distinct from popSlider further below. The two share a type but
    /// not a field.
    /// </summary>
    public UISlider playerExpSlider_R
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerExpSlider_R)
            {
                _playerExpSlider_R = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _playerExpSlider_R;
        }
    }
    public GameObject playerReportBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerReportBtn)
            {
                _playerReportBtn = DefaultUIData.GetDefaultObject();
            }
            return _playerReportBtn;
        }
    }
    /// <summary>
    /// playerTitle and playerTitle_R both request UIPlayerTitle but use separate fields. Assigning
    /// one leaves the other to its own fallback.
    /// </summary>
    public UIPlayerTitle playerTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerTitle)
            {
                _playerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _playerTitle;
        }
    }
    public UIPlayerTitle playerTitle_R
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerTitle_R)
            {
                _playerTitle_R = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _playerTitle_R;
        }
    }
    /// <summary>
    /// The label is filled on demand like the others. Code that writes text to it before any
    /// assignment writes to the fallback object.
    /// </summary>
    public UILabel playerUIDLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerUIDLabel)
            {
                _playerUIDLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _playerUIDLabel;
        }
    }
    public GameObject popBtnBg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _popBtnBg)
            {
                _popBtnBg = DefaultUIData.GetDefaultObject();
            }
            return _popBtnBg;
        }
    }
    /// <summary>
    /// popIcon and popIconAni are both UISlicedSprite references with separate fields, resolved one
    /// at a time.
    /// </summary>
    public UISlicedSprite popIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _popIcon)
            {
                _popIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _popIcon;
        }
    }
    public UISlicedSprite popIconAni
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _popIconAni)
            {
                _popIconAni = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _popIconAni;
        }
    }
    /// <summary>
    /// popLvLabel, popName and popProgressLabel are three UILabel references. Each first read with
    /// an unset field costs one fallback call.
    /// </summary>
    public UILabel popLvLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _popLvLabel)
            {
                _popLvLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _popLvLabel;
        }
    }
    public UILabel popName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _popName)
            {
                _popName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _popName;
        }
    }
    public UILabel popProgressLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _popProgressLabel)
            {
                _popProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _popProgressLabel;
        }
    }
    /// <summary>
    /// The slider fallback is typed UISlider, so no cast is needed when callers read its members.
    /// </summary>
    public UISlider popSlider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _popSlider)
            {
                _popSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _popSlider;
        }
    }
    /// <summary>
    /// The three Popularity_ rank labels follow one pattern. Each keeps its own field and resolves
    /// on its own first read.
    /// </summary>
    public UILabel Popularity_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Popularity_dayRank)
            {
                _Popularity_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Popularity_dayRank;
        }
    }
    /// <summary>
    /// This is UISprite rather than UISlicedSprite, unlike popIcon. Swapping the type would need
    /// matching changes to the backing field and to the generic argument.
    /// </summary>
    public UISprite Popularity_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Popularity_icon)
            {
                _Popularity_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Popularity_icon;
        }
    }
    public UILabel Popularity_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Popularity_totalRank)
            {
                _Popularity_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Popularity_totalRank;
        }
    }
    public UILabel Popularity_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Popularity_weekRank)
            {
                _Popularity_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Popularity_weekRank;
        }
    }
    /// <summary>
    /// pos1 through pos6 are six separate GameObject properties, not a collection. Iterating them
    /// means reading each property in turn, and each unset one calls the fallback once.
    /// </summary>
    public GameObject pos1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _pos1)
            {
                _pos1 = DefaultUIData.GetDefaultObject();
            }
            return _pos1;
        }
    }
    public GameObject pos2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _pos2)
            {
                _pos2 = DefaultUIData.GetDefaultObject();
            }
            return _pos2;
        }
    }
    public GameObject pos3
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _pos3)
            {
                // As with every GameObject field here, a destroyed object compares equal to null
                // and gets replaced on the next read.
                _pos3 = DefaultUIData.GetDefaultObject();
            }
            return _pos3;
        }
    }
    public GameObject pos4
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _pos4)
            {
                _pos4 = DefaultUIData.GetDefaultObject();
            }
            return _pos4;
        }
    }
    public GameObject pos5
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _pos5)
            {
                _pos5 = DefaultUIData.GetDefaultObject();
            }
            return _pos5;
        }
    }
    public GameObject pos6
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _pos6)
            {
                _pos6 = DefaultUIData.GetDefaultObject();
            }
            return _pos6;
        }
    }
    /// <summary>
    /// presentPanelBg, presentPanelCtrl and presentPanelGO are resolved independently. Filling the
    /// GameObject does not provide the PresentDetailPanel component, and the reverse holds too.
    /// </summary>
    public GameObject presentPanelBg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _presentPanelBg)
            {
                _presentPanelBg = DefaultUIData.GetDefaultObject();
            }
            return _presentPanelBg;
        }
    }
    public PresentDetailPanel presentPanelCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _presentPanelCtrl)
            {
                // The generic overload returns a PresentDetailPanel directly, matching the field's
                // declared type.
                _presentPanelCtrl = DefaultUIData.GetDefaultObject<PresentDetailPanel>();
            }
            return _presentPanelCtrl;
        }
    }
    public GameObject presentPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _presentPanelGO)
            {
                _presentPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _presentPanelGO;
        }
    }
    /// <summary>
    /// This GroupRankWidget reference is filled the same way as the other group widgets, with no
    /// shared field between them.
    /// </summary>
    public GroupRankWidget rankGroupWidget
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _rankGroupWidget)
            {
                _rankGroupWidget = DefaultUIData.GetDefaultObject<GroupRankWidget>();
            }
            return _rankGroupWidget;
        }
    }
    /// <summary>
    /// The name is kept as spelled, like other odd names here. Callers must use this exact
    /// identifier.
    /// </summary>
    public GameObject recuitBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recuitBtn)
            {
                _recuitBtn = DefaultUIData.GetDefaultObject();
            }
            return _recuitBtn;
        }
    }
    /// <summary>
    /// recvGift1Summary, recvGift2Summary and recvGift3Summary are three PresentSimpleSummary
    /// references. They are numbered like the photo sets and are likewise not held in an array.
    /// </summary>
    public PresentSimpleSummary recvGift1Summary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recvGift1Summary)
            {
                _recvGift1Summary = DefaultUIData.GetDefaultObject<PresentSimpleSummary>();
            }
            return _recvGift1Summary;
        }
    }
    public PresentSimpleSummary recvGift2Summary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recvGift2Summary)
            {
                _recvGift2Summary = DefaultUIData.GetDefaultObject<PresentSimpleSummary>();
            }
            return _recvGift2Summary;
        }
    }
    public PresentSimpleSummary recvGift3Summary
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recvGift3Summary)
            {
                _recvGift3Summary = DefaultUIData.GetDefaultObject<PresentSimpleSummary>();
            }
            return _recvGift3Summary;
        }
    }
    /// <summary>
    /// The count label resolves separately from recvGiftTitleLabel, even though both are UILabel.
    /// </summary>
    public UILabel recvGiftCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recvGiftCount)
            {
                _recvGiftCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _recvGiftCount;
        }
    }
    /// <summary>
    /// This GroupRecvGiftWidget component is held separately from the recvGiftList GameObject
    /// below.
    /// </summary>
    public GroupRecvGiftWidget recvGiftGroupWidget
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recvGiftGroupWidget)
            {
                _recvGiftGroupWidget = DefaultUIData.GetDefaultObject<GroupRecvGiftWidget>();
            }
            return _recvGiftGroupWidget;
        }
    }
    public GameObject recvGiftList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recvGiftList)
            {
                _recvGiftList = DefaultUIData.GetDefaultObject();
            }
            return _recvGiftList;
        }
    }
    public GameObject recvGiftMoreBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recvGiftMoreBtn)
            {
                _recvGiftMoreBtn = DefaultUIData.GetDefaultObject();
            }
            return _recvGiftMoreBtn;
        }
    }
    public UILabel recvGiftTitleLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _recvGiftTitleLabel)
            {
                _recvGiftTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _recvGiftTitleLabel;
        }
    }
    /// <summary>
    /// This MonoToScriptNoParamEvent is independent of the three photo event properties, though it
    /// shares their type.
    /// </summary>
    public MonoToScriptNoParamEvent relationCopyItemMonoEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationCopyItemMonoEvt)
            {
                _relationCopyItemMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _relationCopyItemMonoEvt;
        }
    }
    public UILabel relationCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationCountLabel)
            {
                _relationCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _relationCountLabel;
        }
    }
    /// <summary>
    /// relationGrid and NumberPanelGrid are both UIGrid, each with its own field and fallback.
    /// </summary>
    public UIGrid relationGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationGrid)
            {
                _relationGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _relationGrid;
        }
    }
    public GroupRelationWidget relationGroupWidget
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationGroupWidget)
            {
                _relationGroupWidget = DefaultUIData.GetDefaultObject<GroupRelationWidget>();
            }
            return _relationGroupWidget;
        }
    }
    public UISprite relationIcon_R
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationIcon_R)
            {
                _relationIcon_R = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _relationIcon_R;
        }
    }
    /// <summary>
    /// This field is typed UIParams, and the generic fallback request uses the same type.
    /// </summary>
    public UIParams relationIcon_UIParam_R
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationIcon_UIParam_R)
            {
                _relationIcon_UIParam_R = DefaultUIData.GetDefaultObject<UIParams>();
            }
            return _relationIcon_UIParam_R;
        }
    }
    public GameObject relationItemGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationItemGO)
            {
                _relationItemGO = DefaultUIData.GetDefaultObject();
            }
            return _relationItemGO;
        }
    }
    public GameObject relationList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationList)
            {
                _relationList = DefaultUIData.GetDefaultObject();
            }
            return _relationList;
        }
    }
    public GameObject relationMoreBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationMoreBtn)
            {
                _relationMoreBtn = DefaultUIData.GetDefaultObject();
            }
            return _relationMoreBtn;
        }
    }
    public GameObject relationPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationPanelGO)
            {
                _relationPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _relationPanelGO;
        }
    }
    /// <summary>
    /// relationPhotoIcon1, relationPhotoIcon2 and relationPhotoIcon3 are three UITexture slots.
    /// Each is resolved on first read and kept once non-null.
    /// </summary>
    public UITexture relationPhotoIcon1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationPhotoIcon1)
            {
                _relationPhotoIcon1 = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _relationPhotoIcon1;
        }
    }
    public UITexture relationPhotoIcon2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationPhotoIcon2)
            {
                _relationPhotoIcon2 = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _relationPhotoIcon2;
        }
    }
    public UITexture relationPhotoIcon3
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationPhotoIcon3)
            {
                _relationPhotoIcon3 = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _relationPhotoIcon3;
        }
    }
    /// <summary>
    /// This is the last reference in this part of the partial class, and its GameObject field
    /// follows the same destroyed-equals-null rule.
    /// </summary>
    public GameObject relationPlayerInfoGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _relationPlayerInfoGO)
            {
                _relationPlayerInfoGO = DefaultUIData.GetDefaultObject();
            }
            // Whatever the field holds after the check is returned, whether it was assigned
            // elsewhere or came from the fallback.
            return _relationPlayerInfoGO;
        }
    }
}
