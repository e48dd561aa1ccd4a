using UnityEngine;
using System.Runtime.CompilerServices;
public partial class FBInviteUI_UIData
{
    /// <summary>
    /// ObjectRoot has no fallback getter, unlike every other widget here. It can be null and
    /// callers must check it themselves.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Each "_Name" string holds the child name paired with its property. It is a plain string, so
    /// renaming the property does not change it, and the reverse is also true.
    /// </summary>
    private string avtParent_Name="avtParentGo";
    private GameObject _avtParent;
    public GameObject avtParent
    {
        // NoInlining keeps each getter as a separate method call instead of letting the JIT fold
        // it into the caller. Every property in this class carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The field type derives from UnityEngine.Object, so this comparison uses Unity's
            // overloaded equality. A widget that has been destroyed counts as null and is replaced
            // by the placeholder. Every getter below follows the same rule.
            if (null == this._avtParent )
            {
                // The placeholder is stored in the backing field, so later reads return that same
                // placeholder and no longer hit the null check. It stays until something else
                // assigns the field.
                this._avtParent = DefaultUIData.GetDefaultObject(); 
            }
            return this._avtParent;
        }
    }
    private string CallBackHandIconMono_Name="CallBackHandIconMono";
    private MonoToScriptNoParamEvent _CallBackHandIconMono;
    public MonoToScriptNoParamEvent CallBackHandIconMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._CallBackHandIconMono )
            {
                // Typed fallback: the generic overload returns a placeholder of the requested
                // component type, so members of that type can be used without a null check.
                this._CallBackHandIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._CallBackHandIconMono;
        }
    }
    private string CallBackItemPageGrid_Name="CallBackItemPageGrid";
    private UIGrid _CallBackItemPageGrid;
    public UIGrid CallBackItemPageGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._CallBackItemPageGrid )
            {
                this._CallBackItemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._CallBackItemPageGrid;
        }
    }
    private string CallBackItemPageObj_Name="CallBackItemPageObj";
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
    private string FailedTipsLabel_Name="FailedTipsLabel";
    private UILabel _FailedTipsLabel;
    public UILabel FailedTipsLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._FailedTipsLabel )
            {
                this._FailedTipsLabel = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._FailedTipsLabel;
        }
    }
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
    private string m_CallbackUIPanel_Name="m_CallbackUIPanel";
    private UIPanel _m_CallbackUIPanel;
    public UIPanel m_CallbackUIPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CallbackUIPanel )
            {
                this._m_CallbackUIPanel = DefaultUIData.GetDefaultObject<UIPanel>(); 
            }
            return this._m_CallbackUIPanel;
        }
    }
    private string m_callBItemGo_Name="m_callBItemGo";
    private GameObject _m_callBItemGo;
    public GameObject m_callBItemGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_callBItemGo )
            {
                this._m_callBItemGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_callBItemGo;
        }
    }
    private string m_callBItemGoMono_Name="m_callBItemGoMono";
    private MonoToScriptNoParamEvent _m_callBItemGoMono;
    public MonoToScriptNoParamEvent m_callBItemGoMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_callBItemGoMono )
            {
                this._m_callBItemGoMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._m_callBItemGoMono;
        }
    }
    private string m_CBFinish_Name="m_CBFinish";
    private GameObject _m_CBFinish;
    public GameObject m_CBFinish
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CBFinish )
            {
                this._m_CBFinish = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_CBFinish;
        }
    }
    private string m_CBFriend_Name="m_CBFriend";
    private GameObject _m_CBFriend;
    public GameObject m_CBFriend
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CBFriend )
            {
                this._m_CBFriend = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_CBFriend;
        }
    }
    private string m_CBInviteDailyAwardPanel_Name="m_CBInviteDailyAwardPanel";
    private GameObject _m_CBInviteDailyAwardPanel;
    public GameObject m_CBInviteDailyAwardPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CBInviteDailyAwardPanel )
            {
                this._m_CBInviteDailyAwardPanel = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_CBInviteDailyAwardPanel;
        }
    }
    private string m_CBItemGroup_Name="m_CBItemGroup";
    private GameObject _m_CBItemGroup;
    public GameObject m_CBItemGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CBItemGroup )
            {
                this._m_CBItemGroup = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_CBItemGroup;
        }
    }
    private string m_CbPlayer_Name="m_CbPlayer";
    private UIPlayerTitle _m_CbPlayer;
    public UIPlayerTitle m_CbPlayer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CbPlayer )
            {
                this._m_CbPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>(); 
            }
            return this._m_CbPlayer;
        }
    }
    private string m_CbProgressFore_Name="m_CbProgressFore";
    private GameObject _m_CbProgressFore;
    public GameObject m_CbProgressFore
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CbProgressFore )
            {
                this._m_CbProgressFore = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_CbProgressFore;
        }
    }
    private string m_CBSearchNameInput_Name="m_CBSearchNameInput";
    private UIInput _m_CBSearchNameInput;
    public UIInput m_CBSearchNameInput
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_CBSearchNameInput )
            {
                this._m_CBSearchNameInput = DefaultUIData.GetDefaultObject<UIInput>(); 
            }
            return this._m_CBSearchNameInput;
        }
    }
    private string m_charmRankBtnGo_Name="m_charmRankBtnGo";
    private GameObject _m_charmRankBtnGo;
    public GameObject m_charmRankBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_charmRankBtnGo )
            {
                this._m_charmRankBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_charmRankBtnGo;
        }
    }
    private string m_DayRankBtn_Name="m_DayRankBtn";
    private GameObject _m_DayRankBtn;
    public GameObject m_DayRankBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_DayRankBtn )
            {
                this._m_DayRankBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_DayRankBtn;
        }
    }
    private string m_DropMenuBottomGrid_Name="m_DropMenuBottomGrid";
    private UIGrid _m_DropMenuBottomGrid;
    public UIGrid m_DropMenuBottomGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_DropMenuBottomGrid )
            {
                this._m_DropMenuBottomGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_DropMenuBottomGrid;
        }
    }
    private string m_DropMenuBottomTab_Name="m_DropMenuBottomTab";
    private UITabCrtl _m_DropMenuBottomTab;
    public UITabCrtl m_DropMenuBottomTab
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_DropMenuBottomTab )
            {
                this._m_DropMenuBottomTab = DefaultUIData.GetDefaultObject<UITabCrtl>(); 
            }
            return this._m_DropMenuBottomTab;
        }
    }
    private string m_FailedGroupGo_Name="m_FailedGroupGo";
    private GameObject _m_FailedGroupGo;
    public GameObject m_FailedGroupGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FailedGroupGo )
            {
                this._m_FailedGroupGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_FailedGroupGo;
        }
    }
    private string m_FBGetAwardItemContent_Name="m_FBGetAwardItemContent";
    private UIItemContent _m_FBGetAwardItemContent;
    public UIItemContent m_FBGetAwardItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FBGetAwardItemContent )
            {
                this._m_FBGetAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>(); 
            }
            return this._m_FBGetAwardItemContent;
        }
    }
    /// <summary>
    /// The stored name here is "m_FBGetAwardItemContentGo", not the property name. Keep the two
    /// apart when renaming either one.
    /// </summary>
    private string m_FBGetAwardItemGo_Name="m_FBGetAwardItemContentGo";
    private GameObject _m_FBGetAwardItemGo;
    public GameObject m_FBGetAwardItemGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FBGetAwardItemGo )
            {
                this._m_FBGetAwardItemGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_FBGetAwardItemGo;
        }
    }
    private string m_fbInvSeleAll_Name="m_fbInvSeleAll";
    private UICheckbox _m_fbInvSeleAll;
    public UICheckbox m_fbInvSeleAll
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_fbInvSeleAll )
            {
                this._m_fbInvSeleAll = DefaultUIData.GetDefaultObject<UICheckbox>(); 
            }
            return this._m_fbInvSeleAll;
        }
    }
    private string m_FBpageInfo_Name="m_FBpageInfo";
    private UILabel _m_FBpageInfo;
    public UILabel m_FBpageInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FBpageInfo )
            {
                this._m_FBpageInfo = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_FBpageInfo;
        }
    }
    private string m_FbPrizeGrid_Name="m_FbPrizeGrid";
    private UIGrid _m_FbPrizeGrid;
    public UIGrid m_FbPrizeGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FbPrizeGrid )
            {
                this._m_FbPrizeGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_FbPrizeGrid;
        }
    }
    private string m_FbPrizeGridGo_Name="m_FbPrizeGridGo";
    private GameObject _m_FbPrizeGridGo;
    public GameObject m_FbPrizeGridGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FbPrizeGridGo )
            {
                this._m_FbPrizeGridGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_FbPrizeGridGo;
        }
    }
    private string m_FBShareBtn_Name="m_FBShareBtn";
    private GameObject _m_FBShareBtn;
    public GameObject m_FBShareBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FBShareBtn )
            {
                this._m_FBShareBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_FBShareBtn;
        }
    }
    private string m_FinishGroupGo_Name="m_FinishGroupGo";
    private GameObject _m_FinishGroupGo;
    public GameObject m_FinishGroupGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FinishGroupGo )
            {
                this._m_FinishGroupGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_FinishGroupGo;
        }
    }
    private string m_friendBtnGo_Name="m_friendBtnGo";
    private GameObject _m_friendBtnGo;
    public GameObject m_friendBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_friendBtnGo )
            {
                this._m_friendBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_friendBtnGo;
        }
    }
    private string m_friendName_Name="m_friendName";
    private UILabel _m_friendName;
    public UILabel m_friendName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_friendName )
            {
                this._m_friendName = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_friendName;
        }
    }
    private string m_FriendpageGrid_Name="m_FriendpageGrid";
    private UIGrid _m_FriendpageGrid;
    public UIGrid m_FriendpageGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FriendpageGrid )
            {
                this._m_FriendpageGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_FriendpageGrid;
        }
    }
    private string m_FriendpageTabCTRL_Name="m_FriendpageTabCTRL";
    private UITabCrtl _m_FriendpageTabCTRL;
    public UITabCrtl m_FriendpageTabCTRL
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FriendpageTabCTRL )
            {
                this._m_FriendpageTabCTRL = DefaultUIData.GetDefaultObject<UITabCrtl>(); 
            }
            return this._m_FriendpageTabCTRL;
        }
    }
    private string m_FriendPanelGo_Name="m_FriendPanelGo";
    private GameObject _m_FriendPanelGo;
    public GameObject m_FriendPanelGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_FriendPanelGo )
            {
                this._m_FriendPanelGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_FriendPanelGo;
        }
    }
    private string m_GetAwardBtnCtrl_Name="m_GetAwardBtnCtrl";
    private UITabcrtlContents _m_GetAwardBtnCtrl;
    public UITabcrtlContents m_GetAwardBtnCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_GetAwardBtnCtrl )
            {
                this._m_GetAwardBtnCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>(); 
            }
            return this._m_GetAwardBtnCtrl;
        }
    }
    private string m_GetAwardItemContent_Name="m_GetAwardItemContent";
    private UIItemContent _m_GetAwardItemContent;
    public UIItemContent m_GetAwardItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_GetAwardItemContent )
            {
                this._m_GetAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>(); 
            }
            return this._m_GetAwardItemContent;
        }
    }
    /// <summary>
    /// The stored name here is "m_GetAwardItemContentGo", not the property name. Renaming the
    /// property leaves this string unchanged.
    /// </summary>
    private string m_GetAwardItemGo_Name="m_GetAwardItemContentGo";
    private GameObject _m_GetAwardItemGo;
    public GameObject m_GetAwardItemGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_GetAwardItemGo )
            {
                this._m_GetAwardItemGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_GetAwardItemGo;
        }
    }
    private string m_GetAwardItemMono_Name="m_GetAwardItemMono";
    private MonoToScriptNoParamEvent _m_GetAwardItemMono;
    public MonoToScriptNoParamEvent m_GetAwardItemMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_GetAwardItemMono )
            {
                this._m_GetAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._m_GetAwardItemMono;
        }
    }
    private string m_giftBtnGo_Name="m_giftBtnGo";
    private GameObject _m_giftBtnGo;
    public GameObject m_giftBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_giftBtnGo )
            {
                this._m_giftBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_giftBtnGo;
        }
    }
    private string m_giftUIGo_Name="m_giftUIGo";
    private GameObject _m_giftUIGo;
    public GameObject m_giftUIGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_giftUIGo )
            {
                this._m_giftUIGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_giftUIGo;
        }
    }
    private string m_GoAwardBtn_Name="m_GoAwardBtn";
    private GameObject _m_GoAwardBtn;
    public GameObject m_GoAwardBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_GoAwardBtn )
            {
                this._m_GoAwardBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_GoAwardBtn;
        }
    }
    private string m_GoAwardBtnTips_Name="m_GoAwardBtnTips";
    private GameObject _m_GoAwardBtnTips;
    public GameObject m_GoAwardBtnTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_GoAwardBtnTips )
            {
                this._m_GoAwardBtnTips = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_GoAwardBtnTips;
        }
    }
    private string m_GoAwardPageTips_Name="m_GoAwardPageTips";
    private GameObject _m_GoAwardPageTips;
    public GameObject m_GoAwardPageTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_GoAwardPageTips )
            {
                this._m_GoAwardPageTips = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_GoAwardPageTips;
        }
    }
    private string m_HasInvitedBtn_Name="m_HasInvitedBtn";
    private GameObject _m_HasInvitedBtn;
    public GameObject m_HasInvitedBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_HasInvitedBtn )
            {
                this._m_HasInvitedBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_HasInvitedBtn;
        }
    }
    private string m_HasRecalled_Name="m_HasRecalled";
    private GameObject _m_HasRecalled;
    public GameObject m_HasRecalled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_HasRecalled )
            {
                this._m_HasRecalled = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_HasRecalled;
        }
    }
    private string m_InviteAwardGo_Name="m_InviteAwardGo";
    private GameObject _m_InviteAwardGo;
    public GameObject m_InviteAwardGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteAwardGo )
            {
                this._m_InviteAwardGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteAwardGo;
        }
    }
    private string m_InviteAwardTitleLabel_Name="m_InviteAwardTitleLabel";
    private UILabel _m_InviteAwardTitleLabel;
    public UILabel m_InviteAwardTitleLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteAwardTitleLabel )
            {
                this._m_InviteAwardTitleLabel = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_InviteAwardTitleLabel;
        }
    }
    private string m_inviteBtnGo_Name="m_inviteBtnGo";
    private GameObject _m_inviteBtnGo;
    public GameObject m_inviteBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_inviteBtnGo )
            {
                this._m_inviteBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_inviteBtnGo;
        }
    }
    private string m_InviteDailyAward_Name="m_InviteDailyAward";
    private GameObject _m_InviteDailyAward;
    public GameObject m_InviteDailyAward
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteDailyAward )
            {
                this._m_InviteDailyAward = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteDailyAward;
        }
    }
    private string m_InviteDailyAwardActive_Name="m_InviteDailyAwardActive";
    private GameObject _m_InviteDailyAwardActive;
    public GameObject m_InviteDailyAwardActive
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteDailyAwardActive )
            {
                this._m_InviteDailyAwardActive = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteDailyAwardActive;
        }
    }
    private string m_InviteDailyAwardFinish_Name="m_InviteDailyAwardFinish";
    private GameObject _m_InviteDailyAwardFinish;
    public GameObject m_InviteDailyAwardFinish
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteDailyAwardFinish )
            {
                this._m_InviteDailyAwardFinish = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteDailyAwardFinish;
        }
    }
    private string m_InviteDailyAwardGoing_Name="m_InviteDailyAwardGoing";
    private GameObject _m_InviteDailyAwardGoing;
    public GameObject m_InviteDailyAwardGoing
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteDailyAwardGoing )
            {
                this._m_InviteDailyAwardGoing = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteDailyAwardGoing;
        }
    }
    private string m_InviteDailyAwardPanel_Name="m_InviteDailyAwardPanel";
    private GameObject _m_InviteDailyAwardPanel;
    public GameObject m_InviteDailyAwardPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteDailyAwardPanel )
            {
                this._m_InviteDailyAwardPanel = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteDailyAwardPanel;
        }
    }
    private string m_inviteDragPanel_Name="m_inviteDragPanel";
    private UIDraggablePanel _m_inviteDragPanel;
    public UIDraggablePanel m_inviteDragPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_inviteDragPanel )
            {
                this._m_inviteDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>(); 
            }
            return this._m_inviteDragPanel;
        }
    }
    private string m_inviteFBName_Name="m_inviteFBName";
    private UILabel _m_inviteFBName;
    public UILabel m_inviteFBName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_inviteFBName )
            {
                this._m_inviteFBName = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_inviteFBName;
        }
    }
    private string m_inviteGrid_Name="m_inviteGrid";
    private UIGrid _m_inviteGrid;
    public UIGrid m_inviteGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_inviteGrid )
            {
                this._m_inviteGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_inviteGrid;
        }
    }
    private string m_InviteGroupGo_Name="m_InviteGroupGo";
    private GameObject _m_InviteGroupGo;
    public GameObject m_InviteGroupGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteGroupGo )
            {
                this._m_InviteGroupGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteGroupGo;
        }
    }
    private string m_inviteHeadIcon_Name="m_inviteHeadIcon";
    private UITexture _m_inviteHeadIcon;
    public UITexture m_inviteHeadIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_inviteHeadIcon )
            {
                this._m_inviteHeadIcon = DefaultUIData.GetDefaultObject<UITexture>(); 
            }
            return this._m_inviteHeadIcon;
        }
    }
    private string m_inviteItemCopyGo_Name="m_inviteItemCopyGo";
    private GameObject _m_inviteItemCopyGo;
    public GameObject m_inviteItemCopyGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_inviteItemCopyGo )
            {
                this._m_inviteItemCopyGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_inviteItemCopyGo;
        }
    }
    private string m_inviteListCenter_Name="m_inviteListCenter";
    private GameObject _m_inviteListCenter;
    public GameObject m_inviteListCenter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_inviteListCenter )
            {
                this._m_inviteListCenter = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_inviteListCenter;
        }
    }
    private string m_invitePanel_Name="m_invitePanel";
    private UIPanel _m_invitePanel;
    public UIPanel m_invitePanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_invitePanel )
            {
                this._m_invitePanel = DefaultUIData.GetDefaultObject<UIPanel>(); 
            }
            return this._m_invitePanel;
        }
    }
    private string m_inviteProgress_Name="m_inviteProgress";
    private UILabel _m_inviteProgress;
    public UILabel m_inviteProgress
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_inviteProgress )
            {
                this._m_inviteProgress = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_inviteProgress;
        }
    }
    private string m_InviteProgressFore_Name="m_InviteProgressFore";
    private GameObject _m_InviteProgressFore;
    public GameObject m_InviteProgressFore
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteProgressFore )
            {
                this._m_InviteProgressFore = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteProgressFore;
        }
    }
    private string m_InviteProgressLabel_Name="m_InviteProgressLabel";
    private UILabel _m_InviteProgressLabel;
    public UILabel m_InviteProgressLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteProgressLabel )
            {
                this._m_InviteProgressLabel = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_InviteProgressLabel;
        }
    }
    private string m_InviteSearchNameInput_Name="m_InviteSearchNameInput";
    private UIInput _m_InviteSearchNameInput;
    public UIInput m_InviteSearchNameInput
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteSearchNameInput )
            {
                this._m_InviteSearchNameInput = DefaultUIData.GetDefaultObject<UIInput>(); 
            }
            return this._m_InviteSearchNameInput;
        }
    }
    private string m_InviteUIGo_Name="m_InviteUIGo";
    private GameObject _m_InviteUIGo;
    public GameObject m_InviteUIGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_InviteUIGo )
            {
                this._m_InviteUIGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_InviteUIGo;
        }
    }
    private string m_lblRank_Name="m_lblRank";
    private UILabel _m_lblRank;
    public UILabel m_lblRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_lblRank )
            {
                this._m_lblRank = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_lblRank;
        }
    }
    private string m_lblRankSprite_Name="m_lblRankSprite";
    private UISprite _m_lblRankSprite;
    public UISprite m_lblRankSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_lblRankSprite )
            {
                this._m_lblRankSprite = DefaultUIData.GetDefaultObject<UISprite>(); 
            }
            return this._m_lblRankSprite;
        }
    }
    private string m_leftPanelGo_Name="m_leftPanelGo";
    private GameObject _m_leftPanelGo;
    public GameObject m_leftPanelGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_leftPanelGo )
            {
                this._m_leftPanelGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_leftPanelGo;
        }
    }
    private string m_LineShareBtn_Name="m_LineShareBtn";
    private GameObject _m_LineShareBtn;
    public GameObject m_LineShareBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_LineShareBtn )
            {
                this._m_LineShareBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_LineShareBtn;
        }
    }
    private string m_lvRankBtnGo_Name="m_lvRankBtnGo";
    private GameObject _m_lvRankBtnGo;
    public GameObject m_lvRankBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_lvRankBtnGo )
            {
                this._m_lvRankBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_lvRankBtnGo;
        }
    }
    private string m_mainPanelGo_Name="m_mainPanelGo";
    private GameObject _m_mainPanelGo;
    public GameObject m_mainPanelGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_mainPanelGo )
            {
                this._m_mainPanelGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_mainPanelGo;
        }
    }
    private string m_MonoGetAwardEvent_Name="m_MonoGetAwardEvent";
    /// <summary>
    /// This is the only member typed as MonoToScriptParam1Event. Its placeholder comes from the
    /// generic overload with that type, not with MonoToScriptNoParamEvent.
    /// </summary>
    private MonoToScriptParam1Event _m_MonoGetAwardEvent;
    public MonoToScriptParam1Event m_MonoGetAwardEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_MonoGetAwardEvent )
            {
                this._m_MonoGetAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>(); 
            }
            return this._m_MonoGetAwardEvent;
        }
    }
    /// <summary>
    /// The stored name is "m_MyRank", without the "Label" suffix the property has.
    /// </summary>
    private string m_MyRankLabel_Name="m_MyRank";
    private UILabel _m_MyRankLabel;
    public UILabel m_MyRankLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_MyRankLabel )
            {
                this._m_MyRankLabel = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_MyRankLabel;
        }
    }
    private string m_OnHasRecalledBtn_Name="m_OnHasRecalledBtn";
    private GameObject _m_OnHasRecalledBtn;
    public GameObject m_OnHasRecalledBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_OnHasRecalledBtn )
            {
                this._m_OnHasRecalledBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_OnHasRecalledBtn;
        }
    }
    private string m_pageInfo_Name="m_pageInfo";
    private UILabel _m_pageInfo;
    public UILabel m_pageInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_pageInfo )
            {
                this._m_pageInfo = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_pageInfo;
        }
    }
    private string m_popRankBtnGo_Name="m_popRankBtnGo";
    private GameObject _m_popRankBtnGo;
    public GameObject m_popRankBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_popRankBtnGo )
            {
                this._m_popRankBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_popRankBtnGo;
        }
    }
    private string m_preDragPanel_Name="m_preDragPanel";
    private UIDraggablePanel _m_preDragPanel;
    public UIDraggablePanel m_preDragPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_preDragPanel )
            {
                this._m_preDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>(); 
            }
            return this._m_preDragPanel;
        }
    }
    private string m_preFBName_Name="m_preFBName";
    private UILabel _m_preFBName;
    public UILabel m_preFBName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_preFBName )
            {
                this._m_preFBName = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_preFBName;
        }
    }
    private string m_preHeadIconNew_Name="m_preHeadIconNew";
    private UITexture _m_preHeadIconNew;
    public UITexture m_preHeadIconNew
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_preHeadIconNew )
            {
                this._m_preHeadIconNew = DefaultUIData.GetDefaultObject<UITexture>(); 
            }
            return this._m_preHeadIconNew;
        }
    }
    private string m_presentGrid_Name="m_presentGrid";
    private UIGrid _m_presentGrid;
    public UIGrid m_presentGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_presentGrid )
            {
                this._m_presentGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_presentGrid;
        }
    }
    private string m_presentUICenter_Name="m_presentUICenter";
    private UICenterOnChild _m_presentUICenter;
    public UICenterOnChild m_presentUICenter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_presentUICenter )
            {
                this._m_presentUICenter = DefaultUIData.GetDefaultObject<UICenterOnChild>(); 
            }
            return this._m_presentUICenter;
        }
    }
    private string m_presItemBtn_Name="m_presItemBtn";
    private GameObject _m_presItemBtn;
    public GameObject m_presItemBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_presItemBtn )
            {
                this._m_presItemBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_presItemBtn;
        }
    }
    private string m_presItemCopyGo_Name="m_presItemCopyGo";
    private GameObject _m_presItemCopyGo;
    public GameObject m_presItemCopyGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_presItemCopyGo )
            {
                this._m_presItemCopyGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_presItemCopyGo;
        }
    }
    private string m_presItemCopyMono_Name="m_presItemCopyMono";
    private MonoToScriptNoParamEvent _m_presItemCopyMono;
    public MonoToScriptNoParamEvent m_presItemCopyMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_presItemCopyMono )
            {
                this._m_presItemCopyMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._m_presItemCopyMono;
        }
    }
    private string m_presItemMono_Name="m_presItemMono";
    private MonoToScriptNoParamEvent _m_presItemMono;
    public MonoToScriptNoParamEvent m_presItemMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_presItemMono )
            {
                this._m_presItemMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._m_presItemMono;
        }
    }
    private string m_preUIPanel_Name="m_preUIPanel";
    private UIPanel _m_preUIPanel;
    public UIPanel m_preUIPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_preUIPanel )
            {
                this._m_preUIPanel = DefaultUIData.GetDefaultObject<UIPanel>(); 
            }
            return this._m_preUIPanel;
        }
    }
    private string m_rankBottomGrid_Name="m_rankBottomGrid";
    private UIGrid _m_rankBottomGrid;
    public UIGrid m_rankBottomGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankBottomGrid )
            {
                this._m_rankBottomGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_rankBottomGrid;
        }
    }
    private string m_rankBottomTab_Name="m_rankBottomTab";
    private UITabCrtl _m_rankBottomTab;
    public UITabCrtl m_rankBottomTab
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankBottomTab )
            {
                this._m_rankBottomTab = DefaultUIData.GetDefaultObject<UITabCrtl>(); 
            }
            return this._m_rankBottomTab;
        }
    }
    private string m_rankBtnGo_Name="m_rankBtnGo";
    private GameObject _m_rankBtnGo;
    public GameObject m_rankBtnGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankBtnGo )
            {
                this._m_rankBtnGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_rankBtnGo;
        }
    }
    private string m_rankDragPanel_Name="m_rankDragPanel";
    private UIDraggablePanel _m_rankDragPanel;
    public UIDraggablePanel m_rankDragPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankDragPanel )
            {
                this._m_rankDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>(); 
            }
            return this._m_rankDragPanel;
        }
    }
    private string m_RankFBInviteFriends_Name="m_RankFBInviteFriends";
    private GameObject _m_RankFBInviteFriends;
    public GameObject m_RankFBInviteFriends
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_RankFBInviteFriends )
            {
                this._m_RankFBInviteFriends = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_RankFBInviteFriends;
        }
    }
    private string m_rankGrid_Name="m_rankGrid";
    private UIGrid _m_rankGrid;
    public UIGrid m_rankGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankGrid )
            {
                this._m_rankGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_rankGrid;
        }
    }
    private string m_rankHeadIcon_Name="m_rankHeadIcon";
    private UITexture _m_rankHeadIcon;
    public UITexture m_rankHeadIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankHeadIcon )
            {
                this._m_rankHeadIcon = DefaultUIData.GetDefaultObject<UITexture>(); 
            }
            return this._m_rankHeadIcon;
        }
    }
    private string m_rankItemCopyGo_Name="m_rankItemCopyGo";
    private GameObject _m_rankItemCopyGo;
    public GameObject m_rankItemCopyGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankItemCopyGo )
            {
                this._m_rankItemCopyGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_rankItemCopyGo;
        }
    }
    private string m_rankItemCopyMono_Name="m_rankItemCopyMono";
    private MonoToScriptNoParamEvent _m_rankItemCopyMono;
    public MonoToScriptNoParamEvent m_rankItemCopyMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankItemCopyMono )
            {
                this._m_rankItemCopyMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._m_rankItemCopyMono;
        }
    }
    private string m_RankPanelGo_Name="m_RankPanelGo";
    private GameObject _m_RankPanelGo;
    public GameObject m_RankPanelGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_RankPanelGo )
            {
                this._m_RankPanelGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_RankPanelGo;
        }
    }
    private string m_RankRankGruop_Name="m_RankRankGruop";
    private GameObject _m_RankRankGruop;
    public GameObject m_RankRankGruop
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_RankRankGruop )
            {
                this._m_RankRankGruop = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_RankRankGruop;
        }
    }
    private string m_RankSearchNameInput_Name="m_RankSearchNameInput";
    private UIInput _m_RankSearchNameInput;
    public UIInput m_RankSearchNameInput
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_RankSearchNameInput )
            {
                this._m_RankSearchNameInput = DefaultUIData.GetDefaultObject<UIInput>(); 
            }
            return this._m_RankSearchNameInput;
        }
    }
    private string m_rankSprite_Name="m_rankSprite";
    private UISlicedSprite _m_rankSprite;
    public UISlicedSprite m_rankSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankSprite )
            {
                this._m_rankSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>(); 
            }
            return this._m_rankSprite;
        }
    }
    private string m_rankTabCTRL_Name="m_rankTabCTRL";
    private UITabCrtl _m_rankTabCTRL;
    public UITabCrtl m_rankTabCTRL
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankTabCTRL )
            {
                this._m_rankTabCTRL = DefaultUIData.GetDefaultObject<UITabCrtl>(); 
            }
            return this._m_rankTabCTRL;
        }
    }
    private string m_rankTabGrid_Name="m_rankTabGrid";
    private UIGrid _m_rankTabGrid;
    public UIGrid m_rankTabGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankTabGrid )
            {
                this._m_rankTabGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_rankTabGrid;
        }
    }
    private string m_rankUICenter_Name="m_rankUICenter";
    private UICenterOnChild _m_rankUICenter;
    public UICenterOnChild m_rankUICenter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankUICenter )
            {
                this._m_rankUICenter = DefaultUIData.GetDefaultObject<UICenterOnChild>(); 
            }
            return this._m_rankUICenter;
        }
    }
    private string m_RankUIGo_Name="m_RankUIGo";
    private GameObject _m_RankUIGo;
    public GameObject m_RankUIGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_RankUIGo )
            {
                this._m_RankUIGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_RankUIGo;
        }
    }
    private string m_RankUIGoParams_Name="m_RankUIGoParams";
    /// <summary>
    /// Same fallback rule as the other getters. Values read from a placeholder UIParams are the
    /// placeholder's own values, not those of a real panel.
    /// </summary>
    private UIParams _m_RankUIGoParams;
    public UIParams m_RankUIGoParams
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_RankUIGoParams )
            {
                this._m_RankUIGoParams = DefaultUIData.GetDefaultObject<UIParams>(); 
            }
            return this._m_RankUIGoParams;
        }
    }
    private string m_rankUIPanel_Name="m_rankUIPanel";
    private UIPanel _m_rankUIPanel;
    public UIPanel m_rankUIPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_rankUIPanel )
            {
                this._m_rankUIPanel = DefaultUIData.GetDefaultObject<UIPanel>(); 
            }
            return this._m_rankUIPanel;
        }
    }
    private string m_recallHeadIcon_Name="m_recallHeadIcon";
    private UITexture _m_recallHeadIcon;
    public UITexture m_recallHeadIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_recallHeadIcon )
            {
                this._m_recallHeadIcon = DefaultUIData.GetDefaultObject<UITexture>(); 
            }
            return this._m_recallHeadIcon;
        }
    }
    private string m_refreshTime_Name="m_refreshTime";
    private UILabel _m_refreshTime;
    public UILabel m_refreshTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_refreshTime )
            {
                this._m_refreshTime = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_refreshTime;
        }
    }
    private string m_remainGift_Name="m_remainGift";
    private UILabel _m_remainGift;
    public UILabel m_remainGift
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_remainGift )
            {
                this._m_remainGift = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_remainGift;
        }
    }
    private string m_searchDragPanel_Name="m_searchDragPanel";
    private UIDraggablePanel _m_searchDragPanel;
    public UIDraggablePanel m_searchDragPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_searchDragPanel )
            {
                this._m_searchDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>(); 
            }
            return this._m_searchDragPanel;
        }
    }
    private string m_searchGrid_Name="m_searchGrid";
    private UIGrid _m_searchGrid;
    public UIGrid m_searchGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_searchGrid )
            {
                this._m_searchGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._m_searchGrid;
        }
    }
    private string m_searchUICenter_Name="m_searchUICenter";
    private UICenterOnChild _m_searchUICenter;
    public UICenterOnChild m_searchUICenter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_searchUICenter )
            {
                this._m_searchUICenter = DefaultUIData.GetDefaultObject<UICenterOnChild>(); 
            }
            return this._m_searchUICenter;
        }
    }
    private string m_searchUIPanel_Name="m_searchUIPanel";
    private UIPanel _m_searchUIPanel;
    public UIPanel m_searchUIPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_searchUIPanel )
            {
                this._m_searchUIPanel = DefaultUIData.GetDefaultObject<UIPanel>(); 
            }
            return this._m_searchUIPanel;
        }
    }
    private string m_TipsTabCTRL_Name="m_TipsTabCTRL";
    private UITabCrtl _m_TipsTabCTRL;
    public UITabCrtl m_TipsTabCTRL
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_TipsTabCTRL )
            {
                this._m_TipsTabCTRL = DefaultUIData.GetDefaultObject<UITabCrtl>(); 
            }
            return this._m_TipsTabCTRL;
        }
    }
    private string m_topTabCTRL_Name="m_topTabCTRL";
    private UITabCrtl _m_topTabCTRL;
    public UITabCrtl m_topTabCTRL
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_topTabCTRL )
            {
                this._m_topTabCTRL = DefaultUIData.GetDefaultObject<UITabCrtl>(); 
            }
            return this._m_topTabCTRL;
        }
    }
    private string m_TopTip1_Name="m_TopTip1";
    private GameObject _m_TopTip1;
    public GameObject m_TopTip1
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_TopTip1 )
            {
                this._m_TopTip1 = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_TopTip1;
        }
    }
    private string m_TopTip2_Name="m_TopTip2";
    private GameObject _m_TopTip2;
    public GameObject m_TopTip2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_TopTip2 )
            {
                this._m_TopTip2 = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_TopTip2;
        }
    }
    private string m_totalRankBtn_Name="m_totalRankBtn";
    private GameObject _m_totalRankBtn;
    public GameObject m_totalRankBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_totalRankBtn )
            {
                this._m_totalRankBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_totalRankBtn;
        }
    }
    private string m_tweenPosLeft_Name="m_tweenPosLeft";
    private TweenPosition _m_tweenPosLeft;
    public TweenPosition m_tweenPosLeft
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_tweenPosLeft )
            {
                this._m_tweenPosLeft = DefaultUIData.GetDefaultObject<TweenPosition>(); 
            }
            return this._m_tweenPosLeft;
        }
    }
    private string m_tweenPosMain_Name="m_tweenPosMain";
    private TweenPosition _m_tweenPosMain;
    public TweenPosition m_tweenPosMain
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_tweenPosMain )
            {
                this._m_tweenPosMain = DefaultUIData.GetDefaultObject<TweenPosition>(); 
            }
            return this._m_tweenPosMain;
        }
    }
    private string m_uiCBCheckBox_Name="m_uiCBCheckBox";
    private UICheckbox _m_uiCBCheckBox;
    public UICheckbox m_uiCBCheckBox
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_uiCBCheckBox )
            {
                this._m_uiCBCheckBox = DefaultUIData.GetDefaultObject<UICheckbox>(); 
            }
            return this._m_uiCBCheckBox;
        }
    }
    private string m_uiCheckBox_Name="m_uiCheckBox";
    private UICheckbox _m_uiCheckBox;
    public UICheckbox m_uiCheckBox
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_uiCheckBox )
            {
                this._m_uiCheckBox = DefaultUIData.GetDefaultObject<UICheckbox>(); 
            }
            return this._m_uiCheckBox;
        }
    }
    private string m_uiProgressBar_Name="m_uiProgressBar";
    private UISlider _m_uiProgressBar;
    public UISlider m_uiProgressBar
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_uiProgressBar )
            {
                this._m_uiProgressBar = DefaultUIData.GetDefaultObject<UISlider>(); 
            }
            return this._m_uiProgressBar;
        }
    }
    private string m_value_Name="m_value";
    private UILabel _m_value;
    public UILabel m_value
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_value )
            {
                this._m_value = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._m_value;
        }
    }
    private string m_weekRankBtn_Name="m_weekRankBtn";
    private GameObject _m_weekRankBtn;
    public GameObject m_weekRankBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_weekRankBtn )
            {
                this._m_weekRankBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_weekRankBtn;
        }
    }
    private string m_ZaloShareBtn_Name="m_ZaloShareBtn";
    private GameObject _m_ZaloShareBtn;
    public GameObject m_ZaloShareBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._m_ZaloShareBtn )
            {
                this._m_ZaloShareBtn = DefaultUIData.GetDefaultObject(); 
            }
            return this._m_ZaloShareBtn;
        }
    }
    private string MainPopBtnAddFrndBtn_Name="MainPopBtnAddFrndBtn";
    private UIButton _MainPopBtnAddFrndBtn;
    public UIButton MainPopBtnAddFrndBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnAddFrndBtn )
            {
                this._MainPopBtnAddFrndBtn = DefaultUIData.GetDefaultObject<UIButton>(); 
            }
            return this._MainPopBtnAddFrndBtn;
        }
    }
    private string MainPopBtnBusinesscardBtn_Name="MainPopBtnBusinesscardBtn";
    private UIButton _MainPopBtnBusinesscardBtn;
    public UIButton MainPopBtnBusinesscardBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnBusinesscardBtn )
            {
                this._MainPopBtnBusinesscardBtn = DefaultUIData.GetDefaultObject<UIButton>(); 
            }
            return this._MainPopBtnBusinesscardBtn;
        }
    }
    private string MainPopBtnFollowBtn_Name="MainPopBtnFollowBtn";
    private UIButton _MainPopBtnFollowBtn;
    public UIButton MainPopBtnFollowBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnFollowBtn )
            {
                this._MainPopBtnFollowBtn = DefaultUIData.GetDefaultObject<UIButton>(); 
            }
            return this._MainPopBtnFollowBtn;
        }
    }
    private string MainPopBtnHidePos_Name="MainPopBtnHidePos";
    private GameObject _MainPopBtnHidePos;
    public GameObject MainPopBtnHidePos
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnHidePos )
            {
                this._MainPopBtnHidePos = DefaultUIData.GetDefaultObject(); 
            }
            return this._MainPopBtnHidePos;
        }
    }
    private string MainPopBtnMenuGrid_Name="MainPopBtnMenuGrid";
    private UIGrid _MainPopBtnMenuGrid;
    public UIGrid MainPopBtnMenuGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnMenuGrid )
            {
                this._MainPopBtnMenuGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._MainPopBtnMenuGrid;
        }
    }
    private string MainPopBtnMenuGroup_Name="MainPopBtnMenuGroup";
    private GameObject _MainPopBtnMenuGroup;
    public GameObject MainPopBtnMenuGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnMenuGroup )
            {
                this._MainPopBtnMenuGroup = DefaultUIData.GetDefaultObject(); 
            }
            return this._MainPopBtnMenuGroup;
        }
    }
    private string MainPopBtnPanel_Name="MainPopBtnPanel";
    private UIPanel _MainPopBtnPanel;
    public UIPanel MainPopBtnPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnPanel )
            {
                this._MainPopBtnPanel = DefaultUIData.GetDefaultObject<UIPanel>(); 
            }
            return this._MainPopBtnPanel;
        }
    }
    private string MainPopBtnPresentBtn_Name="MainPopBtnPresentBtn";
    private UIButton _MainPopBtnPresentBtn;
    public UIButton MainPopBtnPresentBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnPresentBtn )
            {
                this._MainPopBtnPresentBtn = DefaultUIData.GetDefaultObject<UIButton>(); 
            }
            return this._MainPopBtnPresentBtn;
        }
    }
    private string MainPopBtnShowPos_Name="MainPopBtnShowPos";
    private GameObject _MainPopBtnShowPos;
    public GameObject MainPopBtnShowPos
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnShowPos )
            {
                this._MainPopBtnShowPos = DefaultUIData.GetDefaultObject(); 
            }
            return this._MainPopBtnShowPos;
        }
    }
    private string MainPopBtnWhisperBtn_Name="MainPopBtnWhisperBtn";
    private UIButton _MainPopBtnWhisperBtn;
    public UIButton MainPopBtnWhisperBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopBtnWhisperBtn )
            {
                this._MainPopBtnWhisperBtn = DefaultUIData.GetDefaultObject<UIButton>(); 
            }
            return this._MainPopBtnWhisperBtn;
        }
    }
    private string MainPopClickMaskObj_Name="MainPopClickMaskObj";
    private GameObject _MainPopClickMaskObj;
    public GameObject MainPopClickMaskObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._MainPopClickMaskObj )
            {
                this._MainPopClickMaskObj = DefaultUIData.GetDefaultObject(); 
            }
            return this._MainPopClickMaskObj;
        }
    }
    /// <summary>
    /// The stored name starts with a capital "M" ("MpageInfo"), while the property starts with a
    /// lowercase "m". The two strings differ in case.
    /// </summary>
    private string mPageInfo_Name="MpageInfo";
    private UILabel _mPageInfo;
    public UILabel mPageInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._mPageInfo )
            {
                this._mPageInfo = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._mPageInfo;
        }
    }
    /// <summary>
    /// The stored name is "playerAvtBodyCtrl", without the "_Single" suffix the property has.
    /// </summary>
    private string playerAvtBodyCtrl_Single_Name="playerAvtBodyCtrl";
    private PlayerAvatarBodyCtrl _playerAvtBodyCtrl_Single;
    public PlayerAvatarBodyCtrl playerAvtBodyCtrl_Single
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._playerAvtBodyCtrl_Single )
            {
                // The placeholder is created with the PlayerAvatarBodyCtrl type, so code reading
                // this property gets that component type even when no real avatar control is
                // stored.
                this._playerAvtBodyCtrl_Single = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>(); 
            }
            return this._playerAvtBodyCtrl_Single;
        }
    }
    private string PlayerAvtRorationCtrl_Name="PlayerAvtRorationCtrl";
    private PlayerRotationSliderEvent _PlayerAvtRorationCtrl;
    public PlayerRotationSliderEvent PlayerAvtRorationCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._PlayerAvtRorationCtrl )
            {
                this._PlayerAvtRorationCtrl = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>(); 
            }
            return this._PlayerAvtRorationCtrl;
        }
    }
    private string preitemPlayer_Name="preitemPlayer";
    private UIPlayerTitle _preitemPlayer;
    public UIPlayerTitle preitemPlayer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._preitemPlayer )
            {
                this._preitemPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>(); 
            }
            return this._preitemPlayer;
        }
    }
    private string presentItemPageGrid_Name="presentItemPageGrid";
    private UIGrid _presentItemPageGrid;
    public UIGrid presentItemPageGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._presentItemPageGrid )
            {
                this._presentItemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._presentItemPageGrid;
        }
    }
    private string presentItemPageObj_Name="presentItemPageObj";
    private GameObject _presentItemPageObj;
    public GameObject presentItemPageObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._presentItemPageObj )
            {
                this._presentItemPageObj = DefaultUIData.GetDefaultObject(); 
            }
            return this._presentItemPageObj;
        }
    }
    private string preTopGrid_Name="preTopGrid";
    private UIGrid _preTopGrid;
    public UIGrid preTopGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._preTopGrid )
            {
                this._preTopGrid = DefaultUIData.GetDefaultObject<UIGrid>(); 
            }
            return this._preTopGrid;
        }
    }
    private string RankHandIconMono_Name="RankHandIconMono";
    private MonoToScriptNoParamEvent _RankHandIconMono;
    public MonoToScriptNoParamEvent RankHandIconMono
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._RankHandIconMono )
            {
                this._RankHandIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); 
            }
            return this._RankHandIconMono;
        }
    }
    private string RankItemPlayerTitle_Name="RankItemPlayerTitle";
    private UIPlayerTitle _RankItemPlayerTitle;
    public UIPlayerTitle RankItemPlayerTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._RankItemPlayerTitle )
            {
                this._RankItemPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>(); 
            }
            return this._RankItemPlayerTitle;
        }
    }
    private string singleFunGo_Name="singleFunGo";
    private GameObject _singleFunGo;
    public GameObject singleFunGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._singleFunGo )
            {
                this._singleFunGo = DefaultUIData.GetDefaultObject(); 
            }
            return this._singleFunGo;
        }
    }
    private string TaskCompleteIcon_Name="TaskCompleteIcon";
    private GameObject _TaskCompleteIcon;
    public GameObject TaskCompleteIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._TaskCompleteIcon )
            {
                this._TaskCompleteIcon = DefaultUIData.GetDefaultObject(); 
            }
            return this._TaskCompleteIcon;
        }
    }
    private string WaitingPanelObj_Name="WaitingPanelObj";
    private GameObject _WaitingPanelObj;
    public GameObject WaitingPanelObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._WaitingPanelObj )
            {
                this._WaitingPanelObj = DefaultUIData.GetDefaultObject(); 
            }
            return this._WaitingPanelObj;
        }
    }
    private string WaitingTipsLabel_Name="WaitingTipsLabel";
    private UILabel _WaitingTipsLabel;
    public UILabel WaitingTipsLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this._WaitingTipsLabel )
            {
                this._WaitingTipsLabel = DefaultUIData.GetDefaultObject<UILabel>(); 
            }
            return this._WaitingTipsLabel;
        }
    }
}
