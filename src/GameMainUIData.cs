/*
 * Caches references to the named widgets of a main-screen UI hierarchy and wraps each one in
 * accessors that check for null first. Init receives the root, activates it and collects every
 * UIProgramData beneath it, inactive ones included. For each export entry whose VariableName
 * equals one of the *_Name keys, Init stores either the GameObject carrying that UIProgramData or
 * the exported component cast to the field's type. Each public widget property returns its cache;
 * when the cache is null, the property stores whatever DefaultUIData hands back and keeps it. The
 * _Active, _enabled, _Text, _MsgId, _spriteName, _Play and _Reposition members all read through
 * those properties, so any of them can trigger that fallback. A property read before Init holds
 * the fallback until an Init call finds a matching export.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public class GameMainUIData
{
    /// <summary>
    /// Init writes its argument here before testing it. Init(null) therefore sets this to null
    /// while every widget cache keeps whatever it held before.
    /// </summary>
    public GameObject ObjectRoot;

    /// <summary>
    /// Each pair is a lookup key and its cached target. The key is compared by ordinal string
    /// equality against UIExportData.VariableName in Init; it is the element's own name.
    /// </summary>
    private string ActivityBtn_Name = "ActivityBtn";
    /// <summary>
    /// Starts null. It is filled either by Init on a key match or by the ActivityBtn getter with a
    /// DefaultUIData fallback, whichever happens first. Init can still overwrite a fallback later.
    /// </summary>
    private GameObject _ActivityBtn;
    /// <summary>
    /// Each *_Name key is compared with the string == operator, which is ordinal and
    /// case-sensitive. An export named "activitycalendarbtn" would therefore not match this key.
    /// </summary>
    private string ActivityCalendarBtn_Name = "ActivityCalendarBtn";
    private GameObject _ActivityCalendarBtn;
    private string ActivityCalendarTips_Name = "ActivityCalendarTips";
    private GameObject _ActivityCalendarTips;
    private string ActivityTips_Name = "ActivityTips";
    private GameObject _ActivityTips;
    private string AskWebBtn_Name = "AskWebBtn";
    private GameObject _AskWebBtn;
    private string AwardExchangeBtn_Name = "AwardExchangeBtn";
    private GameObject _AwardExchangeBtn;
    private string AwardExchangeTips_Name = "AwardExchangeTips";
    private GameObject _AwardExchangeTips;
    private string BindPhoneButton_Name = "BindPhoneButton";
    private GameObject _BindPhoneButton;
    private string ConstellationBtn_Name = "ConstellationBtn";
    private GameObject _ConstellationBtn;
    private string ConstellationTips_Name = "ConstellationTips";
    private GameObject _ConstellationTips;
    /// <summary>
    /// This key starts with a lower-case d while DanceClubLockTips_Name starts upper-case.
    /// Exporters must use exactly this spelling to be bound.
    /// </summary>
    private string danceClub_redTips_Name = "danceClub_redTips";
    private GameObject _danceClub_redTips;
    private string DanceClubLockTips_Name = "DanceClubLockTips";
    private GameObject _DanceClubLockTips;
    private string Dream_NewTips_Name = "Dream_NewTips";
    private GameObject _Dream_NewTips;
    private string EggBtn_Name = "EggBtn";
    private GameObject _EggBtn;
    private string EggEffectObj_Name = "EggEffectObj";
    private GameObject _EggEffectObj;
    private string EggTips_Name = "EggTips";
    private GameObject _EggTips;
    /// <summary>
    /// The fashion keys mix "redtips" and "redTips" casing. Because matching is case-sensitive,
    /// each exporter must copy the key letter for letter.
    /// </summary>
    private string fashion_NewTips_Name = "fashion_NewTips";
    private GameObject _fashion_NewTips;
    private string fashion_redtips_label_Name = "fashion_redtips_label";
    /// <summary>
    /// UILabel caches are set in Init from ExportData.UIComponent through an as-cast. An export
    /// whose component is not a UILabel leaves this field null.
    /// </summary>
    private UILabel _fashion_redtips_label;
    private string fashion_redTipsGo_Name = "fashion_redTipsGo";
    private GameObject _fashion_redTipsGo;
    private string FirstRechargeBtn_Name = "FirstRechargeBtn";
    private GameObject _FirstRechargeBtn;
    private string GroundLockTips_Name = "GroundLockTips";
    private GameObject _GroundLockTips;
    private string GuildWarBtn_Name = "GuildWarBtn";
    private GameObject _GuildWarBtn;
    private string HotUserBtn_Name = "HotUserBtn";
    private GameObject _HotUserBtn;
    private string JigsawBtn_Name = "JigsawBtn";
    private GameObject _JigsawBtn;
    private string JigsawTips_Name = "JigsawTips";
    private GameObject _JigsawTips;
    private string LeftNoticeBtn_Name = "LeftNoticeBtn";
    private GameObject _LeftNoticeBtn;
    private string LimitBuyBtn_Name = "LimitBuyBtn";
    private GameObject _LimitBuyBtn;
    private string limitRechargeBtn_Name = "limitRechargeBtn";
    private GameObject _limitRechargeBtn;
    private string limitRechargeTime_Name = "limitRechargeTime";
    /// <summary>
    /// Second UILabel cache. Like the others, it gets _Active, _enabled, _Text and _MsgId wrappers
    /// further down.
    /// </summary>
    private UILabel _limitRechargeTime;
    private string LineLabel_Name = "LineLabel";
    private UILabel _LineLabel;
    private string LuckyCatBtn_Name = "LuckyCatBtn";
    private GameObject _LuckyCatBtn;
    private string m_broadCastBtn_Name = "m_broadCastBtn";
    private GameObject _m_broadCastBtn;
    private string mAniMoveGroup_Name = "mAniMoveGroup";
    /// <summary>
    /// UIAnimation cache. The mAniMoveGroup_Play and mAniMoveGroup_PlaySprite wrappers forward to
    /// whatever this holds.
    /// </summary>
    private UIAnimation _mAniMoveGroup;
    private string mBtnPool_Name = "mBtnPool";
    private GameObject _mBtnPool;
    private string mEntertain_Name = "mEntertain";
    private GameObject _mEntertain;
    private string mFBWarningSign_Name = "mFBWarningSign";
    private GameObject _mFBWarningSign;
    private string mGoSecondRow_Name = "mGoSecondRow";
    private GameObject _mGoSecondRow;
    private string mGridBtnGroup_Name = "mGridBtnGroup";
    /// <summary>
    /// First of six UIGrid caches, together with _mGridSubBtnGroup, _mLeftBtnGroup,
    /// _mLeftSubBtnGroup, _ScaleBtGrid and _ShareBtnGroup. Each of them has a _Reposition wrapper.
    /// </summary>
    private UIGrid _mGridBtnGroup;
    private string mGridSubBtnGroup_Name = "mGridSubBtnGroup";
    private UIGrid _mGridSubBtnGroup;
    private string mLeftBtnGroup_Name = "mLeftBtnGroup";
    private UIGrid _mLeftBtnGroup;
    private string mLeftChat_Name = "mLeftChat";
    private GameObject _mLeftChat;
    private string mLeftChatBg_Name = "mLeftChatBg";
    /// <summary>
    /// The only UISlicedSprite cache. Its wrappers expose spriteName instead of text.
    /// </summary>
    private UISlicedSprite _mLeftChatBg;
    private string mLeftChatContent_Name = "mLeftChatContent";
    private UILabel _mLeftChatContent;
    private string mLeftSubBtnGroup_Name = "mLeftSubBtnGroup";
    private UIGrid _mLeftSubBtnGroup;
    private string mStarPlanButtionWarningSign_Name = "mStarPlanButtionWarningSign";
    private GameObject _mStarPlanButtionWarningSign;
    private string mTaskButtionWarningSign_Name = "mTaskButtionWarningSign";
    private GameObject _mTaskButtionWarningSign;
    private string mZLWarningSign_Name = "mZLWarningSign";
    private GameObject _mZLWarningSign;
    private string OneMoneyWinBtn_Name = "OneMoneyWinBtn";
    private GameObject _OneMoneyWinBtn;
    private string OutInBtnDown_Name = "OutInBtnDown";
    private GameObject _OutInBtnDown;
    private string OutInBtnTips_Name = "OutInBtnTips";
    private GameObject _OutInBtnTips;
    private string OutInBtnUp_Name = "OutInBtnUp";
    private GameObject _OutInBtnUp;
    private string PCUserBtn_Name = "PCUserBtn";
    private GameObject _PCUserBtn;
    private string RechargeBtn_Name = "RechargeBtn";
    private GameObject _RechargeBtn;
    private string RedPacketBtn_Name = "RedPacketBtn";
    private GameObject _RedPacketBtn;
    private string ScaleArchievementBtn_Name = "ScaleArchievementBtn";
    private GameObject _ScaleArchievementBtn;
    private string ScaleBadgeBtn_Name = "ScaleBadgeBtn";
    private GameObject _ScaleBadgeBtn;
    private string ScaleBillboradBtn_Name = "ScaleBillboradBtn";
    private GameObject _ScaleBillboradBtn;
    private string ScaleBtGrid_Name = "ScaleBtGrid";
    private UIGrid _ScaleBtGrid;
    private string ScaleBtnMover_Name = "ScaleBtnMover";
    /// <summary>
    /// The only UIMovePanelContents cache. Its wrappers expose just the active and enabled flags.
    /// </summary>
    private UIMovePanelContents _ScaleBtnMover;
    private string ScaleBtnTipsGroup_Name = "ScaleBtnTipsGroup";
    private GameObject _ScaleBtnTipsGroup;
    private string ScaleBtnTipsGroupAnim_Name = "ScaleBtnTipsGroupAnim";
    /// <summary>
    /// The second UIAnimation cache. It has the same four play wrappers as _mAniMoveGroup.
    /// </summary>
    private UIAnimation _ScaleBtnTipsGroupAnim;
    private string ScaleFriendBtn_Name = "ScaleFriendBtn";
    private GameObject _ScaleFriendBtn;
    private string ScaleHelpFairyBtn_Name = "ScaleHelpFairyBtn";
    private GameObject _ScaleHelpFairyBtn;
    private string ScaleMailButton_Name = "ScaleMailButton";
    private GameObject _ScaleMailButton;
    private string ScaleNoticeBtn_Name = "ScaleNoticeBtn";
    private GameObject _ScaleNoticeBtn;
    private string ScaleRedPacket_Name = "ScaleRedPacket";
    private GameObject _ScaleRedPacket;
    private string ScaleSystemSettingBtn_Name = "ScaleSystemSettingBtn";
    private GameObject _ScaleSystemSettingBtn;
    private string ScaleWardrobeBtn_Name = "ScaleWardrobeBtn";
    private GameObject _ScaleWardrobeBtn;
    private string SearchBtn_Name = "SearchBtn";
    private GameObject _SearchBtn;
    private string SettingRedTips_Name = "SettingRedTips";
    private GameObject _SettingRedTips;
    private string ShareBtn_Name = "ShareBtn";
    private GameObject _ShareBtn;
    private string ShareBtnGroup_Name = "ShareBtnGroup";
    private UIGrid _ShareBtnGroup;
    private string ShareBtnMove_Name = "ShareBtnMove";
    /// <summary>
    /// The third UIAnimation cache, paired with the share grid and panel keys that follow.
    /// </summary>
    private UIAnimation _ShareBtnMove;
    private string shareFbBtn_Name = "shareFbBtn";
    private GameObject _shareFbBtn;
    private string SharePanel_Name = "SharePanel";
    private GameObject _SharePanel;
    private string shareZLBtn_Name = "shareZLBtn";
    private GameObject _shareZLBtn;
    private string shop_NewTips_Name = "shop_NewTips";
    private GameObject _shop_NewTips;
    private string shop_redTips_label_Name = "shop_redTips_label";
    private UILabel _shop_redTips_label;
    /// <summary>
    /// shop_RedTipsGo uses a capital R while shop_redTips_label uses a lower-case r. They are
    /// separate keys and must be exported with exactly these spellings.
    /// </summary>
    private string shop_RedTipsGo_Name = "shop_RedTipsGo";
    private GameObject _shop_RedTipsGo;
    private string SignInBtn_Name = "SignInBtn";
    private GameObject _SignInBtn;
    private string signInTips_Name = "signInTips";
    private GameObject _signInTips;
    private string star_NewTips_Name = "star_NewTips";
    private GameObject _star_NewTips;
    private string StarLockTips_Name = "StarLockTips";
    private GameObject _StarLockTips;
    private string StarPlanBtn_Name = "StarPlanBtn";
    private GameObject _StarPlanBtn;
    private string TaskBtn_Name = "TaskBtn";
    private GameObject _TaskBtn;
    private string TraningLockTips_Name = "TraningLockTips";
    private GameObject _TraningLockTips;
    private string VIPBtn_Name = "VIPBtn";
    private GameObject _VIPBtn;
    private string vipPrivilegeTips_Name = "vipPrivilegeTips";
    private GameObject _vipPrivilegeTips;
    private string workShop_newTips_Name = "workShop_newTips";
    private GameObject _workShop_newTips;
    /// <summary>
    /// workshop_redTipsGo_Name has a lower-case s, while workShop_newTips_Name above has a capital
    /// S. An export has to use the exact case to land in the intended field.
    /// </summary>
    private string workshop_redTipsGo_Name = "workshop_redTipsGo";
    private GameObject _workshop_redTipsGo;
    private string workshop_redTipsLabel_Name = "workshop_redTipsLabel";
    private UILabel _workshop_redTipsLabel;
    private string WorkShopLockTips_Name = "WorkShopLockTips";
    private GameObject _WorkShopLockTips;
    /// <summary>
    /// 节日活动按钮的属性
    /// </summary>
    public GameObject ActivityBtn
    {
        // NoInlining stops the JIT from copying this accessor into its callers, so it stays a
        // separate call. Every accessor and method in the class carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Unity's overloaded == treats a destroyed GameObject as null. A button destroyed
            // after Init is therefore also replaced here by the DefaultUIData object.
            if (null == _ActivityBtn)
            {
                _ActivityBtn = DefaultUIData.GetDefaultObject();
            }
            return _ActivityBtn;
        }
    }
    
    /// <summary>
    /// 限时活动按钮的属性
    /// </summary>
    public GameObject ActivityCalendarBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The fallback is written back into the field. GetDefaultObject then runs at most once
            // per miss, and later reads return that same object.
            if (null == _ActivityCalendarBtn)
            {
                _ActivityCalendarBtn = DefaultUIData.GetDefaultObject();
            }
            return _ActivityCalendarBtn;
        }
    }
    
    /// <summary>
    /// 限制活动界面的红点按钮的属性
    /// </summary>
    public GameObject ActivityCalendarTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Once a fallback is cached here, only a later Init that matches
            // ActivityCalendarTips_Name replaces it. The getter never looks for the real widget
            // again.
            if (null == _ActivityCalendarTips)
            {
                _ActivityCalendarTips = DefaultUIData.GetDefaultObject();
            }
            return _ActivityCalendarTips;
        }
    }
    
    /// <summary>
    /// 节日活动红点提示
    /// </summary>
    public GameObject ActivityTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Example: with no exporter named ActivityTips, the first read stores the fallback.
            // ActivityTips_Active then reports and toggles that fallback's state.
            if (null == _ActivityTips)
            {
                _ActivityTips = DefaultUIData.GetDefaultObject();
            }
            return _ActivityTips;
        }
    }
    
    /// <summary>
    /// 问题反馈的属性
    /// </summary>
    public GameObject AskWebBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reading this before Init is allowed. It yields the fallback, and Init overwrites it
            // if a matching export turns up.
            if (null == _AskWebBtn)
            {
                _AskWebBtn = DefaultUIData.GetDefaultObject();
            }
            return _AskWebBtn;
        }
    }
    
    /// <summary>
    /// 积分兑换按钮的属性
    /// </summary>
    public GameObject AwardExchangeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A caller that keeps the returned reference keeps it even after Init later points the
            // field at a different object.
            if (null == _AwardExchangeBtn)
            {
                _AwardExchangeBtn = DefaultUIData.GetDefaultObject();
            }
            return _AwardExchangeBtn;
        }
    }
    
    /// <summary>
    /// 积分兑换红点的属性
    /// </summary>
    public GameObject AwardExchangeTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The property has no setter, so outside code cannot clear or replace this cache. Only
            // Init and this getter write it.
            if (null == _AwardExchangeTips)
            {
                _AwardExchangeTips = DefaultUIData.GetDefaultObject();
            }
            return _AwardExchangeTips;
        }
    }
    
    /// <summary>
    /// 手机绑定按钮的属性
    /// </summary>
    public GameObject BindPhoneButton
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Init never clears fields. An Init with a root that lacks this export leaves the
            // previous root's BindPhoneButton in place.
            if (null == _BindPhoneButton)
            {
                _BindPhoneButton = DefaultUIData.GetDefaultObject();
            }
            return _BindPhoneButton;
        }
    }
    
    /// <summary>
    /// 星座测试按钮属性
    /// </summary>
    public GameObject ConstellationBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Every GameObject-typed property uses the non-generic GetDefaultObject. The
            // component-typed ones call the generic overload with their own type.
            if (null == _ConstellationBtn)
            {
                _ConstellationBtn = DefaultUIData.GetDefaultObject();
            }
            return _ConstellationBtn;
        }
    }
    
    /// <summary>
    /// 星座测试红点
    /// </summary>
    public GameObject ConstellationTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // If ConstellationBtn and ConstellationTips are exported by the same UIProgramData,
            // both getters return one and the same GameObject.
            if (null == _ConstellationTips)
            {
                _ConstellationTips = DefaultUIData.GetDefaultObject();
            }
            return _ConstellationTips;
        }
    }
    
    /// <summary>
    /// 达人舞社的红点
    /// </summary>
    public GameObject danceClub_redTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on danceClub_redTips with a lower-case d, matching the property name exactly.
            // A destroyed object also counts as null here.
            if (null == _danceClub_redTips)
            {
                _danceClub_redTips = DefaultUIData.GetDefaultObject();
            }
            return _danceClub_redTips;
        }
    }
    
    /// <summary>
    /// 达人舞社未解锁图标的属性
    /// </summary>
    public GameObject DanceClubLockTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // After the first miss the field is no longer null, so this branch runs once. Every
            // later read skips DefaultUIData.
            if (null == _DanceClubLockTips)
            {
                _DanceClubLockTips = DefaultUIData.GetDefaultObject();
            }
            return _DanceClubLockTips;
        }
    }
    
    /// <summary>
    /// 梦想类NEW红点的属性
    /// </summary>
    public GameObject Dream_NewTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns whatever Init bound, even an inactive object. Activity state is left to
            // Dream_NewTips_Active.
            if (null == _Dream_NewTips)
            {
                _Dream_NewTips = DefaultUIData.GetDefaultObject();
            }
            return _Dream_NewTips;
        }
    }
    
    /// <summary>
    /// 游戏数区入口按钮
    /// </summary>
    public GameObject EggBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // EggBtn, EggEffectObj and EggTips are cached separately. Binding one of them does not
            // fill the other two unless each key is exported.
            if (null == _EggBtn)
            {
                _EggBtn = DefaultUIData.GetDefaultObject();
            }
            return _EggBtn;
        }
    }
    
    /// <summary>
    /// 游戏数区按钮特效
    /// </summary>
    public GameObject EggEffectObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A destroyed effect object compares equal to null under Unity's == and is swapped for
            // the fallback on the next read.
            if (null == _EggEffectObj)
            {
                _EggEffectObj = DefaultUIData.GetDefaultObject();
            }
            return _EggEffectObj;
        }
    }
    
    /// <summary>
    /// 游戏数区红点
    /// </summary>
    public GameObject EggTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The fallback stored here is the same kind of object every GameObject property
            // receives. Whether it is shared between properties depends on DefaultUIData.
            if (null == _EggTips)
            {
                _EggTips = DefaultUIData.GetDefaultObject();
            }
            return _EggTips;
        }
    }
    
    /// <summary>
    /// 时装店NEW红点的属性
    /// </summary>
    public GameObject fashion_NewTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback. The field changes here only while it is null, so a bound widget is
            // never replaced by this getter.
            if (null == _fashion_NewTips)
            {
                _fashion_NewTips = DefaultUIData.GetDefaultObject();
            }
            return _fashion_NewTips;
        }
    }
    
    /// <summary>
    /// 时装购买红点数量label的属性
    /// </summary>
    public UILabel fashion_redtips_label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The generic overload asks for a UILabel, so the fallback fits the field's type. This
            // also covers a null left by a failed as-cast in Init.
            if (null == _fashion_redtips_label)
            {
                _fashion_redtips_label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _fashion_redtips_label;
        }
    }
    
    /// <summary>
    /// 时装购买红点的属性
    /// </summary>
    public GameObject fashion_redTipsGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A separate key from fashion_redtips_label. Init binds this one to the exporter's
            // GameObject rather than to a component.
            if (null == _fashion_redTipsGo)
            {
                _fashion_redTipsGo = DefaultUIData.GetDefaultObject();
            }
            return _fashion_redTipsGo;
        }
    }
    
    /// <summary>
    /// 首充按钮的属性
    /// </summary>
    public GameObject FirstRechargeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // When Init bound nothing for this key, every read after the first returns the same
            // cached fallback reference.
            if (null == _FirstRechargeBtn)
            {
                _FirstRechargeBtn = DefaultUIData.GetDefaultObject();
            }
            return _FirstRechargeBtn;
        }
    }
    
    /// <summary>
    /// 舞台未解锁图标的属性
    /// </summary>
    public GameObject GroundLockTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A destroyed lock icon reads as null under Unity's equality. The getter then caches a
            // fallback in its place.
            if (null == _GroundLockTips)
            {
                _GroundLockTips = DefaultUIData.GetDefaultObject();
            }
            return _GroundLockTips;
        }
    }
    
    /// <summary>
    /// 情侣加成按钮的属性
    /// </summary>
    public GameObject GuildWarBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The cache is written only here and in Init. No other member of the class assigns
            // _GuildWarBtn.
            if (null == _GuildWarBtn)
            {
                _GuildWarBtn = DefaultUIData.GetDefaultObject();
            }
            return _GuildWarBtn;
        }
    }
    
    /// <summary>
    /// 活跃玩家按钮的属性
    /// </summary>
    public GameObject HotUserBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Example: Init(root) binds HotUserBtn, and the object is later destroyed. The next
            // read sees null and stores the DefaultUIData object.
            if (null == _HotUserBtn)
            {
                _HotUserBtn = DefaultUIData.GetDefaultObject();
            }
            return _HotUserBtn;
        }
    }
    
    /// <summary>
    /// 拼图奖励按钮的属性
    /// </summary>
    public GameObject JigsawBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // JigsawBtn and JigsawTips are independent fields. A missing JigsawTips export leaves
            // JigsawBtn unaffected.
            if (null == _JigsawBtn)
            {
                _JigsawBtn = DefaultUIData.GetDefaultObject();
            }
            return _JigsawBtn;
        }
    }
    
    /// <summary>
    /// 拼图奖励红点的属性
    /// </summary>
    public GameObject JigsawTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The first read without a binding costs one DefaultUIData call. All later reads
            // return the stored reference directly.
            if (null == _JigsawTips)
            {
                _JigsawTips = DefaultUIData.GetDefaultObject();
            }
            return _JigsawTips;
        }
    }
    
    /// <summary>
    /// 左侧公告按钮的属性
    /// </summary>
    public GameObject LeftNoticeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for LeftNoticeBtn. The name-matching for this key lives in Init.
            if (null == _LeftNoticeBtn)
            {
                _LeftNoticeBtn = DefaultUIData.GetDefaultObject();
            }
            return _LeftNoticeBtn;
        }
    }
    
    /// <summary>
    /// 限时购买按钮的属性
    /// </summary>
    public GameObject LimitBuyBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Once the fallback is stored, this getter never returns null on its own. A destroyed
            // object is the only thing that makes the check pass again.
            if (null == _LimitBuyBtn)
            {
                _LimitBuyBtn = DefaultUIData.GetDefaultObject();
            }
            return _LimitBuyBtn;
        }
    }
    
    /// <summary>
    /// 限时活动的属性
    /// </summary>
    public GameObject limitRechargeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // This cache holds a GameObject, while limitRechargeTime beside it holds a UILabel.
            // Init fills each from a different source.
            if (null == _limitRechargeBtn)
            {
                _limitRechargeBtn = DefaultUIData.GetDefaultObject();
            }
            return _limitRechargeBtn;
        }
    }
    
    /// <summary>
    /// 活动倒计时时间的属性
    /// </summary>
    public UILabel limitRechargeTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Uses the generic UILabel overload. A null from Init's as-cast, when the export is
            // not a UILabel, also lands here.
            if (null == _limitRechargeTime)
            {
                _limitRechargeTime = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _limitRechargeTime;
        }
    }
    
    /// <summary>
    /// 输出战利品提示属性
    /// </summary>
    public UILabel LineLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same UILabel fallback path. LineLabel_Text and LineLabel_MsgId therefore act on the
            // fallback label when no export matched.
            if (null == _LineLabel)
            {
                _LineLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LineLabel;
        }
    }
    
    /// <summary>
    /// 里昂的铃铛按钮
    /// </summary>
    public GameObject LuckyCatBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Unity's == makes a destroyed LuckyCatBtn look null, so the getter replaces it rather
            // than returning a dead reference.
            if (null == _LuckyCatBtn)
            {
                _LuckyCatBtn = DefaultUIData.GetDefaultObject();
            }
            return _LuckyCatBtn;
        }
    }
    
    /// <summary>
    /// 跑马灯图标的属性
    /// </summary>
    public GameObject m_broadCastBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on the m_ prefix as written. An export named "broadCastBtn" would not bind
            // here.
            if (null == _m_broadCastBtn)
            {
                _m_broadCastBtn = DefaultUIData.GetDefaultObject();
            }
            return _m_broadCastBtn;
        }
    }
    
    /// <summary>
    /// 左侧组动画的属性
    /// </summary>
    public UIAnimation mAniMoveGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The generic overload asks for a UIAnimation. Without a matching export, the _Play
            // wrappers drive this fallback animation.
            if (null == _mAniMoveGroup)
            {
                _mAniMoveGroup = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _mAniMoveGroup;
        }
    }
    
    /// <summary>
    /// 主菜单按钮池的属性
    /// </summary>
    public GameObject mBtnPool
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // mBtnPool is a plain GameObject cache. Its children are not bound or tracked by this
            // class.
            if (null == _mBtnPool)
            {
                _mBtnPool = DefaultUIData.GetDefaultObject();
            }
            return _mBtnPool;
        }
    }
    
    /// <summary>
    /// 娱乐活动属性
    /// </summary>
    public GameObject mEntertain
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for mEntertain. It is stored once and reused on every later read.
            if (null == _mEntertain)
            {
                _mEntertain = DefaultUIData.GetDefaultObject();
            }
            return _mEntertain;
        }
    }
    
    /// <summary>
    /// FB警告标志的属性
    /// </summary>
    public GameObject mFBWarningSign
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Init writes a new value only when an export named mFBWarningSign is found. Otherwise
            // this getter supplies the value.
            if (null == _mFBWarningSign)
            {
                _mFBWarningSign = DefaultUIData.GetDefaultObject();
            }
            return _mFBWarningSign;
        }
    }
    
    /// <summary>
    /// 副菜单的按钮属性
    /// </summary>
    public GameObject mGoSecondRow
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A destroyed object counts as null here too, so mGoSecondRow never hands out a
            // destroyed GameObject.
            if (null == _mGoSecondRow)
            {
                _mGoSecondRow = DefaultUIData.GetDefaultObject();
            }
            return _mGoSecondRow;
        }
    }
    
    /// <summary>
    /// 左侧Grid的属性
    /// </summary>
    public UIGrid mGridBtnGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The generic UIGrid overload keeps the cached type consistent.
            // mGridBtnGroup_Reposition then calls Reposition on the fallback grid when no export
            // matched.
            if (null == _mGridBtnGroup)
            {
                _mGridBtnGroup = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mGridBtnGroup;
        }
    }
    
    /// <summary>
    /// 左侧件Grid的属性
    /// </summary>
    public UIGrid mGridSubBtnGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Second grid cache. It follows the same generic fallback path as mGridBtnGroup.
            if (null == _mGridSubBtnGroup)
            {
                _mGridSubBtnGroup = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mGridSubBtnGroup;
        }
    }
    
    /// <summary>
    /// 左侧MenuBtn的属性
    /// </summary>
    public UIGrid mLeftBtnGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // UIGrid fallback for the mLeftBtnGroup key. Init fills it only when the export's
            // component really is a UIGrid.
            if (null == _mLeftBtnGroup)
            {
                _mLeftBtnGroup = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mLeftBtnGroup;
        }
    }
    
    /// <summary>
    /// 聊天框整体属性
    /// </summary>
    public GameObject mLeftChat
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Caches a GameObject. The background and text below it are separate component caches
            // with their own keys.
            if (null == _mLeftChat)
            {
                _mLeftChat = DefaultUIData.GetDefaultObject();
            }
            return _mLeftChat;
        }
    }
    
    /// <summary>
    /// 聊天框背景的属性
    /// </summary>
    public UISlicedSprite mLeftChatBg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Asks for a UISlicedSprite fallback, so mLeftChatBg_spriteName always has a typed
            // target after the first read.
            if (null == _mLeftChatBg)
            {
                _mLeftChatBg = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _mLeftChatBg;
        }
    }
    
    /// <summary>
    /// 聊天框消息内容的属性
    /// </summary>
    public UILabel mLeftChatContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // UILabel fallback for the chat text. It is stored on first miss and reused until Init
            // rebinds it.
            if (null == _mLeftChatContent)
            {
                _mLeftChatContent = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mLeftChatContent;
        }
    }
    
    /// <summary>
    /// 左侧 SubMenuBtn的属性
    /// </summary>
    public UIGrid mLeftSubBtnGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Fourth UIGrid cache. It has the same generic fallback and the same as-cast rule in
            // Init.
            if (null == _mLeftSubBtnGroup)
            {
                _mLeftSubBtnGroup = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mLeftSubBtnGroup;
        }
    }
    
    /// <summary>
    /// 从星球按钮的警告标志
    /// </summary>
    public GameObject mStarPlanButtionWarningSign
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on the spelling used by the name field. A different spelling in the exporter
            // leaves only the fallback.
            if (null == _mStarPlanButtionWarningSign)
            {
                _mStarPlanButtionWarningSign = DefaultUIData.GetDefaultObject();
            }
            return _mStarPlanButtionWarningSign;
        }
    }
    
    /// <summary>
    /// 任务按钮的警告标志
    /// </summary>
    public GameObject mTaskButtionWarningSign
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for the task warning sign. A destroyed object is treated as missing.
            if (null == _mTaskButtionWarningSign)
            {
                _mTaskButtionWarningSign = DefaultUIData.GetDefaultObject();
            }
            return _mTaskButtionWarningSign;
        }
    }
    
    /// <summary>
    /// ZL警告标志的属性
    /// </summary>
    public GameObject mZLWarningSign
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Init matches mZLWarningSign exactly. Any miss is covered by the fallback stored
            // here.
            if (null == _mZLWarningSign)
            {
                _mZLWarningSign = DefaultUIData.GetDefaultObject();
            }
            return _mZLWarningSign;
        }
    }
    
    /// <summary>
    /// 一本万利按钮的属性
    /// </summary>
    public GameObject OneMoneyWinBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // One DefaultUIData call on first miss, then the cached reference on every later read.
            if (null == _OneMoneyWinBtn)
            {
                _OneMoneyWinBtn = DefaultUIData.GetDefaultObject();
            }
            return _OneMoneyWinBtn;
        }
    }
    
    /// <summary>
    /// 外网下载按钮的属性
    /// </summary>
    public GameObject OutInBtnDown
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // OutInBtnDown, OutInBtnTips and OutInBtnUp are bound independently. One can be real
            // while the others are fallbacks.
            if (null == _OutInBtnDown)
            {
                _OutInBtnDown = DefaultUIData.GetDefaultObject();
            }
            return _OutInBtnDown;
        }
    }
    
    /// <summary>
    /// 显示外网的提示
    /// </summary>
    public GameObject OutInBtnTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A destroyed tip object compares equal to null and is replaced with the fallback.
            if (null == _OutInBtnTips)
            {
                _OutInBtnTips = DefaultUIData.GetDefaultObject();
            }
            return _OutInBtnTips;
        }
    }
    
    /// <summary>
    /// 外网上传按钮的属性
    /// </summary>
    public GameObject OutInBtnUp
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns the cached object. A miss costs one GetDefaultObject call, after which the
            // stored result is reused.
            if (null == _OutInBtnUp)
            {
                _OutInBtnUp = DefaultUIData.GetDefaultObject();
            }
            return _OutInBtnUp;
        }
    }
    
    /// <summary>
    /// PC下活跃用户的属性
    /// </summary>
    public GameObject PCUserBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for PCUserBtn, filled only while the field is null.
            if (null == _PCUserBtn)
            {
                _PCUserBtn = DefaultUIData.GetDefaultObject();
            }
            return _PCUserBtn;
        }
    }
    
    /// <summary>
    /// 充值按红色的属性
    /// </summary>
    public GameObject RechargeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Once Init has bound RechargeBtn, this branch is skipped unless that object is
            // destroyed.
            if (null == _RechargeBtn)
            {
                _RechargeBtn = DefaultUIData.GetDefaultObject();
            }
            return _RechargeBtn;
        }
    }
    
    /// <summary>
    /// 红包大厅按钮的属性
    /// </summary>
    public GameObject RedPacketBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The RedPacketBtn cache is separate from ScaleRedPacket further down. Each has its
            // own key.
            if (null == _RedPacketBtn)
            {
                _RedPacketBtn = DefaultUIData.GetDefaultObject();
            }
            return _RedPacketBtn;
        }
    }
    
    /// <summary>
    /// 成就按钮的属性
    /// </summary>
    public GameObject ScaleArchievementBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on ScaleArchievementBtn exactly as spelled in its name field.
            if (null == _ScaleArchievementBtn)
            {
                _ScaleArchievementBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleArchievementBtn;
        }
    }
    
    /// <summary>
    /// 徽章按钮的属性
    /// </summary>
    public GameObject ScaleBadgeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The fallback is written back into the field. Two reads without a binding return the
            // same reference.
            if (null == _ScaleBadgeBtn)
            {
                _ScaleBadgeBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleBadgeBtn;
        }
    }
    
    /// <summary>
    /// 公告栏按钮的属性
    /// </summary>
    public GameObject ScaleBillboradBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on ScaleBillboradBtn as spelled. An export spelled differently leaves this on
            // the fallback.
            if (null == _ScaleBillboradBtn)
            {
                _ScaleBillboradBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleBillboradBtn;
        }
    }
    
    /// <summary>
    /// 放缩按钮属性的属性
    /// </summary>
    public UIGrid ScaleBtGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Generic UIGrid fallback, so ScaleBtGrid_Reposition always has a grid to call after
            // the first read.
            if (null == _ScaleBtGrid)
            {
                _ScaleBtGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _ScaleBtGrid;
        }
    }
    
    /// <summary>
    /// 放缩面板的属性
    /// </summary>
    public UIMovePanelContents ScaleBtnMover
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Asks DefaultUIData for a UIMovePanelContents. That is the only place this type is
            // requested.
            if (null == _ScaleBtnMover)
            {
                _ScaleBtnMover = DefaultUIData.GetDefaultObject<UIMovePanelContents>();
            }
            return _ScaleBtnMover;
        }
    }
    
    /// <summary>
    /// 左侧栏ScaleTips的属性
    /// </summary>
    public GameObject ScaleBtnTipsGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // ScaleBtnTipsGroup holds a GameObject. The animation on the same group is cached
            // separately under ScaleBtnTipsGroupAnim.
            if (null == _ScaleBtnTipsGroup)
            {
                _ScaleBtnTipsGroup = DefaultUIData.GetDefaultObject();
            }
            return _ScaleBtnTipsGroup;
        }
    }
    
    /// <summary>
    /// 左侧栏ScaleTips的属性
    /// </summary>
    public UIAnimation ScaleBtnTipsGroupAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Generic UIAnimation fallback. The ScaleBtnTipsGroupAnim_Play overloads act on it
            // when the export is missing.
            if (null == _ScaleBtnTipsGroupAnim)
            {
                _ScaleBtnTipsGroupAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _ScaleBtnTipsGroupAnim;
        }
    }
    
    /// <summary>
    /// 伙伴按钮的属性
    /// </summary>
    public GameObject ScaleFriendBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for ScaleFriendBtn, stored on the first miss.
            if (null == _ScaleFriendBtn)
            {
                _ScaleFriendBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleFriendBtn;
        }
    }
    
    /// <summary>
    /// 小助手按钮的属性
    /// </summary>
    public GameObject ScaleHelpFairyBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A destroyed ScaleHelpFairyBtn reads as null and is replaced on the next access.
            if (null == _ScaleHelpFairyBtn)
            {
                _ScaleHelpFairyBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleHelpFairyBtn;
        }
    }
    
    /// <summary>
    /// 邮件按钮ScaleMailButton的属性
    /// </summary>
    public GameObject ScaleMailButton
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns the bound mail button, or the fallback cached on the first unbound read.
            if (null == _ScaleMailButton)
            {
                _ScaleMailButton = DefaultUIData.GetDefaultObject();
            }
            return _ScaleMailButton;
        }
    }
    
    /// <summary>
    /// 左侧栏ScaleNoticeBtn的属性
    /// </summary>
    public GameObject ScaleNoticeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // ScaleNoticeBtn is independent of LeftNoticeBtn. Each is bound by its own key.
            if (null == _ScaleNoticeBtn)
            {
                _ScaleNoticeBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleNoticeBtn;
        }
    }
    
    /// <summary>
    /// 左侧栏红包的属性
    /// </summary>
    public GameObject ScaleRedPacket
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Cached GameObject fallback, filled only while the field is null.
            if (null == _ScaleRedPacket)
            {
                _ScaleRedPacket = DefaultUIData.GetDefaultObject();
            }
            return _ScaleRedPacket;
        }
    }
    
    /// <summary>
    /// 设置按钮的属性
    /// </summary>
    public GameObject ScaleSystemSettingBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Once set, the cache is reused. Init replaces it only on an exact
            // ScaleSystemSettingBtn match.
            if (null == _ScaleSystemSettingBtn)
            {
                _ScaleSystemSettingBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleSystemSettingBtn;
        }
    }
    
    /// <summary>
    /// 衣橱按钮的属性
    /// </summary>
    public GameObject ScaleWardrobeBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for the wardrobe button. A destroyed object counts as null.
            if (null == _ScaleWardrobeBtn)
            {
                _ScaleWardrobeBtn = DefaultUIData.GetDefaultObject();
            }
            return _ScaleWardrobeBtn;
        }
    }
    
    /// <summary>
    /// 收索属性
    /// </summary>
    public GameObject SearchBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // One fallback per miss, then the cached reference is returned.
            if (null == _SearchBtn)
            {
                _SearchBtn = DefaultUIData.GetDefaultObject();
            }
            return _SearchBtn;
        }
    }
    
    /// <summary>
    /// 左侧栏设置红点的属性
    /// </summary>
    public GameObject SettingRedTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // SettingRedTips is bound independently of ScaleSystemSettingBtn, even if both sit on
            // related objects.
            if (null == _SettingRedTips)
            {
                _SettingRedTips = DefaultUIData.GetDefaultObject();
            }
            return _SettingRedTips;
        }
    }
    
    /// <summary>
    /// 分享的属性
    /// </summary>
    public GameObject ShareBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // ShareBtn, SharePanel, ShareBtnGroup and ShareBtnMove are four separate caches with
            // four keys.
            if (null == _ShareBtn)
            {
                _ShareBtn = DefaultUIData.GetDefaultObject();
            }
            return _ShareBtn;
        }
    }
    
    /// <summary>
    /// 分享界面中分享按钮组的属性
    /// </summary>
    public UIGrid ShareBtnGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Generic UIGrid fallback for the share button group.
            if (null == _ShareBtnGroup)
            {
                _ShareBtnGroup = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _ShareBtnGroup;
        }
    }
    
    /// <summary>
    /// 分享按钮动画的属性
    /// </summary>
    public UIAnimation ShareBtnMove
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Generic UIAnimation fallback for the share animation. The ShareBtnMove_Play
            // overloads forward to it.
            if (null == _ShareBtnMove)
            {
                _ShareBtnMove = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _ShareBtnMove;
        }
    }
    
    /// <summary>
    /// fb分享按钮的属性
    /// </summary>
    public GameObject shareFbBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on shareFbBtn with a lower-case s, unlike ShareBtn.
            if (null == _shareFbBtn)
            {
                _shareFbBtn = DefaultUIData.GetDefaultObject();
            }
            return _shareFbBtn;
        }
    }
    
    /// <summary>
    /// 分享按钮的属性
    /// </summary>
    public GameObject SharePanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for SharePanel. A destroyed panel counts as null.
            if (null == _SharePanel)
            {
                _SharePanel = DefaultUIData.GetDefaultObject();
            }
            return _SharePanel;
        }
    }
    
    /// <summary>
    /// zl分享按钮的属性
    /// </summary>
    public GameObject shareZLBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on shareZLBtn exactly. Any miss leaves the fallback here.
            if (null == _shareZLBtn)
            {
                _shareZLBtn = DefaultUIData.GetDefaultObject();
            }
            return _shareZLBtn;
        }
    }
    
    /// <summary>
    /// 形象店Tips的属性
    /// </summary>
    public GameObject shop_NewTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Caches the GameObject for shop_NewTips. The shop label and the shop red-dot object
            // have their own caches.
            if (null == _shop_NewTips)
            {
                _shop_NewTips = DefaultUIData.GetDefaultObject();
            }
            return _shop_NewTips;
        }
    }
    
    /// <summary>
    /// 形象店购买红点数量label的属性
    /// </summary>
    public UILabel shop_redTips_label
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Generic UILabel fallback. It also replaces a null set by Init when the exported
            // component was not a UILabel.
            if (null == _shop_redTips_label)
            {
                _shop_redTips_label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _shop_redTips_label;
        }
    }
    
    /// <summary>
    /// 形象店购买红点的属性
    /// </summary>
    public GameObject shop_RedTipsGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // GameObject cache for the key with a capital R in RedTipsGo.
            if (null == _shop_RedTipsGo)
            {
                _shop_RedTipsGo = DefaultUIData.GetDefaultObject();
            }
            return _shop_RedTipsGo;
        }
    }
    
    /// <summary>
    /// 签到按钮的属性
    /// </summary>
    public GameObject SignInBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for SignInBtn, stored once and then reused.
            if (null == _SignInBtn)
            {
                _SignInBtn = DefaultUIData.GetDefaultObject();
            }
            return _SignInBtn;
        }
    }
    
    /// <summary>
    /// 签到红点的属性
    /// </summary>
    public GameObject signInTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // signInTips starts with a lower-case s, while SignInBtn starts upper-case. Each key
            // must match exactly.
            if (null == _signInTips)
            {
                _signInTips = DefaultUIData.GetDefaultObject();
            }
            return _signInTips;
        }
    }
    
    /// <summary>
    /// 星球计划NEW红点的属性
    /// </summary>
    public GameObject star_NewTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Destroyed objects count as null here, so star_NewTips is refilled with the fallback.
            if (null == _star_NewTips)
            {
                _star_NewTips = DefaultUIData.GetDefaultObject();
            }
            return _star_NewTips;
        }
    }
    
    /// <summary>
    /// 星球未解锁图标的属性
    /// </summary>
    public GameObject StarLockTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // StarLockTips is cached apart from StarPlanBtn and star_NewTips. All three bind
            // independently.
            if (null == _StarLockTips)
            {
                _StarLockTips = DefaultUIData.GetDefaultObject();
            }
            return _StarLockTips;
        }
    }
    
    /// <summary>
    /// 星球计划btn属性
    /// </summary>
    public GameObject StarPlanBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // After the first miss this branch is skipped and the stored fallback is returned.
            if (null == _StarPlanBtn)
            {
                _StarPlanBtn = DefaultUIData.GetDefaultObject();
            }
            return _StarPlanBtn;
        }
    }
    
    /// <summary>
    /// 任务按钮的属性
    /// </summary>
    public GameObject TaskBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns the bound task button or its cached fallback.
            if (null == _TaskBtn)
            {
                _TaskBtn = DefaultUIData.GetDefaultObject();
            }
            return _TaskBtn;
        }
    }
    
    /// <summary>
    /// 训练房未解锁图标的属性
    /// </summary>
    public GameObject TraningLockTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on TraningLockTips as spelled in its name field.
            if (null == _TraningLockTips)
            {
                _TraningLockTips = DefaultUIData.GetDefaultObject();
            }
            return _TraningLockTips;
        }
    }
    
    /// <summary>
    /// vip属性
    /// </summary>
    public GameObject VIPBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Lazy fallback for VIPBtn. vipPrivilegeTips has its own separate cache.
            if (null == _VIPBtn)
            {
                _VIPBtn = DefaultUIData.GetDefaultObject();
            }
            return _VIPBtn;
        }
    }
    
    /// <summary>
    /// VIP特权红点的属性
    /// </summary>
    public GameObject vipPrivilegeTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // One GetDefaultObject call on the first unbound read, none afterwards.
            if (null == _vipPrivilegeTips)
            {
                _vipPrivilegeTips = DefaultUIData.GetDefaultObject();
            }
            return _vipPrivilegeTips;
        }
    }
    
    /// <summary>
    /// 歌舞练习室NEW红点的属性
    /// </summary>
    public GameObject workShop_newTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Keyed on workShop_newTips with a capital S, distinct from the workshop_ keys below.
            if (null == _workShop_newTips)
            {
                _workShop_newTips = DefaultUIData.GetDefaultObject();
            }
            return _workShop_newTips;
        }
    }
    
    /// <summary>
    /// workshop红点显示父级属性
    /// </summary>
    public GameObject workshop_redTipsGo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // GameObject cache for workshop_redTipsGo. The label inside it is bound separately as
            // workshop_redTipsLabel.
            if (null == _workshop_redTipsGo)
            {
                _workshop_redTipsGo = DefaultUIData.GetDefaultObject();
            }
            return _workshop_redTipsGo;
        }
    }
    
    /// <summary>
    /// workshop红点内容标签的属性
    /// </summary>
    public UILabel workshop_redTipsLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Generic UILabel fallback for the workshop count label.
            if (null == _workshop_redTipsLabel)
            {
                _workshop_redTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _workshop_redTipsLabel;
        }
    }
    
    /// <summary>
    /// 练习室未解锁图标的属性
    /// </summary>
    public GameObject WorkShopLockTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Last cache in the list. It follows the same lazy fallback rule as every other
            // property.
            if (null == _WorkShopLockTips)
            {
                _WorkShopLockTips = DefaultUIData.GetDefaultObject();
            }
            return _WorkShopLockTips;
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // ObjectRoot is assigned before the null check. Init(null) therefore clears ObjectRoot but
        // keeps every cached widget as it was.
        ObjectRoot = InRoot;
        if(null == InRoot)
        {
            return;
        }
        // The root is left active after Init returns, even when it was hidden before and even when
        // no exporters are found below.
        InRoot.SetActive(true);
        // Passing true also returns UIProgramData on inactive descendants. GetComponentsInChildren
        // also checks the root object itself.
        UIProgramData[] aChilds = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no exporters, nothing is bound and existing caches stay as they were. Unbound
        // properties keep falling back to DefaultUIData.
        if(null == aChilds || aChilds.Length < 1)
        {
            return;
        }
        // The array is scanned front to back. When two exporters share a key, the later one in the
        // array overwrites the earlier.
        for(int i = 0, icnt = aChilds.Length; i < icnt; ++i)
        {
            // Every match in this entry's loop refers to this carrier's GameObject or to an
            // exported component of it.
            UIProgramData UIPData = aChilds[i];
            // An exporter with a null or empty ExportData array contributes nothing and is
            // skipped.
            if(null == UIPData.ExportData || UIPData.ExportData.Length <= 0)
            {
                continue;
            }
            // One UIProgramData may export several names, and each entry is tested. An object
            // exporting both EggBtn and EggTips fills _EggBtn and _EggTips with the same
            // GameObject.
            for(int j = 0, jcnt = UIPData.ExportData.Length; j < jcnt; ++j)
            {
                UIExportData ExportData = UIPData.ExportData[j];
                // Null entries are skipped. A non-null entry with a null VariableName compares
                // unequal to every key and falls through all 92 tests without binding.
                if(null == ExportData)
                {
                    continue;
                }
                // All keys are distinct, so at most one branch can match an entry. An unmatched
                // entry is compared against all 92 keys before the loop moves on.
                if(ActivityBtn_Name == ExportData.VariableName)
                {
                	// Stores the GameObject holding the UIProgramData, not ExportData.UIComponent,
                	// so the exported component's type does not matter for this key.
                	_ActivityBtn = UIPData.gameObject;
                	// continue skips the remaining 91 comparisons. Because keys are distinct, no
                	// later branch could match this entry anyway.
                	continue;
                }
                if(ActivityCalendarBtn_Name == ExportData.VariableName)
                {
                	// GameObject binding. Re-running Init with another root overwrites this only
                	// if the new root also exports ActivityCalendarBtn.
                	_ActivityCalendarBtn = UIPData.gameObject;
                	continue;
                }
                if(ActivityCalendarTips_Name == ExportData.VariableName)
                {
                	// Takes the carrier's GameObject. A second exporter with this key later in the
                	// array replaces it.
                	_ActivityCalendarTips = UIPData.gameObject;
                	continue;
                }
                if(ActivityTips_Name == ExportData.VariableName)
                {
                	// Same GameObject rule as the other plain keys. UIComponent is ignored for
                	// this entry.
                	_ActivityTips = UIPData.gameObject;
                	continue;
                }
                if(AskWebBtn_Name == ExportData.VariableName)
                {
                	// Example: an exporter whose VariableName is "AskWebBtn " with a trailing
                	// space does not match, since the comparison is exact.
                	_AskWebBtn = UIPData.gameObject;
                	continue;
                }
                if(AwardExchangeBtn_Name == ExportData.VariableName)
                {
                	// Binds the carrier's GameObject. ExportData.UIComponent may be any type or
                	// null for this key.
                	_AwardExchangeBtn = UIPData.gameObject;
                	continue;
                }
                if(AwardExchangeTips_Name == ExportData.VariableName)
                {
                	// When the carrier also exports AwardExchangeBtn, both fields end up holding
                	// the same GameObject.
                	_AwardExchangeTips = UIPData.gameObject;
                	continue;
                }
                if(BindPhoneButton_Name == ExportData.VariableName)
                {
                	// Overwrites any fallback the BindPhoneButton getter cached before Init ran.
                	_BindPhoneButton = UIPData.gameObject;
                	continue;
                }
                if(ConstellationBtn_Name == ExportData.VariableName)
                {
                	// GameObject binding for ConstellationBtn, taken from the UIProgramData's own
                	// object.
                	_ConstellationBtn = UIPData.gameObject;
                	continue;
                }
                if(ConstellationTips_Name == ExportData.VariableName)
                {
                	// The exact-case comparison means "constellationTips" would be ignored.
                	_ConstellationTips = UIPData.gameObject;
                	continue;
                }
                if(danceClub_redTips_Name == ExportData.VariableName)
                {
                	// Matches only the lower-case-d spelling. DanceClubLockTips is tested
                	// separately in the next branch.
                	_danceClub_redTips = UIPData.gameObject;
                	continue;
                }
                if(DanceClubLockTips_Name == ExportData.VariableName)
                {
                	// Binds the carrier object. A later exporter with the same name wins.
                	_DanceClubLockTips = UIPData.gameObject;
                	continue;
                }
                if(Dream_NewTips_Name == ExportData.VariableName)
                {
                	_Dream_NewTips = UIPData.gameObject;
                	continue;
                }
                if(EggBtn_Name == ExportData.VariableName)
                {
                	// Plain GameObject binding. The effect object and tips are bound only by their
                	// own keys.
                	_EggBtn = UIPData.gameObject;
                	continue;
                }
                if(EggEffectObj_Name == ExportData.VariableName)
                {
                	// Takes the carrier's GameObject, not the exported component, for the effect
                	// object.
                	_EggEffectObj = UIPData.gameObject;
                	continue;
                }
                if(EggTips_Name == ExportData.VariableName)
                {
                	_EggTips = UIPData.gameObject;
                	continue;
                }
                if(fashion_NewTips_Name == ExportData.VariableName)
                {
                	// Binds the fashion NEW marker's carrier object.
                	_fashion_NewTips = UIPData.gameObject;
                	continue;
                }
                if(fashion_redtips_label_Name == ExportData.VariableName)
                {
                	// An as-cast, not a direct cast. If UIComponent is null or not a UILabel, this
                	// assigns null instead of throwing, and the getter later substitutes a
                	// fallback.
                	_fashion_redtips_label = ExportData.UIComponent as UILabel;
                	continue;
                }
                if(fashion_redTipsGo_Name == ExportData.VariableName)
                {
                	// GameObject binding. This key differs from fashion_redtips_label only by the
                	// case of t.
                	_fashion_redTipsGo = UIPData.gameObject;
                	continue;
                }
                if(FirstRechargeBtn_Name == ExportData.VariableName)
                {
                	// Overwrites a cached fallback if FirstRechargeBtn was read before Init.
                	_FirstRechargeBtn = UIPData.gameObject;
                	continue;
                }
                if(GroundLockTips_Name == ExportData.VariableName)
                {
                	_GroundLockTips = UIPData.gameObject;
                	continue;
                }
                if(GuildWarBtn_Name == ExportData.VariableName)
                {
                	// Binds the carrier GameObject for GuildWarBtn.
                	_GuildWarBtn = UIPData.gameObject;
                	continue;
                }
                if(HotUserBtn_Name == ExportData.VariableName)
                {
                	_HotUserBtn = UIPData.gameObject;
                	continue;
                }
                if(JigsawBtn_Name == ExportData.VariableName)
                {
                	// Plain GameObject binding for JigsawBtn. JigsawTips needs its own export.
                	_JigsawBtn = UIPData.gameObject;
                	continue;
                }
                if(JigsawTips_Name == ExportData.VariableName)
                {
                	_JigsawTips = UIPData.gameObject;
                	continue;
                }
                if(LeftNoticeBtn_Name == ExportData.VariableName)
                {
                	// Binds the carrier object. UIComponent is not consulted for GameObject keys.
                	_LeftNoticeBtn = UIPData.gameObject;
                	continue;
                }
                if(LimitBuyBtn_Name == ExportData.VariableName)
                {
                	_LimitBuyBtn = UIPData.gameObject;
                	continue;
                }
                if(limitRechargeBtn_Name == ExportData.VariableName)
                {
                	// Binds the GameObject. The label keyed limitRechargeTime is taken from
                	// UIComponent in the next branch.
                	_limitRechargeBtn = UIPData.gameObject;
                	continue;
                }
                if(limitRechargeTime_Name == ExportData.VariableName)
                {
                	// A UILabel from UIComponent. A mismatched component type assigns null here.
                	_limitRechargeTime = ExportData.UIComponent as UILabel;
                	continue;
                }
                if(LineLabel_Name == ExportData.VariableName)
                {
                	// Same UILabel as-cast. A label exported under the wrong component type leaves
                	// LineLabel on the fallback.
                	_LineLabel = ExportData.UIComponent as UILabel;
                	continue;
                }
                if(LuckyCatBtn_Name == ExportData.VariableName)
                {
                	// GameObject binding for LuckyCatBtn.
                	_LuckyCatBtn = UIPData.gameObject;
                	continue;
                }
                if(m_broadCastBtn_Name == ExportData.VariableName)
                {
                	_m_broadCastBtn = UIPData.gameObject;
                	continue;
                }
                if(mAniMoveGroup_Name == ExportData.VariableName)
                {
                	// UIComponent cast to UIAnimation. Anything else assigns null, and the getter
                	// supplies the fallback.
                	_mAniMoveGroup = ExportData.UIComponent as UIAnimation;
                	continue;
                }
                if(mBtnPool_Name == ExportData.VariableName)
                {
                	// Binds the pool's carrier GameObject. Its children are not scanned as pool
                	// entries here.
                	_mBtnPool = UIPData.gameObject;
                	continue;
                }
                if(mEntertain_Name == ExportData.VariableName)
                {
                	_mEntertain = UIPData.gameObject;
                	continue;
                }
                if(mFBWarningSign_Name == ExportData.VariableName)
                {
                	_mFBWarningSign = UIPData.gameObject;
                	continue;
                }
                if(mGoSecondRow_Name == ExportData.VariableName)
                {
                	// GameObject binding for the second-row control.
                	_mGoSecondRow = UIPData.gameObject;
                	continue;
                }
                if(mGridBtnGroup_Name == ExportData.VariableName)
                {
                	// The grid comes from UIComponent, so the exporter must point at the UIGrid
                	// component itself.
                	_mGridBtnGroup = ExportData.UIComponent as UIGrid;
                	continue;
                }
                if(mGridSubBtnGroup_Name == ExportData.VariableName)
                {
                	// UIGrid as-cast. A wrong type gives null and later the generic fallback.
                	_mGridSubBtnGroup = ExportData.UIComponent as UIGrid;
                	continue;
                }
                if(mLeftBtnGroup_Name == ExportData.VariableName)
                {
                	// Same UIGrid rule for mLeftBtnGroup.
                	_mLeftBtnGroup = ExportData.UIComponent as UIGrid;
                	continue;
                }
                if(mLeftChat_Name == ExportData.VariableName)
                {
                	// Binds the chat container's GameObject. The background and text are separate
                	// typed keys.
                	_mLeftChat = UIPData.gameObject;
                	continue;
                }
                if(mLeftChatBg_Name == ExportData.VariableName)
                {
                	// UISlicedSprite as-cast. It must be that exact type or a subclass, otherwise
                	// the cache becomes null.
                	_mLeftChatBg = ExportData.UIComponent as UISlicedSprite;
                	continue;
                }
                if(mLeftChatContent_Name == ExportData.VariableName)
                {
                	// UILabel as-cast for the chat text.
                	_mLeftChatContent = ExportData.UIComponent as UILabel;
                	continue;
                }
                if(mLeftSubBtnGroup_Name == ExportData.VariableName)
                {
                	// UIGrid as-cast for the left sub-button grid.
                	_mLeftSubBtnGroup = ExportData.UIComponent as UIGrid;
                	continue;
                }
                if(mStarPlanButtionWarningSign_Name == ExportData.VariableName)
                {
                	_mStarPlanButtionWarningSign = UIPData.gameObject;
                	continue;
                }
                if(mTaskButtionWarningSign_Name == ExportData.VariableName)
                {
                	_mTaskButtionWarningSign = UIPData.gameObject;
                	continue;
                }
                if(mZLWarningSign_Name == ExportData.VariableName)
                {
                	// GameObject binding. A carrier that also exports mFBWarningSign fills both
                	// fields with one object.
                	_mZLWarningSign = UIPData.gameObject;
                	continue;
                }
                if(OneMoneyWinBtn_Name == ExportData.VariableName)
                {
                	_OneMoneyWinBtn = UIPData.gameObject;
                	continue;
                }
                if(OutInBtnDown_Name == ExportData.VariableName)
                {
                	_OutInBtnDown = UIPData.gameObject;
                	continue;
                }
                if(OutInBtnTips_Name == ExportData.VariableName)
                {
                	// Binds the OutInBtnTips carrier. The up and down buttons have their own
                	// branches around it.
                	_OutInBtnTips = UIPData.gameObject;
                	continue;
                }
                if(OutInBtnUp_Name == ExportData.VariableName)
                {
                	_OutInBtnUp = UIPData.gameObject;
                	continue;
                }
                if(PCUserBtn_Name == ExportData.VariableName)
                {
                	_PCUserBtn = UIPData.gameObject;
                	continue;
                }
                if(RechargeBtn_Name == ExportData.VariableName)
                {
                	// GameObject binding for RechargeBtn.
                	_RechargeBtn = UIPData.gameObject;
                	continue;
                }
                if(RedPacketBtn_Name == ExportData.VariableName)
                {
                	_RedPacketBtn = UIPData.gameObject;
                	continue;
                }
                if(ScaleArchievementBtn_Name == ExportData.VariableName)
                {
                	_ScaleArchievementBtn = UIPData.gameObject;
                	continue;
                }
                if(ScaleBadgeBtn_Name == ExportData.VariableName)
                {
                	_ScaleBadgeBtn = UIPData.gameObject;
                	continue;
                }
                if(ScaleBillboradBtn_Name == ExportData.VariableName)
                {
                	_ScaleBillboradBtn = UIPData.gameObject;
                	continue;
                }
                if(ScaleBtGrid_Name == ExportData.VariableName)
                {
                	// UIGrid from UIComponent for the scale button grid.
                	_ScaleBtGrid = ExportData.UIComponent as UIGrid;
                	continue;
                }
                if(ScaleBtnMover_Name == ExportData.VariableName)
                {
                	// UIMovePanelContents as-cast. This is the only branch that produces this
                	// type.
                	_ScaleBtnMover = ExportData.UIComponent as UIMovePanelContents;
                	continue;
                }
                if(ScaleBtnTipsGroup_Name == ExportData.VariableName)
                {
                	// Binds the tips group's GameObject. Its animation is taken from UIComponent
                	// in the next branch.
                	_ScaleBtnTipsGroup = UIPData.gameObject;
                	continue;
                }
                if(ScaleBtnTipsGroupAnim_Name == ExportData.VariableName)
                {
                	// UIAnimation as-cast. A carrier can supply both ScaleBtnTipsGroup and this
                	// key through two export entries.
                	_ScaleBtnTipsGroupAnim = ExportData.UIComponent as UIAnimation;
                	continue;
                }
                if(ScaleFriendBtn_Name == ExportData.VariableName)
                {
                	_ScaleFriendBtn = UIPData.gameObject;
                	continue;
                }
                if(ScaleHelpFairyBtn_Name == ExportData.VariableName)
                {
                	_ScaleHelpFairyBtn = UIPData.gameObject;
                	continue;
                }
                if(ScaleMailButton_Name == ExportData.VariableName)
                {
                	_ScaleMailButton = UIPData.gameObject;
                	continue;
                }
                if(ScaleNoticeBtn_Name == ExportData.VariableName)
                {
                	// GameObject binding for ScaleNoticeBtn.
                	_ScaleNoticeBtn = UIPData.gameObject;
                	continue;
                }
                if(ScaleRedPacket_Name == ExportData.VariableName)
                {
                	_ScaleRedPacket = UIPData.gameObject;
                	continue;
                }
                if(ScaleSystemSettingBtn_Name == ExportData.VariableName)
                {
                	_ScaleSystemSettingBtn = UIPData.gameObject;
                	continue;
                }
                if(ScaleWardrobeBtn_Name == ExportData.VariableName)
                {
                	_ScaleWardrobeBtn = UIPData.gameObject;
                	continue;
                }
                if(SearchBtn_Name == ExportData.VariableName)
                {
                	// Binds the SearchBtn carrier object.
                	_SearchBtn = UIPData.gameObject;
                	continue;
                }
                if(SettingRedTips_Name == ExportData.VariableName)
                {
                	_SettingRedTips = UIPData.gameObject;
                	continue;
                }
                if(ShareBtn_Name == ExportData.VariableName)
                {
                	_ShareBtn = UIPData.gameObject;
                	continue;
                }
                if(ShareBtnGroup_Name == ExportData.VariableName)
                {
                	// UIGrid as-cast for the share button group.
                	_ShareBtnGroup = ExportData.UIComponent as UIGrid;
                	continue;
                }
                if(ShareBtnMove_Name == ExportData.VariableName)
                {
                	// UIAnimation as-cast for the share movement animation.
                	_ShareBtnMove = ExportData.UIComponent as UIAnimation;
                	continue;
                }
                if(shareFbBtn_Name == ExportData.VariableName)
                {
                	_shareFbBtn = UIPData.gameObject;
                	continue;
                }
                if(SharePanel_Name == ExportData.VariableName)
                {
                	// GameObject binding for SharePanel.
                	_SharePanel = UIPData.gameObject;
                	continue;
                }
                if(shareZLBtn_Name == ExportData.VariableName)
                {
                	_shareZLBtn = UIPData.gameObject;
                	continue;
                }
                if(shop_NewTips_Name == ExportData.VariableName)
                {
                	_shop_NewTips = UIPData.gameObject;
                	continue;
                }
                if(shop_redTips_label_Name == ExportData.VariableName)
                {
                	// UILabel as-cast for the shop count label. A wrong component type assigns
                	// null.
                	_shop_redTips_label = ExportData.UIComponent as UILabel;
                	continue;
                }
                if(shop_RedTipsGo_Name == ExportData.VariableName)
                {
                	// Matches the capital-R key only. "shop_redTipsGo" would not bind here.
                	_shop_RedTipsGo = UIPData.gameObject;
                	continue;
                }
                if(SignInBtn_Name == ExportData.VariableName)
                {
                	_SignInBtn = UIPData.gameObject;
                	continue;
                }
                if(signInTips_Name == ExportData.VariableName)
                {
                	// Matches signInTips with a lower-case s.
                	_signInTips = UIPData.gameObject;
                	continue;
                }
                if(star_NewTips_Name == ExportData.VariableName)
                {
                	_star_NewTips = UIPData.gameObject;
                	continue;
                }
                if(StarLockTips_Name == ExportData.VariableName)
                {
                	_StarLockTips = UIPData.gameObject;
                	continue;
                }
                if(StarPlanBtn_Name == ExportData.VariableName)
                {
                	// GameObject binding for StarPlanBtn.
                	_StarPlanBtn = UIPData.gameObject;
                	continue;
                }
                if(TaskBtn_Name == ExportData.VariableName)
                {
                	_TaskBtn = UIPData.gameObject;
                	continue;
                }
                if(TraningLockTips_Name == ExportData.VariableName)
                {
                	_TraningLockTips = UIPData.gameObject;
                	continue;
                }
                if(VIPBtn_Name == ExportData.VariableName)
                {
                	// Binds the VIPBtn carrier. vipPrivilegeTips is matched in the next branch.
                	_VIPBtn = UIPData.gameObject;
                	continue;
                }
                if(vipPrivilegeTips_Name == ExportData.VariableName)
                {
                	_vipPrivilegeTips = UIPData.gameObject;
                	continue;
                }
                if(workShop_newTips_Name == ExportData.VariableName)
                {
                	// Matches the capital-S workShop_newTips key.
                	_workShop_newTips = UIPData.gameObject;
                	continue;
                }
                if(workshop_redTipsGo_Name == ExportData.VariableName)
                {
                	// Matches the lower-case-s workshop_redTipsGo key.
                	_workshop_redTipsGo = UIPData.gameObject;
                	continue;
                }
                if(workshop_redTipsLabel_Name == ExportData.VariableName)
                {
                	// UILabel as-cast for the workshop count label.
                	_workshop_redTipsLabel = ExportData.UIComponent as UILabel;
                	continue;
                }
                if(WorkShopLockTips_Name == ExportData.VariableName)
                {
                	// Last key. An entry reaching past this branch has matched nothing and leaves
                	// every cache unchanged.
                	_WorkShopLockTips = UIPData.gameObject;
                	continue;
                }
            }
		}
	}
	#region ActivityBtn
	/// <summary>
	/// 节日活动按钮的活动属性
	/// </summary>
	public bool ActivityBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads the ActivityBtn property, not the field. This read can itself trigger and
			// cache the DefaultUIData fallback when Init found no match.
			if(null != ActivityBtn)
			{
				// activeSelf is the object's own flag. It stays true while a parent such as the
				// root is inactive, so true does not mean the button is visible.
				return ActivityBtn.activeSelf;
			}
			// Returned only when the property yields null. A fallback object answers with its own
			// active state instead.
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ActivityBtn)
			{
				// Deactivating also turns off every child of this object. The flag lives on the
				// GameObject, not in this class.
				ActivityBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ActivityCalendarBtn
	/// <summary>
	/// 限时活动按钮的活动属性
	/// </summary>
	public bool ActivityCalendarBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Every plain _Active getter has this shape. After the first read it costs one cached
			// property access plus activeSelf.
			if(null != ActivityCalendarBtn)
			{
				return ActivityCalendarBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ActivityCalendarBtn)
			{
				// SetActive is called even when the object already has that state. Nothing here
				// compares the value first.
				ActivityCalendarBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ActivityCalendarTips
	/// <summary>
	/// 限制活动界面的红点按钮的活动属性
	/// </summary>
	public bool ActivityCalendarTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Only reports the object's current flag. The class holds no count or condition behind
			// this tip.
			if(null != ActivityCalendarTips)
			{
				return ActivityCalendarTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ActivityCalendarTips)
			{
				// If this key shares a GameObject with another export, this setter changes that
				// other key's _Active result too.
				ActivityCalendarTips.SetActive(value);
			}
		}
	}
	#endregion
	#region ActivityTips
	/// <summary>
	/// 节日活动红点提示活动属性
	/// </summary>
	public bool ActivityTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Runs the ActivityTips getter, so an unbound tip reports the cached fallback's flag.
			if(null != ActivityTips)
			{
				return ActivityTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ActivityTips)
			{
				// Writes to whichever object the property holds, real or fallback.
				ActivityTips.SetActive(value);
			}
		}
	}
	#endregion
	#region AskWebBtn
	/// <summary>
	/// 问题反馈的活动属性
	/// </summary>
	public bool AskWebBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf ignores the parent chain. The answer reflects only this object's own
			// switch.
			if(null != AskWebBtn)
			{
				return AskWebBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AskWebBtn)
			{
				// Nothing is stored in this class. A later read asks the GameObject again.
				AskWebBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region AwardExchangeBtn
	/// <summary>
	/// 积分兑换按钮的活动属性
	/// </summary>
	public bool AwardExchangeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Returns false only if the property gives null. Because of the fallback, that is not
			// a reliable test for a missing widget.
			if(null != AwardExchangeBtn)
			{
				return AwardExchangeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AwardExchangeBtn)
			{
				// Hiding the button also hides its children. Any tip placed under it goes inactive
				// with it.
				AwardExchangeBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region AwardExchangeTips
	/// <summary>
	/// 积分兑换红点的活动属性
	/// </summary>
	public bool AwardExchangeTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads the award exchange tip's own active flag through the cached property.
			if(null != AwardExchangeTips)
			{
				return AwardExchangeTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != AwardExchangeTips)
			{
				// Calls SetActive only after the property returns a non-null object.
				AwardExchangeTips.SetActive(value);
			}
		}
	}
	#endregion
	#region BindPhoneButton
	/// <summary>
	/// 手机绑定按钮的活动属性
	/// </summary>
	public bool BindPhoneButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The first read before Init can cache a fallback here. Init then replaces it if
			// BindPhoneButton is exported.
			if(null != BindPhoneButton)
			{
				return BindPhoneButton.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != BindPhoneButton)
			{
				// Toggles the bound object. With no binding, it toggles the fallback instead.
				BindPhoneButton.SetActive(value);
			}
		}
	}
	#endregion
	#region ConstellationBtn
	/// <summary>
	/// 星座测试按钮活动属性
	/// </summary>
	public bool ConstellationBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Own-flag read. An inactive parent does not change the result.
			if(null != ConstellationBtn)
			{
				return ConstellationBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ConstellationBtn)
			{
				// Changes ConstellationBtn's active state and, with it, that of its children.
				ConstellationBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ConstellationTips
	/// <summary>
	/// 星座测试红点活动属性
	/// </summary>
	public bool ConstellationTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads through the property, so a missing export reports the fallback's state.
			if(null != ConstellationTips)
			{
				return ConstellationTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ConstellationTips)
			{
				// Sets the constellation tip's own flag. Parents are not changed.
				ConstellationTips.SetActive(value);
			}
		}
	}
	#endregion
	#region danceClub_redTips
	/// <summary>
	/// 达人舞社的红点活动属性
	/// </summary>
	public bool danceClub_redTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Uses the lower-case-d property. The capitalised DanceClubLockTips_Active is a
			// different object.
			if(null != danceClub_redTips)
			{
				return danceClub_redTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != danceClub_redTips)
			{
				// Writes the red tip's flag. A shared carrier would make another key follow.
				danceClub_redTips.SetActive(value);
			}
		}
	}
	#endregion
	#region DanceClubLockTips
	/// <summary>
	/// 达人舞社未解锁图标的活动属性
	/// </summary>
	public bool DanceClubLockTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Own-flag read of the lock icon. The parent's state is not considered.
			if(null != DanceClubLockTips)
			{
				return DanceClubLockTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != DanceClubLockTips)
			{
				// Showing or hiding the lock icon is left entirely to the caller. This class never
				// sets it itself.
				DanceClubLockTips.SetActive(value);
			}
		}
	}
	#endregion
	#region Dream_NewTips
	/// <summary>
	/// 梦想类NEW红点的活动属性
	/// </summary>
	public bool Dream_NewTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reports the NEW marker's own flag through the cached property.
			if(null != Dream_NewTips)
			{
				return Dream_NewTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != Dream_NewTips)
			{
				// Passes the value straight to SetActive on the bound or fallback object.
				Dream_NewTips.SetActive(value);
			}
		}
	}
	#endregion
	#region EggBtn
	/// <summary>
	/// 游戏数区入口按钮活动属性
	/// </summary>
	public bool EggBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// With a carrier shared between EggBtn and EggTips, this and EggTips_Active report the
			// same flag.
			if(null != EggBtn)
			{
				return EggBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != EggBtn)
			{
				// Deactivating EggBtn deactivates any children, which may include the effect if it
				// sits beneath.
				EggBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region EggEffectObj
	/// <summary>
	/// 游戏数区按钮特效活动属性
	/// </summary>
	public bool EggEffectObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Own-flag read for the effect object.
			if(null != EggEffectObj)
			{
				return EggEffectObj.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != EggEffectObj)
			{
				// Toggles the effect object's GameObject. What the effect does on activation is
				// outside this class.
				EggEffectObj.SetActive(value);
			}
		}
	}
	#endregion
	#region EggTips
	/// <summary>
	/// 游戏数区红点活动属性
	/// </summary>
	public bool EggTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Reads EggTips through its property, which may cache a fallback on first use.
			if(null != EggTips)
			{
				return EggTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != EggTips)
			{
				// Sets the tip's own flag. EggBtn's state is not touched unless the two share an
				// object.
				EggTips.SetActive(value);
			}
		}
	}
	#endregion
	#region fashion_NewTips
	/// <summary>
	/// 时装店NEW红点的活动属性
	/// </summary>
	public bool fashion_NewTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// activeSelf only. A hidden parent leaves this reporting true.
			if(null != fashion_NewTips)
			{
				return fashion_NewTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != fashion_NewTips)
			{
				// Writes the NEW marker's flag on the cached object.
				fashion_NewTips.SetActive(value);
			}
		}
	}
	#endregion
	#region fashion_redtips_label
	/// <summary>
	/// 时装购买红点数量label的活动属性
	/// </summary>
	public bool fashion_redtips_label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != fashion_redtips_label)
			{
				// The label is a component, so visibility is read from the GameObject it sits on.
				return fashion_redtips_label.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != fashion_redtips_label)
			{
				// Toggles the label's whole GameObject. fashion_redtips_label_enabled below leaves
				// the object active and switches only the component.
				fashion_redtips_label.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 时装购买红点数量label的高亮属性
	/// </summary>
	public bool fashion_redtips_label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != fashion_redtips_label)
			{
				// enabled is the component's own switch. A disabled label can still have an active
				// GameObject, so _Active may be true while this is false.
				return fashion_redtips_label.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != fashion_redtips_label)
			{
				// Changes only this component. Other components on the same GameObject are
				// untouched.
				fashion_redtips_label.enabled = value;
			}
		}
	}
	/// <summary>
	/// 时装购买红点数量label的显示文字属性
	/// </summary>
	public string fashion_redtips_label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != fashion_redtips_label)
			{
				return fashion_redtips_label.text;
			}
			// Returns string.Empty rather than null, so callers can use the result without a null
			// check.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != fashion_redtips_label)
			{
				// Assigns straight through. A null or empty string is handed to the label
				// unchanged.
				fashion_redtips_label.text = value;
			}
		}
	}
	/// <summary>
	/// 时装购买红点数量label的文本Id属性
	/// </summary>
	public int fashion_redtips_label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != fashion_redtips_label)
			{
				// The wrapper adds only the null guard around the label's MsgId.
				return fashion_redtips_label.MsgId;
			}
			// 0 is also returned when the property is null, so a 0 alone does not show that a
			// label was found.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != fashion_redtips_label)
			{
				// Passed through as is. The wrapper does not check the id's range.
				fashion_redtips_label.MsgId = value;
			}
		}
	}
	#endregion
	#region fashion_redTipsGo
	/// <summary>
	/// 时装购买红点的活动属性
	/// </summary>
	public bool fashion_redTipsGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != fashion_redTipsGo)
			{
				// Reads the fashion red tip's carrier object, a separate key from the label above.
				return fashion_redTipsGo.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != fashion_redTipsGo)
			{
				// Hiding this object also hides the count label if that label is one of its
				// children.
				fashion_redTipsGo.SetActive(value);
			}
		}
	}
	#endregion
	#region FirstRechargeBtn
	/// <summary>
	/// 首充按钮的活动属性
	/// </summary>
	public bool FirstRechargeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Own-flag read for FirstRechargeBtn through the cached property.
			if(null != FirstRechargeBtn)
			{
				return FirstRechargeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != FirstRechargeBtn)
			{
				// Toggles the first-recharge button on whichever object the property holds.
				FirstRechargeBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region GroundLockTips
	/// <summary>
	/// 舞台未解锁图标的活动属性
	/// </summary>
	public bool GroundLockTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != GroundLockTips)
			{
				// activeSelf reports this lock icon's switch, regardless of its parents.
				return GroundLockTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != GroundLockTips)
			{
				// Writes the flag. No other state in the class changes.
				GroundLockTips.SetActive(value);
			}
		}
	}
	#endregion
	#region GuildWarBtn
	/// <summary>
	/// 情侣加成按钮的活动属性
	/// </summary>
	public bool GuildWarBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != GuildWarBtn)
			{
				// Reads GuildWarBtn, which may cache a fallback the first time.
				return GuildWarBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != GuildWarBtn)
			{
				// Passes value to SetActive on the cached object.
				GuildWarBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region HotUserBtn
	/// <summary>
	/// 活跃玩家按钮的活动属性
	/// </summary>
	public bool HotUserBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != HotUserBtn)
			{
				// Own-flag read. Inactive ancestors do not make this false.
				return HotUserBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != HotUserBtn)
			{
				// Deactivation cascades to children of HotUserBtn.
				HotUserBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region JigsawBtn
	/// <summary>
	/// 拼图奖励按钮的活动属性
	/// </summary>
	public bool JigsawBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != JigsawBtn)
			{
				// Reads the jigsaw button's own active flag.
				return JigsawBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != JigsawBtn)
			{
				// Sets JigsawBtn's flag. JigsawTips keeps its own state.
				JigsawBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region JigsawTips
	/// <summary>
	/// 拼图奖励红点的活动属性
	/// </summary>
	public bool JigsawTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != JigsawTips)
			{
				// Own-flag read for the jigsaw tip.
				return JigsawTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != JigsawTips)
			{
				// Writes the tip's flag on the bound or fallback object.
				JigsawTips.SetActive(value);
			}
		}
	}
	#endregion
	#region LeftNoticeBtn
	/// <summary>
	/// 左侧公告按钮的活动属性
	/// </summary>
	public bool LeftNoticeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != LeftNoticeBtn)
			{
				// Reads LeftNoticeBtn through its property and returns activeSelf.
				return LeftNoticeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LeftNoticeBtn)
			{
				// Toggles the left notice button, children included.
				LeftNoticeBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region LimitBuyBtn
	/// <summary>
	/// 限时购买按钮的活动属性
	/// </summary>
	public bool LimitBuyBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != LimitBuyBtn)
			{
				// activeSelf only. Visibility also depends on the parents.
				return LimitBuyBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LimitBuyBtn)
			{
				// Writes the flag to the cached LimitBuyBtn object.
				LimitBuyBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region limitRechargeBtn
	/// <summary>
	/// 限时活动的活动属性
	/// </summary>
	public bool limitRechargeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != limitRechargeBtn)
			{
				// Reads the GameObject bound for limitRechargeBtn. The countdown label has its own
				// wrappers below.
				return limitRechargeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != limitRechargeBtn)
			{
				// Hiding the button also hides the countdown label if that label sits under it.
				limitRechargeBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region limitRechargeTime
	/// <summary>
	/// 活动倒计时时间的活动属性
	/// </summary>
	public bool limitRechargeTime_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != limitRechargeTime)
			{
				// The label's visibility comes from its GameObject, not from the UILabel.
				return limitRechargeTime.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != limitRechargeTime)
			{
				// Toggles the label's GameObject. limitRechargeTime_enabled below switches only
				// the component.
				limitRechargeTime.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 活动倒计时时间的高亮属性
	/// </summary>
	public bool limitRechargeTime_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != limitRechargeTime)
			{
				// Reads the component switch. It can be false while the GameObject is active.
				return limitRechargeTime.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != limitRechargeTime)
			{
				// Turns the UILabel component on or off without touching its GameObject.
				limitRechargeTime.enabled = value;
			}
		}
	}
	/// <summary>
	/// 活动倒计时时间的显示文字属性
	/// </summary>
	public string limitRechargeTime_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != limitRechargeTime)
			{
				// Returns the label's current text as stored on the component.
				return limitRechargeTime.text;
			}
			// string.Empty when the property yields null, so the caller never receives null here.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != limitRechargeTime)
			{
				// Writes the text directly. The class does not format times itself.
				limitRechargeTime.text = value;
			}
		}
	}
	/// <summary>
	/// 活动倒计时时间的文本Id属性
	/// </summary>
	public int limitRechargeTime_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != limitRechargeTime)
			{
				// Reads MsgId from the cached label.
				return limitRechargeTime.MsgId;
			}
			// 0 on a null property, the same value a label could report.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != limitRechargeTime)
			{
				// Passes the id through without checking its range.
				limitRechargeTime.MsgId = value;
			}
		}
	}
	#endregion
	#region LineLabel
	/// <summary>
	/// 输出战利品提示活动属性
	/// </summary>
	public bool LineLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != LineLabel)
			{
				// Visibility of LineLabel comes from its GameObject's own flag.
				return LineLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LineLabel)
			{
				// Toggles the whole GameObject carrying LineLabel.
				LineLabel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 输出战利品提示高亮属性
	/// </summary>
	public bool LineLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != LineLabel)
			{
				// Component switch only. _Active and _enabled are independent flags.
				return LineLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LineLabel)
			{
				// Leaves the GameObject active and changes just the label component.
				LineLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// 输出战利品提示显示文字属性
	/// </summary>
	public string LineLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != LineLabel)
			{
				// Current label text, read through the cached property.
				return LineLabel.text;
			}
			// Empty string when there is no label object.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LineLabel)
			{
				// Assigns the text unchanged to the bound or fallback label.
				LineLabel.text = value;
			}
		}
	}
	/// <summary>
	/// 输出战利品提示文本Id属性
	/// </summary>
	public int LineLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != LineLabel)
			{
				// Reads LineLabel's MsgId.
				return LineLabel.MsgId;
			}
			// 0 when the property is null.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LineLabel)
			{
				// Writes MsgId without validation.
				LineLabel.MsgId = value;
			}
		}
	}
	#endregion
	#region LuckyCatBtn
	/// <summary>
	/// 里昂的铃铛按钮活动属性
	/// </summary>
	public bool LuckyCatBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != LuckyCatBtn)
			{
				// Own-flag read for LuckyCatBtn.
				return LuckyCatBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != LuckyCatBtn)
			{
				// Toggles LuckyCatBtn and its children.
				LuckyCatBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region m_broadCastBtn
	/// <summary>
	/// 跑马灯图标的活动属性
	/// </summary>
	public bool m_broadCastBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != m_broadCastBtn)
			{
				// Reads the broadcast button's activeSelf through its property.
				return m_broadCastBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != m_broadCastBtn)
			{
				// Writes the broadcast button's flag.
				m_broadCastBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region mAniMoveGroup
	/// <summary>
	/// 左侧组动画的活动属性
	/// </summary>
	public bool mAniMoveGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mAniMoveGroup)
			{
				// The animation is a component, so its active state is read from its GameObject.
				return mAniMoveGroup.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mAniMoveGroup)
			{
				// Deactivating the animation's GameObject also deactivates everything under it.
				mAniMoveGroup.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 左侧组动画的高亮属性
	/// </summary>
	public bool mAniMoveGroup_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mAniMoveGroup)
			{
				// Component switch for the animation, independent of its GameObject's flag.
				return mAniMoveGroup.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mAniMoveGroup)
			{
				// Turns only the UIAnimation component on or off.
				mAniMoveGroup.enabled = value;
			}
		}
	}
	/// <summary>
	/// 播放左侧组动画的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAniMoveGroup_Play(bool bForward)
	{
		if(null != mAniMoveGroup)
		{
			// Forwards the one-argument overload. The class keeps no record of which direction was
			// last played.
			mAniMoveGroup.Play(bForward);
		}
	}
	/// <summary>
	/// 播放左侧组动画的动画
	/// </summary>
	/// <param name="bForward"> true为正向，false为反向</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAniMoveGroup_PlaySprite(bool bForward)
	{
		if(null != mAniMoveGroup)
		{
			// PlaySprite is a separate UIAnimation method from Play. The wrapper passes bForward
			// unchanged.
			mAniMoveGroup.PlaySprite(bForward);
		}
	}
	/// <summary>
	/// 播放左侧组动画的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	/// <param name="bFinishNotActive">是否完成播放后自动设置active为false</param>
	/// <param name="fTempDelay">动画delay </param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAniMoveGroup_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != mAniMoveGroup)
		{
			// Three-argument overload. The delay and the deactivate-on-finish flag reach
			// UIAnimation unchanged.
			mAniMoveGroup.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	/// <summary>
	/// 播放左侧组动画的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	/// <param name="bFinishNotActive">是否完成播放后自动设置active为false</param>
	/// <param name="bInitFromTo"> 是否初始动画状态为from或者to的状态</param>
	/// <param name="fTempDelay">动画delay </param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mAniMoveGroup_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != mAniMoveGroup)
		{
			// Differs from the three-argument overload only by bInitFromTo. All four values pass
			// through untouched.
			mAniMoveGroup.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}
	#endregion
	#region mBtnPool
	/// <summary>
	/// 主菜单按钮池的活动属性
	/// </summary>
	public bool mBtnPool_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mBtnPool)
			{
				// Reads the pool object's own flag.
				return mBtnPool.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mBtnPool)
			{
				// Toggles the pool object and any buttons parented under it.
				mBtnPool.SetActive(value);
			}
		}
	}
	#endregion
	#region mEntertain
	/// <summary>
	/// 娱乐活动活动属性
	/// </summary>
	public bool mEntertain_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mEntertain)
			{
				// Own-flag read for mEntertain.
				return mEntertain.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mEntertain)
			{
				// Writes mEntertain's flag on the cached object.
				mEntertain.SetActive(value);
			}
		}
	}
	#endregion
	#region mFBWarningSign
	/// <summary>
	/// FB警告标志的活动属性
	/// </summary>
	public bool mFBWarningSign_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mFBWarningSign)
			{
				// activeSelf of the warning sign, ignoring parents.
				return mFBWarningSign.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mFBWarningSign)
			{
				// Toggles the warning sign. This class never derives its state from other members.
				mFBWarningSign.SetActive(value);
			}
		}
	}
	#endregion
	#region mGoSecondRow
	/// <summary>
	/// 副菜单的按钮活动属性
	/// </summary>
	public bool mGoSecondRow_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mGoSecondRow)
			{
				// Reads mGoSecondRow's own flag.
				return mGoSecondRow.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mGoSecondRow)
			{
				// Toggles the second-row object, children included.
				mGoSecondRow.SetActive(value);
			}
		}
	}
	#endregion
	#region mGridBtnGroup
	/// <summary>
	/// 左侧Grid的活动属性
	/// </summary>
	public bool mGridBtnGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mGridBtnGroup)
			{
				// The grid's visibility is read from its GameObject.
				return mGridBtnGroup.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mGridBtnGroup)
			{
				// Hiding the grid's GameObject hides all buttons placed under it.
				mGridBtnGroup.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 左侧Grid的高亮属性
	/// </summary>
	public bool mGridBtnGroup_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mGridBtnGroup)
			{
				// Component switch of the UIGrid. The GameObject stays as it is.
				return mGridBtnGroup.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mGridBtnGroup)
			{
				// Turns the UIGrid component on or off only.
				mGridBtnGroup.enabled = value;
			}
		}
	}
	/// <summary>
	/// 重新排列左侧Grid
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mGridBtnGroup_Reposition()
	{
		if(null != mGridBtnGroup)
		{
			// None of the _Active setters here call this. Re-layout after toggling buttons has to
			// be requested by the caller or done by UIGrid itself.
			mGridBtnGroup.Reposition();
		}
	}
	#endregion
	#region mGridSubBtnGroup
	/// <summary>
	/// 左侧件Grid的活动属性
	/// </summary>
	public bool mGridSubBtnGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mGridSubBtnGroup)
			{
				// Reads the sub-grid GameObject's own flag.
				return mGridSubBtnGroup.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mGridSubBtnGroup)
			{
				// Toggles the sub-grid's GameObject and its children.
				mGridSubBtnGroup.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 左侧件Grid的高亮属性
	/// </summary>
	public bool mGridSubBtnGroup_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Component switch of the sub-grid.
			if(null != mGridSubBtnGroup)
			{
				return mGridSubBtnGroup.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Changes only the sub-grid component's enabled flag.
			if(null != mGridSubBtnGroup)
			{
				mGridSubBtnGroup.enabled = value;
			}
		}
	}
	/// <summary>
	/// 重新排列左侧件Grid
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mGridSubBtnGroup_Reposition()
	{
		if(null != mGridSubBtnGroup)
		{
			// Forwards to the sub-grid's Reposition. It acts on the fallback grid when no export
			// matched.
			mGridSubBtnGroup.Reposition();
		}
	}
	#endregion
	#region mLeftBtnGroup
	/// <summary>
	/// 左侧MenuBtn的活动属性
	/// </summary>
	public bool mLeftBtnGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftBtnGroup)
			{
				// Own-flag read of the left button grid's GameObject.
				return mLeftBtnGroup.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftBtnGroup)
			{
				// Toggles the left button grid's GameObject.
				mLeftBtnGroup.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 左侧MenuBtn的高亮属性
	/// </summary>
	public bool mLeftBtnGroup_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftBtnGroup)
			{
				// Reads the UIGrid component's enabled flag.
				return mLeftBtnGroup.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftBtnGroup)
			{
				// Sets the component flag without touching the GameObject.
				mLeftBtnGroup.enabled = value;
			}
		}
	}
	/// <summary>
	/// 重新排列左侧MenuBtn
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mLeftBtnGroup_Reposition()
	{
		if(null != mLeftBtnGroup)
		{
			// Calls Reposition on whichever grid the property holds.
			mLeftBtnGroup.Reposition();
		}
	}
	#endregion
	#region mLeftChat
	/// <summary>
	/// 聊天框整体活动属性
	/// </summary>
	public bool mLeftChat_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftChat)
			{
				// Reads the chat container's own flag.
				return mLeftChat.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftChat)
			{
				// Hiding the container also hides the background and text if they are its
				// children.
				mLeftChat.SetActive(value);
			}
		}
	}
	#endregion
	#region mLeftChatBg
	/// <summary>
	/// 聊天框背景的活动属性
	/// </summary>
	public bool mLeftChatBg_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftChatBg)
			{
				// Background visibility comes from the sprite's GameObject.
				return mLeftChatBg.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftChatBg)
			{
				// Toggles the background's GameObject.
				mLeftChatBg.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 聊天框背景的高亮属性
	/// </summary>
	public bool mLeftChatBg_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftChatBg)
			{
				// Component switch for the sliced sprite.
				return mLeftChatBg.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftChatBg)
			{
				// Turns the sprite component on or off, leaving its GameObject active.
				mLeftChatBg.enabled = value;
			}
		}
	}
	/// <summary>
	/// 聊天框背景的图片名属性
	/// </summary>
	public string mLeftChatBg_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftChatBg)
			{
				// Returns the sprite's current name from the cached component.
				return mLeftChatBg.spriteName;
			}
			// string.Empty when the property is null.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftChatBg)
			{
				// Passes the name straight to the sprite without checking it.
				mLeftChatBg.spriteName = value;
			}
		}
	}
	#endregion
	#region mLeftChatContent
	/// <summary>
	/// 聊天框消息内容的活动属性
	/// </summary>
	public bool mLeftChatContent_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftChatContent)
			{
				// Chat text visibility is read from its GameObject.
				return mLeftChatContent.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftChatContent)
			{
				// Toggles the chat text's GameObject.
				mLeftChatContent.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 聊天框消息内容的高亮属性
	/// </summary>
	public bool mLeftChatContent_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftChatContent)
			{
				// Reads the label component's enabled flag.
				return mLeftChatContent.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftChatContent)
			{
				// Changes only the chat label component.
				mLeftChatContent.enabled = value;
			}
		}
	}
	/// <summary>
	/// 聊天框消息内容的显示文字属性
	/// </summary>
	public string mLeftChatContent_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftChatContent)
			{
				// Returns the chat label's current text.
				return mLeftChatContent.text;
			}
			// Empty string, never null, when there is no label object.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftChatContent)
			{
				// Sets the chat text unchanged.
				mLeftChatContent.text = value;
			}
		}
	}
	/// <summary>
	/// 聊天框消息内容的文本Id属性
	/// </summary>
	public int mLeftChatContent_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftChatContent)
			{
				// Reads the chat label's MsgId.
				return mLeftChatContent.MsgId;
			}
			// 0 when the property is null.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftChatContent)
			{
				// Writes MsgId without checking it.
				mLeftChatContent.MsgId = value;
			}
		}
	}
	#endregion
	#region mLeftSubBtnGroup
	/// <summary>
	/// 左侧 SubMenuBtn的活动属性
	/// </summary>
	public bool mLeftSubBtnGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftSubBtnGroup)
			{
				// Reads the left sub-button grid GameObject's own flag.
				return mLeftSubBtnGroup.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftSubBtnGroup)
			{
				// Toggles that grid's GameObject and its children.
				mLeftSubBtnGroup.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 左侧 SubMenuBtn的高亮属性
	/// </summary>
	public bool mLeftSubBtnGroup_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mLeftSubBtnGroup)
			{
				// Reads the UIGrid component switch.
				return mLeftSubBtnGroup.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mLeftSubBtnGroup)
			{
				// Sets the UIGrid component switch only.
				mLeftSubBtnGroup.enabled = value;
			}
		}
	}
	/// <summary>
	/// 重新排列左侧 SubMenuBtn
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mLeftSubBtnGroup_Reposition()
	{
		if(null != mLeftSubBtnGroup)
		{
			// Forwards to Reposition on the cached sub-button grid.
			mLeftSubBtnGroup.Reposition();
		}
	}
	#endregion
	#region mStarPlanButtionWarningSign
	/// <summary>
	/// 从星球按钮的警告标志活动属性
	/// </summary>
	public bool mStarPlanButtionWarningSign_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mStarPlanButtionWarningSign)
			{
				// Own-flag read of the star plan warning sign.
				return mStarPlanButtionWarningSign.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mStarPlanButtionWarningSign)
			{
				// Writes the warning sign's flag.
				mStarPlanButtionWarningSign.SetActive(value);
			}
		}
	}
	#endregion
	#region mTaskButtionWarningSign
	/// <summary>
	/// 任务按钮的警告标志活动属性
	/// </summary>
	public bool mTaskButtionWarningSign_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mTaskButtionWarningSign)
			{
				// Reads the task warning sign's activeSelf.
				return mTaskButtionWarningSign.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mTaskButtionWarningSign)
			{
				// Toggles the task warning sign on the cached object.
				mTaskButtionWarningSign.SetActive(value);
			}
		}
	}
	#endregion
	#region mZLWarningSign
	/// <summary>
	/// ZL警告标志的活动属性
	/// </summary>
	public bool mZLWarningSign_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != mZLWarningSign)
			{
				// Own-flag read for mZLWarningSign.
				return mZLWarningSign.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != mZLWarningSign)
			{
				// Writes the ZL warning sign's flag.
				mZLWarningSign.SetActive(value);
			}
		}
	}
	#endregion
	#region OneMoneyWinBtn
	/// <summary>
	/// 一本万利按钮的活动属性
	/// </summary>
	public bool OneMoneyWinBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != OneMoneyWinBtn)
			{
				// Reads OneMoneyWinBtn's own flag through its property.
				return OneMoneyWinBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != OneMoneyWinBtn)
			{
				// Toggles OneMoneyWinBtn and its children.
				OneMoneyWinBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region OutInBtnDown
	/// <summary>
	/// 外网下载按钮的活动属性
	/// </summary>
	public bool OutInBtnDown_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != OutInBtnDown)
			{
				// Own-flag read for the down button.
				return OutInBtnDown.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != OutInBtnDown)
			{
				// Sets the down button's flag. OutInBtnUp is not changed.
				OutInBtnDown.SetActive(value);
			}
		}
	}
	#endregion
	#region OutInBtnTips
	/// <summary>
	/// 显示外网的提示活动属性
	/// </summary>
	public bool OutInBtnTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != OutInBtnTips)
			{
				// Reads the tips object's own flag.
				return OutInBtnTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != OutInBtnTips)
			{
				// Writes the tips object's flag.
				OutInBtnTips.SetActive(value);
			}
		}
	}
	#endregion
	#region OutInBtnUp
	/// <summary>
	/// 外网上传按钮的活动属性
	/// </summary>
	public bool OutInBtnUp_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != OutInBtnUp)
			{
				// Own-flag read for the up button.
				return OutInBtnUp.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != OutInBtnUp)
			{
				// Sets the up button's flag independently of the down button.
				OutInBtnUp.SetActive(value);
			}
		}
	}

	#endregion
	#region PCUserBtn
	/// <summary>
	/// PC下活跃用户的活动属性
	/// </summary>
	public bool PCUserBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != PCUserBtn)
			{
				// Reads PCUserBtn's activeSelf.
				return PCUserBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != PCUserBtn)
			{
				// Toggles PCUserBtn on the cached object.
				PCUserBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region RechargeBtn
	/// <summary>
	/// 充值按红色的活动属性
	/// </summary>
	public bool RechargeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != RechargeBtn)
			{
				// Own-flag read for RechargeBtn.
				return RechargeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RechargeBtn)
			{
				// Writes RechargeBtn's flag. FirstRechargeBtn is separate.
				RechargeBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region RedPacketBtn
	/// <summary>
	/// 红包大厅按钮的活动属性
	/// </summary>
	public bool RedPacketBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != RedPacketBtn)
			{
				// Reads RedPacketBtn's own flag.
				return RedPacketBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != RedPacketBtn)
			{
				// Toggles RedPacketBtn. ScaleRedPacket keeps its own state.
				RedPacketBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleArchievementBtn
	/// <summary>
	/// 成就按钮的活动属性
	/// </summary>
	public bool ScaleArchievementBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleArchievementBtn)
			{
				// Own-flag read of the achievement button.
				return ScaleArchievementBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleArchievementBtn)
			{
				// Writes the achievement button's flag.
				ScaleArchievementBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleBadgeBtn
	/// <summary>
	/// 徽章按钮的活动属性
	/// </summary>
	public bool ScaleBadgeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBadgeBtn)
			{
				// Reads ScaleBadgeBtn's activeSelf.
				return ScaleBadgeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBadgeBtn)
			{
				// Toggles ScaleBadgeBtn and its children.
				ScaleBadgeBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleBillboradBtn
	/// <summary>
	/// 公告栏按钮的活动属性
	/// </summary>
	public bool ScaleBillboradBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBillboradBtn)
			{
				// Own-flag read of the billboard button.
				return ScaleBillboradBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBillboradBtn)
			{
				// Writes that button's flag on the cached object.
				ScaleBillboradBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleBtGrid
	/// <summary>
	/// 放缩按钮属性的活动属性
	/// </summary>
	public bool ScaleBtGrid_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBtGrid)
			{
				// The scale grid's visibility is read from its GameObject.
				return ScaleBtGrid.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBtGrid)
			{
				// Toggles the scale grid's GameObject and the buttons under it.
				ScaleBtGrid.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 放缩按钮属性的高亮属性
	/// </summary>
	public bool ScaleBtGrid_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBtGrid)
			{
				// Component switch of the scale grid.
				return ScaleBtGrid.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBtGrid)
			{
				// Sets the grid component's enabled flag only.
				ScaleBtGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// 重新排列放缩按钮属性
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ScaleBtGrid_Reposition()
	{
		if(null != ScaleBtGrid)
		{
			// Forwards to Reposition on the scale grid or its fallback.
			ScaleBtGrid.Reposition();
		}
	}
	#endregion
	#region ScaleBtnMover
	/// <summary>
	/// 放缩面板的活动属性
	/// </summary>
	public bool ScaleBtnMover_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBtnMover)
			{
				// Mover visibility comes from its GameObject.
				return ScaleBtnMover.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBtnMover)
			{
				// Toggles the mover's GameObject.
				ScaleBtnMover.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 放缩面板的高亮属性
	/// </summary>
	public bool ScaleBtnMover_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBtnMover)
			{
				// Reads the UIMovePanelContents component's enabled flag.
				return ScaleBtnMover.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBtnMover)
			{
				// Turns only the mover component on or off.
				ScaleBtnMover.enabled = value;
			}
		}
	}
	#endregion
	#region ScaleBtnTipsGroup
	/// <summary>
	/// 左侧栏ScaleTips的活动属性
	/// </summary>
	public bool ScaleBtnTipsGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBtnTipsGroup)
			{
				// Reads the tips group GameObject's own flag.
				return ScaleBtnTipsGroup.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBtnTipsGroup)
			{
				// Toggles the tips group. Its animation component lives under a separate key.
				ScaleBtnTipsGroup.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleBtnTipsGroupAnim
	/// <summary>
	/// 左侧栏ScaleTips的活动属性
	/// </summary>
	public bool ScaleBtnTipsGroupAnim_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBtnTipsGroupAnim)
			{
				// The animation's active state comes from its GameObject.
				return ScaleBtnTipsGroupAnim.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBtnTipsGroupAnim)
			{
				// If the animation sits on the same object as ScaleBtnTipsGroup, this toggles that
				// group as well.
				ScaleBtnTipsGroupAnim.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 左侧栏ScaleTips的高亮属性
	/// </summary>
	public bool ScaleBtnTipsGroupAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleBtnTipsGroupAnim)
			{
				// Component switch of the tips group animation.
				return ScaleBtnTipsGroupAnim.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleBtnTipsGroupAnim)
			{
				// Changes only the UIAnimation component's enabled flag.
				ScaleBtnTipsGroupAnim.enabled = value;
			}
		}
	}
	/// <summary>
	/// 播放左侧栏ScaleTips的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ScaleBtnTipsGroupAnim_Play(bool bForward)
	{
		if(null != ScaleBtnTipsGroupAnim)
		{
			// One-argument Play forwarded to the tips group animation.
			ScaleBtnTipsGroupAnim.Play(bForward);
		}
	}
	/// <summary>
	/// 播放左侧栏ScaleTips的动画
	/// </summary>
	/// <param name="bForward"> true为正向，false为反向</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ScaleBtnTipsGroupAnim_PlaySprite(bool bForward)
	{
		if(null != ScaleBtnTipsGroupAnim)
		{
			// Forwards PlaySprite with bForward unchanged.
			ScaleBtnTipsGroupAnim.PlaySprite(bForward);
		}
	}
	/// <summary>
	/// 播放左侧栏ScaleTips的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	/// <param name="bFinishNotActive">是否完成播放后自动设置active为false</param>
	/// <param name="fTempDelay">动画delay </param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ScaleBtnTipsGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != ScaleBtnTipsGroupAnim)
		{
			// Three-argument Play forwarded unchanged.
			ScaleBtnTipsGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	/// <summary>
	/// 播放左侧栏ScaleTips的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	/// <param name="bFinishNotActive">是否完成播放后自动设置active为false</param>
	/// <param name="bInitFromTo"> 是否初始动画状态为from或者to的状态</param>
	/// <param name="fTempDelay">动画delay </param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ScaleBtnTipsGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != ScaleBtnTipsGroupAnim)
		{
			// Four-argument Play forwarded unchanged, including bInitFromTo.
			ScaleBtnTipsGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}
	#endregion
	#region ScaleFriendBtn
	/// <summary>
	/// 伙伴按钮的活动属性
	/// </summary>
	public bool ScaleFriendBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleFriendBtn)
			{
				// Own-flag read for ScaleFriendBtn.
				return ScaleFriendBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleFriendBtn)
			{
				// Toggles ScaleFriendBtn and its children.
				ScaleFriendBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleHelpFairyBtn
	/// <summary>
	/// 小助手按钮的活动属性
	/// </summary>
	public bool ScaleHelpFairyBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleHelpFairyBtn)
			{
				// Reads the help button's activeSelf.
				return ScaleHelpFairyBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleHelpFairyBtn)
			{
				// Writes the help button's flag.
				ScaleHelpFairyBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleMailButton
	/// <summary>
	/// 邮件按钮ScaleMailButton的活动属性
	/// </summary>
	public bool ScaleMailButton_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleMailButton)
			{
				// Own-flag read for the mail button.
				return ScaleMailButton.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleMailButton)
			{
				// Toggles the mail button on the cached object.
				ScaleMailButton.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleNoticeBtn
	/// <summary>
	/// 左侧栏ScaleNoticeBtn的活动属性
	/// </summary>
	public bool ScaleNoticeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleNoticeBtn)
			{
				// Reads ScaleNoticeBtn's own flag.
				return ScaleNoticeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleNoticeBtn)
			{
				// Writes ScaleNoticeBtn's flag. LeftNoticeBtn is untouched.
				ScaleNoticeBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleRedPacket
	/// <summary>
	/// 左侧栏红包的活动属性
	/// </summary>
	public bool ScaleRedPacket_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleRedPacket)
			{
				// Own-flag read for ScaleRedPacket.
				return ScaleRedPacket.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleRedPacket)
			{
				// Toggles ScaleRedPacket independently of RedPacketBtn.
				ScaleRedPacket.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleSystemSettingBtn
	/// <summary>
	/// 设置按钮的活动属性
	/// </summary>
	public bool ScaleSystemSettingBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleSystemSettingBtn)
			{
				// Reads the settings button's activeSelf.
				return ScaleSystemSettingBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleSystemSettingBtn)
			{
				// Writes the settings button's flag. SettingRedTips keeps its own.
				ScaleSystemSettingBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ScaleWardrobeBtn
	/// <summary>
	/// 衣橱按钮的活动属性
	/// </summary>
	public bool ScaleWardrobeBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ScaleWardrobeBtn)
			{
				// Own-flag read for the wardrobe button.
				return ScaleWardrobeBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ScaleWardrobeBtn)
			{
				// Toggles the wardrobe button and its children.
				ScaleWardrobeBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region SearchBtn
	/// <summary>
	/// 收索活动属性
	/// </summary>
	public bool SearchBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != SearchBtn)
			{
				// Reads SearchBtn's own flag.
				return SearchBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != SearchBtn)
			{
				// Writes SearchBtn's flag.
				SearchBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region SettingRedTips
	/// <summary>
	/// 左侧栏设置红点的活动属性
	/// </summary>
	public bool SettingRedTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != SettingRedTips)
			{
				// Own-flag read for the settings tip.
				return SettingRedTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != SettingRedTips)
			{
				// Toggles the settings tip on the cached object.
				SettingRedTips.SetActive(value);
			}
		}
	}
	#endregion
	#region ShareBtn
	/// <summary>
	/// 分享的活动属性
	/// </summary>
	public bool ShareBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShareBtn)
			{
				// Reads ShareBtn's activeSelf.
				return ShareBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShareBtn)
			{
				// Writes ShareBtn's flag. SharePanel is separate.
				ShareBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region ShareBtnGroup
	/// <summary>
	/// 分享界面中分享按钮组的活动属性
	/// </summary>
	public bool ShareBtnGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShareBtnGroup)
			{
				// The share grid's visibility comes from its GameObject.
				return ShareBtnGroup.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShareBtnGroup)
			{
				// Toggles the share grid's GameObject.
				ShareBtnGroup.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 分享界面中分享按钮组的高亮属性
	/// </summary>
	public bool ShareBtnGroup_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShareBtnGroup)
			{
				// Component switch of the share grid.
				return ShareBtnGroup.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShareBtnGroup)
			{
				// Sets only the grid component's enabled flag.
				ShareBtnGroup.enabled = value;
			}
		}
	}
	/// <summary>
	/// 重新排列分享界面中分享按钮组
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ShareBtnGroup_Reposition()
	{
		if(null != ShareBtnGroup)
		{
			// Forwards to Reposition on the share grid or its fallback.
			ShareBtnGroup.Reposition();
		}
	}
	#endregion
	#region ShareBtnMove
	/// <summary>
	/// 分享按钮动画的活动属性
	/// </summary>
	public bool ShareBtnMove_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShareBtnMove)
			{
				// Visibility of the share animation is read from its GameObject.
				return ShareBtnMove.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShareBtnMove)
			{
				// Toggles the share animation's GameObject.
				ShareBtnMove.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 分享按钮动画的高亮属性
	/// </summary>
	public bool ShareBtnMove_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != ShareBtnMove)
			{
				// Reads the UIAnimation component's enabled flag.
				return ShareBtnMove.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != ShareBtnMove)
			{
				// Turns the share animation component on or off only.
				ShareBtnMove.enabled = value;
			}
		}
	}
	/// <summary>
	/// 播放分享按钮动画的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ShareBtnMove_Play(bool bForward)
	{
		if(null != ShareBtnMove)
		{
			// One-argument Play forwarded to the share animation.
			ShareBtnMove.Play(bForward);
		}
	}
	/// <summary>
	/// 播放分享按钮动画的动画
	/// </summary>
	/// <param name="bForward"> true为正向，false为反向</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ShareBtnMove_PlaySprite(bool bForward)
	{
		if(null != ShareBtnMove)
		{
			// PlaySprite forwarded with bForward unchanged.
			ShareBtnMove.PlaySprite(bForward);
		}
	}
	/// <summary>
	/// 播放分享按钮动画的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	/// <param name="bFinishNotActive">是否完成播放后自动设置active为false</param>
	/// <param name="fTempDelay">动画delay </param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ShareBtnMove_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if(null != ShareBtnMove)
		{
			// Three-argument Play forwarded unchanged.
			ShareBtnMove.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	/// <summary>
	/// 播放分享按钮动画的动画
	/// </summary>
	/// <param name="bForward">是否播放 true为正向，false为反向</param>
	/// <param name="bFinishNotActive">是否完成播放后自动设置active为false</param>
	/// <param name="bInitFromTo"> 是否初始动画状态为from或者to的状态</param>
	/// <param name="fTempDelay">动画delay </param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ShareBtnMove_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if(null != ShareBtnMove)
		{
			// Four-argument Play forwarded unchanged.
			ShareBtnMove.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}
	#endregion
	#region shareFbBtn
	/// <summary>
	/// fb分享按钮的活动属性
	/// </summary>
	public bool shareFbBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != shareFbBtn)
			{
				// Own-flag read for shareFbBtn.
				return shareFbBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != shareFbBtn)
			{
				// Writes shareFbBtn's flag.
				shareFbBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region SharePanel
	/// <summary>
	/// 分享按钮的活动属性
	/// </summary>
	public bool SharePanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != SharePanel)
			{
				// Reads SharePanel's own flag.
				return SharePanel.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != SharePanel)
			{
				// Hiding the panel also hides its children, whatever they are.
				SharePanel.SetActive(value);
			}
		}
	}
	#endregion
	#region shareZLBtn
	/// <summary>
	/// zl分享按钮的活动属性
	/// </summary>
	public bool shareZLBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != shareZLBtn)
			{
				// Own-flag read for shareZLBtn.
				return shareZLBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != shareZLBtn)
			{
				// Writes shareZLBtn's flag on the cached object.
				shareZLBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region shop_NewTips
	/// <summary>
	/// 形象店Tips的活动属性
	/// </summary>
	public bool shop_NewTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != shop_NewTips)
			{
				// Reads the shop NEW marker's activeSelf.
				return shop_NewTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != shop_NewTips)
			{
				// Toggles the shop NEW marker.
				shop_NewTips.SetActive(value);
			}
		}
	}
	#endregion
	#region shop_redTips_label
	/// <summary>
	/// 形象店购买红点数量label的活动属性
	/// </summary>
	public bool shop_redTips_label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != shop_redTips_label)
			{
				// The shop label's visibility comes from its GameObject.
				return shop_redTips_label.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != shop_redTips_label)
			{
				// Toggles the shop label's GameObject.
				shop_redTips_label.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 形象店购买红点数量label的高亮属性
	/// </summary>
	public bool shop_redTips_label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != shop_redTips_label)
			{
				// Reads the label component's switch.
				return shop_redTips_label.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != shop_redTips_label)
			{
				// Changes only the label component.
				shop_redTips_label.enabled = value;
			}
		}
	}
	/// <summary>
	/// 形象店购买红点数量label的显示文字属性
	/// </summary>
	public string shop_redTips_label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != shop_redTips_label)
			{
				// Returns the shop label's current text.
				return shop_redTips_label.text;
			}
			// string.Empty when the property yields null.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != shop_redTips_label)
			{
				// Writes the text unchanged.
				shop_redTips_label.text = value;
			}
		}
	}
	/// <summary>
	/// 形象店购买红点数量label的文本Id属性
	/// </summary>
	public int shop_redTips_label_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != shop_redTips_label)
			{
				// Reads the shop label's MsgId.
				return shop_redTips_label.MsgId;
			}
			// 0 when the property is null.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != shop_redTips_label)
			{
				// Writes MsgId without a range check.
				shop_redTips_label.MsgId = value;
			}
		}
	}
	#endregion
	#region shop_RedTipsGo
	/// <summary>
	/// 形象店购买红点的活动属性
	/// </summary>
	public bool shop_RedTipsGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != shop_RedTipsGo)
			{
				// Own-flag read for the shop red tip object.
				return shop_RedTipsGo.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != shop_RedTipsGo)
			{
				// Hiding this object also hides the shop label if the label sits under it.
				shop_RedTipsGo.SetActive(value);
			}
		}
	}
	#endregion
	#region SignInBtn
	/// <summary>
	/// 签到按钮的活动属性
	/// </summary>
	public bool SignInBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != SignInBtn)
			{
				// Reads SignInBtn's own flag.
				return SignInBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != SignInBtn)
			{
				// Toggles SignInBtn and its children.
				SignInBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region signInTips
	/// <summary>
	/// 签到红点的活动属性
	/// </summary>
	public bool signInTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != signInTips)
			{
				// Own-flag read for signInTips.
				return signInTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != signInTips)
			{
				// Writes the sign-in tip's flag.
				signInTips.SetActive(value);
			}
		}
	}
	#endregion
	#region star_NewTips
	/// <summary>
	/// 星球计划NEW红点的活动属性
	/// </summary>
	public bool star_NewTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != star_NewTips)
			{
				// Reads star_NewTips' activeSelf.
				return star_NewTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != star_NewTips)
			{
				// Writes star_NewTips' flag.
				star_NewTips.SetActive(value);
			}
		}
	}
	#endregion
	#region StarLockTips
	/// <summary>
	/// 星球未解锁图标的活动属性
	/// </summary>
	public bool StarLockTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != StarLockTips)
			{
				// Own-flag read for StarLockTips.
				return StarLockTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != StarLockTips)
			{
				// Toggles the star lock icon.
				StarLockTips.SetActive(value);
			}
		}
	}
	#endregion
	#region StarPlanBtn
	/// <summary>
	/// 星球计划btn活动属性
	/// </summary>
	public bool StarPlanBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != StarPlanBtn)
			{
				// Reads StarPlanBtn's own flag.
				return StarPlanBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != StarPlanBtn)
			{
				// Writes StarPlanBtn's flag. Its warning sign is a separate key.
				StarPlanBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region TaskBtn
	/// <summary>
	/// 任务按钮的活动属性
	/// </summary>
	public bool TaskBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != TaskBtn)
			{
				// Own-flag read for TaskBtn.
				return TaskBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TaskBtn)
			{
				// Toggles TaskBtn and its children.
				TaskBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region TraningLockTips
	/// <summary>
	/// 训练房未解锁图标的活动属性
	/// </summary>
	public bool TraningLockTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != TraningLockTips)
			{
				// Reads TraningLockTips' activeSelf.
				return TraningLockTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != TraningLockTips)
			{
				// Writes the training lock icon's flag.
				TraningLockTips.SetActive(value);
			}
		}
	}
	#endregion
	#region VIPBtn
	/// <summary>
	/// vip活动属性
	/// </summary>
	public bool VIPBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != VIPBtn)
			{
				// Own-flag read for VIPBtn.
				return VIPBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != VIPBtn)
			{
				// Toggles VIPBtn. vipPrivilegeTips is bound separately.
				VIPBtn.SetActive(value);
			}
		}
	}
	#endregion
	#region vipPrivilegeTips
	/// <summary>
	/// VIP特权红点的活动属性
	/// </summary>
	public bool vipPrivilegeTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != vipPrivilegeTips)
			{
				// Reads the privilege tip's own flag.
				return vipPrivilegeTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != vipPrivilegeTips)
			{
				// Writes the privilege tip's flag.
				vipPrivilegeTips.SetActive(value);
			}
		}
	}
	#endregion
	#region workShop_newTips
	/// <summary>
	/// 歌舞练习室NEW红点的活动属性
	/// </summary>
	public bool workShop_newTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != workShop_newTips)
			{
				// Own-flag read for workShop_newTips.
				return workShop_newTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != workShop_newTips)
			{
				// Writes the workshop NEW marker's flag.
				workShop_newTips.SetActive(value);
			}
		}
	}
	#endregion
	#region workshop_redTipsGo
	/// <summary>
	/// workshop红点显示父级活动属性
	/// </summary>
	public bool workshop_redTipsGo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != workshop_redTipsGo)
			{
				// Reads workshop_redTipsGo's own flag.
				return workshop_redTipsGo.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != workshop_redTipsGo)
			{
				// Hiding this parent object also hides the workshop label if it is a child.
				workshop_redTipsGo.SetActive(value);
			}
		}
	}
	#endregion
	#region workshop_redTipsLabel
	/// <summary>
	/// workshop红点内容标签的活动属性
	/// </summary>
	public bool workshop_redTipsLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != workshop_redTipsLabel)
			{
				// The workshop label's visibility comes from its GameObject.
				return workshop_redTipsLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != workshop_redTipsLabel)
			{
				// Toggles the workshop label's GameObject.
				workshop_redTipsLabel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// workshop红点内容标签的高亮属性
	/// </summary>
	public bool workshop_redTipsLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != workshop_redTipsLabel)
			{
				// Reads the workshop label component's switch.
				return workshop_redTipsLabel.enabled;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != workshop_redTipsLabel)
			{
				// Changes only the label component.
				workshop_redTipsLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// workshop红点内容标签的显示文字属性
	/// </summary>
	public string workshop_redTipsLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != workshop_redTipsLabel)
			{
				// Returns the workshop label's current text.
				return workshop_redTipsLabel.text;
			}
			// string.Empty when the property is null.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != workshop_redTipsLabel)
			{
				// Writes the text unchanged.
				workshop_redTipsLabel.text = value;
			}
		}
	}
	/// <summary>
	/// workshop红点内容标签的文本Id属性
	/// </summary>
	public int workshop_redTipsLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != workshop_redTipsLabel)
			{
				// Reads the workshop label's MsgId.
				return workshop_redTipsLabel.MsgId;
			}
			// 0 when the property yields null.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != workshop_redTipsLabel)
			{
				// Writes MsgId without validation.
				workshop_redTipsLabel.MsgId = value;
			}
		}
	}
	#endregion
	#region WorkShopLockTips
	/// <summary>
	/// 练习室未解锁图标的活动属性
	/// </summary>
	public bool WorkShopLockTips_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null != WorkShopLockTips)
			{
				// Own-flag read for WorkShopLockTips.
				return WorkShopLockTips.activeSelf;
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null != WorkShopLockTips)
			{
				// Toggles the workshop lock icon on the bound or fallback object.
				WorkShopLockTips.SetActive(value);
			}
		}
	}
	#endregion
}
