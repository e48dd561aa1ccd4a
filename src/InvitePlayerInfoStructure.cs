/*
 * A row of an option list that shows one invitable player and drives its invite button. On Awake,
 * Init binds UI parts by matching UIProgramData export names against the *_Name strings.
 * OnLoadData then fills those parts from an InvitePersonInfo item: online state, relationship
 * tags, title, head icon and VIP head. It hides the invite button for players already in the
 * current room or on invite cooldown. OnSendInvited starts that cooldown. Binding has to happen
 * before loading; otherwise the property getters fall back to DefaultUIData objects and the row
 * edits those instead.
 */
using UnityEngine;

public class InvitePlayerInfoStructure : OptListCtrl.OptListSummary
{
    /// <summary>
    /// Each *_Name string is compared with UIExportData.VariableName in Init, so renaming one
    /// without renaming the export in the prefab leaves that part unbound.
    /// </summary>
    private string backGroundMono_Name = "backGroundMono";

    private MonoToScriptNoParamEvent _backGroundMono;

    private string backGroundTabCtrl_Name = "backGroundTabCtrl";

    private UITabcrtlContents _backGroundTabCtrl;

    private string closeFriendTagObj_Name = "closeFriendTagObj";

    private GameObject _closeFriendTagObj;

    private string friendTagObj_Name = "friendTagObj";

    private GameObject _friendTagObj;

    private string headIcon_Name = "headIcon";

    private UITexture _headIcon;

    private string infoStructureRootObj_Name = "infoStructureRootObj";

    private GameObject _infoStructureRootObj;

    private string inviteBtnMono_Name = "inviteBtnMono";

    private MonoToScriptNoParamEvent _inviteBtnMono;

    private string loverTagObj_Name = "loverTagObj";

    private GameObject _loverTagObj;

    private string offLineObj_Name = "offLineObj";

    private GameObject _offLineObj;

    private string titleInfo_Name = "titleInfo";

    private UIPlayerTitle _titleInfo;

    private string vipHead_Name = "vipHead";

    private VipHeadIcon _vipHead;

    /// <summary>
    /// Last item passed to OnLoadData. It stays null until then, or when the item is not an
    /// InvitePersonInfo. UniqueId and OnSendInvited read it.
    /// </summary>
    private InvitePersonInfo data;

    /// <summary>
    /// Created on the first OnLoadData and bound to headIcon once, then reused for every later item
    /// shown in this row.
    /// </summary>
    private BaseIconDisplay IconDisplay;

    public MonoToScriptNoParamEvent backGroundMono
    {
        get
        {
            // When Init found no export for this part, the getter stores and returns
            // DefaultUIData's object, so later calls hit that object. Init writes the field
            // directly, so running Init afterwards still replaces it with the real part.
            if (null == _backGroundMono)
            {
                _backGroundMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _backGroundMono;
        }
    }

    public UITabcrtlContents backGroundTabCtrl
    {
        get
        {
            if (null == _backGroundTabCtrl)
            {
                _backGroundTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _backGroundTabCtrl;
        }
    }

    public GameObject closeFriendTagObj
    {
        get
        {
            if (null == _closeFriendTagObj)
            {
                _closeFriendTagObj = DefaultUIData.GetDefaultObject();
            }
            return _closeFriendTagObj;
        }
    }

    public GameObject friendTagObj
    {
        get
        {
            if (null == _friendTagObj)
            {
                _friendTagObj = DefaultUIData.GetDefaultObject();
            }
            return _friendTagObj;
        }
    }

    public UITexture headIcon
    {
        get
        {
            if (null == _headIcon)
            {
                _headIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _headIcon;
        }
    }

    public GameObject infoStructureRootObj
    {
        get
        {
            if (null == _infoStructureRootObj)
            {
                _infoStructureRootObj = DefaultUIData.GetDefaultObject();
            }
            return _infoStructureRootObj;
        }
    }

    public MonoToScriptNoParamEvent inviteBtnMono
    {
        get
        {
            if (null == _inviteBtnMono)
            {
                _inviteBtnMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _inviteBtnMono;
        }
    }

    public GameObject loverTagObj
    {
        get
        {
            if (null == _loverTagObj)
            {
                _loverTagObj = DefaultUIData.GetDefaultObject();
            }
            return _loverTagObj;
        }
    }

    public GameObject offLineObj
    {
        get
        {
            if (null == _offLineObj)
            {
                _offLineObj = DefaultUIData.GetDefaultObject();
            }
            return _offLineObj;
        }
    }

    public UIPlayerTitle titleInfo
    {
        get
        {
            if (null == _titleInfo)
            {
                _titleInfo = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _titleInfo;
        }
    }

    public VipHeadIcon vipHead
    {
        get
        {
            if (null == _vipHead)
            {
                _vipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _vipHead;
        }
    }

    /// <summary>
    /// Walks every UIProgramData under the root, including inactive ones, and copies each export
    /// whose VariableName matches a known name into its backing field. A null root, or a root with
    /// no UIProgramData, leaves all fields as they were.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is switched on before the search. Because the search passes includeInactive,
        // parts under hidden children are still found.
        InRoot.SetActive(value: true);
        UIProgramData[] uIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
        if (uIProgramDatas == null || uIProgramDatas.Length < 1)
        {
            return;
        }
        for (int i = 0; i < uIProgramDatas.Length; i++)
        {
            UIProgramData script = uIProgramDatas[i];
            // Entries without exports are skipped, and so are null export slots below, so one
            // empty entry does not stop the scan.
            if (script.ExportData == null || script.ExportData.Length <= 0)
            {
                continue;
            }
            for (int j = 0; j < script.ExportData.Length; j++)
            {
                UIExportData tempExport = script.ExportData[j];
                if (tempExport == null)
                {
                    continue;
                }
                // Component parts take the export's UIComponent through an as cast, so a component
                // of the wrong type stores null and the getter falls back to the default.
                // GameObject parts take the UIProgramData's own gameObject instead. If a name
                // appears twice, the export visited last wins.
                if (backGroundMono_Name == tempExport.VariableName)
                {
                    _backGroundMono = tempExport.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (backGroundTabCtrl_Name == tempExport.VariableName)
                {
                    _backGroundTabCtrl = tempExport.UIComponent as UITabcrtlContents;
                }
                else if (closeFriendTagObj_Name == tempExport.VariableName)
                {
                    _closeFriendTagObj = script.gameObject;
                }
                else if (friendTagObj_Name == tempExport.VariableName)
                {
                    _friendTagObj = script.gameObject;
                }
                else if (headIcon_Name == tempExport.VariableName)
                {
                    _headIcon = tempExport.UIComponent as UITexture;
                }
                else if (infoStructureRootObj_Name == tempExport.VariableName)
                {
                    _infoStructureRootObj = script.gameObject;
                }
                else if (inviteBtnMono_Name == tempExport.VariableName)
                {
                    _inviteBtnMono = tempExport.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (loverTagObj_Name == tempExport.VariableName)
                {
                    _loverTagObj = script.gameObject;
                }
                else if (offLineObj_Name == tempExport.VariableName)
                {
                    _offLineObj = script.gameObject;
                }
                else if (titleInfo_Name == tempExport.VariableName)
                {
                    _titleInfo = tempExport.UIComponent as UIPlayerTitle;
                }
                else if (vipHead_Name == tempExport.VariableName)
                {
                    _vipHead = tempExport.UIComponent as VipHeadIcon;
                }
            }
        }
    }

    /// <summary>
    /// Destroys the row's root object unless it is the shared default object. If the root was never
    /// bound, the getter call here assigns the default, the comparison matches, and nothing is
    /// destroyed.
    /// </summary>
    public void Delete()
    {
        if (null != infoStructureRootObj)
        {
            if (DefaultUIData.GetDefaultObject() != infoStructureRootObj)
            {
                Object.DestroyImmediate(infoStructureRootObj);
            }
        }
    }

    /// <summary>
    /// Each *_Active property toggles the part's whole GameObject, while *_enabled toggles only the
    /// component. Getters return false and setters do nothing when the part compares equal to null,
    /// as a destroyed Unity object does.
    /// </summary>
    public bool backGroundMono_Active
    {
        get
        {
            return null != backGroundMono && backGroundMono.gameObject.activeSelf;
        }
        set
        {
            if (null != backGroundMono)
            {
                backGroundMono.gameObject.SetActive(value);
            }
        }
    }

    public bool backGroundMono_enabled
    {
        get
        {
            return null != backGroundMono && backGroundMono.enabled;
        }
        set
        {
            if (null != backGroundMono)
            {
                backGroundMono.enabled = value;
            }
        }
    }

    public bool backGroundTabCtrl_Active
    {
        get
        {
            return null != backGroundTabCtrl && backGroundTabCtrl.gameObject.activeSelf;
        }
        set
        {
            if (null != backGroundTabCtrl)
            {
                backGroundTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool backGroundTabCtrl_enabled
    {
        get
        {
            return null != backGroundTabCtrl && backGroundTabCtrl.enabled;
        }
        set
        {
            if (null != backGroundTabCtrl)
            {
                backGroundTabCtrl.enabled = value;
            }
        }
    }

    public bool closeFriendTagObj_Active
    {
        get
        {
            return null != closeFriendTagObj && closeFriendTagObj.activeSelf;
        }
        set
        {
            if (null != closeFriendTagObj)
            {
                closeFriendTagObj.SetActive(value);
            }
        }
    }

    public bool friendTagObj_Active
    {
        get
        {
            return null != friendTagObj && friendTagObj.activeSelf;
        }
        set
        {
            if (null != friendTagObj)
            {
                friendTagObj.SetActive(value);
            }
        }
    }

    public bool headIcon_Active
    {
        get
        {
            return null != headIcon && headIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != headIcon)
            {
                headIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool headIcon_enabled
    {
        get
        {
            return null != headIcon && headIcon.enabled;
        }
        set
        {
            if (null != headIcon)
            {
                headIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads and writes pass straight through to the UITexture. Reads give null while headIcon
    /// compares equal to null.
    /// </summary>
    public Texture headIcon_mainTexture
    {
        get
        {
            if (null != headIcon)
            {
                return headIcon.mainTexture;
            }
            return null;
        }
        set
        {
            if (null != headIcon)
            {
                headIcon.mainTexture = value;
            }
        }
    }

    public Texture headIcon_mainTextureAlpha
    {
        get
        {
            if (null != headIcon)
            {
                return headIcon.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (null != headIcon)
            {
                headIcon.mainTextureAlpha = value;
            }
        }
    }

    public bool infoStructureRootObj_Active
    {
        get
        {
            return null != infoStructureRootObj && infoStructureRootObj.activeSelf;
        }
        set
        {
            if (null != infoStructureRootObj)
            {
                infoStructureRootObj.SetActive(value);
            }
        }
    }

    public bool inviteBtnMono_Active
    {
        get
        {
            return null != inviteBtnMono && inviteBtnMono.gameObject.activeSelf;
        }
        set
        {
            if (null != inviteBtnMono)
            {
                inviteBtnMono.gameObject.SetActive(value);
            }
        }
    }

    public bool inviteBtnMono_enabled
    {
        get
        {
            return null != inviteBtnMono && inviteBtnMono.enabled;
        }
        set
        {
            if (null != inviteBtnMono)
            {
                inviteBtnMono.enabled = value;
            }
        }
    }

    public bool loverTagObj_Active
    {
        get
        {
            return null != loverTagObj && loverTagObj.activeSelf;
        }
        set
        {
            if (null != loverTagObj)
            {
                loverTagObj.SetActive(value);
            }
        }
    }

    public bool offLineObj_Active
    {
        get
        {
            return null != offLineObj && offLineObj.activeSelf;
        }
        set
        {
            if (null != offLineObj)
            {
                offLineObj.SetActive(value);
            }
        }
    }

    public bool titleInfo_Active
    {
        get
        {
            return null != titleInfo && titleInfo.gameObject.activeSelf;
        }
        set
        {
            if (null != titleInfo)
            {
                titleInfo.gameObject.SetActive(value);
            }
        }
    }

    public bool titleInfo_enabled
    {
        get
        {
            return null != titleInfo && titleInfo.enabled;
        }
        set
        {
            if (null != titleInfo)
            {
                titleInfo.enabled = value;
            }
        }
    }

    public bool vipHead_Active
    {
        get
        {
            return null != vipHead && vipHead.gameObject.activeSelf;
        }
        set
        {
            if (null != vipHead)
            {
                vipHead.gameObject.SetActive(value);
            }
        }
    }

    public bool vipHead_enabled
    {
        get
        {
            return null != vipHead && vipHead.enabled;
        }
        set
        {
            if (null != vipHead)
            {
                vipHead.enabled = value;
            }
        }
    }

    /// <summary>
    /// Binding runs once per instance, from the row's own GameObject, before any data is loaded
    /// into it.
    /// </summary>
    public void Awake()
    {
        Init(base.gameObject);
    }

    /// <summary>
    /// The player's CharId once an item is loaded, or 0 while no item is loaded.
    /// </summary>
    public override long UniqueId
    {
        get
        {
            if (data != null)
            {
                return data.CharId;
            }
            return 0L;
        }
    }

    public override void OnSelectItem(bool select)
    {
    }

    public override void OnClick()
    {
    }

    /// <summary>
    /// Fills the row from a list item. The steps are: online state, relationship tags, title,
    /// button parameters, invite-button visibility, head icon, VIP head, and finally selection
    /// re-sync with the invite UI.
    /// </summary>
    public override void OnLoadData(OptListCtrl.OptListItem item)
    {
        // An item of another type sets data to null and returns, leaving every visual from the
        // previously loaded item in place.
        data = item as InvitePersonInfo;
        if (data == null)
        {
            return;
        }
        // An offline player gets the offline marker, and the background's BoxCollider is disabled.
        // For an online player the marker is hidden and the collider enabled, so a reused row
        // resets both.
        offLineObj_Active = !data.onLine;
        if (backGroundMono != null)
        {
            BoxCollider component = backGroundMono.GetComponent<BoxCollider>();
            if (component != null)
            {
                component.enabled = data.onLine;
            }
        }
        // The three tags are checked against three separate managers, so one player can show
        // friend, close-friend and lover tags at the same time.
        friendTagObj_Active = ChatContactInfoMgr.Instance.CheckIsFriend(data.CharId);
        closeFriendTagObj_Active = CloseFriendLogicMain.Instance.HaveThisCloseFriend(data.CharId);
        loverTagObj_Active = LoverLogicMain.Instance.IsLover(data.CharId);
        if (null != titleInfo)
        {
            titleInfo.ResetInfo(data.Name, data.Sex, data.VipLvl, data.TagId, data.szGuildName, data.NameCorloriFashionId);
        }
        // The invite button carries this row and the CharId, while the background carries only the
        // CharId. Handlers elsewhere read these parameters when the buttons fire.
        inviteBtnMono.SetProgramParam1(this);
        inviteBtnMono.SetProgramParam2(data.CharId);
        backGroundMono.SetProgramParam1(data.CharId);
        // The button is first shown, then hidden if a check fails, so a reused row never keeps the
        // previous player's hidden state. Room membership is checked first and the cooldown only
        // when the player is not in the room.
        inviteBtnMono_Active = true;
        if (GetCurRoomHasThisPlayer(data.CharId))
        {
            inviteBtnMono_Active = false;
        }
        else if (Sington<InviteCooldown>.Instance.isCooldown(data.CharId))
        {
            inviteBtnMono_Active = false;
        }
        // The icon display is bound to whatever headIcon returns at first load, which is the
        // default object if Init found no head icon.
        if (IconDisplay == null)
        {
            IconDisplay = new BaseIconDisplay();
            IconDisplay.Init(headIcon);
        }
        IconDisplay.SetIcon(data.HeadIconId);
        // The VIP head is reset only for a VIPIFashionId above zero. A zero or negative id leaves
        // it showing what it showed before, for example a previous item's VIP head on a reused
        // row.
        if (null != vipHead && 0 < data.VIPIFashionId)
        {
            vipHead.Reset(data.VIPIFashionId);
        }
        // Selection is re-synced only while the invite main UI exists and is shown. It receives
        // the background tab control and the CharId to decide the tab state.
        if (DynamicUI.GetInstance().InviteFriendMainUI != null && DynamicUI.GetInstance().InviteFriendMainUI.IsShow())
        {
            DynamicUI.GetInstance().InviteFriendMainUI.CheckSelectItem(backGroundTabCtrl, data.CharId);
        }
    }

    /// <summary>
    /// In a GroundRoom stage the player is looked up in the ground room. In any other stage the
    /// lookup uses the match room, where observers also count as present.
    /// </summary>
    private bool GetCurRoomHasThisPlayer(long charId)
    {
        if (StageMgr.Instance.StageType == EStageType.GroundRoom)
        {
            return GroundRoom.GetInstance().GetRoomPlayer(charId) != null;
        }
        return MatchRoom.Instance.GetMemberInfoFromRoomOrObserver(charId) != null;
    }

    /// <summary>
    /// Called after an invite is sent. The button is hidden even when no data is loaded, and the
    /// CharId is put on cooldown only when data is present. The next OnLoadData for that player
    /// reads the cooldown through isCooldown and keeps the button hidden.
    /// </summary>
    public void OnSendInvited()
    {
        inviteBtnMono_Active = false;
        if (data == null)
        {
            return;
        }
        Sington<InviteCooldown>.Instance.AddPlayerCooldown(data.CharId);
    }
}
