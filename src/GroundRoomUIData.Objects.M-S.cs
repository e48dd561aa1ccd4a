/*
 * Exposes a set of UI references (sprites, labels, grids, tweeners, animations, event relays and
 * plain GameObjects) as read-only properties that never hand back an unset field. Each getter
 * reads its own backing field. When that field compares equal to null, the getter asks
 * DefaultUIData.GetDefaultObject for a fallback, stores it in the same field and returns it, so
 * the fallback is fetched at most once while the field stays non-null. Because the properties have
 * no setters, only code inside the class can put a real object into a field; these getters only
 * ever write the fallback. No getter reads another, so they can be called in any order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class GroundRoomUIData
{
    /// <summary>
    /// Every property below repeats this shape: test the field, fill it from DefaultUIData if
    /// empty, then return it. Changing the fallback rule therefore means editing each getter, since
    /// there is no shared helper.
    /// </summary>
    public UISprite MusicCopyDownTag
    {
        // NoInlining stops the JIT from copying the null check and fallback call into callers, so
        // each read stays a real call to this getter. Every getter in this part carries the
        // attribute, and a property added here would match the rest by carrying it too.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The field is the only state the getter reads. An unassigned field is null, so the
            // first read before any class code has set it always takes the fallback branch.
            if (null == _MusicCopyDownTag)
            {
                // The generic argument matches the property type, so the fallback comes back typed
                // as UISprite and can be stored directly. Writing it into the field is what makes
                // the cache work. On a first read with an empty field, GetDefaultObject is called
                // once. On the second and later reads the field is non-null, so there are no
                // further calls and the same object is returned.
                _MusicCopyDownTag = DefaultUIData.GetDefaultObject<UISprite>();
            }
            // Returns whatever the field now holds: either an object the class placed there or the
            // cached fallback. A caller cannot tell from the returned reference alone which of the
            // two it received.
            return _MusicCopyDownTag;
        }
    }

    /// <summary>
    /// Same pattern with MonoToScriptNoParamEvent. A caller that uses the returned object while the
    /// field was empty is working with the fallback, not with an object placed by the class, and
    /// keeps doing so until class code replaces the field.
    /// </summary>
    public MonoToScriptNoParamEvent MusicCopyEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyEvent)
            {
                // Seven MonoToScriptNoParamEvent properties in this part each call
                // GetDefaultObject separately. Whether two empty fields end up holding one shared
                // object depends on what DefaultUIData returns, so code here should not rely on
                // them being distinct or identical.
                _MusicCopyEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _MusicCopyEvent;
        }
    }

    /// <summary>
    /// MusicCopyFavorite, MusicCopyTag and MusicCopyDownTag are all UISprite but live in separate
    /// fields. Filling one through its getter never fills the others, and each takes its own
    /// fallback call on first read.
    /// </summary>
    public UISprite MusicCopyFavorite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyFavorite)
            {
                _MusicCopyFavorite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _MusicCopyFavorite;
        }
    }

    public MonoToScriptNoParamEvent MusicCopyFavoriteEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyFavoriteEvent)
            {
                _MusicCopyFavoriteEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _MusicCopyFavoriteEvent;
        }
    }

    /// <summary>
    /// GameObject properties use the non-generic GetDefaultObject call, because the value is the
    /// object itself rather than a component of a given type on it.
    /// </summary>
    public GameObject MusicCopyInfoBack
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // GameObject derives from UnityEngine.Object, so this comparison uses Unity's
            // overloaded equality. A field still holding a destroyed object also counts as null
            // here, and the next read replaces it with the fallback instead of returning the dead
            // reference.
            if (null == _MusicCopyInfoBack)
            {
                _MusicCopyInfoBack = DefaultUIData.GetDefaultObject();
            }
            return _MusicCopyInfoBack;
        }
    }

    public GameObject MusicCopyLoading
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyLoading)
            {
                _MusicCopyLoading = DefaultUIData.GetDefaultObject();
            }
            return _MusicCopyLoading;
        }
    }

    /// <summary>
    /// UILabel fallbacks are cached like any other. Text written to the label returned on an empty
    /// field is still there on the next read of this property, because the same object comes back.
    /// </summary>
    public UILabel MusicCopyMusicBPM
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyMusicBPM)
            {
                _MusicCopyMusicBPM = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MusicCopyMusicBPM;
        }
    }

    public UILabel MusicCopyMusicName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyMusicName)
            {
                _MusicCopyMusicName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MusicCopyMusicName;
        }
    }

    public UISprite MusicCopyTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyTag)
            {
                _MusicCopyTag = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _MusicCopyTag;
        }
    }

    /// <summary>
    /// The generic argument has to match the field's declared type for the assignment to compile.
    /// Changing this property's type means changing the field and this argument together.
    /// </summary>
    public TabSelectedBack MusicSelectBackCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicSelectBackCtrl)
            {
                _MusicSelectBackCtrl = DefaultUIData.GetDefaultObject<TabSelectedBack>();
            }
            return _MusicSelectBackCtrl;
        }
    }

    public UILabel myChooseSongInfoLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _myChooseSongInfoLabel)
            {
                _myChooseSongInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _myChooseSongInfoLabel;
        }
    }

    /// <summary>
    /// Lower-case property names here behave exactly like the capitalised ones. Case carries no
    /// difference in caching or fallback.
    /// </summary>
    public GameObject myChooseSongTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _myChooseSongTag)
            {
                _myChooseSongTag = DefaultUIData.GetDefaultObject();
            }
            return _myChooseSongTag;
        }
    }

    public GameObject noMySongTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _noMySongTag)
            {
                _noMySongTag = DefaultUIData.GetDefaultObject();
            }
            return _noMySongTag;
        }
    }

    public GameObject OperateMenu
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _OperateMenu)
            {
                _OperateMenu = DefaultUIData.GetDefaultObject();
            }
            return _OperateMenu;
        }
    }

    public UILabel OperateRideLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _OperateRideLabel)
            {
                _OperateRideLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _OperateRideLabel;
        }
    }

    public MonoToScriptNoParamEvent paramEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _paramEvt)
            {
                _paramEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _paramEvt;
        }
    }

    public UISlicedSprite PerformanceBack
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PerformanceBack)
            {
                _PerformanceBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _PerformanceBack;
        }
    }

    public MonoToScriptNoParamEvent PlayerClickEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerClickEvent)
            {
                _PlayerClickEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _PlayerClickEvent;
        }
    }

    /// <summary>
    /// As with every GameObject property here, a destroyed object left in the field is swapped for
    /// the fallback on the next read. A reference kept from before the destroy and a fresh read can
    /// therefore differ.
    /// </summary>
    public GameObject PlayerCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerCopy)
            {
                _PlayerCopy = DefaultUIData.GetDefaultObject();
            }
            return _PlayerCopy;
        }
    }

    public UILabel playerCountLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerCountLabel)
            {
                _playerCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _playerCountLabel;
        }
    }

    public GameObject playerCountTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerCountTag)
            {
                _playerCountTag = DefaultUIData.GetDefaultObject();
            }
            return _playerCountTag;
        }
    }

    /// <summary>
    /// The null check runs on every call, not just the first. If PlayerGrid is read while empty and
    /// class code fills the field afterwards, the next read returns the filled grid; the earlier
    /// fallback is simply overwritten in the field.
    /// </summary>
    public UIGrid PlayerGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerGrid)
            {
                _PlayerGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _PlayerGrid;
        }
    }

    public UITabCrtl PlayerGridTab
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerGridTab)
            {
                _PlayerGridTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _PlayerGridTab;
        }
    }

    public UIAnimation PlayerListArrowAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerListArrowAnim)
            {
                _PlayerListArrowAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _PlayerListArrowAnim;
        }
    }

    /// <summary>
    /// playerListGroupTweener and PlayerListTweener are two different TweenPosition fields. Each is
    /// checked and cached on its own, so reading one tells nothing about the state of the other.
    /// </summary>
    public TweenPosition playerListGroupTweener
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerListGroupTweener)
            {
                _playerListGroupTweener = DefaultUIData.GetDefaultObject<TweenPosition>();
            }
            return _playerListGroupTweener;
        }
    }

    public TweenPosition PlayerListTweener
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerListTweener)
            {
                _PlayerListTweener = DefaultUIData.GetDefaultObject<TweenPosition>();
            }
            return _PlayerListTweener;
        }
    }

    public UISprite PlayerState
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerState)
            {
                _PlayerState = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _PlayerState;
        }
    }

    /// <summary>
    /// PlayerTitle and songItemPlayerTitle both hold UIPlayerTitle but use separate fields. An
    /// empty field in one leads to its own fallback call and leaves the other untouched.
    /// </summary>
    public UIPlayerTitle PlayerTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerTitle)
            {
                _PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _PlayerTitle;
        }
    }

    public GameObject playingTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playingTag)
            {
                _playingTag = DefaultUIData.GetDefaultObject();
            }
            return _playingTag;
        }
    }

    public GameObject PresentBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PresentBtn)
            {
                _PresentBtn = DefaultUIData.GetDefaultObject();
            }
            return _PresentBtn;
        }
    }

    /// <summary>
    /// PresentLabelState and RideLabelState share a type and the same fallback route, yet each
    /// keeps its own cached fallback. A state set on one object does not show on the other unless
    /// DefaultUIData hands both the same instance.
    /// </summary>
    public UIStateContents PresentLabelState
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PresentLabelState)
            {
                _PresentLabelState = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _PresentLabelState;
        }
    }

    public UILabel priceLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _priceLabel)
            {
                _priceLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _priceLabel;
        }
    }

    public GameObject RedBtnObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RedBtnObj)
            {
                _RedBtnObj = DefaultUIData.GetDefaultObject();
            }
            return _RedBtnObj;
        }
    }

    public GameObject RideBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RideBtn)
            {
                _RideBtn = DefaultUIData.GetDefaultObject();
            }
            return _RideBtn;
        }
    }

    public UIStateContents RideLabelState
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RideLabelState)
            {
                _RideLabelState = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _RideLabelState;
        }
    }

    /// <summary>
    /// rightBtnGroupGrid is one of several UIGrid properties in this part. Each UIGrid getter
    /// requests its fallback with the same type argument, so the fallbacks have the same type even
    /// though they are cached in different fields.
    /// </summary>
    public UIGrid rightBtnGroupGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _rightBtnGroupGrid)
            {
                _rightBtnGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _rightBtnGroupGrid;
        }
    }

    public UILabel RoomName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomName)
            {
                _RoomName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomName;
        }
    }

    public UILabel RoomPlayerCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomPlayerCount)
            {
                _RoomPlayerCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomPlayerCount;
        }
    }

    public UIMovePanelContents ScaleBtnMover
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnMover)
            {
                _ScaleBtnMover = DefaultUIData.GetDefaultObject<UIMovePanelContents>();
            }
            return _ScaleBtnMover;
        }
    }

    public GameObject ScaleBtnTipsGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnTipsGroup)
            {
                _ScaleBtnTipsGroup = DefaultUIData.GetDefaultObject();
            }
            return _ScaleBtnTipsGroup;
        }
    }

    public UIAnimation ScaleBtnTipsGroupAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnTipsGroupAnim)
            {
                _ScaleBtnTipsGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _ScaleBtnTipsGroupAnim;
        }
    }

    /// <summary>
    /// Same pattern with UIButtonMessage. The typed call means callers get the component directly
    /// and need no cast or GetComponent lookup on the result.
    /// </summary>
    public UIButtonMessage ScaleBtnWardrobe
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnWardrobe)
            {
                _ScaleBtnWardrobe = DefaultUIData.GetDefaultObject<UIButtonMessage>();
            }
            return _ScaleBtnWardrobe;
        }
    }

    public GameObject ScaleMailBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleMailBtn)
            {
                _ScaleMailBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleMailBtn;
        }
    }

    public GameObject ScaleNoticeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleNoticeBtn)
            {
                _ScaleNoticeBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleNoticeBtn;
        }
    }

    public GameObject ScaleRedPacket
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleRedPacket)
            {
                _ScaleRedPacket = DefaultUIData.GetDefaultObject();
            }
            return _ScaleRedPacket;
        }
    }

    public GameObject shareBtnNew
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _shareBtnNew)
            {
                _shareBtnNew = DefaultUIData.GetDefaultObject();
            }
            return _shareBtnNew;
        }
    }

    public GameObject shopBtnBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _shopBtnBtn)
            {
                _shopBtnBtn = DefaultUIData.GetDefaultObject();
            }
            return _shopBtnBtn;
        }
    }

    /// <summary>
    /// Another GameObject property. Its fallback comes from the untyped call, so it carries no
    /// guarantee that any particular component is attached to it.
    /// </summary>
    public GameObject SingleActCopyObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SingleActCopyObject)
            {
                _SingleActCopyObject = DefaultUIData.GetDefaultObject();
            }
            return _SingleActCopyObject;
        }
    }

    public UIGrid SingleActGroupGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SingleActGroupGrid)
            {
                _SingleActGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _SingleActGroupGrid;
        }
    }

    public UISprite SingleActIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SingleActIcon)
            {
                _SingleActIcon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _SingleActIcon;
        }
    }

    public UILabel SingleActLabelName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SingleActLabelName)
            {
                _SingleActLabelName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SingleActLabelName;
        }
    }

    public GameObject SingleActLock
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SingleActLock)
            {
                _SingleActLock = DefaultUIData.GetDefaultObject();
            }
            return _SingleActLock;
        }
    }

    /// <summary>
    /// SingleActMonoEvent and SingleActMonoEvent2 are distinct fields. Reading the first never
    /// fills the second, so both may trigger their own GetDefaultObject call on first read.
    /// </summary>
    public MonoToScriptNoParamEvent SingleActMonoEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SingleActMonoEvent)
            {
                _SingleActMonoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _SingleActMonoEvent;
        }
    }

    public MonoToScriptNoParamEvent SingleActMonoEvent2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SingleActMonoEvent2)
            {
                _SingleActMonoEvent2 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _SingleActMonoEvent2;
        }
    }

    public GameObject SingleActPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SingleActPanel)
            {
                _SingleActPanel = DefaultUIData.GetDefaultObject();
            }
            return _SingleActPanel;
        }
    }

    public GameObject songItemGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songItemGO)
            {
                _songItemGO = DefaultUIData.GetDefaultObject();
            }
            return _songItemGO;
        }
    }

    public UILabel songItemName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songItemName)
            {
                _songItemName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _songItemName;
        }
    }

    /// <summary>
    /// The underscore in songItemNO_Label is part of the name as it stands. The property behaves
    /// like the other UILabel getters.
    /// </summary>
    public UILabel songItemNO_Label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songItemNO_Label)
            {
                _songItemNO_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _songItemNO_Label;
        }
    }

    public UIPlayerTitle songItemPlayerTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songItemPlayerTitle)
            {
                _songItemPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _songItemPlayerTitle;
        }
    }

    public UIGrid songListGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songListGrid)
            {
                _songListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _songListGrid;
        }
    }

    public GameObject songListPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songListPanelGO)
            {
                _songListPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _songListPanelGO;
        }
    }

    public UILabel songName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songName)
            {
                _songName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _songName;
        }
    }

    public GameObject songTopBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songTopBtn)
            {
                _songTopBtn = DefaultUIData.GetDefaultObject();
            }
            return _songTopBtn;
        }
    }

    /// <summary>
    /// songTopBtn_ParamEvt is separate from the songTopBtn GameObject. That GameObject uses the
    /// untyped fallback, while this event uses the typed one, so an empty songTopBtn field has no
    /// effect on this property.
    /// </summary>
    public MonoToScriptNoParamEvent songTopBtn_ParamEvt
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _songTopBtn_ParamEvt)
            {
                _songTopBtn_ParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _songTopBtn_ParamEvt;
        }
    }

    public UIAnimation springActionBar_UIAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springActionBar_UIAnim)
            {
                _springActionBar_UIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _springActionBar_UIAnim;
        }
    }

    /// <summary>
    /// springActionBar_UIGrid, springActionBar_UIAnim and springActionBarGO are three fields of
    /// different types. Each is tested and filled independently, so a fallback in one says nothing
    /// about the other two.
    /// </summary>
    public UIGrid springActionBar_UIGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springActionBar_UIGrid)
            {
                _springActionBar_UIGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _springActionBar_UIGrid;
        }
    }

    public GameObject springActionBarGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springActionBarGO)
            {
                _springActionBarGO = DefaultUIData.GetDefaultObject();
            }
            return _springActionBarGO;
        }
    }

    public UISprite springActionIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springActionIcon)
            {
                _springActionIcon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _springActionIcon;
        }
    }

    public GameObject springActionItemGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springActionItemGO)
            {
                _springActionItemGO = DefaultUIData.GetDefaultObject();
            }
            return _springActionItemGO;
        }
    }

    public GameObject SpringExp
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SpringExp)
            {
                _SpringExp = DefaultUIData.GetDefaultObject();
            }
            return _SpringExp;
        }
    }

    public GameObject springExpBonusTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springExpBonusTag)
            {
                _springExpBonusTag = DefaultUIData.GetDefaultObject();
            }
            return _springExpBonusTag;
        }
    }

    public UILabel SpringExpLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SpringExpLabel)
            {
                _SpringExpLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SpringExpLabel;
        }
    }

    public GameObject springStateBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springStateBtn)
            {
                _springStateBtn = DefaultUIData.GetDefaultObject();
            }
            return _springStateBtn;
        }
    }

    /// <summary>
    /// UIFilledSprite appears only here in this part. The typed fallback call ensures a caller
    /// never has to cast a plain sprite to reach it.
    /// </summary>
    public UIFilledSprite springStateCDSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springStateCDSprite)
            {
                _springStateCDSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();
            }
            return _springStateCDSprite;
        }
    }

    public UISlicedSprite springStateIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _springStateIcon)
            {
                _springStateIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _springStateIcon;
        }
    }

    /// <summary>
    /// Last of the lazily filled properties here, with the same check, cache and return sequence.
    /// With an empty field, the first read costs one GetDefaultObject call and later reads cost
    /// none, as long as the field is not cleared or, for Unity objects, destroyed in between.
    /// </summary>
    public UILabel SpringTimeLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SpringTimeLabel)
            {
                _SpringTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SpringTimeLabel;
        }
    }
}
