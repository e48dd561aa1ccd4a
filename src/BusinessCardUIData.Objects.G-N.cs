/*
 * Gives each business-card screen member from G to N a fallback whenever its backing field is
 * empty. Each read-only property checks its own field and, if it compares equal to null, fills it
 * from DefaultUIData.GetDefaultObject and keeps that result. A caller therefore gets whatever
 * DefaultUIData supplies instead of a null reference. None of these properties has a setter. They
 * can be read in any order, because each getter touches only its own field.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class BusinessCardUIData
{
    /// <summary>
    /// On the first read with _giveGiftTitleLabel null, the check passes,
    /// GetDefaultObject&lt;UILabel&gt;() is called once and its result is stored. A second read
    /// finds the field set and returns that same object without calling DefaultUIData again.
    /// </summary>
    public UILabel giveGiftTitleLabel {
        // NoInlining keeps this getter, like every getter below, a real call instead of letting
        // the JIT copy its body into the caller. It changes how the access is compiled, not what
        // the getter returns.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // UILabel is an NGUI component and so a UnityEngine.Object, which means this == uses
            // Unity's overloaded equality. A label that has been destroyed also counts as null and
            // is swapped for the default here.
            if(null == _giveGiftTitleLabel) {
                // Assigning to the field before returning means later reads see the stored
                // default. Returning the call result directly would call DefaultUIData on every
                // read while the field stayed empty.
                _giveGiftTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            // If GetDefaultObject itself returned null, the field stays null and the next read
            // calls it again. Nothing in this getter throws or logs on that path.
            return _giveGiftTitleLabel;
        }
    }

    /// <summary>
    /// God_dayRank, God_icon, God_title, God_totalRank and God_weekRank share a prefix but each has
    /// a separate field. Defaulting one leaves the other four untouched until they are read.
    /// </summary>
    public UILabel God_dayRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _God_dayRank) {
                _God_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _God_dayRank;
        }
    }

    /// <summary>
    /// The type argument has to match the field: this one asks GetDefaultObject for a UISprite,
    /// while its God_ neighbours ask for UILabel. The generic return type means no cast is needed
    /// before storing.
    /// </summary>
    public UISprite God_icon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _God_icon) {
                _God_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _God_icon;
        }
    }

    public UILabel God_title {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _God_title) {
                _God_title = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _God_title;
        }
    }

    public UILabel God_totalRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _God_totalRank) {
                _God_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _God_totalRank;
        }
    }

    public UILabel God_weekRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _God_weekRank) {
                _God_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _God_weekRank;
        }
    }

    /// <summary>
    /// GameObject fields use the parameterless GetDefaultObject() overload instead of a type
    /// argument. Every GameObject property in this file gets its fallback that way.
    /// </summary>
    public GameObject GroupRankWidgetGO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _GroupRankWidgetGO) {
                _GroupRankWidgetGO = DefaultUIData.GetDefaultObject();
            }
            return _GroupRankWidgetGO;
        }
    }

    /// <summary>
    /// GroupRelationItem1GO, GroupRelationItem2GO and GroupRelationItem3GO are three independent
    /// fields, not an array. Code that walks them must name each property, and each one defaults on
    /// its own first empty read.
    /// </summary>
    public GameObject GroupRelationItem1GO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _GroupRelationItem1GO) {
                _GroupRelationItem1GO = DefaultUIData.GetDefaultObject();
            }
            return _GroupRelationItem1GO;
        }
    }

    public GameObject GroupRelationItem2GO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _GroupRelationItem2GO) {
                _GroupRelationItem2GO = DefaultUIData.GetDefaultObject();
            }
            return _GroupRelationItem2GO;
        }
    }

    public GameObject GroupRelationItem3GO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _GroupRelationItem3GO) {
                _GroupRelationItem3GO = DefaultUIData.GetDefaultObject();
            }
            return _GroupRelationItem3GO;
        }
    }

    public GameObject GroupRelationWidgetGO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _GroupRelationWidgetGO) {
                _GroupRelationWidgetGO = DefaultUIData.GetDefaultObject();
            }
            return _GroupRelationWidgetGO;
        }
    }

    /// <summary>
    /// headIcon, itemIcon_J, loverHeadIcon and myHeadIcon all fall back through
    /// GetDefaultObject&lt;UITexture&gt;(). Whether they end up holding one shared object depends
    /// only on what DefaultUIData returns on repeated calls.
    /// </summary>
    public UITexture headIcon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _headIcon) {
                _headIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _headIcon;
        }
    }

    /// <summary>
    /// This is the same rank set as the God_ members without a title label: day, week and total
    /// rank labels plus a UISprite icon, each defaulting independently.
    /// </summary>
    public UILabel IBPerson_dayRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _IBPerson_dayRank) {
                _IBPerson_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _IBPerson_dayRank;
        }
    }

    public UISprite IBPerson_icon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _IBPerson_icon) {
                _IBPerson_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _IBPerson_icon;
        }
    }

    public UILabel IBPerson_totalRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _IBPerson_totalRank) {
                _IBPerson_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _IBPerson_totalRank;
        }
    }

    public UILabel IBPerson_weekRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _IBPerson_weekRank) {
                _IBPerson_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _IBPerson_weekRank;
        }
    }

    /// <summary>
    /// This asks for the UISlicedSprite type, as leftBgSprite does, so the stored fallback already
    /// has the property's type.
    /// </summary>
    public UISlicedSprite infoPanelBgSprite {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _infoPanelBgSprite) {
                _infoPanelBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _infoPanelBgSprite;
        }
    }

    public UITexture itemIcon_J {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _itemIcon_J) {
                _itemIcon_J = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _itemIcon_J;
        }
    }

    public UILabel ItemInfoLab {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _ItemInfoLab) {
                _ItemInfoLab = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _ItemInfoLab;
        }
    }

    /// <summary>
    /// jewelryBoxBtn, jewelryBoxItemGO, jewelryBoxPanelAnim, jewelryBoxPanelGO, jewelryBoxPanelGrid
    /// and jewelryCountLabel keep separate fields. Reading the panel GameObject does not default
    /// its animation, grid or count label.
    /// </summary>
    public GameObject jewelryBoxBtn {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _jewelryBoxBtn) {
                _jewelryBoxBtn = DefaultUIData.GetDefaultObject();
            }
            return _jewelryBoxBtn;
        }
    }

    public GameObject jewelryBoxItemGO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _jewelryBoxItemGO) {
                _jewelryBoxItemGO = DefaultUIData.GetDefaultObject();
            }
            return _jewelryBoxItemGO;
        }
    }

    /// <summary>
    /// jewelryBoxPanelAnim and MarryCardBtnUIAnimation are the two UIAnimation members here, and
    /// each stores its own fallback.
    /// </summary>
    public UIAnimation jewelryBoxPanelAnim {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _jewelryBoxPanelAnim) {
                _jewelryBoxPanelAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _jewelryBoxPanelAnim;
        }
    }

    public GameObject jewelryBoxPanelGO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _jewelryBoxPanelGO) {
                _jewelryBoxPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _jewelryBoxPanelGO;
        }
    }

    /// <summary>
    /// The getter never rechecks a grid already stored in the field. Once a non-null value sits
    /// there, it is returned on every read until it compares equal to null again or the field is
    /// reassigned.
    /// </summary>
    public UIGrid jewelryBoxPanelGrid {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _jewelryBoxPanelGrid) {
                _jewelryBoxPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _jewelryBoxPanelGrid;
        }
    }

    public UILabel jewelryCountLabel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _jewelryCountLabel) {
                _jewelryCountLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _jewelryCountLabel;
        }
    }

    public UISlicedSprite leftBgSprite {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _leftBgSprite) {
                _leftBgSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _leftBgSprite;
        }
    }

    /// <summary>
    /// TweenScale is an NGUI tween component. Like the rest, a destroyed tweener compares equal to
    /// null under Unity's equality and is replaced on the next read.
    /// </summary>
    public TweenScale leftBtnGroupTweener {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _leftBtnGroupTweener) {
                _leftBtnGroupTweener = DefaultUIData.GetDefaultObject<TweenScale>();
            }
            return _leftBtnGroupTweener;
        }
    }

    /// <summary>
    /// Level_dayRank, Level_icon, Level_totalRank and Level_weekRank repeat the rank pattern: three
    /// UILabel fields and one UISprite, each filled on its own.
    /// </summary>
    public UILabel Level_dayRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Level_dayRank) {
                _Level_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Level_dayRank;
        }
    }

    public UISprite Level_icon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Level_icon) {
                _Level_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Level_icon;
        }
    }

    public UILabel Level_totalRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Level_totalRank) {
                _Level_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Level_totalRank;
        }
    }

    public UILabel Level_weekRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Level_weekRank) {
                _Level_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Level_weekRank;
        }
    }

    public GameObject LicenceBtn {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _LicenceBtn) {
                _LicenceBtn = DefaultUIData.GetDefaultObject();
            }
            return _LicenceBtn;
        }
    }

    public GameObject LicenseDiyObj {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _LicenseDiyObj) {
                _LicenseDiyObj = DefaultUIData.GetDefaultObject();
            }
            return _LicenseDiyObj;
        }
    }

    /// <summary>
    /// Love_Self_VipHead and Love_VipHead both request VipHeadIcon defaults but store them in
    /// separate fields, so each makes its own first call to DefaultUIData.
    /// </summary>
    public VipHeadIcon Love_Self_VipHead {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Love_Self_VipHead) {
                _Love_Self_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _Love_Self_VipHead;
        }
    }

    public VipHeadIcon Love_VipHead {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Love_VipHead) {
                _Love_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _Love_VipHead;
        }
    }

    public GameObject LoveLicenseObj {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _LoveLicenseObj) {
                _LoveLicenseObj = DefaultUIData.GetDefaultObject();
            }
            return _LoveLicenseObj;
        }
    }

    /// <summary>
    /// The four Lover_ members mirror the Level_ set. Reading Lover_icon does not touch any of the
    /// three rank labels.
    /// </summary>
    public UILabel Lover_dayRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Lover_dayRank) {
                _Lover_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Lover_dayRank;
        }
    }

    public UISprite Lover_icon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Lover_icon) {
                _Lover_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Lover_icon;
        }
    }

    public UILabel Lover_totalRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Lover_totalRank) {
                _Lover_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Lover_totalRank;
        }
    }

    public UILabel Lover_weekRank {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Lover_weekRank) {
                _Lover_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Lover_weekRank;
        }
    }

    public UITexture loverHeadIcon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _loverHeadIcon) {
                _loverHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _loverHeadIcon;
        }
    }

    public GameObject loverInfoBtn {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _loverInfoBtn) {
                _loverInfoBtn = DefaultUIData.GetDefaultObject();
            }
            return _loverInfoBtn;
        }
    }

    public GameObject loverInfoGroup {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _loverInfoGroup) {
                _loverInfoGroup = DefaultUIData.GetDefaultObject();
            }
            return _loverInfoGroup;
        }
    }

    public UILabel loverNickName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _loverNickName) {
                _loverNickName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _loverNickName;
        }
    }

    /// <summary>
    /// loverPlayerTitle mirrors myPlayerTitle. Both ask for UIPlayerTitle, and filling one never
    /// fills the other.
    /// </summary>
    public UIPlayerTitle loverPlayerTitle {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _loverPlayerTitle) {
                _loverPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _loverPlayerTitle;
        }
    }

    /// <summary>
    /// loverVoiceCtrl and myVoiceCtrl are the two UIVoiceCtrl members. Each reads and writes only
    /// its own field.
    /// </summary>
    public UIVoiceCtrl loverVoiceCtrl {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _loverVoiceCtrl) {
                _loverVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
            }
            return _loverVoiceCtrl;
        }
    }

    public UILabel lvLabel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _lvLabel) {
                _lvLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _lvLabel;
        }
    }

    /// <summary>
    /// lvLabel and lvLabel_R are separate UILabel fields. The suffix makes a different property,
    /// not an alias.
    /// </summary>
    public UILabel lvLabel_R {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _lvLabel_R) {
                _lvLabel_R = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _lvLabel_R;
        }
    }

    /// <summary>
    /// The six Marry members (AnniversaryDate, CardBtnUIAnimation, CardNumber, Level, LevelTitle,
    /// Value) each default on their first empty read. Only MarryCardBtnUIAnimation asks for a type
    /// other than UILabel.
    /// </summary>
    public UILabel MarryAnniversaryDate {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _MarryAnniversaryDate) {
                _MarryAnniversaryDate = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MarryAnniversaryDate;
        }
    }

    public UIAnimation MarryCardBtnUIAnimation {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _MarryCardBtnUIAnimation) {
                _MarryCardBtnUIAnimation = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _MarryCardBtnUIAnimation;
        }
    }

    public UILabel MarryCardNumber {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _MarryCardNumber) {
                _MarryCardNumber = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MarryCardNumber;
        }
    }

    public UILabel MarryLevel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _MarryLevel) {
                _MarryLevel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MarryLevel;
        }
    }

    public UILabel MarryLevelTitle {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _MarryLevelTitle) {
                _MarryLevelTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MarryLevelTitle;
        }
    }

    public UILabel MarryValue {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _MarryValue) {
                _MarryValue = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MarryValue;
        }
    }

    /// <summary>
    /// Anything a caller does through Mono while the field is empty acts on the object
    /// GetDefaultObject returned. The getter stores that object and hands it back on every later
    /// read.
    /// </summary>
    public MonoToScriptNoParamEvent Mono {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _Mono) {
                _Mono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _Mono;
        }
    }

    /// <summary>
    /// myHeadIcon, myNickName, myPlayerTitle, MyTextMessage and myVoiceCtrl sit beside lover
    /// members of matching types. Each name, including the capital in MyTextMessage, must be
    /// matched exactly.
    /// </summary>
    public UITexture myHeadIcon {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _myHeadIcon) {
                _myHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _myHeadIcon;
        }
    }

    public UILabel myNickName {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _myNickName) {
                _myNickName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _myNickName;
        }
    }

    public UIPlayerTitle myPlayerTitle {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _myPlayerTitle) {
                _myPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _myPlayerTitle;
        }
    }

    public UILabel MyTextMessage {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _MyTextMessage) {
                _MyTextMessage = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MyTextMessage;
        }
    }

    public UIVoiceCtrl myVoiceCtrl {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _myVoiceCtrl) {
                _myVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
            }
            return _myVoiceCtrl;
        }
    }

    public UILabel nameLabel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _nameLabel) {
                _nameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _nameLabel;
        }
    }

    /// <summary>
    /// NextBtn is a GameObject, so its fallback comes from the parameterless overload. A destroyed
    /// button object is treated as empty by Unity's equality and replaced.
    /// </summary>
    public GameObject NextBtn {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _NextBtn) {
                _NextBtn = DefaultUIData.GetDefaultObject();
            }
            return _NextBtn;
        }
    }

    /// <summary>
    /// noGiveGiftTips, noRecvGiftTips and noRelationTip are GameObjects whose Label partners are
    /// UILabels. The two halves of each pair default separately, so reading a label does not supply
    /// its container.
    /// </summary>
    public GameObject noGiveGiftTips {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noGiveGiftTips) {
                _noGiveGiftTips = DefaultUIData.GetDefaultObject();
            }
            return _noGiveGiftTips;
        }
    }

    public UILabel noGiveGiftTipsLabel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noGiveGiftTipsLabel) {
                _noGiveGiftTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _noGiveGiftTipsLabel;
        }
    }

    public GameObject noLoverGO {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noLoverGO) {
                _noLoverGO = DefaultUIData.GetDefaultObject();
            }
            return _noLoverGO;
        }
    }

    /// <summary>
    /// noPhotoTips and noLoverGO have no label partner. Each is a GameObject obtained through the
    /// parameterless overload.
    /// </summary>
    public GameObject noPhotoTips {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noPhotoTips) {
                _noPhotoTips = DefaultUIData.GetDefaultObject();
            }
            return _noPhotoTips;
        }
    }

    public GameObject noRecvGiftTips {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noRecvGiftTips) {
                _noRecvGiftTips = DefaultUIData.GetDefaultObject();
            }
            return _noRecvGiftTips;
        }
    }

    public UILabel noRecvGiftTipsLabel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noRecvGiftTipsLabel) {
                _noRecvGiftTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _noRecvGiftTipsLabel;
        }
    }

    public GameObject noRelationTip {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noRelationTip) {
                _noRelationTip = DefaultUIData.GetDefaultObject();
            }
            return _noRelationTip;
        }
    }

    public UILabel noRelationTipLabel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _noRelationTipLabel) {
                _noRelationTipLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _noRelationTipLabel;
        }
    }

    /// <summary>
    /// NumberDetailInfoLab, NumberDetailPanel and NumberDetailUIItem request three different types:
    /// UILabel, GameObject through the parameterless call, and UIItemContent. Each has its own
    /// field.
    /// </summary>
    public UILabel NumberDetailInfoLab {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _NumberDetailInfoLab) {
                _NumberDetailInfoLab = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NumberDetailInfoLab;
        }
    }

    public GameObject NumberDetailPanel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _NumberDetailPanel) {
                _NumberDetailPanel = DefaultUIData.GetDefaultObject();
            }
            return _NumberDetailPanel;
        }
    }

    public UIItemContent NumberDetailUIItem {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _NumberDetailUIItem) {
                _NumberDetailUIItem = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _NumberDetailUIItem;
        }
    }

    /// <summary>
    /// The getter itself never instantiates or clones anything. It only hands back the field, or
    /// the DefaultUIData result it has just stored.
    /// </summary>
    public GameObject NumberItemCopy {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _NumberItemCopy) {
                _NumberItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _NumberItemCopy;
        }
    }

    public UILabel NumberLabel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _NumberLabel) {
                _NumberLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NumberLabel;
        }
    }

    /// <summary>
    /// To add a property, copy this pattern: a typed backing field, a null test, one DefaultUIData
    /// call with the matching overload, then return the field.
    /// </summary>
    public GameObject NumberPanel {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if(null == _NumberPanel) {
                _NumberPanel = DefaultUIData.GetDefaultObject();
            }
            return _NumberPanel;
        }
    }
};
