/*
 * Stores, for each UI element of the panel, a string field holding its lookup name and, for many
 * elements, a private reference field of the element's type. For the first group of elements, a
 * public read-only property returns the reference, and if the reference is null it fetches a
 * default object from DefaultUIData, caches it and returns it. Later elements have only the name
 * string, or the name string plus a reference field, and no accessor. ObjectRoot is a plain public
 * field with no fallback. No getter takes arguments or reads another member, so the getters can be
 * read in any order, and each touches only its own backing field.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public partial class FBInviteUI_UIData
{
    /// <summary>
    /// ObjectRoot has no lazy fallback, unlike the properties below. A read returns null until
    /// something assigns it, so callers must check it for null themselves.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// The literal "avtParentGo" differs from the member stem avtParent, so any lookup keyed on
    /// this string must use the literal and not the property name. The name is a mutable instance
    /// field, not a const, so each instance holds its own field and it can be reassigned per
    /// instance.
    /// </summary>
    private string avtParent_Name="avtParentGo";
    /// <summary>
    /// Backing field for avtParent. It starts null, and the getter below is the only code here that
    /// reads or writes it.
    /// </summary>
    private GameObject _avtParent;
    /// <summary>
    /// Read-only property with no setter, so outside the class this member can only hand the
    /// reference out, never replace it.
    /// </summary>
    public GameObject avtParent
    {
        // NoInlining keeps each read a real method call instead of letting the JIT fold the body
        // into the caller. The same attribute sits on every getter in this class.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // GameObject derives from UnityEngine.Object, so this comparison uses Unity's
            // overloaded equality. A reference to a destroyed GameObject therefore also counts as
            // null and gets replaced by the default.
            if (null == this._avtParent )
            {
                // GameObject-typed members use the non-generic overload, and component-typed
                // members use GetDefaultObject<T>. Example: on the first read with _avtParent
                // null, GetDefaultObject runs once and its result is stored. A second read finds
                // the field non-null and skips the call.
                this._avtParent = DefaultUIData.GetDefaultObject(); 
            }
            // If the field was already set, that object comes back unchanged and DefaultUIData is
            // never consulted. The getter yields null only if the default lookup itself returns
            // null.
            return this._avtParent;
        }
    }
    /// <summary>
    /// Here the name string and the member stem match exactly, "CallBackHandIconMono".
    /// </summary>
    private string CallBackHandIconMono_Name="CallBackHandIconMono";
    /// <summary>
    /// Typed as MonoToScriptNoParamEvent, so the fallback below passes that type as the generic
    /// argument.
    /// </summary>
    private MonoToScriptNoParamEvent _CallBackHandIconMono;
    public MonoToScriptNoParamEvent CallBackHandIconMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same lazy pattern as avtParent: the default is fetched only on a read that finds the
            // field null. After that it is cached, so repeated reads cost a single null check.
            if (null == this._CallBackHandIconMono )
            {
                this._CallBackHandIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._CallBackHandIconMono;
        }
    }
    private string CallBackItemPageGrid_Name="CallBackItemPageGrid";
    /// <summary>
    /// UIGrid reference. Its getter follows the same check, fetch, cache and return sequence with
    /// the UIGrid type argument.
    /// </summary>
    private UIGrid _CallBackItemPageGrid;
    public UIGrid CallBackItemPageGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._CallBackItemPageGrid )
            {
                // The generic overload is asked for a UIGrid, so the cached default always has the
                // field's declared type and no cast is needed.
                this._CallBackItemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._CallBackItemPageGrid;
        }
    }
    private string CallBackItemPageObj_Name="CallBackItemPageObj";
    /// <summary>
    /// Plain GameObject, so this member uses the non-generic default and Unity's destroyed-object
    /// equality as described at avtParent.
    /// </summary>
    private GameObject _CallBackItemPageObj;
    public GameObject CallBackItemPageObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._CallBackItemPageObj )
            {
                this._CallBackItemPageObj = DefaultUIData.GetDefaultObject(); 
            }
            return this._CallBackItemPageObj;
        }
    }
    /// <summary>
    /// cb_Active, cb_Award03, cb_Finish and cb_Going are four separate GameObject members. Each has
    /// its own backing field and its own cached default, so reading one never fills another.
    /// </summary>
    private string cb_Active_Name="cb_Active";
    private GameObject _cb_Active;
    public GameObject cb_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._cb_Active )
            {
                this._cb_Active = DefaultUIData.GetDefaultObject(); 
            }
            return this._cb_Active;
        }
    }
    private string cb_Award03_Name="cb_Award03";
    private GameObject _cb_Award03;
    public GameObject cb_Award03
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._cb_Award03 )
            {
                // The default cached here belongs to _cb_Award03 alone. Whether it is the same
                // object as the defaults of sibling members depends entirely on what DefaultUIData
                // returns.
                this._cb_Award03 = DefaultUIData.GetDefaultObject(); 
            }
            return this._cb_Award03;
        }
    }
    private string cb_Finish_Name="cb_Finish";
    private GameObject _cb_Finish;
    public GameObject cb_Finish
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._cb_Finish )
            {
                this._cb_Finish = DefaultUIData.GetDefaultObject(); 
            }
            return this._cb_Finish;
        }
    }
    private string cb_Going_Name="cb_Going";
    private GameObject _cb_Going;
    public GameObject cb_Going
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._cb_Going )
            {
                this._cb_Going = DefaultUIData.GetDefaultObject(); 
            }
            return this._cb_Going;
        }
    }
    /// <summary>
    /// CloseBT is one more GameObject member. Example: if _CloseBT was set to a live object, every
    /// read returns it. If it is null or destroyed, the first read replaces it with the default and
    /// later reads return that default.
    /// </summary>
    private string CloseBT_Name="CloseBT";
    private GameObject _CloseBT;
    public GameObject CloseBT
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._CloseBT )
            {
                this._CloseBT = DefaultUIData.GetDefaultObject(); 
            }
            return this._CloseBT;
        }
    }
    /// <summary>
    /// UILabel member. A caller that sets text on the returned label writes to the default object
    /// whenever no real label was present.
    /// </summary>
    private string FailedTipsLabel_Name="FailedTipsLabel";
    private UILabel _FailedTipsLabel;
    public UILabel FailedTipsLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._FailedTipsLabel )
            {
                // The UILabel default is requested with the generic overload, matching the
                // declared type of _FailedTipsLabel.
                this._FailedTipsLabel = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._FailedTipsLabel;
        }
    }
    /// <summary>
    /// Second MonoToScriptNoParamEvent member. It follows the CallBackHandIconMono pattern but
    /// keeps its own cached default.
    /// </summary>
    private string GiftHandIconMono_Name="GiftHandIconMono";
    private MonoToScriptNoParamEvent _GiftHandIconMono;
    public MonoToScriptNoParamEvent GiftHandIconMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._GiftHandIconMono )
            {
                this._GiftHandIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._GiftHandIconMono;
        }
    }
    private string ItemFinishTag_Name="ItemFinishTag";
    private GameObject _ItemFinishTag;
    public GameObject ItemFinishTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._ItemFinishTag )
            {
                this._ItemFinishTag = DefaultUIData.GetDefaultObject(); 
            }
            return this._ItemFinishTag;
        }
    }
    /// <summary>
    /// Despite the "Obj" ending, this member is a UIGrid, and its name literal matches the stem
    /// exactly.
    /// </summary>
    private string ItemPageGridObj_Name="ItemPageGridObj";
    private UIGrid _ItemPageGridObj;
    public UIGrid ItemPageGridObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._ItemPageGridObj )
            {
                this._ItemPageGridObj = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._ItemPageGridObj;
        }
    }
    private string ItemPageObj_Name="ItemPageObj";
    private GameObject _ItemPageObj;
    public GameObject ItemPageObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._ItemPageObj )
            {
                this._ItemPageObj = DefaultUIData.GetDefaultObject(); 
            }
            return this._ItemPageObj;
        }
    }
    /// <summary>
    /// ItemSendBtn and ItemSendMono are separate members: the first is a GameObject and the second
    /// a MonoToScriptNoParamEvent. Each falls back independently.
    /// </summary>
    private string ItemSendBtn_Name="ItemSendBtn";
    private GameObject _ItemSendBtn;
    public GameObject ItemSendBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._ItemSendBtn )
            {
                this._ItemSendBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._ItemSendBtn;
        }
    }
    private string ItemSendMono_Name="ItemSendMono";
    private MonoToScriptNoParamEvent _ItemSendMono;
    public MonoToScriptNoParamEvent ItemSendMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._ItemSendMono )
            {
                this._ItemSendMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._ItemSendMono;
        }
    }
    /// <summary>
    /// UISlicedSprite member. Its fallback asks DefaultUIData for that exact component type.
    /// </summary>
    private string leftBgSprite_Name="leftBgSprite";
    private UISlicedSprite _leftBgSprite;
    public UISlicedSprite leftBgSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._leftBgSprite )
            {
                this._leftBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>(); 
            }
            return this._leftBgSprite;
        }
    }
    /// <summary>
    /// Logo_Facebook and Logo_Zalo are two independent GameObject members with the same lazy
    /// fallback.
    /// </summary>
    private string Logo_Facebook_Name="Logo_Facebook";
    private GameObject _Logo_Facebook;
    public GameObject Logo_Facebook
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._Logo_Facebook )
            {
                this._Logo_Facebook = DefaultUIData.GetDefaultObject(); 
            }
            return this._Logo_Facebook;
        }
    }
    private string Logo_Zalo_Name="Logo_Zalo";
    private GameObject _Logo_Zalo;
    public GameObject Logo_Zalo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._Logo_Zalo )
            {
                this._Logo_Zalo = DefaultUIData.GetDefaultObject(); 
            }
            return this._Logo_Zalo;
        }
    }
    /// <summary>
    /// m_AwardBtnGo starts the run of m_-prefixed members that still have lazy getters. The pattern
    /// is unchanged.
    /// </summary>
    private string m_AwardBtnGo_Name="m_AwardBtnGo";
    private GameObject _m_AwardBtnGo;
    public GameObject m_AwardBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_AwardBtnGo )
            {
                this._m_AwardBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_AwardBtnGo;
        }
    }
    /// <summary>
    /// m_AwardGrid is a UIGrid and m_AwardGridGo below is a GameObject. The two names differ only
    /// by the suffix and are unrelated in code.
    /// </summary>
    private string m_AwardGrid_Name="m_AwardGrid";
    private UIGrid _m_AwardGrid;
    public UIGrid m_AwardGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_AwardGrid )
            {
                this._m_AwardGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_AwardGrid;
        }
    }
    private string m_AwardGridGo_Name="m_AwardGridGo";
    private GameObject _m_AwardGridGo;
    public GameObject m_AwardGridGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_AwardGridGo )
            {
                this._m_AwardGridGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_AwardGridGo;
        }
    }
    private string m_AwardPanel_Name="m_AwardPanel";
    private GameObject _m_AwardPanel;
    public GameObject m_AwardPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_AwardPanel )
            {
                this._m_AwardPanel = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_AwardPanel;
        }
    }
    /// <summary>
    /// m_AwardTipLabel and m_AwardTipLabel1 are distinct UILabel members with distinct name strings
    /// and separate caches.
    /// </summary>
    private string m_AwardTipLabel_Name="m_AwardTipLabel";
    private UILabel _m_AwardTipLabel;
    public UILabel m_AwardTipLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_AwardTipLabel )
            {
                this._m_AwardTipLabel = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_AwardTipLabel;
        }
    }
    private string m_AwardTipLabel1_Name="m_AwardTipLabel1";
    private UILabel _m_AwardTipLabel1;
    public UILabel m_AwardTipLabel1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_AwardTipLabel1 )
            {
                this._m_AwardTipLabel1 = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_AwardTipLabel1;
        }
    }
    private string m_AwardUIGo_Name="m_AwardUIGo";
    private GameObject _m_AwardUIGo;
    public GameObject m_AwardUIGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_AwardUIGo )
            {
                this._m_AwardUIGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_AwardUIGo;
        }
    }
    private string m_callBackBtnGo_Name="m_callBackBtnGo";
    private GameObject _m_callBackBtnGo;
    public GameObject m_callBackBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_callBackBtnGo )
            {
                this._m_callBackBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_callBackBtnGo;
        }
    }
    /// <summary>
    /// UIDraggablePanel member. The default comes from the generic overload with that type.
    /// </summary>
    private string m_CallbackDragPanel_Name="m_CallbackDragPanel";
    private UIDraggablePanel _m_CallbackDragPanel;
    public UIDraggablePanel m_CallbackDragPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CallbackDragPanel )
            {
                this._m_CallbackDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>(); 
            }
            return this._m_CallbackDragPanel;
        }
    }
    private string m_CallBackFBName_Name="m_CallBackFBName";
    private UILabel _m_CallBackFBName;
    public UILabel m_CallBackFBName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CallBackFBName )
            {
                this._m_CallBackFBName = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_CallBackFBName;
        }
    }
    /// <summary>
    /// m_CallBackGrid is separate from CallBackItemPageGrid above. The two are independent UIGrid
    /// members that differ only in name.
    /// </summary>
    private string m_CallBackGrid_Name="m_CallBackGrid";
    private UIGrid _m_CallBackGrid;
    public UIGrid m_CallBackGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CallBackGrid )
            {
                this._m_CallBackGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_CallBackGrid;
        }
    }
    private string m_CallbackProgress_Name="m_CallbackProgress";
    private UILabel _m_CallbackProgress;
    public UILabel m_CallbackProgress
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CallbackProgress )
            {
                this._m_CallbackProgress = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_CallbackProgress;
        }
    }
    /// <summary>
    /// UISlider member. Any value set on the returned slider goes to the default object when no
    /// real one exists.
    /// </summary>
    private string m_CallbackProgressBar_Name="m_CallbackProgressBar";
    private UISlider _m_CallbackProgressBar;
    public UISlider m_CallbackProgressBar
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CallbackProgressBar )
            {
                this._m_CallbackProgressBar = DefaultUIData.GetDefaultObject<UISlider>(); 
            }
            return this._m_CallbackProgressBar;
        }
    }
    /// <summary>
    /// UICenterOnChild member, fetched and cached like the other component types.
    /// </summary>
    private string m_CallBackUICenter_Name="m_CallBackUICenter";
    private UICenterOnChild _m_CallBackUICenter;
    public UICenterOnChild m_CallBackUICenter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CallBackUICenter )
            {
                this._m_CallBackUICenter = DefaultUIData.GetDefaultObject<UICenterOnChild>(); 
            }
            return this._m_CallBackUICenter;
        }
    }
    /// <summary>
    /// m_CallBackUIGo is the last element with a property. Past this point no member falls back to
    /// a default.
    /// </summary>
    private string m_CallBackUIGo_Name="m_CallBackUIGo";
    private GameObject _m_CallBackUIGo;
    public GameObject m_CallBackUIGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CallBackUIGo )
            {
                this._m_CallBackUIGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_CallBackUIGo;
        }
    }
    /// <summary>
    /// From here to m_preFBName, each element has only its name string. No reference field or
    /// accessor is declared for these names, so the class holds just the text.
    /// </summary>
    private string m_CallbackUIPanel_Name="m_CallbackUIPanel";
    private string m_callBItemGo_Name="m_callBItemGo";
    private string m_callBItemGoMono_Name="m_callBItemGoMono";
    private string m_CBFinish_Name="m_CBFinish";
    private string m_CBFriend_Name="m_CBFriend";
    private string m_CBInviteDailyAwardPanel_Name="m_CBInviteDailyAwardPanel";
    private string m_CBItemGroup_Name="m_CBItemGroup";
    private string m_CbPlayer_Name="m_CbPlayer";
    private string m_CbProgressFore_Name="m_CbProgressFore";
    private string m_CBSearchNameInput_Name="m_CBSearchNameInput";
    private string m_charmRankBtnGo_Name="m_charmRankBtnGo";
    private string m_DayRankBtn_Name="m_DayRankBtn";
    private string m_DropMenuBottomGrid_Name="m_DropMenuBottomGrid";
    private string m_DropMenuBottomTab_Name="m_DropMenuBottomTab";
    private string m_FailedGroupGo_Name="m_FailedGroupGo";
    /// <summary>
    /// The literal "m_FBGetAwardItemContentGo" contains "Content", which the member name
    /// m_FBGetAwardItemGo_Name lacks. A lookup must use the literal.
    /// </summary>
    private string m_FBGetAwardItemContent_Name="m_FBGetAwardItemContent";
    private string m_FBGetAwardItemGo_Name="m_FBGetAwardItemContentGo";
    private string m_fbInvSeleAll_Name="m_fbInvSeleAll";
    private string m_FBpageInfo_Name="m_FBpageInfo";
    private string m_FbPrizeGrid_Name="m_FbPrizeGrid";
    private string m_FbPrizeGridGo_Name="m_FbPrizeGridGo";
    private string m_FBShareBtn_Name="m_FBShareBtn";
    private string m_FinishGroupGo_Name="m_FinishGroupGo";
    private string m_friendBtnGo_Name="m_friendBtnGo";
    private string m_friendName_Name="m_friendName";
    private string m_FriendpageGrid_Name="m_FriendpageGrid";
    private string m_FriendpageTabCTRL_Name="m_FriendpageTabCTRL";
    private string m_FriendPanelGo_Name="m_FriendPanelGo";
    private string m_GetAwardBtnCtrl_Name="m_GetAwardBtnCtrl";
    private string m_GetAwardItemContent_Name="m_GetAwardItemContent";
    /// <summary>
    /// As with the FB variant above, the literal "m_GetAwardItemContentGo" differs from the member
    /// stem m_GetAwardItemGo.
    /// </summary>
    private string m_GetAwardItemGo_Name="m_GetAwardItemContentGo";
    private string m_GetAwardItemMono_Name="m_GetAwardItemMono";
    private string m_giftBtnGo_Name="m_giftBtnGo";
    private string m_giftUIGo_Name="m_giftUIGo";
    private string m_GoAwardBtn_Name="m_GoAwardBtn";
    private string m_GoAwardBtnTips_Name="m_GoAwardBtnTips";
    private string m_GoAwardPageTips_Name="m_GoAwardPageTips";
    private string m_HasInvitedBtn_Name="m_HasInvitedBtn";
    private string m_HasRecalled_Name="m_HasRecalled";
    private string m_InviteAwardGo_Name="m_InviteAwardGo";
    private string m_InviteAwardTitleLabel_Name="m_InviteAwardTitleLabel";
    private string m_inviteBtnGo_Name="m_inviteBtnGo";
    private string m_InviteDailyAward_Name="m_InviteDailyAward";
    private string m_InviteDailyAwardActive_Name="m_InviteDailyAwardActive";
    private string m_InviteDailyAwardFinish_Name="m_InviteDailyAwardFinish";
    private string m_InviteDailyAwardGoing_Name="m_InviteDailyAwardGoing";
    private string m_InviteDailyAwardPanel_Name="m_InviteDailyAwardPanel";
    private string m_inviteDragPanel_Name="m_inviteDragPanel";
    private string m_inviteFBName_Name="m_inviteFBName";
    private string m_inviteGrid_Name="m_inviteGrid";
    private string m_InviteGroupGo_Name="m_InviteGroupGo";
    private string m_inviteHeadIcon_Name="m_inviteHeadIcon";
    private string m_inviteItemCopyGo_Name="m_inviteItemCopyGo";
    private string m_inviteListCenter_Name="m_inviteListCenter";
    private string m_invitePanel_Name="m_invitePanel";
    private string m_inviteProgress_Name="m_inviteProgress";
    private string m_InviteProgressFore_Name="m_InviteProgressFore";
    private string m_InviteProgressLabel_Name="m_InviteProgressLabel";
    private string m_InviteSearchNameInput_Name="m_InviteSearchNameInput";
    private string m_InviteUIGo_Name="m_InviteUIGo";
    private string m_lblRank_Name="m_lblRank";
    private string m_lblRankSprite_Name="m_lblRankSprite";
    private string m_leftPanelGo_Name="m_leftPanelGo";
    private string m_LineShareBtn_Name="m_LineShareBtn";
    private string m_lvRankBtnGo_Name="m_lvRankBtnGo";
    private string m_mainPanelGo_Name="m_mainPanelGo";
    private string m_MonoGetAwardEvent_Name="m_MonoGetAwardEvent";
    /// <summary>
    /// The literal is "m_MyRank", which is shorter than the member stem m_MyRankLabel. A lookup
    /// keyed on this string must use "m_MyRank".
    /// </summary>
    private string m_MyRankLabel_Name="m_MyRank";
    private string m_OnHasRecalledBtn_Name="m_OnHasRecalledBtn";
    private string m_pageInfo_Name="m_pageInfo";
    private string m_popRankBtnGo_Name="m_popRankBtnGo";
    private string m_preDragPanel_Name="m_preDragPanel";
    private string m_preFBName_Name="m_preFBName";
    /// <summary>
    /// From here, each name string is followed by a private reference field of the element's type,
    /// with no property over it. These fields start null and get no default substitution.
    /// </summary>
    private string m_preHeadIconNew_Name="m_preHeadIconNew";
    /// <summary>
    /// UITexture reference for m_preHeadIconNew. It stays null until assigned.
    /// </summary>
    private UITexture _m_preHeadIconNew;
    private string m_presentGrid_Name="m_presentGrid";
    private UIGrid _m_presentGrid;
    private string m_presentUICenter_Name="m_presentUICenter";
    private UICenterOnChild _m_presentUICenter;
    private string m_presItemBtn_Name="m_presItemBtn";
    private GameObject _m_presItemBtn;
    private string m_presItemCopyGo_Name="m_presItemCopyGo";
    private GameObject _m_presItemCopyGo;
    private string m_presItemCopyMono_Name="m_presItemCopyMono";
    /// <summary>
    /// m_presItemCopyMono and m_presItemMono are two separate MonoToScriptNoParamEvent fields, each
    /// paired with its own name string.
    /// </summary>
    private MonoToScriptNoParamEvent _m_presItemCopyMono;
    private string m_presItemMono_Name="m_presItemMono";
    private MonoToScriptNoParamEvent _m_presItemMono;
    private string m_preUIPanel_Name="m_preUIPanel";
    private UIPanel _m_preUIPanel;
    private string m_rankBottomGrid_Name="m_rankBottomGrid";
    private UIGrid _m_rankBottomGrid;
    private string m_rankBottomTab_Name="m_rankBottomTab";
    /// <summary>
    /// Typed as UITabCrtl, spelled as declared. The same type backs m_rankTabCTRL, m_TipsTabCTRL
    /// and m_topTabCTRL below.
    /// </summary>
    private UITabCrtl _m_rankBottomTab;
    private string m_rankBtnGo_Name="m_rankBtnGo";
    private GameObject _m_rankBtnGo;
    private string m_rankDragPanel_Name="m_rankDragPanel";
    private UIDraggablePanel _m_rankDragPanel;
    private string m_RankFBInviteFriends_Name="m_RankFBInviteFriends";
    private GameObject _m_RankFBInviteFriends;
    private string m_rankGrid_Name="m_rankGrid";
    private UIGrid _m_rankGrid;
    private string m_rankHeadIcon_Name="m_rankHeadIcon";
    private UITexture _m_rankHeadIcon;
    private string m_rankItemCopyGo_Name="m_rankItemCopyGo";
    private GameObject _m_rankItemCopyGo;
    private string m_rankItemCopyMono_Name="m_rankItemCopyMono";
    private MonoToScriptNoParamEvent _m_rankItemCopyMono;
    private string m_RankPanelGo_Name="m_RankPanelGo";
    private GameObject _m_RankPanelGo;
    /// <summary>
    /// The name string and field keep the stem m_RankRankGruop exactly as written, and the literal
    /// matches it.
    /// </summary>
    private string m_RankRankGruop_Name="m_RankRankGruop";
    private GameObject _m_RankRankGruop;
    private string m_RankSearchNameInput_Name="m_RankSearchNameInput";
    private UIInput _m_RankSearchNameInput;
    private string m_rankSprite_Name="m_rankSprite";
    private UISlicedSprite _m_rankSprite;
    private string m_rankTabCTRL_Name="m_rankTabCTRL";
    private UITabCrtl _m_rankTabCTRL;
    private string m_rankTabGrid_Name="m_rankTabGrid";
    private UIGrid _m_rankTabGrid;
    private string m_rankUICenter_Name="m_rankUICenter";
    private UICenterOnChild _m_rankUICenter;
    private string m_RankUIGo_Name="m_RankUIGo";
    private GameObject _m_RankUIGo;
    private string m_RankUIGoParams_Name="m_RankUIGoParams";
    /// <summary>
    /// UIParams reference paired with the m_RankUIGoParams name.
    /// </summary>
    private UIParams _m_RankUIGoParams;
    private string m_rankUIPanel_Name="m_rankUIPanel";
    private UIPanel _m_rankUIPanel;
    private string m_recallHeadIcon_Name="m_recallHeadIcon";
    private UITexture _m_recallHeadIcon;
    private string m_refreshTime_Name="m_refreshTime";
    private UILabel _m_refreshTime;
    private string m_remainGift_Name="m_remainGift";
    private UILabel _m_remainGift;
    private string m_searchDragPanel_Name="m_searchDragPanel";
    private UIDraggablePanel _m_searchDragPanel;
    private string m_searchGrid_Name="m_searchGrid";
    private UIGrid _m_searchGrid;
    private string m_searchUICenter_Name="m_searchUICenter";
    private UICenterOnChild _m_searchUICenter;
    private string m_searchUIPanel_Name="m_searchUIPanel";
    private UIPanel _m_searchUIPanel;
    private string m_TipsTabCTRL_Name="m_TipsTabCTRL";
    private UITabCrtl _m_TipsTabCTRL;
    private string m_topTabCTRL_Name="m_topTabCTRL";
    private UITabCrtl _m_topTabCTRL;
    private string m_TopTip1_Name="m_TopTip1";
    private GameObject _m_TopTip1;
    private string m_TopTip2_Name="m_TopTip2";
    private GameObject _m_TopTip2;
    private string m_totalRankBtn_Name="m_totalRankBtn";
    private GameObject _m_totalRankBtn;
    private string m_tweenPosLeft_Name="m_tweenPosLeft";
    /// <summary>
    /// m_tweenPosLeft and m_tweenPosMain are two TweenPosition fields, each with its own name
    /// string.
    /// </summary>
    private TweenPosition _m_tweenPosLeft;
    private string m_tweenPosMain_Name="m_tweenPosMain";
    private TweenPosition _m_tweenPosMain;
    private string m_uiCBCheckBox_Name="m_uiCBCheckBox";
    /// <summary>
    /// m_uiCBCheckBox and m_uiCheckBox are separate UICheckbox fields despite the near-identical
    /// names.
    /// </summary>
    private UICheckbox _m_uiCBCheckBox;
    private string m_uiCheckBox_Name="m_uiCheckBox";
    private UICheckbox _m_uiCheckBox;
    private string m_uiProgressBar_Name="m_uiProgressBar";
    private UISlider _m_uiProgressBar;
    private string m_value_Name="m_value";
    private UILabel _m_value;
    private string m_weekRankBtn_Name="m_weekRankBtn";
    private GameObject _m_weekRankBtn;
    private string m_ZaloShareBtn_Name="m_ZaloShareBtn";
    private GameObject _m_ZaloShareBtn;
    private string MainPopBtnAddFrndBtn_Name="MainPopBtnAddFrndBtn";
    /// <summary>
    /// MainPopBtn* fields mix UIButton, GameObject, UIGrid and UIPanel types. Each is a separate
    /// reference with its own name string.
    /// </summary>
    private UIButton _MainPopBtnAddFrndBtn;
    private string MainPopBtnBusinesscardBtn_Name="MainPopBtnBusinesscardBtn";
    private UIButton _MainPopBtnBusinesscardBtn;
    private string MainPopBtnFollowBtn_Name="MainPopBtnFollowBtn";
    private UIButton _MainPopBtnFollowBtn;
    private string MainPopBtnHidePos_Name="MainPopBtnHidePos";
    private GameObject _MainPopBtnHidePos;
    private string MainPopBtnMenuGrid_Name="MainPopBtnMenuGrid";
    private UIGrid _MainPopBtnMenuGrid;
    private string MainPopBtnMenuGroup_Name="MainPopBtnMenuGroup";
    private GameObject _MainPopBtnMenuGroup;
    private string MainPopBtnPanel_Name="MainPopBtnPanel";
    private UIPanel _MainPopBtnPanel;
    private string MainPopBtnPresentBtn_Name="MainPopBtnPresentBtn";
    private UIButton _MainPopBtnPresentBtn;
    private string MainPopBtnShowPos_Name="MainPopBtnShowPos";
    private GameObject _MainPopBtnShowPos;
    private string MainPopBtnWhisperBtn_Name="MainPopBtnWhisperBtn";
    private UIButton _MainPopBtnWhisperBtn;
    private string MainPopClickMaskObj_Name="MainPopClickMaskObj";
    private GameObject _MainPopClickMaskObj;
    /// <summary>
    /// The literal "MpageInfo" differs from the member stem mPageInfo in the case of its first two
    /// letters. An exact, case-sensitive match must use "MpageInfo".
    /// </summary>
    private string mPageInfo_Name="MpageInfo";
    private UILabel _mPageInfo;
    /// <summary>
    /// The literal "playerAvtBodyCtrl" omits the "_Single" suffix that the member name carries.
    /// </summary>
    private string playerAvtBodyCtrl_Single_Name="playerAvtBodyCtrl";
    private PlayerAvatarBodyCtrl _playerAvtBodyCtrl_Single;
    private string PlayerAvtRorationCtrl_Name="PlayerAvtRorationCtrl";
    /// <summary>
    /// PlayerRotationSliderEvent field. The name literal matches the member stem
    /// PlayerAvtRorationCtrl as spelled.
    /// </summary>
    private PlayerRotationSliderEvent _PlayerAvtRorationCtrl;
    private string preitemPlayer_Name="preitemPlayer";
    private UIPlayerTitle _preitemPlayer;
    private string presentItemPageGrid_Name="presentItemPageGrid";
    private UIGrid _presentItemPageGrid;
    private string presentItemPageObj_Name="presentItemPageObj";
    private GameObject _presentItemPageObj;
    private string preTopGrid_Name="preTopGrid";
    private UIGrid _preTopGrid;
    private string RankHandIconMono_Name="RankHandIconMono";
    private MonoToScriptNoParamEvent _RankHandIconMono;
    private string RankItemPlayerTitle_Name="RankItemPlayerTitle";
    /// <summary>
    /// preitemPlayer and RankItemPlayerTitle are two independent UIPlayerTitle fields.
    /// </summary>
    private UIPlayerTitle _RankItemPlayerTitle;
    private string singleFunGo_Name="singleFunGo";
    private GameObject _singleFunGo;
    private string TaskCompleteIcon_Name="TaskCompleteIcon";
    private GameObject _TaskCompleteIcon;
    private string WaitingPanelObj_Name="WaitingPanelObj";
    private GameObject _WaitingPanelObj;
    private string WaitingTipsLabel_Name="WaitingTipsLabel";
    /// <summary>
    /// WaitingTipsLabel is the last UILabel field. Like every field from m_preHeadIconNew onward,
    /// it has no accessor and no default fallback.
    /// </summary>
    private UILabel _WaitingTipsLabel;
}
