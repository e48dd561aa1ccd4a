/*
 * Lazily resolves a long list of UI references: each public property reads its backing field and,
 * when that field tests null, fills it with a placeholder from DefaultUIData before returning it.
 * GameObject-typed properties use the parameterless DefaultUIData.GetDefaultObject().
 * Component-typed ones, such as UILabel, UITexture, UIGrid, UISprite and the rest, call
 * GetDefaultObject<T>() with their own declared type. The fallback is written back into the field,
 * so later reads skip the call and return the same object until the field tests null again.
 * Callers can read any property in any order without a null check of their own, as long as the
 * fallback itself yields an object.
 */
using UnityEngine;

public partial class RoomUIData
{
    /// <summary>
    /// mStyleImage returns the UITexture held in its backing field, or a default UITexture from
    /// DefaultUIData when that field tests null. Every property below follows the same read, fill
    /// and return steps and differs only in field and type.
    /// </summary>
    public UITexture mStyleImage
    {
        // NoInlining stops the JIT from inlining this getter into its callers, so it always runs
        // as its own call frame. The attribute does not change which value is returned.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The test is written null-first. When the field's type derives from
            // UnityEngine.Object, Unity's overloaded == also reports a destroyed object as null,
            // so a destroyed reference is replaced by the fallback just as an empty field is.
            if (null == _mStyleImage)
            {
                // Storing the result means the fallback is fetched only once per empty field. On
                // the first read with a null field, GetDefaultObject<UITexture>() is called and
                // its result kept. A second read finds the field set and returns that same
                // instance without calling again.
                _mStyleImage = DefaultUIData.GetDefaultObject<UITexture>();
            }
            // Returns whatever the field now holds. If DefaultUIData itself returned null, this
            // returns null, and the next read repeats the fallback call.
            return _mStyleImage;
        }
    }
    /// <summary>
    /// mTaskButtionWarningSign is typed GameObject, so its fallback comes from the parameterless
    /// GetDefaultObject() rather than the generic overload used for component-typed properties.
    /// </summary>
    public GameObject mTaskButtionWarningSign
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject field this comparison is Unity's overloaded one, so a destroyed
            // GameObject still sitting in the field counts as missing and is swapped for the
            // default.
            if (null == _mTaskButtionWarningSign)
            {
                _mTaskButtionWarningSign = DefaultUIData.GetDefaultObject();
            }
            return _mTaskButtionWarningSign;
        }
    }
    /// <summary>
    /// MusicDownInfoGroup is a plain GameObject, while MusicDownProgress below is a UILabel. Each
    /// has its own field and its own fallback, so one can hold a real reference while the other
    /// holds a default.
    /// </summary>
    public GameObject MusicDownInfoGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicDownInfoGroup)
            {
                _MusicDownInfoGroup = DefaultUIData.GetDefaultObject();
            }
            return _MusicDownInfoGroup;
        }
    }
    public UILabel MusicDownProgress
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicDownProgress)
            {
                // The generic overload is asked for UILabel specifically, so its result must be
                // assignable to the UILabel field. Callers then get a label-typed object without
                // casting.
                _MusicDownProgress = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MusicDownProgress;
        }
    }
    /// <summary>
    /// mWeddingEndShareObj and mWeddingPhotoShareObj use separate backing fields. Filling one with
    /// a default leaves the other untouched until it is read.
    /// </summary>
    public GameObject mWeddingEndShareObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _mWeddingEndShareObj)
            {
                _mWeddingEndShareObj = DefaultUIData.GetDefaultObject();
            }
            return _mWeddingEndShareObj;
        }
    }
    public GameObject mWeddingPhotoShareObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _mWeddingPhotoShareObj)
            {
                _mWeddingPhotoShareObj = DefaultUIData.GetDefaultObject();
            }
            return _mWeddingPhotoShareObj;
        }
    }
    /// <summary>
    /// Reading noticeBtn has a side effect: when the field tests null, the read itself assigns the
    /// field. Code that later inspects the backing field directly sees the default rather than
    /// null.
    /// </summary>
    public GameObject noticeBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _noticeBtn)
            {
                _noticeBtn = DefaultUIData.GetDefaultObject();
            }
            return _noticeBtn;
        }
    }
    /// <summary>
    /// noTimesTag resolves like the other GameObject properties. After its first fallback, the
    /// field stays non-null and no further DefaultUIData call is made for it.
    /// </summary>
    public GameObject noTimesTag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _noTimesTag)
            {
                _noTimesTag = DefaultUIData.GetDefaultObject();
            }
            return _noTimesTag;
        }
    }
    /// <summary>
    /// A default is produced only on demand, so a property that is never read keeps its field null.
    /// OwnerStartBtn and OwnerStartDisableBtn are resolved independently of each other.
    /// </summary>
    public GameObject OwnerStartBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _OwnerStartBtn)
            {
                _OwnerStartBtn = DefaultUIData.GetDefaultObject();
            }
            return _OwnerStartBtn;
        }
    }
    public GameObject OwnerStartDisableBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _OwnerStartDisableBtn)
            {
                _OwnerStartDisableBtn = DefaultUIData.GetDefaultObject();
            }
            return _OwnerStartDisableBtn;
        }
    }
    /// <summary>
    /// PerformanceBtnObj returns its stored GameObject directly when the field is set. Only the
    /// empty or destroyed case reaches DefaultUIData.
    /// </summary>
    public GameObject PerformanceBtnObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PerformanceBtnObj)
            {
                _PerformanceBtnObj = DefaultUIData.GetDefaultObject();
            }
            return _PerformanceBtnObj;
        }
    }
    /// <summary>
    /// PhotoCenterObj follows the GameObject path: the parameterless fallback, then the write-back,
    /// then the return of the field.
    /// </summary>
    public GameObject PhotoCenterObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PhotoCenterObj)
            {
                _PhotoCenterObj = DefaultUIData.GetDefaultObject();
            }
            return _PhotoCenterObj;
        }
    }
    /// <summary>
    /// PhotoWhiteAni is a UIAnimation and requests its fallback as
    /// GetDefaultObject&lt;UIAnimation&gt;(). PhotoWhiteObj below is GameObject-typed and uses the
    /// parameterless overload instead.
    /// </summary>
    public UIAnimation PhotoWhiteAni
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PhotoWhiteAni)
            {
                _PhotoWhiteAni = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _PhotoWhiteAni;
        }
    }
    public GameObject PhotoWhiteObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PhotoWhiteObj)
            {
                _PhotoWhiteObj = DefaultUIData.GetDefaultObject();
            }
            return _PhotoWhiteObj;
        }
    }
    /// <summary>
    /// RedBtnObj, like every GameObject property here, never returns the field's stale destroyed
    /// object. The overloaded null test routes that case to the fallback first.
    /// </summary>
    public GameObject RedBtnObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RedBtnObj)
            {
                _RedBtnObj = DefaultUIData.GetDefaultObject();
            }
            return _RedBtnObj;
        }
    }
    /// <summary>
    /// rightBtnGroupGrid returns a UIGrid. The type argument handed to GetDefaultObject decides the
    /// placeholder's type, and it has to fit the UIGrid field for the assignment to hold.
    /// </summary>
    public UIGrid rightBtnGroupGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _rightBtnGroupGrid)
            {
                _rightBtnGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _rightBtnGroupGrid;
        }
    }
    /// <summary>
    /// RoomID is typed UILabel, so readers receive the label component itself, not an identifier
    /// value. Any text it shows is read or written through that component.
    /// </summary>
    public UILabel RoomID
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomID)
            {
                _RoomID = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomID;
        }
    }
    /// <summary>
    /// RoomName and roomNameLabel are two distinct UILabel properties with separate fields. A
    /// fallback given to one does not fill the other.
    /// </summary>
    public UILabel RoomName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomName)
            {
                _RoomName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomName;
        }
    }
    /// <summary>
    /// roomNameCopyGO is GameObject-typed and falls back through the parameterless overload.
    /// </summary>
    public GameObject roomNameCopyGO
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _roomNameCopyGO)
            {
                _roomNameCopyGO = DefaultUIData.GetDefaultObject();
            }
            return _roomNameCopyGO;
        }
    }
    public UILabel roomNameLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _roomNameLabel)
            {
                _roomNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _roomNameLabel;
        }
    }
    /// <summary>
    /// roomNameListBg and roomNameListGO are GameObjects, while roomNameListGrid below is a UIGrid.
    /// Each of the three resolves its own field on first read.
    /// </summary>
    public GameObject roomNameListBg
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _roomNameListBg)
            {
                _roomNameListBg = DefaultUIData.GetDefaultObject();
            }
            return _roomNameListBg;
        }
    }
    public GameObject roomNameListGO
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _roomNameListGO)
            {
                _roomNameListGO = DefaultUIData.GetDefaultObject();
            }
            return _roomNameListGO;
        }
    }
    public UIGrid roomNameListGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _roomNameListGrid)
            {
                _roomNameListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _roomNameListGrid;
        }
    }
    /// <summary>
    /// RoomPasswordLabel is a UILabel and RoomPwdObj below is a GameObject. Their fallbacks come
    /// from the generic and the parameterless overload respectively.
    /// </summary>
    public UILabel RoomPasswordLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomPasswordLabel)
            {
                _RoomPasswordLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomPasswordLabel;
        }
    }
    public GameObject RoomPwdObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomPwdObj)
            {
                _RoomPwdObj = DefaultUIData.GetDefaultObject();
            }
            return _RoomPwdObj;
        }
    }
    /// <summary>
    /// RoomStyleAnnounce starts a run of five GameObject properties prefixed RoomStyle: Announce,
    /// BtnObj, Normal, Tour and Wedding. Each is resolved separately on its first read.
    /// </summary>
    public GameObject RoomStyleAnnounce
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomStyleAnnounce)
            {
                _RoomStyleAnnounce = DefaultUIData.GetDefaultObject();
            }
            return _RoomStyleAnnounce;
        }
    }
    public GameObject RoomStyleBtnObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomStyleBtnObj)
            {
                _RoomStyleBtnObj = DefaultUIData.GetDefaultObject();
            }
            return _RoomStyleBtnObj;
        }
    }
    public GameObject RoomStyleNormal
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomStyleNormal)
            {
                _RoomStyleNormal = DefaultUIData.GetDefaultObject();
            }
            return _RoomStyleNormal;
        }
    }
    public GameObject RoomStyleTour
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomStyleTour)
            {
                _RoomStyleTour = DefaultUIData.GetDefaultObject();
            }
            return _RoomStyleTour;
        }
    }
    public GameObject RoomStyleWedding
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomStyleWedding)
            {
                _RoomStyleWedding = DefaultUIData.GetDefaultObject();
            }
            return _RoomStyleWedding;
        }
    }
    /// <summary>
    /// ScaleBtnGroupObj is a GameObject. ScaleBtnMover below is the one property here typed
    /// UIMovePanelContents and requests that type from the generic overload.
    /// </summary>
    public GameObject ScaleBtnGroupObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnGroupObj)
            {
                _ScaleBtnGroupObj = DefaultUIData.GetDefaultObject();
            }
            return _ScaleBtnGroupObj;
        }
    }
    public UIMovePanelContents ScaleBtnMover
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnMover)
            {
                _ScaleBtnMover = DefaultUIData.GetDefaultObject<UIMovePanelContents>();
            }
            return _ScaleBtnMover;
        }
    }
    /// <summary>
    /// ScaleBtnTipsGroup and its three companions cover four types: GameObject, UIAnimation,
    /// UILabel and UISlicedSprite. Each type gets its own matching fallback call.
    /// </summary>
    public GameObject ScaleBtnTipsGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnTipsGroupAnim)
            {
                _ScaleBtnTipsGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _ScaleBtnTipsGroupAnim;
        }
    }
    public UILabel ScaleBtnTipsGroupLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnTipsGroupLabel)
            {
                _ScaleBtnTipsGroupLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ScaleBtnTipsGroupLabel;
        }
    }
    public UISlicedSprite ScaleBtnTipsGroupSprite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ScaleBtnTipsGroupSprite)
            {
                _ScaleBtnTipsGroupSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _ScaleBtnTipsGroupSprite;
        }
    }
    /// <summary>
    /// scaleRedPacket is GameObject-typed. A destroyed object in its field counts as null and is
    /// replaced by the default on the next read.
    /// </summary>
    public GameObject scaleRedPacket
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _scaleRedPacket)
            {
                _scaleRedPacket = DefaultUIData.GetDefaultObject();
            }
            return _scaleRedPacket;
        }
    }
    /// <summary>
    /// SceneIcon, SceneLock and SceneName are typed UITexture, UISlicedSprite and UILabel. Each
    /// passes that exact type to GetDefaultObject&lt;T&gt;().
    /// </summary>
    public UITexture SceneIcon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SceneIcon)
            {
                _SceneIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _SceneIcon;
        }
    }
    public UISlicedSprite SceneLock
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SceneLock)
            {
                _SceneLock = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _SceneLock;
        }
    }
    public UILabel SceneName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SceneName)
            {
                _SceneName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SceneName;
        }
    }
    /// <summary>
    /// SceneSetupGroupObj is a GameObject, and smallBtnGroupGrid below is a UIGrid that follows the
    /// same generic path as rightBtnGroupGrid.
    /// </summary>
    public GameObject SceneSetupGroupObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SceneSetupGroupObj)
            {
                _SceneSetupGroupObj = DefaultUIData.GetDefaultObject();
            }
            return _SceneSetupGroupObj;
        }
    }
    public UIGrid smallBtnGroupGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _smallBtnGroupGrid)
            {
                _smallBtnGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _smallBtnGroupGrid;
        }
    }
    /// <summary>
    /// StepBtnLabel1 and StepBtnLabel2 are separate UILabel properties with numbered names. Reading
    /// one does not resolve the other.
    /// </summary>
    public UILabel StepBtnLabel1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StepBtnLabel1)
            {
                _StepBtnLabel1 = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _StepBtnLabel1;
        }
    }
    public UILabel StepBtnLabel2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StepBtnLabel2)
            {
                _StepBtnLabel2 = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _StepBtnLabel2;
        }
    }
    /// <summary>
    /// StepPhotoObj, StepStartObj, StepSwearObj and StepThankObj are GameObjects. StepStartObjAni,
    /// between them, is a UIAnimation with its own typed fallback.
    /// </summary>
    public GameObject StepPhotoObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StepPhotoObj)
            {
                _StepPhotoObj = DefaultUIData.GetDefaultObject();
            }
            return _StepPhotoObj;
        }
    }
    public GameObject StepStartObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StepStartObj)
            {
                _StepStartObj = DefaultUIData.GetDefaultObject();
            }
            return _StepStartObj;
        }
    }
    public UIAnimation StepStartObjAni
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StepStartObjAni)
            {
                _StepStartObjAni = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _StepStartObjAni;
        }
    }
    public GameObject StepSwearObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StepSwearObj)
            {
                _StepSwearObj = DefaultUIData.GetDefaultObject();
            }
            return _StepSwearObj;
        }
    }
    public GameObject StepThankObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StepThankObj)
            {
                _StepThankObj = DefaultUIData.GetDefaultObject();
            }
            return _StepThankObj;
        }
    }
    /// <summary>
    /// SwearRoleContentLabel and SwearRoleNameLabel are both UILabel properties with independent
    /// backing fields.
    /// </summary>
    public UILabel SwearRoleContentLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SwearRoleContentLabel)
            {
                _SwearRoleContentLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SwearRoleContentLabel;
        }
    }
    public UILabel SwearRoleNameLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SwearRoleNameLabel)
            {
                _SwearRoleNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SwearRoleNameLabel;
        }
    }
    /// <summary>
    /// SysSettingRedTips, systemSettingBtn and TaskBtnObj are GameObject properties. Each calls the
    /// parameterless fallback only when its own field tests null.
    /// </summary>
    public GameObject SysSettingRedTips
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SysSettingRedTips)
            {
                _SysSettingRedTips = DefaultUIData.GetDefaultObject();
            }
            return _SysSettingRedTips;
        }
    }
    public GameObject systemSettingBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _systemSettingBtn)
            {
                _systemSettingBtn = DefaultUIData.GetDefaultObject();
            }
            return _systemSettingBtn;
        }
    }
    public GameObject TaskBtnObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _TaskBtnObj)
            {
                _TaskBtnObj = DefaultUIData.GetDefaultObject();
            }
            return _TaskBtnObj;
        }
    }
    /// <summary>
    /// ThankContentLabel is declared as UIInput, not UILabel. Its fallback is requested as
    /// GetDefaultObject&lt;UIInput&gt;(), so callers get an input component whatever the name
    /// suggests.
    /// </summary>
    public UIInput ThankContentLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankContentLabel)
            {
                _ThankContentLabel = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _ThankContentLabel;
        }
    }
    /// <summary>
    /// ThankCountLabel, ThankDiamondAmoutLabel and ThankGuestCountLabel are UILabel properties.
    /// Each falls back to a UILabel default through the generic overload.
    /// </summary>
    public UILabel ThankCountLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankCountLabel)
            {
                _ThankCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ThankCountLabel;
        }
    }
    public UILabel ThankDiamondAmoutLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankDiamondAmoutLabel)
            {
                _ThankDiamondAmoutLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ThankDiamondAmoutLabel;
        }
    }
    public UILabel ThankGuestCountLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankGuestCountLabel)
            {
                _ThankGuestCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ThankGuestCountLabel;
        }
    }
    /// <summary>
    /// ThankItem1 opens a set of seven properties with that prefix: the GameObject itself, Bg and
    /// Icon (UISprite), BgState (UIStateContents), Cost (UILabel), CostIcon (UISprite) and Evt
    /// (MonoToScriptParam1Event).
    /// </summary>
    public GameObject ThankItem1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem1)
            {
                _ThankItem1 = DefaultUIData.GetDefaultObject();
            }
            return _ThankItem1;
        }
    }
    public UISprite ThankItem1Bg
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem1Bg)
            {
                _ThankItem1Bg = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ThankItem1Bg;
        }
    }
    public UIStateContents ThankItem1BgState
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem1BgState)
            {
                // UIStateContents is passed as the type argument, so the default stored here has
                // the same type as the field and the property.
                _ThankItem1BgState = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _ThankItem1BgState;
        }
    }
    public UILabel ThankItem1Cost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem1Cost)
            {
                _ThankItem1Cost = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ThankItem1Cost;
        }
    }
    public UISprite ThankItem1CostIcon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem1CostIcon)
            {
                _ThankItem1CostIcon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ThankItem1CostIcon;
        }
    }
    public MonoToScriptParam1Event ThankItem1Evt
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem1Evt)
            {
                // The event property uses the same generic fallback as the visual ones, with
                // MonoToScriptParam1Event as the type argument. Callers receive an object of that
                // type even when nothing was assigned.
                _ThankItem1Evt = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _ThankItem1Evt;
        }
    }
    public UISprite ThankItem1Icon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem1Icon)
            {
                _ThankItem1Icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ThankItem1Icon;
        }
    }
    /// <summary>
    /// ThankItem2 repeats the seven-property set with its own backing fields. Filling a ThankItem1
    /// field leaves the matching ThankItem2 field as it was.
    /// </summary>
    public GameObject ThankItem2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem2)
            {
                _ThankItem2 = DefaultUIData.GetDefaultObject();
            }
            return _ThankItem2;
        }
    }
    public UISprite ThankItem2Bg
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem2Bg)
            {
                _ThankItem2Bg = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ThankItem2Bg;
        }
    }
    public UIStateContents ThankItem2BgState
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem2BgState)
            {
                _ThankItem2BgState = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _ThankItem2BgState;
        }
    }
    public UILabel ThankItem2Cost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem2Cost)
            {
                _ThankItem2Cost = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ThankItem2Cost;
        }
    }
    public UISprite ThankItem2CostIcon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem2CostIcon)
            {
                _ThankItem2CostIcon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ThankItem2CostIcon;
        }
    }
    public MonoToScriptParam1Event ThankItem2Evt
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem2Evt)
            {
                _ThankItem2Evt = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _ThankItem2Evt;
        }
    }
    public UISprite ThankItem2Icon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem2Icon)
            {
                _ThankItem2Icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ThankItem2Icon;
        }
    }
    /// <summary>
    /// ThankItem3 with its Bg and BgState resolves in the same per-field way: a GameObject through
    /// the parameterless overload, then UISprite and UIStateContents through the generic one.
    /// </summary>
    public GameObject ThankItem3
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem3)
            {
                _ThankItem3 = DefaultUIData.GetDefaultObject();
            }
            return _ThankItem3;
        }
    }
    public UISprite ThankItem3Bg
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem3Bg)
            {
                _ThankItem3Bg = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ThankItem3Bg;
        }
    }
    public UIStateContents ThankItem3BgState
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ThankItem3BgState)
            {
                // The assignment happens only on the null path. A field already holding a live
                // UIStateContents is returned unchanged, and DefaultUIData is not consulted.
                _ThankItem3BgState = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _ThankItem3BgState;
        }
    }
}
