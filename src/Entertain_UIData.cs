/*
 * Binds the widgets of one NGUI activity screen, found by export name under a root GameObject, and
 * wraps them in null-guarded accessors. Init scans every UIProgramData under the root, inactive
 * ones included, and stores each exported entry whose VariableName equals one of the name strings
 * into the matching private field. Each widget property returns that field or, while the field is
 * null, caches and returns a default object from DefaultUIData. The _Active, _enabled, _Text,
 * _MsgId, _mainTexture and _Reposition members read or write through those properties. Call Init
 * first, because a property read before it caches a default object that only a matching Init entry
 * replaces.
 */
using UnityEngine;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

/// <summary>
///  "次数收集和大转盘活动"界面
/// </summary>
public class Entertain_UIData
{
    /// <summary>
    /// Root passed to the most recent Init call. It is assigned before the null check, so
    /// Init(null) sets it to null while every widget field keeps its previous value. Nothing else
    /// in this class reads it.
    /// </summary>
    public GameObject ObjectRoot;

    /// <summary>
    /// Each name string is paired with the backing field on the next line. Init compares an export
    /// entry's VariableName to these strings with ordinary case-sensitive string equality, so an
    /// entry named "AwardGrid" would not bind _awardGrid. Renaming the C# field does not change the
    /// binding, but changing the string does, and the string must match the VariableName set on the
    /// exported UI entry.
    /// </summary>
    string awardGrid_Name = "awardGrid";
    /// <summary>
    /// Holds the grid bound by Init or, after a read while it was null, the default object from
    /// DefaultUIData. Init writes straight to this field and does not go through the property.
    /// </summary>
    UIGrid _awardGrid;
    string awardLimitItemMono_Name = "awardLimitItemMono";
    /// <summary>
    /// Typed fields like this one receive the entry's UIComponent cast with "as". A component of
    /// another type therefore leaves the field null instead of throwing, and the property later
    /// swaps in a default object.
    /// </summary>
    MonoToScriptParam1Event _awardLimitItemMono;
    string FBshareButtonGroup_Name = "FBshareButtonGroup";
    /// <summary>
    /// GameObject-typed fields are not taken from UIComponent. Init stores the GameObject that
    /// carries the UIProgramData whose export list named them. If one UIProgramData exports several
    /// of these names, all of them point at the same object.
    /// </summary>
    GameObject _FBshareButtonGroup;
    string firstLimitItemContent_Name = "firstLimitItemContent";
    UIItemContent _firstLimitItemContent;
    string grid_helpBook_Name = "grid_helpBook";
    UIGrid _grid_helpBook;
    string InfoGroup_Name = "InfoGroup";
    GameObject _InfoGroup;
    string itemGO_helpBook_Name = "itemGO_helpBook";
    GameObject _itemGO_helpBook;
    string mAfterEntertainCode_Name = "mAfterEntertainCode";
    UILabel _mAfterEntertainCode;
    string mAfterEntertainPhoto_Name = "mAfterEntertainPhoto";
    UITexture _mAfterEntertainPhoto;
    string mAfterEntertainPlayer_Name = "mAfterEntertainPlayer";
    UIPlayerTitle _mAfterEntertainPlayer;
    string mAfterGroup_Name = "mAfterGroup";
    /// <summary>
    /// The three UIPanel bindings are taken from UIComponent. A bare GameObject exported under
    /// "mAfterGroup", "mAwardPanel" or "mBeforeGroup" fails the cast and binds nothing.
    /// </summary>
    UIPanel _mAfterGroup;
    string mAwardPanel_Name = "mAwardPanel";
    UIPanel _mAwardPanel;
    string mBeforeGroup_Name = "mBeforeGroup";
    UIPanel _mBeforeGroup;
    string mBusinessCardData_Name = "mBusinessCardData";
    MonoToScriptParam1Event _mBusinessCardData;
    string mCopyBtn_Name = "mCopyBtn";
    UIButtonScale _mCopyBtn;
    string mCountAwardGrid_Name = "mCountAwardGrid";
    UIGrid _mCountAwardGrid;
    string mCountAwardItemContent_Name = "mCountAwardItemContent";
    UIItemContent _mCountAwardItemContent;
    string mCountAwardItemCopy_Name = "mCountAwardItemCopy";
    GameObject _mCountAwardItemCopy;
    string mCountAwardItemMono_Name = "mCountAwardItemMono";
    MonoToScriptParam1Event _mCountAwardItemMono;
    string mCountFinishTag_Name = "mCountFinishTag";
    GameObject _mCountFinishTag;
    string mCountNowCount_Name = "mCountNowCount";
    UILabel _mCountNowCount;
    string mEntertainCode_Name = "mEntertainCode";
    UILabel _mEntertainCode;
    string mEntertainCodeInput_Name = "mEntertainCodeInput";
    /// <summary>
    /// Typed as UIProgramData, the same type Init scans for. The component exported under this name
    /// can therefore itself be one of the objects whose export lists are read during the scan.
    /// </summary>
    UIProgramData _mEntertainCodeInput;
    string mFriendEntertainCode_Name = "mFriendEntertainCode";
    UILabel _mFriendEntertainCode;
    string mFriendListGrid_Name = "mFriendListGrid";
    UIGrid _mFriendListGrid;
    string mFriendListItemCopy_Name = "mFriendListItemCopy";
    GameObject _mFriendListItemCopy;
    string mFriendsListPanel_Name = "mFriendsListPanel";
    GameObject _mFriendsListPanel;
    string mGetAwardBtn_Name = "mGetAwardBtn";
    UIButtonScale _mGetAwardBtn;
    string mHelpPanel_Name = "mHelpPanel";
    GameObject _mHelpPanel;
    string mItemFriendPlayer_Name = "mItemFriendPlayer";
    UIPlayerTitle _mItemFriendPlayer;
    string mLevelAwardGrid_Name = "mLevelAwardGrid";
    UIGrid _mLevelAwardGrid;
    string mLevelAwardItemContent_Name = "mLevelAwardItemContent";
    UIItemContent _mLevelAwardItemContent;
    string mLevelAwardItemCopy_Name = "mLevelAwardItemCopy";
    GameObject _mLevelAwardItemCopy;
    string mLevelAwardItemMono_Name = "mLevelAwardItemMono";
    MonoToScriptParam1Event _mLevelAwardItemMono;
    string mLevelFinishTag_Name = "mLevelFinishTag";
    GameObject _mLevelFinishTag;
    string mLevelNowCount_Name = "mLevelNowCount";
    UILabel _mLevelNowCount;
    string mLimitItemCopy_Name = "mLimitItemCopy";
    GameObject _mLimitItemCopy;
    string mShareCodePanel_Name = "mShareCodePanel";
    /// <summary>
    /// Despite the panel-like name this holds a UIInput, so its wrappers further down offer Text
    /// but no MsgId.
    /// </summary>
    UIInput _mShareCodePanel;
    string mShareEntertainCode_Name = "mShareEntertainCode";
    UILabel _mShareEntertainCode;
    string mSharePanel_Name = "mSharePanel";
    GameObject _mSharePanel;
    string mSharePhoto_Name = "mSharePhoto";
    UITexture _mSharePhoto;
    string mSharePlayer_Name = "mSharePlayer";
    UIPlayerTitle _mSharePlayer;
    string mShareServerName_Name = "mShareServerName";
    UILabel _mShareServerName;
    string mShareTips_Name = "mShareTips";
    UILabel _mShareTips;
    string mVipAwardGrid_Name = "mVipAwardGrid";
    UIGrid _mVipAwardGrid;
    string mVipAwardItemContent_Name = "mVipAwardItemContent";
    UIItemContent _mVipAwardItemContent;
    string mVipAwardItemCopy_Name = "mVipAwardItemCopy";
    GameObject _mVipAwardItemCopy;
    string mVipAwardItemMono_Name = "mVipAwardItemMono";
    MonoToScriptParam1Event _mVipAwardItemMono;
    string mVipFinishTag_Name = "mVipFinishTag";
    GameObject _mVipFinishTag;
    string mVipNowCount_Name = "mVipNowCount";
    /// <summary>
    /// Last of the eighteen VIP, level and count bindings. Each of those three award sections has
    /// the same six members: a grid, item content, item copy, item mono, finish tag and now-count
    /// label.
    /// </summary>
    UILabel _mVipNowCount;
    string ShareBgTex_Name = "ShareBgTex";
    UITexture _ShareBgTex;
    string shareButtonGroup_Name = "shareButtonGroup";
    GameObject _shareButtonGroup;
    string sharecloseBtnGroup_Name = "sharecloseBtnGroup";
    GameObject _sharecloseBtnGroup;

    /// <summary>
    /// Facebook分享获得物品列表（Grid）
    /// </summary>
    public UIGrid awardGrid
    {
        get
        {
            // Unity overloads == for UnityEngine.Object, so this test is also true for a component
            // destroyed after Init. The next read then caches a default object instead of
            // returning the destroyed one.
            if (_awardGrid == null)
            {
                // The default is stored in the backing field, so later reads return that same
                // object until an Init entry with this name assigns a bound component over it.
                _awardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _awardGrid;
        }
    }

    public MonoToScriptParam1Event awardLimitItemMono
    {
        get
        {
            if (_awardLimitItemMono == null)
            {
                _awardLimitItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _awardLimitItemMono;
        }
    }

    public GameObject FBshareButtonGroup
    {
        get
        {
            if (_FBshareButtonGroup == null)
            {
                // GameObject fields use the non-generic overload because there is no component
                // type to request.
                _FBshareButtonGroup = DefaultUIData.GetDefaultObject();
            }
            return _FBshareButtonGroup;
        }
    }

    /// <summary>
    /// 活动价格限时兑换部分
    /// </summary>
    public UIItemContent firstLimitItemContent
    {
        get
        {
            if (_firstLimitItemContent == null)
            {
                _firstLimitItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _firstLimitItemContent;
        }
    }

    /// <summary>
    /// 帮助说明
    /// </summary>
    public UIGrid grid_helpBook
    {
        get
        {
            if (_grid_helpBook == null)
            {
                _grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _grid_helpBook;
        }
    }

    public GameObject InfoGroup
    {
        get
        {
            if (_InfoGroup == null)
            {
                _InfoGroup = DefaultUIData.GetDefaultObject();
            }
            return _InfoGroup;
        }
    }

    public GameObject itemGO_helpBook
    {
        get
        {
            if (_itemGO_helpBook == null)
            {
                _itemGO_helpBook = DefaultUIData.GetDefaultObject();
            }
            return _itemGO_helpBook;
        }
    }

    /// <summary>
    /// 激活成功之后的活动码
    /// </summary>
    public UILabel mAfterEntertainCode
    {
        get
        {
            if (_mAfterEntertainCode == null)
            {
                // Every widget property follows this same lazy pattern. The null checks in the
                // wrappers below therefore test the result of this getter, which is the bound
                // label or the default label, not the raw field.
                _mAfterEntertainCode = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mAfterEntertainCode;
        }
    }

    public UITexture mAfterEntertainPhoto
    {
        get
        {
            if (_mAfterEntertainPhoto == null)
            {
                _mAfterEntertainPhoto = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _mAfterEntertainPhoto;
        }
    }

    public UIPlayerTitle mAfterEntertainPlayer
    {
        get
        {
            if (_mAfterEntertainPlayer == null)
            {
                _mAfterEntertainPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _mAfterEntertainPlayer;
        }
    }

    public UIPanel mAfterGroup
    {
        get
        {
            if (_mAfterGroup == null)
            {
                _mAfterGroup = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _mAfterGroup;
        }
    }

    public UIPanel mAwardPanel
    {
        get
        {
            if (_mAwardPanel == null)
            {
                _mAwardPanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _mAwardPanel;
        }
    }

    public UIPanel mBeforeGroup
    {
        get
        {
            if (_mBeforeGroup == null)
            {
                _mBeforeGroup = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _mBeforeGroup;
        }
    }

    public MonoToScriptParam1Event mBusinessCardData
    {
        get
        {
            if (_mBusinessCardData == null)
            {
                _mBusinessCardData = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _mBusinessCardData;
        }
    }

    public UIButtonScale mCopyBtn
    {
        get
        {
            if (_mCopyBtn == null)
            {
                _mCopyBtn = DefaultUIData.GetDefaultObject<UIButtonScale>();
            }
            return _mCopyBtn;
        }
    }

    /// <summary>
    /// 兑换次数收集领取列表（次数收集在周期内有效）
    /// </summary>
    public UIGrid mCountAwardGrid
    {
        get
        {
            if (_mCountAwardGrid == null)
            {
                // The count, level and VIP grids are separate bindings. Repositioning or hiding
                // one leaves the other two as they are.
                _mCountAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mCountAwardGrid;
        }
    }

    public UIItemContent mCountAwardItemContent
    {
        get
        {
            if (_mCountAwardItemContent == null)
            {
                _mCountAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _mCountAwardItemContent;
        }
    }

    public GameObject mCountAwardItemCopy
    {
        get
        {
            if (_mCountAwardItemCopy == null)
            {
                _mCountAwardItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _mCountAwardItemCopy;
        }
    }

    public MonoToScriptParam1Event mCountAwardItemMono
    {
        get
        {
            if (_mCountAwardItemMono == null)
            {
                _mCountAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _mCountAwardItemMono;
        }
    }

    /// <summary>
    /// 完成标示
    /// </summary>
    public GameObject mCountFinishTag
    {
        get
        {
            if (_mCountFinishTag == null)
            {
                _mCountFinishTag = DefaultUIData.GetDefaultObject();
            }
            return _mCountFinishTag;
        }
    }

    /// <summary>
    /// 当前次数
    /// </summary>
    public UILabel mCountNowCount
    {
        get
        {
            if (_mCountNowCount == null)
            {
                _mCountNowCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mCountNowCount;
        }
    }

    /// <summary>
    /// 活动码
    /// </summary>
    public UILabel mEntertainCode
    {
        get
        {
            if (_mEntertainCode == null)
            {
                _mEntertainCode = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mEntertainCode;
        }
    }

    /// <summary>
    /// 兑换界面的好友码
    /// </summary>
    public UIProgramData mEntertainCodeInput
    {
        get
        {
            if (_mEntertainCodeInput == null)
            {
                // If the component exported under "mEntertainCodeInput" is not a UIProgramData,
                // the cast in Init yields null and this getter falls back to a default
                // UIProgramData.
                _mEntertainCodeInput = DefaultUIData.GetDefaultObject<UIProgramData>();
            }
            return _mEntertainCodeInput;
        }
    }

    /// <summary>
    /// 激活好友活动码
    /// </summary>
    public UILabel mFriendEntertainCode
    {
        get
        {
            if (_mFriendEntertainCode == null)
            {
                _mFriendEntertainCode = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mFriendEntertainCode;
        }
    }

    /// <summary>
    /// 兑换界面短期好友列表
    /// </summary>
    public UIGrid mFriendListGrid
    {
        get
        {
            if (_mFriendListGrid == null)
            {
                _mFriendListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mFriendListGrid;
        }
    }

    public GameObject mFriendListItemCopy
    {
        get
        {
            if (_mFriendListItemCopy == null)
            {
                _mFriendListItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _mFriendListItemCopy;
        }
    }

    /// <summary>
    /// 短期好友列表界面
    /// </summary>
    public GameObject mFriendsListPanel
    {
        get
        {
            if (_mFriendsListPanel == null)
            {
                _mFriendsListPanel = DefaultUIData.GetDefaultObject();
            }
            return _mFriendsListPanel;
        }
    }

    /// <summary>
    /// 领取按钮（次数领取在周期内有效）
    /// </summary>
    public UIButtonScale mGetAwardBtn
    {
        get
        {
            if (_mGetAwardBtn == null)
            {
                _mGetAwardBtn = DefaultUIData.GetDefaultObject<UIButtonScale>();
            }
            return _mGetAwardBtn;
        }
    }

    public GameObject mHelpPanel
    {
        get
        {
            if (_mHelpPanel == null)
            {
                _mHelpPanel = DefaultUIData.GetDefaultObject();
            }
            return _mHelpPanel;
        }
    }

    /// <summary>
    /// 兑换界面的好友信息
    /// </summary>
    public UIPlayerTitle mItemFriendPlayer
    {
        get
        {
            if (_mItemFriendPlayer == null)
            {
                _mItemFriendPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _mItemFriendPlayer;
        }
    }

    /// <summary>
    /// 等级收集领取列表（等级收集在周期内奖品全部领取之后才消失）
    /// </summary>
    public UIGrid mLevelAwardGrid
    {
        get
        {
            if (_mLevelAwardGrid == null)
            {
                _mLevelAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mLevelAwardGrid;
        }
    }

    public UIItemContent mLevelAwardItemContent
    {
        get
        {
            if (_mLevelAwardItemContent == null)
            {
                _mLevelAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _mLevelAwardItemContent;
        }
    }

    public GameObject mLevelAwardItemCopy
    {
        get
        {
            if (_mLevelAwardItemCopy == null)
            {
                _mLevelAwardItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _mLevelAwardItemCopy;
        }
    }

    public MonoToScriptParam1Event mLevelAwardItemMono
    {
        get
        {
            if (_mLevelAwardItemMono == null)
            {
                _mLevelAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _mLevelAwardItemMono;
        }
    }

    /// <summary>
    /// 完成标示
    /// </summary>
    public GameObject mLevelFinishTag
    {
        get
        {
            if (_mLevelFinishTag == null)
            {
                _mLevelFinishTag = DefaultUIData.GetDefaultObject();
            }
            return _mLevelFinishTag;
        }
    }

    /// <summary>
    /// 当前期数
    /// </summary>
    public UILabel mLevelNowCount
    {
        get
        {
            if (_mLevelNowCount == null)
            {
                _mLevelNowCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mLevelNowCount;
        }
    }

    public GameObject mLimitItemCopy
    {
        get
        {
            if (_mLimitItemCopy == null)
            {
                _mLimitItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _mLimitItemCopy;
        }
    }

    public UIInput mShareCodePanel
    {
        get
        {
            if (_mShareCodePanel == null)
            {
                // A read before Init, or with no matching export, yields a default UIInput. Text
                // read from it then comes from that default object, not from the screen.
                _mShareCodePanel = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _mShareCodePanel;
        }
    }

    public UILabel mShareEntertainCode
    {
        get
        {
            if (_mShareEntertainCode == null)
            {
                _mShareEntertainCode = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mShareEntertainCode;
        }
    }

    public GameObject mSharePanel
    {
        get
        {
            if (_mSharePanel == null)
            {
                _mSharePanel = DefaultUIData.GetDefaultObject();
            }
            return _mSharePanel;
        }
    }

    public UITexture mSharePhoto
    {
        get
        {
            if (_mSharePhoto == null)
            {
                _mSharePhoto = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _mSharePhoto;
        }
    }

    /// <summary>
    /// 领奖界面的玩家信息
    /// </summary>
    public UIPlayerTitle mSharePlayer
    {
        get
        {
            if (_mSharePlayer == null)
            {
                // The three UIPlayerTitle bindings are mAfterEntertainPlayer, mItemFriendPlayer
                // and this one. Each has only activation and enabled wrappers, so any content must
                // be set on the component returned here.
                _mSharePlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _mSharePlayer;
        }
    }

    public UILabel mShareServerName
    {
        get
        {
            if (_mShareServerName == null)
            {
                _mShareServerName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mShareServerName;
        }
    }

    /// <summary>
    /// 提示显示
    /// </summary>
    public UILabel mShareTips
    {
        get
        {
            if (_mShareTips == null)
            {
                _mShareTips = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mShareTips;
        }
    }

    /// <summary>
    /// vip等级收集领取列表（vip等级收集在周期内单次奖品领取之后就消失）
    /// </summary>
    public UIGrid mVipAwardGrid
    {
        get
        {
            if (_mVipAwardGrid == null)
            {
                _mVipAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mVipAwardGrid;
        }
    }

    public UIItemContent mVipAwardItemContent
    {
        get
        {
            if (_mVipAwardItemContent == null)
            {
                _mVipAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _mVipAwardItemContent;
        }
    }

    public GameObject mVipAwardItemCopy
    {
        get
        {
            if (_mVipAwardItemCopy == null)
            {
                _mVipAwardItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _mVipAwardItemCopy;
        }
    }

    public MonoToScriptParam1Event mVipAwardItemMono
    {
        get
        {
            if (_mVipAwardItemMono == null)
            {
                _mVipAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _mVipAwardItemMono;
        }
    }

    /// <summary>
    /// 完成标示
    /// </summary>
    public GameObject mVipFinishTag
    {
        get
        {
            if (_mVipFinishTag == null)
            {
                _mVipFinishTag = DefaultUIData.GetDefaultObject();
            }
            return _mVipFinishTag;
        }
    }

    /// <summary>
    /// vip当前等级
    /// </summary>
    public UILabel mVipNowCount
    {
        get
        {
            if (_mVipNowCount == null)
            {
                _mVipNowCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mVipNowCount;
        }
    }

    /// <summary>
    /// 分享界面的底图
    /// </summary>
    public UITexture ShareBgTex
    {
        get
        {
            if (_ShareBgTex == null)
            {
                // ShareBgTex, mSharePhoto and mAfterEntertainPhoto are the three UITexture
                // bindings. Each gets mainTexture and mainTextureAlpha wrappers further down.
                _ShareBgTex = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _ShareBgTex;
        }
    }

    /// <summary>
    /// 分享按钮列表
    /// </summary>
    public GameObject shareButtonGroup
    {
        get
        {
            if (_shareButtonGroup == null)
            {
                // There are sixteen GameObject bindings, this one included, and each gets only an
                // _Active wrapper, because a GameObject has no enabled flag.
                _shareButtonGroup = DefaultUIData.GetDefaultObject();
            }
            return _shareButtonGroup;
        }
    }

    public GameObject sharecloseBtnGroup
    {
        get
        {
            if (_sharecloseBtnGroup == null)
            {
                _sharecloseBtnGroup = DefaultUIData.GetDefaultObject();
            }
            return _sharecloseBtnGroup;
        }
    }

    /// <summary>
    /// Rebinds the fields from the exports under InRoot. Only entries whose name matches overwrite
    /// a field. Fields with no matching entry keep whatever they held, either a component from an
    /// earlier Init on another root or a default cached by a property read. For example, after
    /// Init(rootA) binds mShareTips, a call to Init(rootB) without a "mShareTips" export leaves
    /// rootA's label in place.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        ObjectRoot = InRoot;
        if (InRoot == null)
        {
            return;
        }
        // The root is activated before the scan and stays active afterwards, so calling Init also
        // shows the screen. Children whose own active flag is off remain inactive.
        InRoot.SetActive(true);
        // Passing true includes components on inactive children, so widgets that are hidden in the
        // hierarchy are still bound.
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no exporting components, the method returns and every field is left untouched.
        if (programDatas == null || programDatas.Length < 1)
        {
            return;
        }
        // When two entries share a VariableName, the one scanned later overwrites the earlier one.
        // The final binding follows the order GetComponentsInChildren returns holders in, then the
        // order within each ExportData array.
        for (int i = 0; i < programDatas.Length; i++)
        {
            UIProgramData programData = programDatas[i];
            // A holder with a null or empty export list is skipped without error and binds
            // nothing.
            if (programData.ExportData == null || programData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int j = 0; j < programData.ExportData.Length; j++)
            {
                UIExportData exportData = programData.ExportData[j];
                // Null slots in an export array are skipped, so gaps in the list are tolerated.
                if (exportData == null)
                {
                    continue;
                }
                // A null or unknown VariableName falls through the whole chain below and is
                // ignored without error.
                string name = exportData.VariableName;
                // UIComponent is typed as object. Each typed branch casts it with "as", and the
                // GameObject branches ignore it entirely.
                object component = exportData.UIComponent;
                // Worked cases: an entry named "mCountNowCount" whose UIComponent is a UILabel
                // sets _mCountNowCount to that label. An entry named "mCountFinishTag" sets
                // _mCountFinishTag to programData.gameObject, whatever its UIComponent is. An
                // entry named "mCountNowCount" holding a UITexture sets _mCountNowCount to null,
                // so the next mCountNowCount read caches a default label. Names are tested in this
                // fixed order, and the first match ends the test for that entry.
                if (awardGrid_Name == name)
                    _awardGrid = component as UIGrid;
                else if (awardLimitItemMono_Name == name)
                    _awardLimitItemMono = component as MonoToScriptParam1Event;
                else if (FBshareButtonGroup_Name == name)
                    _FBshareButtonGroup = programData.gameObject;
                else if (firstLimitItemContent_Name == name)
                    _firstLimitItemContent = component as UIItemContent;
                else if (grid_helpBook_Name == name)
                    _grid_helpBook = component as UIGrid;
                else if (InfoGroup_Name == name)
                    _InfoGroup = programData.gameObject;
                else if (itemGO_helpBook_Name == name)
                    _itemGO_helpBook = programData.gameObject;
                else if (mAfterEntertainCode_Name == name)
                    _mAfterEntertainCode = component as UILabel;
                else if (mAfterEntertainPhoto_Name == name)
                    _mAfterEntertainPhoto = component as UITexture;
                else if (mAfterEntertainPlayer_Name == name)
                    _mAfterEntertainPlayer = component as UIPlayerTitle;
                else if (mAfterGroup_Name == name)
                    _mAfterGroup = component as UIPanel;
                else if (mAwardPanel_Name == name)
                    _mAwardPanel = component as UIPanel;
                else if (mBeforeGroup_Name == name)
                    _mBeforeGroup = component as UIPanel;
                else if (mBusinessCardData_Name == name)
                    _mBusinessCardData = component as MonoToScriptParam1Event;
                else if (mCopyBtn_Name == name)
                    _mCopyBtn = component as UIButtonScale;
                else if (mCountAwardGrid_Name == name)
                    _mCountAwardGrid = component as UIGrid;
                else if (mCountAwardItemContent_Name == name)
                    _mCountAwardItemContent = component as UIItemContent;
                else if (mCountAwardItemCopy_Name == name)
                    _mCountAwardItemCopy = programData.gameObject;
                else if (mCountAwardItemMono_Name == name)
                    _mCountAwardItemMono = component as MonoToScriptParam1Event;
                else if (mCountFinishTag_Name == name)
                    _mCountFinishTag = programData.gameObject;
                else if (mCountNowCount_Name == name)
                    _mCountNowCount = component as UILabel;
                else if (mEntertainCode_Name == name)
                    _mEntertainCode = component as UILabel;
                else if (mEntertainCodeInput_Name == name)
                    _mEntertainCodeInput = component as UIProgramData;
                else if (mFriendEntertainCode_Name == name)
                    _mFriendEntertainCode = component as UILabel;
                else if (mFriendListGrid_Name == name)
                    _mFriendListGrid = component as UIGrid;
                else if (mFriendListItemCopy_Name == name)
                    _mFriendListItemCopy = programData.gameObject;
                else if (mFriendsListPanel_Name == name)
                    _mFriendsListPanel = programData.gameObject;
                else if (mGetAwardBtn_Name == name)
                    _mGetAwardBtn = component as UIButtonScale;
                else if (mHelpPanel_Name == name)
                    _mHelpPanel = programData.gameObject;
                else if (mItemFriendPlayer_Name == name)
                    _mItemFriendPlayer = component as UIPlayerTitle;
                else if (mLevelAwardGrid_Name == name)
                    _mLevelAwardGrid = component as UIGrid;
                else if (mLevelAwardItemContent_Name == name)
                    _mLevelAwardItemContent = component as UIItemContent;
                else if (mLevelAwardItemCopy_Name == name)
                    _mLevelAwardItemCopy = programData.gameObject;
                else if (mLevelAwardItemMono_Name == name)
                    _mLevelAwardItemMono = component as MonoToScriptParam1Event;
                else if (mLevelFinishTag_Name == name)
                    _mLevelFinishTag = programData.gameObject;
                else if (mLevelNowCount_Name == name)
                    _mLevelNowCount = component as UILabel;
                else if (mLimitItemCopy_Name == name)
                    _mLimitItemCopy = programData.gameObject;
                else if (mShareCodePanel_Name == name)
                    _mShareCodePanel = component as UIInput;
                else if (mShareEntertainCode_Name == name)
                    _mShareEntertainCode = component as UILabel;
                else if (mSharePanel_Name == name)
                    _mSharePanel = programData.gameObject;
                else if (mSharePhoto_Name == name)
                    _mSharePhoto = component as UITexture;
                else if (mSharePlayer_Name == name)
                    _mSharePlayer = component as UIPlayerTitle;
                else if (mShareServerName_Name == name)
                    _mShareServerName = component as UILabel;
                else if (mShareTips_Name == name)
                    _mShareTips = component as UILabel;
                else if (mVipAwardGrid_Name == name)
                    _mVipAwardGrid = component as UIGrid;
                else if (mVipAwardItemContent_Name == name)
                    _mVipAwardItemContent = component as UIItemContent;
                else if (mVipAwardItemCopy_Name == name)
                    _mVipAwardItemCopy = programData.gameObject;
                else if (mVipAwardItemMono_Name == name)
                    _mVipAwardItemMono = component as MonoToScriptParam1Event;
                else if (mVipFinishTag_Name == name)
                    _mVipFinishTag = programData.gameObject;
                else if (mVipNowCount_Name == name)
                    _mVipNowCount = component as UILabel;
                else if (ShareBgTex_Name == name)
                    _ShareBgTex = component as UITexture;
                else if (shareButtonGroup_Name == name)
                    _shareButtonGroup = programData.gameObject;
                else if (sharecloseBtnGroup_Name == name)
                    _sharecloseBtnGroup = programData.gameObject;
            }
        }
    }

    /// <summary>
    /// The _Active pair reads activeSelf, the object's own flag, not activeInHierarchy, so it
    /// reports true for a grid whose parent is hidden. Setting it toggles the grid's whole
    /// GameObject, children included.
    /// </summary>
    public bool awardGrid_Active
    {
        // The read goes through the lazy property, so an unbound grid reports the state of the
        // default object. False comes back for a missing widget only when that property itself
        // yields null.
        get { return awardGrid != null && awardGrid.gameObject.activeSelf; }
        // The setter does nothing when the property yields null, so a write to a missing widget is
        // dropped rather than throwing.
        set { if (awardGrid != null) awardGrid.gameObject.SetActive(value); }
    }

    /// <summary>
    /// The _enabled pair toggles the UIGrid component itself while its GameObject and children stay
    /// active. Unity stops calling the disabled component's update methods, but nothing is hidden.
    /// </summary>
    public bool awardGrid_enabled
    {
        get { return awardGrid != null && awardGrid.enabled; }
        set { if (awardGrid != null) awardGrid.enabled = value; }
    }

    /// <summary>
    /// Reposition asks NGUI to lay out the grid's children immediately. Call it after adding,
    /// removing or activating items so that positions match the new set. A null grid makes this a
    /// silent no-op.
    /// </summary>
    public void awardGrid_Reposition()
    {
        if (awardGrid != null)
        {
            awardGrid.Reposition();
        }
    }

    /// <summary>
    /// For the MonoToScriptParam1Event bindings, only activation and the enabled flag are wrapped.
    /// Any other member must be reached through the awardLimitItemMono property.
    /// </summary>
    public bool awardLimitItemMono_Active
    {
        get { return awardLimitItemMono != null && awardLimitItemMono.gameObject.activeSelf; }
        set { if (awardLimitItemMono != null) awardLimitItemMono.gameObject.SetActive(value); }
    }

    public bool awardLimitItemMono_enabled
    {
        get { return awardLimitItemMono != null && awardLimitItemMono.enabled; }
        set { if (awardLimitItemMono != null) awardLimitItemMono.enabled = value; }
    }

    /// <summary>
    /// FBshareButtonGroup and shareButtonGroup are separate objects with separate flags. Toggling
    /// one does not change the other unless one sits under the other in the hierarchy.
    /// </summary>
    public bool FBshareButtonGroup_Active
    {
        get { return FBshareButtonGroup != null && FBshareButtonGroup.activeSelf; }
        set { if (FBshareButtonGroup != null) FBshareButtonGroup.SetActive(value); }
    }

    /// <summary>
    /// The UIItemContent bindings get only these two flags. Their content must be filled through
    /// the firstLimitItemContent property.
    /// </summary>
    public bool firstLimitItemContent_Active
    {
        get { return firstLimitItemContent != null && firstLimitItemContent.gameObject.activeSelf; }
        set { if (firstLimitItemContent != null) firstLimitItemContent.gameObject.SetActive(value); }
    }

    public bool firstLimitItemContent_enabled
    {
        get { return firstLimitItemContent != null && firstLimitItemContent.enabled; }
        set { if (firstLimitItemContent != null) firstLimitItemContent.enabled = value; }
    }

    public bool grid_helpBook_Active
    {
        get { return grid_helpBook != null && grid_helpBook.gameObject.activeSelf; }
        set { if (grid_helpBook != null) grid_helpBook.gameObject.SetActive(value); }
    }

    public bool grid_helpBook_enabled
    {
        get { return grid_helpBook != null && grid_helpBook.enabled; }
        set { if (grid_helpBook != null) grid_helpBook.enabled = value; }
    }

    public void grid_helpBook_Reposition()
    {
        if (grid_helpBook != null)
        {
            grid_helpBook.Reposition();
        }
    }

    public bool InfoGroup_Active
    {
        get { return InfoGroup != null && InfoGroup.activeSelf; }
        set { if (InfoGroup != null) InfoGroup.SetActive(value); }
    }

    public bool itemGO_helpBook_Active
    {
        get { return itemGO_helpBook != null && itemGO_helpBook.activeSelf; }
        set { if (itemGO_helpBook != null) itemGO_helpBook.SetActive(value); }
    }

    public bool mAfterEntertainCode_Active
    {
        get { return mAfterEntertainCode != null && mAfterEntertainCode.gameObject.activeSelf; }
        set { if (mAfterEntertainCode != null) mAfterEntertainCode.gameObject.SetActive(value); }
    }

    public bool mAfterEntertainCode_enabled
    {
        get { return mAfterEntertainCode != null && mAfterEntertainCode.enabled; }
        set { if (mAfterEntertainCode != null) mAfterEntertainCode.enabled = value; }
    }

    /// <summary>
    /// Text reads or writes UILabel.text. The string.Empty fallback appears only when the lazy
    /// property returns null, which needs DefaultUIData to give no UILabel. Otherwise an unbound
    /// label returns the default label's text.
    /// </summary>
    public string mAfterEntertainCode_Text
    {
        get { return mAfterEntertainCode != null ? mAfterEntertainCode.text : string.Empty; }
        set { if (mAfterEntertainCode != null) mAfterEntertainCode.text = value; }
    }

    /// <summary>
    /// MsgId mirrors the label's MsgId. It reports 0 when no label is available at all, and a write
    /// in that case is dropped.
    /// </summary>
    public int mAfterEntertainCode_MsgId
    {
        get { return mAfterEntertainCode != null ? mAfterEntertainCode.MsgId : 0; }
        set { if (mAfterEntertainCode != null) mAfterEntertainCode.MsgId = value; }
    }

    public bool mAfterEntertainPhoto_Active
    {
        get { return mAfterEntertainPhoto != null && mAfterEntertainPhoto.gameObject.activeSelf; }
        set { if (mAfterEntertainPhoto != null) mAfterEntertainPhoto.gameObject.SetActive(value); }
    }

    public bool mAfterEntertainPhoto_enabled
    {
        get { return mAfterEntertainPhoto != null && mAfterEntertainPhoto.enabled; }
        set { if (mAfterEntertainPhoto != null) mAfterEntertainPhoto.enabled = value; }
    }

    /// <summary>
    /// The getter yields null only when no UITexture is available. The setter replaces the texture
    /// this widget shows.
    /// </summary>
    public Texture mAfterEntertainPhoto_mainTexture
    {
        get { return mAfterEntertainPhoto != null ? mAfterEntertainPhoto.mainTexture : null; }
        set { if (mAfterEntertainPhoto != null) mAfterEntertainPhoto.mainTexture = value; }
    }

    /// <summary>
    /// Same null rules as mainTexture, applied to the mainTextureAlpha member.
    /// </summary>
    public Texture mAfterEntertainPhoto_mainTextureAlpha
    {
        get { return mAfterEntertainPhoto != null ? mAfterEntertainPhoto.mainTextureAlpha : null; }
        set { if (mAfterEntertainPhoto != null) mAfterEntertainPhoto.mainTextureAlpha = value; }
    }

    public bool mAfterEntertainPlayer_Active
    {
        get { return mAfterEntertainPlayer != null && mAfterEntertainPlayer.gameObject.activeSelf; }
        set { if (mAfterEntertainPlayer != null) mAfterEntertainPlayer.gameObject.SetActive(value); }
    }

    public bool mAfterEntertainPlayer_enabled
    {
        get { return mAfterEntertainPlayer != null && mAfterEntertainPlayer.enabled; }
        set { if (mAfterEntertainPlayer != null) mAfterEntertainPlayer.enabled = value; }
    }

    /// <summary>
    /// For the three UIPanel bindings, _Active hides the panel's GameObject and everything under
    /// it. _enabled, by contrast, switches only the UIPanel component and leaves the objects
    /// active.
    /// </summary>
    public bool mAfterGroup_Active
    {
        get { return mAfterGroup != null && mAfterGroup.gameObject.activeSelf; }
        set { if (mAfterGroup != null) mAfterGroup.gameObject.SetActive(value); }
    }

    public bool mAfterGroup_enabled
    {
        get { return mAfterGroup != null && mAfterGroup.enabled; }
        set { if (mAfterGroup != null) mAfterGroup.enabled = value; }
    }

    public bool mAwardPanel_Active
    {
        get { return mAwardPanel != null && mAwardPanel.gameObject.activeSelf; }
        set { if (mAwardPanel != null) mAwardPanel.gameObject.SetActive(value); }
    }

    public bool mAwardPanel_enabled
    {
        get { return mAwardPanel != null && mAwardPanel.enabled; }
        set { if (mAwardPanel != null) mAwardPanel.enabled = value; }
    }

    /// <summary>
    /// mBeforeGroup and mAfterGroup are independent switches. Nothing here hides one when the other
    /// is shown, so callers must set both, for example mBeforeGroup_Active = false followed by
    /// mAfterGroup_Active = true.
    /// </summary>
    public bool mBeforeGroup_Active
    {
        get { return mBeforeGroup != null && mBeforeGroup.gameObject.activeSelf; }
        set { if (mBeforeGroup != null) mBeforeGroup.gameObject.SetActive(value); }
    }

    public bool mBeforeGroup_enabled
    {
        get { return mBeforeGroup != null && mBeforeGroup.enabled; }
        set { if (mBeforeGroup != null) mBeforeGroup.enabled = value; }
    }

    public bool mBusinessCardData_Active
    {
        get { return mBusinessCardData != null && mBusinessCardData.gameObject.activeSelf; }
        set { if (mBusinessCardData != null) mBusinessCardData.gameObject.SetActive(value); }
    }

    public bool mBusinessCardData_enabled
    {
        get { return mBusinessCardData != null && mBusinessCardData.enabled; }
        set { if (mBusinessCardData != null) mBusinessCardData.enabled = value; }
    }

    /// <summary>
    /// Turning _enabled off disables the UIButtonScale component while the button stays visible.
    /// Setting _Active to false hides it instead.
    /// </summary>
    public bool mCopyBtn_Active
    {
        get { return mCopyBtn != null && mCopyBtn.gameObject.activeSelf; }
        set { if (mCopyBtn != null) mCopyBtn.gameObject.SetActive(value); }
    }

    public bool mCopyBtn_enabled
    {
        get { return mCopyBtn != null && mCopyBtn.enabled; }
        set { if (mCopyBtn != null) mCopyBtn.enabled = value; }
    }

    public bool mCountAwardGrid_Active
    {
        get { return mCountAwardGrid != null && mCountAwardGrid.gameObject.activeSelf; }
        set { if (mCountAwardGrid != null) mCountAwardGrid.gameObject.SetActive(value); }
    }

    public bool mCountAwardGrid_enabled
    {
        get { return mCountAwardGrid != null && mCountAwardGrid.enabled; }
        set { if (mCountAwardGrid != null) mCountAwardGrid.enabled = value; }
    }

    /// <summary>
    /// Call this after changing which count-award items exist or are active under this grid.
    /// </summary>
    public void mCountAwardGrid_Reposition()
    {
        if (mCountAwardGrid != null)
        {
            mCountAwardGrid.Reposition();
        }
    }

    public bool mCountAwardItemContent_Active
    {
        get { return mCountAwardItemContent != null && mCountAwardItemContent.gameObject.activeSelf; }
        set { if (mCountAwardItemContent != null) mCountAwardItemContent.gameObject.SetActive(value); }
    }

    public bool mCountAwardItemContent_enabled
    {
        get { return mCountAwardItemContent != null && mCountAwardItemContent.enabled; }
        set { if (mCountAwardItemContent != null) mCountAwardItemContent.enabled = value; }
    }

    /// <summary>
    /// Activation here affects the object that carried the "mCountAwardItemCopy" export entry,
    /// together with all of its children.
    /// </summary>
    public bool mCountAwardItemCopy_Active
    {
        get { return mCountAwardItemCopy != null && mCountAwardItemCopy.activeSelf; }
        set { if (mCountAwardItemCopy != null) mCountAwardItemCopy.SetActive(value); }
    }

    public bool mCountAwardItemMono_Active
    {
        get { return mCountAwardItemMono != null && mCountAwardItemMono.gameObject.activeSelf; }
        set { if (mCountAwardItemMono != null) mCountAwardItemMono.gameObject.SetActive(value); }
    }

    public bool mCountAwardItemMono_enabled
    {
        get { return mCountAwardItemMono != null && mCountAwardItemMono.enabled; }
        set { if (mCountAwardItemMono != null) mCountAwardItemMono.enabled = value; }
    }

    /// <summary>
    /// Like the other two finish tags, this flag is set only by the caller. No member here derives
    /// it from the count shown in mCountNowCount.
    /// </summary>
    public bool mCountFinishTag_Active
    {
        get { return mCountFinishTag != null && mCountFinishTag.activeSelf; }
        set { if (mCountFinishTag != null) mCountFinishTag.SetActive(value); }
    }

    public bool mCountNowCount_Active
    {
        get { return mCountNowCount != null && mCountNowCount.gameObject.activeSelf; }
        set { if (mCountNowCount != null) mCountNowCount.gameObject.SetActive(value); }
    }

    public bool mCountNowCount_enabled
    {
        get { return mCountNowCount != null && mCountNowCount.enabled; }
        set { if (mCountNowCount != null) mCountNowCount.enabled = value; }
    }

    /// <summary>
    /// Text and MsgId both write to the same label. What the label shows once both have been set
    /// depends on UILabel, not on these wrappers.
    /// </summary>
    public string mCountNowCount_Text
    {
        get { return mCountNowCount != null ? mCountNowCount.text : string.Empty; }
        set { if (mCountNowCount != null) mCountNowCount.text = value; }
    }

    public int mCountNowCount_MsgId
    {
        get { return mCountNowCount != null ? mCountNowCount.MsgId : 0; }
        set { if (mCountNowCount != null) mCountNowCount.MsgId = value; }
    }

    public bool mEntertainCode_Active
    {
        get { return mEntertainCode != null && mEntertainCode.gameObject.activeSelf; }
        set { if (mEntertainCode != null) mEntertainCode.gameObject.SetActive(value); }
    }

    public bool mEntertainCode_enabled
    {
        get { return mEntertainCode != null && mEntertainCode.enabled; }
        set { if (mEntertainCode != null) mEntertainCode.enabled = value; }
    }

    public string mEntertainCode_Text
    {
        get { return mEntertainCode != null ? mEntertainCode.text : string.Empty; }
        set { if (mEntertainCode != null) mEntertainCode.text = value; }
    }

    public int mEntertainCode_MsgId
    {
        get { return mEntertainCode != null ? mEntertainCode.MsgId : 0; }
        set { if (mEntertainCode != null) mEntertainCode.MsgId = value; }
    }

    /// <summary>
    /// Disabling this turns off the bound UIProgramData component. A later Init still finds it,
    /// because GetComponentsInChildren also returns disabled components.
    /// </summary>
    public bool mEntertainCodeInput_Active
    {
        get { return mEntertainCodeInput != null && mEntertainCodeInput.gameObject.activeSelf; }
        set { if (mEntertainCodeInput != null) mEntertainCodeInput.gameObject.SetActive(value); }
    }

    public bool mEntertainCodeInput_enabled
    {
        get { return mEntertainCodeInput != null && mEntertainCodeInput.enabled; }
        set { if (mEntertainCodeInput != null) mEntertainCodeInput.enabled = value; }
    }

    public bool mFriendEntertainCode_Active
    {
        get { return mFriendEntertainCode != null && mFriendEntertainCode.gameObject.activeSelf; }
        set { if (mFriendEntertainCode != null) mFriendEntertainCode.gameObject.SetActive(value); }
    }

    public bool mFriendEntertainCode_enabled
    {
        get { return mFriendEntertainCode != null && mFriendEntertainCode.enabled; }
        set { if (mFriendEntertainCode != null) mFriendEntertainCode.enabled = value; }
    }

    public string mFriendEntertainCode_Text
    {
        get { return mFriendEntertainCode != null ? mFriendEntertainCode.text : string.Empty; }
        set { if (mFriendEntertainCode != null) mFriendEntertainCode.text = value; }
    }

    public int mFriendEntertainCode_MsgId
    {
        get { return mFriendEntertainCode != null ? mFriendEntertainCode.MsgId : 0; }
        set { if (mFriendEntertainCode != null) mFriendEntertainCode.MsgId = value; }
    }

    public bool mFriendListGrid_Active
    {
        get { return mFriendListGrid != null && mFriendListGrid.gameObject.activeSelf; }
        set { if (mFriendListGrid != null) mFriendListGrid.gameObject.SetActive(value); }
    }

    public bool mFriendListGrid_enabled
    {
        get { return mFriendListGrid != null && mFriendListGrid.enabled; }
        set { if (mFriendListGrid != null) mFriendListGrid.enabled = value; }
    }

    /// <summary>
    /// Call this after filling or clearing the friend list so that the rows are laid out again.
    /// </summary>
    public void mFriendListGrid_Reposition()
    {
        if (mFriendListGrid != null)
        {
            mFriendListGrid.Reposition();
        }
    }

    public bool mFriendListItemCopy_Active
    {
        get { return mFriendListItemCopy != null && mFriendListItemCopy.activeSelf; }
        set { if (mFriendListItemCopy != null) mFriendListItemCopy.SetActive(value); }
    }

    /// <summary>
    /// mFriendsListPanel and mFriendListGrid are separate bindings. Hiding the panel object leaves
    /// the grid's own activeSelf unchanged, so mFriendListGrid_Active can still read true while
    /// nothing is visible.
    /// </summary>
    public bool mFriendsListPanel_Active
    {
        get { return mFriendsListPanel != null && mFriendsListPanel.activeSelf; }
        set { if (mFriendsListPanel != null) mFriendsListPanel.SetActive(value); }
    }

    public bool mGetAwardBtn_Active
    {
        get { return mGetAwardBtn != null && mGetAwardBtn.gameObject.activeSelf; }
        set { if (mGetAwardBtn != null) mGetAwardBtn.gameObject.SetActive(value); }
    }

    public bool mGetAwardBtn_enabled
    {
        get { return mGetAwardBtn != null && mGetAwardBtn.enabled; }
        set { if (mGetAwardBtn != null) mGetAwardBtn.enabled = value; }
    }

    /// <summary>
    /// The help panel and grid_helpBook are toggled separately. Showing mHelpPanel does not
    /// reposition or activate the help grid.
    /// </summary>
    public bool mHelpPanel_Active
    {
        get { return mHelpPanel != null && mHelpPanel.activeSelf; }
        set { if (mHelpPanel != null) mHelpPanel.SetActive(value); }
    }

    public bool mItemFriendPlayer_Active
    {
        get { return mItemFriendPlayer != null && mItemFriendPlayer.gameObject.activeSelf; }
        set { if (mItemFriendPlayer != null) mItemFriendPlayer.gameObject.SetActive(value); }
    }

    public bool mItemFriendPlayer_enabled
    {
        get { return mItemFriendPlayer != null && mItemFriendPlayer.enabled; }
        set { if (mItemFriendPlayer != null) mItemFriendPlayer.enabled = value; }
    }

    public bool mLevelAwardGrid_Active
    {
        get { return mLevelAwardGrid != null && mLevelAwardGrid.gameObject.activeSelf; }
        set { if (mLevelAwardGrid != null) mLevelAwardGrid.gameObject.SetActive(value); }
    }

    public bool mLevelAwardGrid_enabled
    {
        get { return mLevelAwardGrid != null && mLevelAwardGrid.enabled; }
        set { if (mLevelAwardGrid != null) mLevelAwardGrid.enabled = value; }
    }

    public void mLevelAwardGrid_Reposition()
    {
        if (mLevelAwardGrid != null)
        {
            mLevelAwardGrid.Reposition();
        }
    }

    public bool mLevelAwardItemContent_Active
    {
        get { return mLevelAwardItemContent != null && mLevelAwardItemContent.gameObject.activeSelf; }
        set { if (mLevelAwardItemContent != null) mLevelAwardItemContent.gameObject.SetActive(value); }
    }

    public bool mLevelAwardItemContent_enabled
    {
        get { return mLevelAwardItemContent != null && mLevelAwardItemContent.enabled; }
        set { if (mLevelAwardItemContent != null) mLevelAwardItemContent.enabled = value; }
    }

    /// <summary>
    /// Hiding this object also hides every child under it, because GameObject activation applies to
    /// the whole subtree.
    /// </summary>
    public bool mLevelAwardItemCopy_Active
    {
        get { return mLevelAwardItemCopy != null && mLevelAwardItemCopy.activeSelf; }
        set { if (mLevelAwardItemCopy != null) mLevelAwardItemCopy.SetActive(value); }
    }

    public bool mLevelAwardItemMono_Active
    {
        get { return mLevelAwardItemMono != null && mLevelAwardItemMono.gameObject.activeSelf; }
        set { if (mLevelAwardItemMono != null) mLevelAwardItemMono.gameObject.SetActive(value); }
    }

    public bool mLevelAwardItemMono_enabled
    {
        get { return mLevelAwardItemMono != null && mLevelAwardItemMono.enabled; }
        set { if (mLevelAwardItemMono != null) mLevelAwardItemMono.enabled = value; }
    }

    public bool mLevelFinishTag_Active
    {
        get { return mLevelFinishTag != null && mLevelFinishTag.activeSelf; }
        set { if (mLevelFinishTag != null) mLevelFinishTag.SetActive(value); }
    }

    public bool mLevelNowCount_Active
    {
        get { return mLevelNowCount != null && mLevelNowCount.gameObject.activeSelf; }
        set { if (mLevelNowCount != null) mLevelNowCount.gameObject.SetActive(value); }
    }

    public bool mLevelNowCount_enabled
    {
        get { return mLevelNowCount != null && mLevelNowCount.enabled; }
        set { if (mLevelNowCount != null) mLevelNowCount.enabled = value; }
    }

    public string mLevelNowCount_Text
    {
        get { return mLevelNowCount != null ? mLevelNowCount.text : string.Empty; }
        set { if (mLevelNowCount != null) mLevelNowCount.text = value; }
    }

    /// <summary>
    /// Returns 0 both for a label whose MsgId is 0 and for a missing label. A caller cannot tell
    /// the two cases apart from this value.
    /// </summary>
    public int mLevelNowCount_MsgId
    {
        get { return mLevelNowCount != null ? mLevelNowCount.MsgId : 0; }
        set { if (mLevelNowCount != null) mLevelNowCount.MsgId = value; }
    }

    public bool mLimitItemCopy_Active
    {
        get { return mLimitItemCopy != null && mLimitItemCopy.activeSelf; }
        set { if (mLimitItemCopy != null) mLimitItemCopy.SetActive(value); }
    }

    public bool mShareCodePanel_Active
    {
        get { return mShareCodePanel != null && mShareCodePanel.gameObject.activeSelf; }
        set { if (mShareCodePanel != null) mShareCodePanel.gameObject.SetActive(value); }
    }

    public bool mShareCodePanel_enabled
    {
        get { return mShareCodePanel != null && mShareCodePanel.enabled; }
        set { if (mShareCodePanel != null) mShareCodePanel.enabled = value; }
    }

    /// <summary>
    /// UIInput is wrapped for text only, with no MsgId pair. A read returns the input's current
    /// text, and string.Empty only when no UIInput is available at all.
    /// </summary>
    public string mShareCodePanel_Text
    {
        get { return mShareCodePanel != null ? mShareCodePanel.text : string.Empty; }
        set { if (mShareCodePanel != null) mShareCodePanel.text = value; }
    }

    public bool mShareEntertainCode_Active
    {
        get { return mShareEntertainCode != null && mShareEntertainCode.gameObject.activeSelf; }
        set { if (mShareEntertainCode != null) mShareEntertainCode.gameObject.SetActive(value); }
    }

    public bool mShareEntertainCode_enabled
    {
        get { return mShareEntertainCode != null && mShareEntertainCode.enabled; }
        set { if (mShareEntertainCode != null) mShareEntertainCode.enabled = value; }
    }

    public string mShareEntertainCode_Text
    {
        get { return mShareEntertainCode != null ? mShareEntertainCode.text : string.Empty; }
        set { if (mShareEntertainCode != null) mShareEntertainCode.text = value; }
    }

    public int mShareEntertainCode_MsgId
    {
        get { return mShareEntertainCode != null ? mShareEntertainCode.MsgId : 0; }
        set { if (mShareEntertainCode != null) mShareEntertainCode.MsgId = value; }
    }

    /// <summary>
    /// mSharePanel is a GameObject binding. Setting it false hides the share screen's children, but
    /// their own activeSelf flags, and so their _Active wrappers, are unchanged.
    /// </summary>
    public bool mSharePanel_Active
    {
        get { return mSharePanel != null && mSharePanel.activeSelf; }
        set { if (mSharePanel != null) mSharePanel.SetActive(value); }
    }

    public bool mSharePhoto_Active
    {
        get { return mSharePhoto != null && mSharePhoto.gameObject.activeSelf; }
        set { if (mSharePhoto != null) mSharePhoto.gameObject.SetActive(value); }
    }

    public bool mSharePhoto_enabled
    {
        get { return mSharePhoto != null && mSharePhoto.enabled; }
        set { if (mSharePhoto != null) mSharePhoto.enabled = value; }
    }

    /// <summary>
    /// Assigning null passes null on to the UITexture. The write is skipped only when no UITexture
    /// is available.
    /// </summary>
    public Texture mSharePhoto_mainTexture
    {
        get { return mSharePhoto != null ? mSharePhoto.mainTexture : null; }
        set { if (mSharePhoto != null) mSharePhoto.mainTexture = value; }
    }

    public Texture mSharePhoto_mainTextureAlpha
    {
        get { return mSharePhoto != null ? mSharePhoto.mainTextureAlpha : null; }
        set { if (mSharePhoto != null) mSharePhoto.mainTextureAlpha = value; }
    }

    public bool mSharePlayer_Active
    {
        get { return mSharePlayer != null && mSharePlayer.gameObject.activeSelf; }
        set { if (mSharePlayer != null) mSharePlayer.gameObject.SetActive(value); }
    }

    public bool mSharePlayer_enabled
    {
        get { return mSharePlayer != null && mSharePlayer.enabled; }
        set { if (mSharePlayer != null) mSharePlayer.enabled = value; }
    }

    public bool mShareServerName_Active
    {
        get { return mShareServerName != null && mShareServerName.gameObject.activeSelf; }
        set { if (mShareServerName != null) mShareServerName.gameObject.SetActive(value); }
    }

    public bool mShareServerName_enabled
    {
        get { return mShareServerName != null && mShareServerName.enabled; }
        set { if (mShareServerName != null) mShareServerName.enabled = value; }
    }

    public string mShareServerName_Text
    {
        get { return mShareServerName != null ? mShareServerName.text : string.Empty; }
        set { if (mShareServerName != null) mShareServerName.text = value; }
    }

    /// <summary>
    /// Same fallback as the other label MsgId wrappers: 0 on read and a dropped write when no label
    /// is available.
    /// </summary>
    public int mShareServerName_MsgId
    {
        get { return mShareServerName != null ? mShareServerName.MsgId : 0; }
        set { if (mShareServerName != null) mShareServerName.MsgId = value; }
    }

    public bool mShareTips_Active
    {
        get { return mShareTips != null && mShareTips.gameObject.activeSelf; }
        set { if (mShareTips != null) mShareTips.gameObject.SetActive(value); }
    }

    public bool mShareTips_enabled
    {
        get { return mShareTips != null && mShareTips.enabled; }
        set { if (mShareTips != null) mShareTips.enabled = value; }
    }

    public string mShareTips_Text
    {
        get { return mShareTips != null ? mShareTips.text : string.Empty; }
        set { if (mShareTips != null) mShareTips.text = value; }
    }

    public int mShareTips_MsgId
    {
        get { return mShareTips != null ? mShareTips.MsgId : 0; }
        set { if (mShareTips != null) mShareTips.MsgId = value; }
    }

    public bool mVipAwardGrid_Active
    {
        get { return mVipAwardGrid != null && mVipAwardGrid.gameObject.activeSelf; }
        set { if (mVipAwardGrid != null) mVipAwardGrid.gameObject.SetActive(value); }
    }

    public bool mVipAwardGrid_enabled
    {
        get { return mVipAwardGrid != null && mVipAwardGrid.enabled; }
        set { if (mVipAwardGrid != null) mVipAwardGrid.enabled = value; }
    }

    /// <summary>
    /// Call this after changing which VIP award entries exist or are active under the grid.
    /// </summary>
    public void mVipAwardGrid_Reposition()
    {
        if (mVipAwardGrid != null)
        {
            mVipAwardGrid.Reposition();
        }
    }

    public bool mVipAwardItemContent_Active
    {
        get { return mVipAwardItemContent != null && mVipAwardItemContent.gameObject.activeSelf; }
        set { if (mVipAwardItemContent != null) mVipAwardItemContent.gameObject.SetActive(value); }
    }

    public bool mVipAwardItemContent_enabled
    {
        get { return mVipAwardItemContent != null && mVipAwardItemContent.enabled; }
        set { if (mVipAwardItemContent != null) mVipAwardItemContent.enabled = value; }
    }

    public bool mVipAwardItemCopy_Active
    {
        get { return mVipAwardItemCopy != null && mVipAwardItemCopy.activeSelf; }
        set { if (mVipAwardItemCopy != null) mVipAwardItemCopy.SetActive(value); }
    }

    public bool mVipAwardItemMono_Active
    {
        get { return mVipAwardItemMono != null && mVipAwardItemMono.gameObject.activeSelf; }
        set { if (mVipAwardItemMono != null) mVipAwardItemMono.gameObject.SetActive(value); }
    }

    public bool mVipAwardItemMono_enabled
    {
        get { return mVipAwardItemMono != null && mVipAwardItemMono.enabled; }
        set { if (mVipAwardItemMono != null) mVipAwardItemMono.enabled = value; }
    }

    public bool mVipFinishTag_Active
    {
        get { return mVipFinishTag != null && mVipFinishTag.activeSelf; }
        set { if (mVipFinishTag != null) mVipFinishTag.SetActive(value); }
    }

    public bool mVipNowCount_Active
    {
        get { return mVipNowCount != null && mVipNowCount.gameObject.activeSelf; }
        set { if (mVipNowCount != null) mVipNowCount.gameObject.SetActive(value); }
    }

    public bool mVipNowCount_enabled
    {
        get { return mVipNowCount != null && mVipNowCount.enabled; }
        set { if (mVipNowCount != null) mVipNowCount.enabled = value; }
    }

    /// <summary>
    /// Text is a plain string pass-through. Any formatting of the VIP level into display text is
    /// done by the caller before assigning it.
    /// </summary>
    public string mVipNowCount_Text
    {
        get { return mVipNowCount != null ? mVipNowCount.text : string.Empty; }
        set { if (mVipNowCount != null) mVipNowCount.text = value; }
    }

    public int mVipNowCount_MsgId
    {
        get { return mVipNowCount != null ? mVipNowCount.MsgId : 0; }
        set { if (mVipNowCount != null) mVipNowCount.MsgId = value; }
    }

    public bool ShareBgTex_Active
    {
        get { return ShareBgTex != null && ShareBgTex.gameObject.activeSelf; }
        set { if (ShareBgTex != null) ShareBgTex.gameObject.SetActive(value); }
    }

    public bool ShareBgTex_enabled
    {
        get { return ShareBgTex != null && ShareBgTex.enabled; }
        set { if (ShareBgTex != null) ShareBgTex.enabled = value; }
    }

    /// <summary>
    /// The share background is swapped by assigning a Texture here. Reading returns the UITexture's
    /// current mainTexture, or null when no UITexture is available.
    /// </summary>
    public Texture ShareBgTex_mainTexture
    {
        get { return ShareBgTex != null ? ShareBgTex.mainTexture : null; }
        set { if (ShareBgTex != null) ShareBgTex.mainTexture = value; }
    }

    public Texture ShareBgTex_mainTextureAlpha
    {
        get { return ShareBgTex != null ? ShareBgTex.mainTextureAlpha : null; }
        set { if (ShareBgTex != null) ShareBgTex.mainTextureAlpha = value; }
    }

    /// <summary>
    /// Toggles only this group, so the Facebook share group keeps its own state.
    /// </summary>
    public bool shareButtonGroup_Active
    {
        get { return shareButtonGroup != null && shareButtonGroup.activeSelf; }
        set { if (shareButtonGroup != null) shareButtonGroup.SetActive(value); }
    }

    /// <summary>
    /// Toggles independently of mSharePanel. Hiding the share panel hides this group only if the
    /// group sits under it in the hierarchy.
    /// </summary>
    public bool sharecloseBtnGroup_Active
    {
        get { return sharecloseBtnGroup != null && sharecloseBtnGroup.activeSelf; }
        set { if (sharecloseBtnGroup != null) sharecloseBtnGroup.SetActive(value); }
    }
}
