/*
 * Caches references to the room screen's UI elements, each declared as a private name string
 * beside a private backing field of the element's type. The public getters fill their field
 * lazily. On the first read, or whenever the field compares equal to null, a getter asks
 * DefaultUIData for a default of the property's type and stores it, so later reads return the same
 * instance. Getters do not depend on one another or on ObjectRoot, so they can be read in any
 * order. Every name string spells its member's name exactly, case included.
 */
using UnityEngine;

public partial class RoomUIData
{
    /// <summary>
    /// Public and not assigned anywhere in this class body, so it stays null until something
    /// outside these declarations sets it. None of the getters below read it, so their results are
    /// the same whether it is set or not.
    /// </summary>
    public UnityEngine.GameObject ObjectRoot;

    /// <summary>
    /// Each X_Name string holds the text X, matching its backing field minus the leading
    /// underscore. Keep that pairing when adding or renaming a member, because every pair in this
    /// class follows it. These are instance fields rather than constants, so each RoomUIData
    /// instance carries its own copy of every reference.
    /// </summary>
    private string achievementBtn_Name = "achievementBtn";
    /// <summary>
    /// Starts null. The getter below is the only place in this class body that writes it.
    /// </summary>
    private GameObject _achievementBtn;
    public GameObject achievementBtn
    {
        // Lazy fill: the first read finds the field null and stores what
        // DefaultUIData.GetDefaultObject() returns. Later reads skip the call and hand back that
        // stored object. If the call itself returns null, nothing is cached and the next read
        // calls it again.
        get
        {
            // For a GameObject, Unity's overloaded == also reports a destroyed object as equal to
            // null. If the cached object has been destroyed, the next read replaces it with a
            // fresh default rather than returning the dead reference.
            if(null == _achievementBtn)
            {
                _achievementBtn = DefaultUIData.GetDefaultObject();
            }
            return _achievementBtn;
        }
    }

    /// <summary>
    /// Same lazy pattern as achievementBtn. Members sharing the Act prefix are grouped by name
    /// only. Each keeps its own cache, so reading one never fills another.
    /// </summary>
    private string ActAreaObj_Name = "ActAreaObj";
    private GameObject _ActAreaObj;
    public GameObject ActAreaObj
    {
        get
        {
            if(null == _ActAreaObj)
            {
                _ActAreaObj = DefaultUIData.GetDefaultObject();
            }
            return _ActAreaObj;
        }
    }

    /// <summary>
    /// Separate from ActAreaObj even though the names share a stem. Each has its own field and its
    /// own call to GetDefaultObject.
    /// </summary>
    private string ActAreaPanel_Name = "ActAreaPanel";
    private GameObject _ActAreaPanel;
    public GameObject ActAreaPanel
    {
        get
        {
            if(null == _ActAreaPanel)
            {
                _ActAreaPanel = DefaultUIData.GetDefaultObject();
            }
            return _ActAreaPanel;
        }
    }

    private string ActBtnObj_Name = "ActBtnObj";
    private GameObject _ActBtnObj;
    public GameObject ActBtnObj
    {
        get
        {
            if(null == _ActBtnObj)
            {
                _ActBtnObj = DefaultUIData.GetDefaultObject();
            }
            return _ActBtnObj;
        }
    }

    /// <summary>
    /// Another GameObject member. The non-generic overload is used for every property typed as
    /// GameObject, and the generic overload for every component-typed one.
    /// </summary>
    private string ActCopyObject_Name = "ActCopyObject";
    private GameObject _ActCopyObject;
    public GameObject ActCopyObject
    {
        get
        {
            if(null == _ActCopyObject)
            {
                _ActCopyObject = DefaultUIData.GetDefaultObject();
            }
            return _ActCopyObject;
        }
    }

    /// <summary>
    /// First member whose field is a component type (UIGrid) rather than a GameObject. Its getter
    /// therefore uses the generic overload.
    /// </summary>
    private string ActGroupGrid_Name = "ActGroupGrid";
    private UIGrid _ActGroupGrid;
    public UIGrid ActGroupGrid
    {
        get
        {
            if(null == _ActGroupGrid)
            {
                // The type argument equals the property type, so the result is stored without a
                // cast. When copying this pattern for a new component-typed member, keep the type
                // argument equal to the property type.
                _ActGroupGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _ActGroupGrid;
        }
    }

    private string ActIcon_Name = "ActIcon";
    private UISprite _ActIcon;
    public UISprite ActIcon
    {
        get
        {
            if(null == _ActIcon)
            {
                // Same generic pattern with UISprite. Only the type argument differs from the
                // UIGrid getter above.
                _ActIcon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ActIcon;
        }
    }

    private string ActivityBtn_Name = "ActivityBtn";
    private GameObject _ActivityBtn;
    public GameObject ActivityBtn
    {
        get
        {
            if(null == _ActivityBtn)
            {
                _ActivityBtn = DefaultUIData.GetDefaultObject();
            }
            return _ActivityBtn;
        }
    }

    private string ActivityTips_Name = "ActivityTips";
    private GameObject _ActivityTips;
    public GameObject ActivityTips
    {
        get
        {
            if(null == _ActivityTips)
            {
                _ActivityTips = DefaultUIData.GetDefaultObject();
            }
            return _ActivityTips;
        }
    }

    /// <summary>
    /// UILabel-typed. Callers get the label component directly rather than a GameObject they would
    /// have to search.
    /// </summary>
    private string ActLabelName_Name = "ActLabelName";
    private UILabel _ActLabelName;
    public UILabel ActLabelName
    {
        get
        {
            if(null == _ActLabelName)
            {
                _ActLabelName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ActLabelName;
        }
    }

    private string ActLock_Name = "ActLock";
    private GameObject _ActLock;
    public GameObject ActLock
    {
        get
        {
            if(null == _ActLock)
            {
                _ActLock = DefaultUIData.GetDefaultObject();
            }
            return _ActLock;
        }
    }

    /// <summary>
    /// The fallback for this type also comes from the generic overload. A caller that reads
    /// ActMonoEvent before anything has been stored gets whatever default DefaultUIData supplies
    /// for MonoToScriptNoParamEvent.
    /// </summary>
    private string ActMonoEvent_Name = "ActMonoEvent";
    private MonoToScriptNoParamEvent _ActMonoEvent;
    public MonoToScriptNoParamEvent ActMonoEvent
    {
        get
        {
            if(null == _ActMonoEvent)
            {
                _ActMonoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _ActMonoEvent;
        }
    }

    /// <summary>
    /// A second UILabel member with its own cache, independent of ActLabelName. Two properties of
    /// the same type never share a default instance through this class.
    /// </summary>
    private string ActPanelTitle_Name = "ActPanelTitle";
    private UILabel _ActPanelTitle;
    public UILabel ActPanelTitle
    {
        get
        {
            if(null == _ActPanelTitle)
            {
                _ActPanelTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ActPanelTitle;
        }
    }

    private string badgeBtn_Name = "badgeBtn";
    private GameObject _badgeBtn;
    public GameObject badgeBtn
    {
        get
        {
            if(null == _badgeBtn)
            {
                _badgeBtn = DefaultUIData.GetDefaultObject();
            }
            return _badgeBtn;
        }
    }

    /// <summary>
    /// The string, field and property all spell BillboradBtn identically. Keep them identical,
    /// since every name string here mirrors its member exactly.
    /// </summary>
    private string BillboradBtn_Name = "BillboradBtn";
    private GameObject _BillboradBtn;
    public GameObject BillboradBtn
    {
        get
        {
            if(null == _BillboradBtn)
            {
                _BillboradBtn = DefaultUIData.GetDefaultObject();
            }
            return _BillboradBtn;
        }
    }

    private string BtnGameGroupInfo_Name = "BtnGameGroupInfo";
    private GameObject _BtnGameGroupInfo;
    public GameObject BtnGameGroupInfo
    {
        get
        {
            if(null == _BtnGameGroupInfo)
            {
                _BtnGameGroupInfo = DefaultUIData.GetDefaultObject();
            }
            return _BtnGameGroupInfo;
        }
    }

    private string BtnGameGroupScene_Name = "BtnGameGroupScene";
    private GameObject _BtnGameGroupScene;
    public GameObject BtnGameGroupScene
    {
        get
        {
            if(null == _BtnGameGroupScene)
            {
                _BtnGameGroupScene = DefaultUIData.GetDefaultObject();
            }
            return _BtnGameGroupScene;
        }
    }

    private string CountDownObj_Name = "CountDownObj";
    private GameObject _CountDownObj;
    public GameObject CountDownObj
    {
        get
        {
            if(null == _CountDownObj)
            {
                _CountDownObj = DefaultUIData.GetDefaultObject();
            }
            return _CountDownObj;
        }
    }

    /// <summary>
    /// Typed as UIPanel, so the getter asks for a UIPanel default. Code reading DialogBox receives
    /// the panel component rather than its GameObject.
    /// </summary>
    private string DialogBox_Name = "DialogBox";
    private UIPanel _DialogBox;
    public UIPanel DialogBox
    {
        get
        {
            if(null == _DialogBox)
            {
                _DialogBox = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _DialogBox;
        }
    }

    private string DialoguePhoto_Name = "DialoguePhoto";
    private UISprite _DialoguePhoto;
    public UISprite DialoguePhoto
    {
        get
        {
            if(null == _DialoguePhoto)
            {
                _DialoguePhoto = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _DialoguePhoto;
        }
    }

    /// <summary>
    /// EndDiamondFirer and EndGoldFirer are GameObjects, while their sound members further down are
    /// UIPlaySound components. Each is cached separately.
    /// </summary>
    private string EndDiamondFirer_Name = "EndDiamondFirer";
    private GameObject _EndDiamondFirer;
    public GameObject EndDiamondFirer
    {
        get
        {
            if(null == _EndDiamondFirer)
            {
                _EndDiamondFirer = DefaultUIData.GetDefaultObject();
            }
            return _EndDiamondFirer;
        }
    }

    /// <summary>
    /// The first of three UIPlaySound members, with EndFireSound and EndGoldFireSound. Each keeps a
    /// separate cache, so filling one on first read leaves the other two untouched.
    /// </summary>
    private string EndDiamondFireSounder_Name = "EndDiamondFireSounder";
    private UIPlaySound _EndDiamondFireSounder;
    public UIPlaySound EndDiamondFireSounder
    {
        get
        {
            if(null == _EndDiamondFireSounder)
            {
                _EndDiamondFireSounder = DefaultUIData.GetDefaultObject<UIPlaySound>();
            }
            return _EndDiamondFireSounder;
        }
    }

    private string EndFireSound_Name = "EndFireSound";
    private UIPlaySound _EndFireSound;
    public UIPlaySound EndFireSound
    {
        get
        {
            if(null == _EndFireSound)
            {
                _EndFireSound = DefaultUIData.GetDefaultObject<UIPlaySound>();
            }
            return _EndFireSound;
        }
    }

    private string EndGoldFirer_Name = "EndGoldFirer";
    private GameObject _EndGoldFirer;
    public GameObject EndGoldFirer
    {
        get
        {
            if(null == _EndGoldFirer)
            {
                _EndGoldFirer = DefaultUIData.GetDefaultObject();
            }
            return _EndGoldFirer;
        }
    }

    /// <summary>
    /// Pairs by name with EndGoldFirer above. The two are still fetched and cached independently,
    /// with no ordering between them.
    /// </summary>
    private string EndGoldFireSound_Name = "EndGoldFireSound";
    private UIPlaySound _EndGoldFireSound;
    public UIPlaySound EndGoldFireSound
    {
        get
        {
            if(null == _EndGoldFireSound)
            {
                _EndGoldFireSound = DefaultUIData.GetDefaultObject<UIPlaySound>();
            }
            return _EndGoldFireSound;
        }
    }

    private string friendBtn_Name = "friendBtn";
    private GameObject _friendBtn;
    public GameObject friendBtn
    {
        get
        {
            if(null == _friendBtn)
            {
                _friendBtn = DefaultUIData.GetDefaultObject();
            }
            return _friendBtn;
        }
    }

    private string guildBtn_Name = "guildBtn";
    private GameObject _guildBtn;
    public GameObject guildBtn
    {
        get
        {
            if(null == _guildBtn)
            {
                _guildBtn = DefaultUIData.GetDefaultObject();
            }
            return _guildBtn;
        }
    }

    /// <summary>
    /// GuildRedTips is a plain GameObject like guildBtn. Reading one does not affect the other.
    /// </summary>
    private string GuildRedTips_Name = "GuildRedTips";
    private GameObject _GuildRedTips;
    public GameObject GuildRedTips
    {
        get
        {
            if(null == _GuildRedTips)
            {
                _GuildRedTips = DefaultUIData.GetDefaultObject();
            }
            return _GuildRedTips;
        }
    }

    private string helpFariyBtn_Name = "helpFariyBtn";
    private GameObject _helpFariyBtn;
    public GameObject helpFariyBtn
    {
        get
        {
            if(null == _helpFariyBtn)
            {
                _helpFariyBtn = DefaultUIData.GetDefaultObject();
            }
            return _helpFariyBtn;
        }
    }

    /// <summary>
    /// UILabel-typed like ActLabelName. The same lazy rule applies: the first read with a null
    /// field stores the default, and later reads reuse it.
    /// </summary>
    private string LineID_Name = "LineID";
    private UILabel _LineID;
    public UILabel LineID
    {
        get
        {
            if(null == _LineID)
            {
                _LineID = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LineID;
        }
    }

    private string mailBtn_Name = "mailBtn";
    private GameObject _mailBtn;
    public GameObject mailBtn
    {
        get
        {
            if(null == _mailBtn)
            {
                _mailBtn = DefaultUIData.GetDefaultObject();
            }
            return _mailBtn;
        }
    }

    private string mallBtn_Name = "mallBtn";
    private GameObject _mallBtn;
    public GameObject mallBtn
    {
        get
        {
            if(null == _mallBtn)
            {
                _mallBtn = DefaultUIData.GetDefaultObject();
            }
            return _mallBtn;
        }
    }

    private string mBossTag_Name = "mBossTag";
    private GameObject _mBossTag;
    public GameObject mBossTag
    {
        get
        {
            if(null == _mBossTag)
            {
                _mBossTag = DefaultUIData.GetDefaultObject();
            }
            return _mBossTag;
        }
    }

    /// <summary>
    /// The only UIInput-typed property in this class. Its getter requests a UIInput default through
    /// the generic overload.
    /// </summary>
    private string mChangeRoomNameInput_Name = "mChangeRoomNameInput";
    private UIInput _mChangeRoomNameInput;
    public UIInput mChangeRoomNameInput
    {
        get
        {
            if(null == _mChangeRoomNameInput)
            {
                _mChangeRoomNameInput = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _mChangeRoomNameInput;
        }
    }

    /// <summary>
    /// mCommonReadyBtn and mCommonSettingBtn follow the same GameObject pattern. Neither getter
    /// reads the other.
    /// </summary>
    private string mCommonReadyBtn_Name = "mCommonReadyBtn";
    private GameObject _mCommonReadyBtn;
    public GameObject mCommonReadyBtn
    {
        get
        {
            if(null == _mCommonReadyBtn)
            {
                _mCommonReadyBtn = DefaultUIData.GetDefaultObject();
            }
            return _mCommonReadyBtn;
        }
    }

    private string mCommonSettingBtn_Name = "mCommonSettingBtn";
    private GameObject _mCommonSettingBtn;
    public GameObject mCommonSettingBtn
    {
        get
        {
            if(null == _mCommonSettingBtn)
            {
                _mCommonSettingBtn = DefaultUIData.GetDefaultObject();
            }
            return _mCommonSettingBtn;
        }
    }

    /// <summary>
    /// mLeftBtn and mRightBtn are independent caches. Reading one leaves the other's field null
    /// until it is read itself.
    /// </summary>
    private string mLeftBtn_Name = "mLeftBtn";
    private GameObject _mLeftBtn;
    public GameObject mLeftBtn
    {
        get
        {
            if(null == _mLeftBtn)
            {
                _mLeftBtn = DefaultUIData.GetDefaultObject();
            }
            return _mLeftBtn;
        }
    }

    private string mRightBtn_Name = "mRightBtn";
    private GameObject _mRightBtn;
    public GameObject mRightBtn
    {
        get
        {
            if(null == _mRightBtn)
            {
                _mRightBtn = DefaultUIData.GetDefaultObject();
            }
            return _mRightBtn;
        }
    }

    /// <summary>
    /// The last member in this class body that has a public getter. Later members are declared as
    /// name string and backing field only.
    /// </summary>
    private string mSettingLabel_Name = "mSettingLabel";
    private UILabel _mSettingLabel;
    public UILabel mSettingLabel
    {
        get
        {
            if(null == _mSettingLabel)
            {
                _mSettingLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mSettingLabel;
        }
    }

    /// <summary>
    /// From here on each member is a name string and a private field, following the same
    /// name-equals-member rule. The fields start null, like the earlier backing fields.
    /// </summary>
    private string mStyleImage_Name = "mStyleImage";
    private UITexture _mStyleImage;

    /// <summary>
    /// GameObject fields such as this one hold plain scene objects. The component-typed fields that
    /// follow, such as labels, textures and grids, hold the component itself.
    /// </summary>
    private string mTaskButtionWarningSign_Name = "mTaskButtionWarningSign";
    private GameObject _mTaskButtionWarningSign;

    private string MusicDownInfoGroup_Name = "MusicDownInfoGroup";
    private GameObject _MusicDownInfoGroup;

    /// <summary>
    /// MusicDownProgress is a UILabel, while MusicDownInfoGroup just above is a GameObject. The
    /// naming does not reveal the type, so check the declaration.
    /// </summary>
    private string MusicDownProgress_Name = "MusicDownProgress";
    private UILabel _MusicDownProgress;

    /// <summary>
    /// mWeddingEndShareObj and mWeddingPhotoShareObj are both GameObjects with separate fields.
    /// </summary>
    private string mWeddingEndShareObj_Name = "mWeddingEndShareObj";
    private GameObject _mWeddingEndShareObj;

    private string mWeddingPhotoShareObj_Name = "mWeddingPhotoShareObj";
    private GameObject _mWeddingPhotoShareObj;

    private string noticeBtn_Name = "noticeBtn";
    private GameObject _noticeBtn;

    private string noTimesTag_Name = "noTimesTag";
    private GameObject _noTimesTag;

    /// <summary>
    /// OwnerStartBtn and OwnerStartDisableBtn are two distinct GameObject fields, each with its own
    /// name string.
    /// </summary>
    private string OwnerStartBtn_Name = "OwnerStartBtn";
    private GameObject _OwnerStartBtn;

    private string OwnerStartDisableBtn_Name = "OwnerStartDisableBtn";
    private GameObject _OwnerStartDisableBtn;

    private string PerformanceBtnObj_Name = "PerformanceBtnObj";
    private GameObject _PerformanceBtnObj;

    private string PhotoCenterObj_Name = "PhotoCenterObj";
    private GameObject _PhotoCenterObj;

    /// <summary>
    /// A naming convention runs through the members from here down: a stem ending in Ani or Anim
    /// names an animation-typed field, and the same stem without it names a GameObject. Examples
    /// are PhotoWhiteAni with PhotoWhiteObj, StepStartObjAni with StepStartObj, and
    /// ScaleBtnTipsGroupAnim with ScaleBtnTipsGroup.
    /// </summary>
    private string PhotoWhiteAni_Name = "PhotoWhiteAni";
    private UIAnimation _PhotoWhiteAni;

    private string PhotoWhiteObj_Name = "PhotoWhiteObj";
    private GameObject _PhotoWhiteObj;

    private string RedBtnObj_Name = "RedBtnObj";
    private GameObject _RedBtnObj;

    /// <summary>
    /// One of three UIGrid fields in this part of the class, with roomNameListGrid and
    /// smallBtnGroupGrid. Each has its own name string.
    /// </summary>
    private string rightBtnGroupGrid_Name = "rightBtnGroupGrid";
    private UIGrid _rightBtnGroupGrid;

    private string RoomID_Name = "RoomID";
    private UILabel _RoomID;

    private string RoomName_Name = "RoomName";
    private UILabel _RoomName;

    /// <summary>
    /// roomNameCopyGO, roomNameLabel, roomNameListBg, roomNameListGO and roomNameListGrid share a
    /// lowercase roomName stem. RoomID and RoomName above start with an uppercase letter, and their
    /// strings keep that case.
    /// </summary>
    private string roomNameCopyGO_Name = "roomNameCopyGO";
    private GameObject _roomNameCopyGO;

    private string roomNameLabel_Name = "roomNameLabel";
    private UILabel _roomNameLabel;

    private string roomNameListBg_Name = "roomNameListBg";
    private GameObject _roomNameListBg;

    private string roomNameListGO_Name = "roomNameListGO";
    private GameObject _roomNameListGO;

    private string roomNameListGrid_Name = "roomNameListGrid";
    private UIGrid _roomNameListGrid;

    /// <summary>
    /// RoomPasswordLabel is a UILabel and RoomPwdObj a GameObject. The two stems differ, so a
    /// search for one name will not find the other.
    /// </summary>
    private string RoomPasswordLabel_Name = "RoomPasswordLabel";
    private UILabel _RoomPasswordLabel;

    private string RoomPwdObj_Name = "RoomPwdObj";
    private GameObject _RoomPwdObj;

    private string RoomStyleAnnounce_Name = "RoomStyleAnnounce";
    private GameObject _RoomStyleAnnounce;

    private string RoomStyleBtnObj_Name = "RoomStyleBtnObj";
    private GameObject _RoomStyleBtnObj;

    /// <summary>
    /// RoomStyleNormal, RoomStyleTour and RoomStyleWedding are three separate GameObject fields of
    /// the same type.
    /// </summary>
    private string RoomStyleNormal_Name = "RoomStyleNormal";
    private GameObject _RoomStyleNormal;

    private string RoomStyleTour_Name = "RoomStyleTour";
    private GameObject _RoomStyleTour;

    private string RoomStyleWedding_Name = "RoomStyleWedding";
    private GameObject _RoomStyleWedding;

    private string ScaleBtnGroupObj_Name = "ScaleBtnGroupObj";
    private GameObject _ScaleBtnGroupObj;

    /// <summary>
    /// The one UIMovePanelContents field in the class, declared with its matching name string like
    /// every other member.
    /// </summary>
    private string ScaleBtnMover_Name = "ScaleBtnMover";
    private UIMovePanelContents _ScaleBtnMover;

    /// <summary>
    /// The ScaleBtnTipsGroup stem has four members: the GameObject, an UIAnimation (Anim), a
    /// UILabel (Label) and a UISlicedSprite (Sprite). Each has its own field and string.
    /// </summary>
    private string ScaleBtnTipsGroup_Name = "ScaleBtnTipsGroup";
    private GameObject _ScaleBtnTipsGroup;

    private string ScaleBtnTipsGroupAnim_Name = "ScaleBtnTipsGroupAnim";
    private UIAnimation _ScaleBtnTipsGroupAnim;

    private string ScaleBtnTipsGroupLabel_Name = "ScaleBtnTipsGroupLabel";
    private UILabel _ScaleBtnTipsGroupLabel;

    private string ScaleBtnTipsGroupSprite_Name = "ScaleBtnTipsGroupSprite";
    private UISlicedSprite _ScaleBtnTipsGroupSprite;

    private string scaleRedPacket_Name = "scaleRedPacket";
    private GameObject _scaleRedPacket;

    /// <summary>
    /// SceneIcon is a UITexture while SceneLock is a UISlicedSprite. Members sharing a prefix can
    /// hold different component types.
    /// </summary>
    private string SceneIcon_Name = "SceneIcon";
    private UITexture _SceneIcon;

    private string SceneLock_Name = "SceneLock";
    private UISlicedSprite _SceneLock;

    private string SceneName_Name = "SceneName";
    private UILabel _SceneName;

    private string SceneSetupGroupObj_Name = "SceneSetupGroupObj";
    private GameObject _SceneSetupGroupObj;

    private string smallBtnGroupGrid_Name = "smallBtnGroupGrid";
    private UIGrid _smallBtnGroupGrid;

    /// <summary>
    /// StepBtnLabel1 and StepBtnLabel2 are numbered UILabel fields. The number is part of both the
    /// field name and the string.
    /// </summary>
    private string StepBtnLabel1_Name = "StepBtnLabel1";
    private UILabel _StepBtnLabel1;

    private string StepBtnLabel2_Name = "StepBtnLabel2";
    private UILabel _StepBtnLabel2;

    /// <summary>
    /// The Step members (Photo, Start, Swear, Thank) are GameObject fields. Only StepStartObj has a
    /// matching animation field, StepStartObjAni.
    /// </summary>
    private string StepPhotoObj_Name = "StepPhotoObj";
    private GameObject _StepPhotoObj;

    private string StepStartObj_Name = "StepStartObj";
    private GameObject _StepStartObj;

    private string StepStartObjAni_Name = "StepStartObjAni";
    private UIAnimation _StepStartObjAni;

    private string StepSwearObj_Name = "StepSwearObj";
    private GameObject _StepSwearObj;

    private string StepThankObj_Name = "StepThankObj";
    private GameObject _StepThankObj;

    /// <summary>
    /// SwearRoleContentLabel and SwearRoleNameLabel are both UILabel fields.
    /// </summary>
    private string SwearRoleContentLabel_Name = "SwearRoleContentLabel";
    private UILabel _SwearRoleContentLabel;

    private string SwearRoleNameLabel_Name = "SwearRoleNameLabel";
    private UILabel _SwearRoleNameLabel;

    private string SysSettingRedTips_Name = "SysSettingRedTips";
    private GameObject _SysSettingRedTips;

    private string systemSettingBtn_Name = "systemSettingBtn";
    private GameObject _systemSettingBtn;

    private string TaskBtnObj_Name = "TaskBtnObj";
    private GameObject _TaskBtnObj;

    /// <summary>
    /// Despite the Label suffix, this field is typed UIInput, not UILabel. Code that uses it must
    /// treat it as an input component.
    /// </summary>
    private string ThankContentLabel_Name = "ThankContentLabel";
    private UIInput _ThankContentLabel;

    private string ThankCountLabel_Name = "ThankCountLabel";
    private UILabel _ThankCountLabel;

    private string ThankDiamondAmoutLabel_Name = "ThankDiamondAmoutLabel";
    private UILabel _ThankDiamondAmoutLabel;

    private string ThankGuestCountLabel_Name = "ThankGuestCountLabel";
    private UILabel _ThankGuestCountLabel;

    /// <summary>
    /// ThankItem1 to ThankItem4 each declare the same seven members in the same order: a
    /// GameObject, then Bg (UISprite), BgState (UIStateContents), Cost (UILabel), CostIcon
    /// (UISprite), Evt (MonoToScriptParam1Event) and Icon (UISprite). That makes 4 × 7 = 28
    /// name/field pairs. Adding a fifth item means adding all seven with the same suffixes.
    /// </summary>
    private string ThankItem1_Name = "ThankItem1";
    private GameObject _ThankItem1;

    private string ThankItem1Bg_Name = "ThankItem1Bg";
    private UISprite _ThankItem1Bg;

    private string ThankItem1BgState_Name = "ThankItem1BgState";
    private UIStateContents _ThankItem1BgState;

    private string ThankItem1Cost_Name = "ThankItem1Cost";
    private UILabel _ThankItem1Cost;

    private string ThankItem1CostIcon_Name = "ThankItem1CostIcon";
    private UISprite _ThankItem1CostIcon;

    private string ThankItem1Evt_Name = "ThankItem1Evt";
    /// <summary>
    /// The ThankItem Evt fields use MonoToScriptParam1Event, a different type from the
    /// MonoToScriptNoParamEvent used by ActMonoEvent.
    /// </summary>
    private MonoToScriptParam1Event _ThankItem1Evt;

    private string ThankItem1Icon_Name = "ThankItem1Icon";
    private UISprite _ThankItem1Icon;

    /// <summary>
    /// Second set of the seven-member ThankItem layout. Only the digit differs from set 1.
    /// </summary>
    private string ThankItem2_Name = "ThankItem2";
    private GameObject _ThankItem2;

    private string ThankItem2Bg_Name = "ThankItem2Bg";
    private UISprite _ThankItem2Bg;

    private string ThankItem2BgState_Name = "ThankItem2BgState";
    private UIStateContents _ThankItem2BgState;

    private string ThankItem2Cost_Name = "ThankItem2Cost";
    private UILabel _ThankItem2Cost;

    private string ThankItem2CostIcon_Name = "ThankItem2CostIcon";
    private UISprite _ThankItem2CostIcon;

    private string ThankItem2Evt_Name = "ThankItem2Evt";
    private MonoToScriptParam1Event _ThankItem2Evt;

    private string ThankItem2Icon_Name = "ThankItem2Icon";
    private UISprite _ThankItem2Icon;

    /// <summary>
    /// Third ThankItem set, identical in types and suffix order to sets 1 and 2.
    /// </summary>
    private string ThankItem3_Name = "ThankItem3";
    private GameObject _ThankItem3;

    private string ThankItem3Bg_Name = "ThankItem3Bg";
    private UISprite _ThankItem3Bg;

    private string ThankItem3BgState_Name = "ThankItem3BgState";
    private UIStateContents _ThankItem3BgState;

    private string ThankItem3Cost_Name = "ThankItem3Cost";
    private UILabel _ThankItem3Cost;

    private string ThankItem3CostIcon_Name = "ThankItem3CostIcon";
    private UISprite _ThankItem3CostIcon;

    private string ThankItem3Evt_Name = "ThankItem3Evt";
    private MonoToScriptParam1Event _ThankItem3Evt;

    private string ThankItem3Icon_Name = "ThankItem3Icon";
    private UISprite _ThankItem3Icon;

    /// <summary>
    /// Fourth and last ThankItem set. It closes the 28-field block, with ThankItem4Icon as its
    /// final member.
    /// </summary>
    private string ThankItem4_Name = "ThankItem4";
    private GameObject _ThankItem4;

    private string ThankItem4Bg_Name = "ThankItem4Bg";
    private UISprite _ThankItem4Bg;

    private string ThankItem4BgState_Name = "ThankItem4BgState";
    private UIStateContents _ThankItem4BgState;

    private string ThankItem4Cost_Name = "ThankItem4Cost";
    private UILabel _ThankItem4Cost;

    private string ThankItem4CostIcon_Name = "ThankItem4CostIcon";
    private UISprite _ThankItem4CostIcon;

    private string ThankItem4Evt_Name = "ThankItem4Evt";
    private MonoToScriptParam1Event _ThankItem4Evt;

    private string ThankItem4Icon_Name = "ThankItem4Icon";
    private UISprite _ThankItem4Icon;

    /// <summary>
    /// ThankPhoto1 to ThankPhoto4 each pair a TweenPosition field (Ani) with a GameObject field
    /// (Obj). In every set the Ani member is declared first.
    /// </summary>
    private string ThankPhoto1Ani_Name = "ThankPhoto1Ani";
    private TweenPosition _ThankPhoto1Ani;

    private string ThankPhoto1Obj_Name = "ThankPhoto1Obj";
    private GameObject _ThankPhoto1Obj;

    private string ThankPhoto2Ani_Name = "ThankPhoto2Ani";
    private TweenPosition _ThankPhoto2Ani;

    private string ThankPhoto2Obj_Name = "ThankPhoto2Obj";
    private GameObject _ThankPhoto2Obj;

    private string ThankPhoto3Ani_Name = "ThankPhoto3Ani";
    private TweenPosition _ThankPhoto3Ani;

    private string ThankPhoto3Obj_Name = "ThankPhoto3Obj";
    private GameObject _ThankPhoto3Obj;

    private string ThankPhoto4Ani_Name = "ThankPhoto4Ani";
    private TweenPosition _ThankPhoto4Ani;

    private string ThankPhoto4Obj_Name = "ThankPhoto4Obj";
    private GameObject _ThankPhoto4Obj;

    /// <summary>
    /// The one UITabCrtl field, declared with its name string like the rest.
    /// </summary>
    private string ThankTab_Name = "ThankTab";
    private UITabCrtl _ThankTab;

    private string TopSystemInfo_Name = "TopSystemInfo";
    private GameObject _TopSystemInfo;

    /// <summary>
    /// TopSystemInfo, UIFadeOutRootObj, UnleaderPosObject and WaitStoryObj are GameObject fields.
    /// The spelling UnleaderPosObject is used as is in both field and string.
    /// </summary>
    private string UIFadeOutRootObj_Name = "UIFadeOutRootObj";
    private GameObject _UIFadeOutRootObj;

    private string UnleaderPosObject_Name = "UnleaderPosObject";
    private GameObject _UnleaderPosObject;

    private string WaitStoryObj_Name = "WaitStoryObj";
    private GameObject _WaitStoryObj;

    private string wardrobeBtn_Name = "wardrobeBtn";
    private GameObject _wardrobeBtn;

    /// <summary>
    /// The Wedding_ members come in Female/Male pairs of three kinds: Sex (UISprite), Texture
    /// (UITexture) and VipHead (VipHeadIcon). In every pair the Female member is declared before
    /// the Male one.
    /// </summary>
    private string Wedding_SexFemale_Name = "Wedding_SexFemale";
    private UISprite _Wedding_SexFemale;

    private string Wedding_SexMale_Name = "Wedding_SexMale";
    private UISprite _Wedding_SexMale;

    private string Wedding_TextureFemale_Name = "Wedding_TextureFemale";
    private UITexture _Wedding_TextureFemale;

    private string Wedding_TextureMale_Name = "Wedding_TextureMale";
    private UITexture _Wedding_TextureMale;

    /// <summary>
    /// VipHeadIcon appears only in this Female/Male pair. Both fields use the same type.
    /// </summary>
    private string Wedding_VipHeadFemale_Name = "Wedding_VipHeadFemale";
    private VipHeadIcon _Wedding_VipHeadFemale;

    private string Wedding_VipHeadMale_Name = "Wedding_VipHeadMale";
    private VipHeadIcon _Wedding_VipHeadMale;

    private string WeddingBackGround_Name = "WeddingBackGround";
    private UISprite _WeddingBackGround;

    /// <summary>
    /// WeddingBlessCountLabel is a UILabel and WeddingBlessDistable a UIFilledSprite.
    /// WeddingBlessObj and WeddingBlessParticleObj are GameObjects. All four share the WeddingBless
    /// stem but not a type.
    /// </summary>
    private string WeddingBlessCountLabel_Name = "WeddingBlessCountLabel";
    private UILabel _WeddingBlessCountLabel;

    private string WeddingBlessDistable_Name = "WeddingBlessDistable";
    private UIFilledSprite _WeddingBlessDistable;

    private string WeddingBlessObj_Name = "WeddingBlessObj";
    private GameObject _WeddingBlessObj;

    private string WeddingBlessParticleObj_Name = "WeddingBlessParticleObj";
    private GameObject _WeddingBlessParticleObj;

    private string WeddingEffectObj_Name = "WeddingEffectObj";
    private GameObject _WeddingEffectObj;

    /// <summary>
    /// WeddingEndEffect1Obj and WeddingEndEffect2Obj are numbered GameObject fields next to
    /// WeddingEndObj. Each has its own name string.
    /// </summary>
    private string WeddingEndEffect1Obj_Name = "WeddingEndEffect1Obj";
    private GameObject _WeddingEndEffect1Obj;

    private string WeddingEndEffect2Obj_Name = "WeddingEndEffect2Obj";
    private GameObject _WeddingEndEffect2Obj;

    private string WeddingEndObj_Name = "WeddingEndObj";
    private GameObject _WeddingEndObj;

    /// <summary>
    /// WeddingPhoto1 to WeddingPhoto4 are UITexture fields, and WeddingPhotoBack1 to
    /// WeddingPhotoBack4 below are UISlicedSprite fields. Both run 1 to 4, as the ThankItem and
    /// ThankPhoto sets do.
    /// </summary>
    private string WeddingPhoto1_Name = "WeddingPhoto1";
    private UITexture _WeddingPhoto1;

    private string WeddingPhoto2_Name = "WeddingPhoto2";
    private UITexture _WeddingPhoto2;

    private string WeddingPhoto3_Name = "WeddingPhoto3";
    private UITexture _WeddingPhoto3;

    private string WeddingPhoto4_Name = "WeddingPhoto4";
    private UITexture _WeddingPhoto4;

    /// <summary>
    /// WeddingPhotoAimerBgObj, WeddingPhotoAimerObj and WeddingPhotoBgObj are GameObject fields
    /// placed among the numbered WeddingPhoto members.
    /// </summary>
    private string WeddingPhotoAimerBgObj_Name = "WeddingPhotoAimerBgObj";
    private GameObject _WeddingPhotoAimerBgObj;

    private string WeddingPhotoAimerObj_Name = "WeddingPhotoAimerObj";
    private GameObject _WeddingPhotoAimerObj;

    /// <summary>
    /// First of four UISlicedSprite fields numbered like WeddingPhoto1 to WeddingPhoto4. The digit
    /// is the only difference between their names.
    /// </summary>
    private string WeddingPhotoBack1_Name = "WeddingPhotoBack1";
    private UISlicedSprite _WeddingPhotoBack1;

    private string WeddingPhotoBack2_Name = "WeddingPhotoBack2";
    private UISlicedSprite _WeddingPhotoBack2;

    private string WeddingPhotoBack3_Name = "WeddingPhotoBack3";
    private UISlicedSprite _WeddingPhotoBack3;

    private string WeddingPhotoBack4_Name = "WeddingPhotoBack4";
    private UISlicedSprite _WeddingPhotoBack4;

    private string WeddingPhotoBgObj_Name = "WeddingPhotoBgObj";
    private GameObject _WeddingPhotoBgObj;

    private string WeddingSwearTitleLabel_Name = "WeddingSwearTitleLabel";
    private UILabel _WeddingSwearTitleLabel;

    private string WeddingTimeTitle_Name = "WeddingTimeTitle";
    private GameObject _WeddingTimeTitle;

    /// <summary>
    /// WeddingWaitTimeLabel (UILabel) and WeddingWaitTimeObj (GameObject) share a stem, following
    /// the Label/Obj split seen elsewhere in this class.
    /// </summary>
    private string WeddingWaitTimeLabel_Name = "WeddingWaitTimeLabel";
    private UILabel _WeddingWaitTimeLabel;

    private string WeddingWaitTimeObj_Name = "WeddingWaitTimeObj";
    private GameObject _WeddingWaitTimeObj;

    /// <summary>
    /// WedFireDiamondGoldCost and WedFireGoldCost are UILabel fields. They use the shorter Wed
    /// prefix, so they sort after the Wedding members rather than among them.
    /// </summary>
    private string WedFireDiamondGoldCost_Name = "WedFireDiamondGoldCost";
    private UILabel _WedFireDiamondGoldCost;

    private string WedFireGoldCost_Name = "WedFireGoldCost";
    private UILabel _WedFireGoldCost;
}
