/*
 * Gives RedPacketUIData read-only access to red packet UI elements: panels, labels, textures, head
 * icons, player titles, a grid, animations and event components. Every getter follows one pattern.
 * It returns its cached field, but when that field compares equal to null it first fills it from
 * DefaultUIData.GetDefaultObject. Component types use the generic overload and GameObject uses the
 * plain one. Callers thus receive whatever DefaultUIData supplies instead of null, and since no
 * getter reads another, they can be used in any order.
 */
using UnityEngine;
/**
 * Please do not modify this file. UI sync may change this file.
 */ 

/// <summary>
/// This class is using for construct UI struct
/// </summary>
public partial class RedPacketUIData
{
	/// <summary>
	/// GameObject getters use the parameterless GetDefaultObject. UnityEngine.Object overloads ==,
	/// so a GameObject that has been destroyed also compares equal to null here. It is then
	/// replaced by the default on the next read, just like a field that was never set.
	/// </summary>
	public GameObject PacketCountAverage 
	{
		// On a first read with an empty field, the check passes, the default is stored, and that
		// same reference is returned; later reads skip the call. If the default call itself yields
		// null, the check passes on every read and the call repeats each time.
		get
        {
            if (null == _PacketCountAverage)
            {
                _PacketCountAverage = DefaultUIData.GetDefaultObject();
            }
			return _PacketCountAverage;
        }
	}

	/// <summary>
	/// The generic overload is typed to match the property, so the stored field and the returned
	/// value are both UIPlayerTitle.
	/// </summary>
	public UIPlayerTitle playerTitle 
	{
		get
        {
            if (null == _playerTitle)
            {
                _playerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
			return _playerTitle;
        }
	}

	/// <summary>
	/// PopupListMoney and PopupListTarget hold separate fields; filling one leaves the other
	/// untouched until it is read.
	/// </summary>
	public GameObject PopupListMoney 
	{
		get
        {
            if (null == _PopupListMoney)
            {
                _PopupListMoney = DefaultUIData.GetDefaultObject();
            }
			return _PopupListMoney;
        }
	}

	public GameObject PopupListTarget 
	{
		get
        {
            if (null == _PopupListTarget)
            {
                _PopupListTarget = DefaultUIData.GetDefaultObject();
            }
			return _PopupListTarget;
        }
	}

	/// <summary>
	/// ReadyPanel caches only the panel object; its child elements below each have their own getter
	/// and field.
	/// </summary>
	public GameObject ReadyPanel 
	{
		get
        {
            if (null == _ReadyPanel)
            {
                _ReadyPanel = DefaultUIData.GetDefaultObject();
            }
			return _ReadyPanel;
        }
	}

	/// <summary>
	/// The ready panel's head background, head icon, player title and labels each keep their own
	/// cache, so reading one never fills the others.
	/// </summary>
	public VipHeadIcon ReadyPanelOwnerHeadBg 
	{
		get
        {
            if (null == _ReadyPanelOwnerHeadBg)
            {
                _ReadyPanelOwnerHeadBg = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
			return _ReadyPanelOwnerHeadBg;
        }
	}

	public UITexture ReadyPanelOwnerHeadIcon 
	{
		get
        {
            if (null == _ReadyPanelOwnerHeadIcon)
            {
                _ReadyPanelOwnerHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
			return _ReadyPanelOwnerHeadIcon;
        }
	}

	/// <summary>
	/// This is a different field from playerTitle and SorryPanelPlayerTitle; each of the three runs
	/// its own default call and keeps its own result.
	/// </summary>
	public UIPlayerTitle ReadyPanelPlayerTitle 
	{
		get
        {
            if (null == _ReadyPanelPlayerTitle)
            {
                _ReadyPanelPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
			return _ReadyPanelPlayerTitle;
        }
	}

	public UILabel ReadyPanelTitleLabel 
	{
		get
        {
            if (null == _ReadyPanelTitleLabel)
            {
                _ReadyPanelTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _ReadyPanelTitleLabel;
        }
	}

	public UILabel ReadyPanelWordsLabel 
	{
		get
        {
            if (null == _ReadyPanelWordsLabel)
            {
                _ReadyPanelWordsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _ReadyPanelWordsLabel;
        }
	}

	/// <summary>
	/// Same lazy pattern with a GameObject, so a destroyed object here is also swapped for the
	/// default on the next read.
	/// </summary>
	public GameObject RedPackageLvTemplate 
	{
		get
        {
            if (null == _RedPackageLvTemplate)
            {
                _RedPackageLvTemplate = DefaultUIData.GetDefaultObject();
            }
			return _RedPackageLvTemplate;
        }
	}

	public GameObject redpacketMask 
	{
		get
        {
            if (null == _redpacketMask)
            {
                _redpacketMask = DefaultUIData.GetDefaultObject();
            }
			return _redpacketMask;
        }
	}

	/// <summary>
	/// SendPanel and the send elements that follow are cached one by one; reading the panel does
	/// not fill its grid, buttons or labels.
	/// </summary>
	public GameObject SendPanel 
	{
		get
        {
            if (null == _SendPanel)
            {
                _SendPanel = DefaultUIData.GetDefaultObject();
            }
			return _SendPanel;
        }
	}

	/// <summary>
	/// SendPanelGrid requests a UIGrid default, matching the property type.
	/// </summary>
	public UIGrid SendPanelGrid 
	{
		get
        {
            if (null == _SendPanelGrid)
            {
                _SendPanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
			return _SendPanelGrid;
        }
	}

	public GameObject SendPanelPopTargetBtn 
	{
		get
        {
            if (null == _SendPanelPopTargetBtn)
            {
                _SendPanelPopTargetBtn = DefaultUIData.GetDefaultObject();
            }
			return _SendPanelPopTargetBtn;
        }
	}

	public GameObject SendPanelTargetBg 
	{
		get
        {
            if (null == _SendPanelTargetBg)
            {
                _SendPanelTargetBg = DefaultUIData.GetDefaultObject();
            }
			return _SendPanelTargetBg;
        }
	}

	public UILabel SendPanelTitleLabel 
	{
		get
        {
            if (null == _SendPanelTitleLabel)
            {
                _SendPanelTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _SendPanelTitleLabel;
        }
	}

	/// <summary>
	/// SendTargetBtnArrowAnim and SendValueBtnArrowAnim share the UIAnimation type but not a field,
	/// so each is filled on its own first read.
	/// </summary>
	public UIAnimation SendTargetBtnArrowAnim 
	{
		get
        {
            if (null == _SendTargetBtnArrowAnim)
            {
                _SendTargetBtnArrowAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
			return _SendTargetBtnArrowAnim;
        }
	}

	public UILabel sendTargetLabel 
	{
		get
        {
            if (null == _sendTargetLabel)
            {
                _sendTargetLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _sendTargetLabel;
        }
	}

	public UIAnimation SendValueBtnArrowAnim 
	{
		get
        {
            if (null == _SendValueBtnArrowAnim)
            {
                _SendValueBtnArrowAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
			return _SendValueBtnArrowAnim;
        }
	}

	/// <summary>
	/// The sorry panel has the same shape as the ready panel, a GameObject plus head, title and
	/// label getters, each cached separately.
	/// </summary>
	public GameObject SorryPanel 
	{
		get
        {
            if (null == _SorryPanel)
            {
                _SorryPanel = DefaultUIData.GetDefaultObject();
            }
			return _SorryPanel;
        }
	}

	public UILabel SorryPanelKindLabel 
	{
		get
        {
            if (null == _SorryPanelKindLabel)
            {
                _SorryPanelKindLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _SorryPanelKindLabel;
        }
	}

	/// <summary>
	/// The head background is a VipHeadIcon while the head icon below is a UITexture; each asks
	/// DefaultUIData for its own type.
	/// </summary>
	public VipHeadIcon SorryPanelOwnerHeadBg 
	{
		get
        {
            if (null == _SorryPanelOwnerHeadBg)
            {
                _SorryPanelOwnerHeadBg = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
			return _SorryPanelOwnerHeadBg;
        }
	}

	public UITexture SorryPanelOwnerHeadIcon 
	{
		get
        {
            if (null == _SorryPanelOwnerHeadIcon)
            {
                _SorryPanelOwnerHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
			return _SorryPanelOwnerHeadIcon;
        }
	}

	public UIPlayerTitle SorryPanelPlayerTitle 
	{
		get
        {
            if (null == _SorryPanelPlayerTitle)
            {
                _SorryPanelPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
			return _SorryPanelPlayerTitle;
        }
	}

	public UILabel SorryPanelTitleLabel 
	{
		get
        {
            if (null == _SorryPanelTitleLabel)
            {
                _SorryPanelTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _SorryPanelTitleLabel;
        }
	}

	/// <summary>
	/// TargetEvt0 to TargetEvt3 are four independent slots. Nothing here ties an event index to the
	/// label with the same index, so any pairing is the caller's to keep.
	/// </summary>
	public MonoToScriptParam1Event TargetEvt0 
	{
		get
        {
            if (null == _TargetEvt0)
            {
                _TargetEvt0 = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
			return _TargetEvt0;
        }
	}

	public MonoToScriptParam1Event TargetEvt1 
	{
		get
        {
            if (null == _TargetEvt1)
            {
                _TargetEvt1 = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
			return _TargetEvt1;
        }
	}

	public MonoToScriptParam1Event TargetEvt2 
	{
		get
        {
            if (null == _TargetEvt2)
            {
                _TargetEvt2 = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
			return _TargetEvt2;
        }
	}

	public MonoToScriptParam1Event TargetEvt3 
	{
		get
        {
            if (null == _TargetEvt3)
            {
                _TargetEvt3 = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
			return _TargetEvt3;
        }
	}

	/// <summary>
	/// TargetLabel0 to TargetLabel3 follow the same rule: four fields, four separate default calls,
	/// no shared state.
	/// </summary>
	public UILabel TargetLabel0 
	{
		get
        {
            if (null == _TargetLabel0)
            {
                _TargetLabel0 = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _TargetLabel0;
        }
	}

	public UILabel TargetLabel1 
	{
		get
        {
            if (null == _TargetLabel1)
            {
                _TargetLabel1 = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _TargetLabel1;
        }
	}

	public UILabel TargetLabel2 
	{
		get
        {
            if (null == _TargetLabel2)
            {
                _TargetLabel2 = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _TargetLabel2;
        }
	}

	public UILabel TargetLabel3 
	{
		get
        {
            if (null == _TargetLabel3)
            {
                _TargetLabel3 = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _TargetLabel3;
        }
	}

	/// <summary>
	/// tiemLabel and timeLabel are distinct properties backed by distinct fields; reading one
	/// neither fills nor returns the other.
	/// </summary>
	public UILabel tiemLabel 
	{
		get
        {
            if (null == _tiemLabel)
            {
                _tiemLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _tiemLabel;
        }
	}

	public UILabel timeLabel 
	{
		get
        {
            if (null == _timeLabel)
            {
                _timeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _timeLabel;
        }
	}

	/// <summary>
	/// timeRecvLabel is a third independent label cache next to the two above.
	/// </summary>
	public UILabel timeRecvLabel 
	{
		get
        {
            if (null == _timeRecvLabel)
            {
                _timeRecvLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _timeRecvLabel;
        }
	}

	/// <summary>
	/// titleLabel is typed UIInput, not UILabel, so its default request asks for a UIInput, and
	/// callers get an input component under this name.
	/// </summary>
	public UIInput titleLabel 
	{
		get
        {
            if (null == _titleLabel)
            {
                _titleLabel = DefaultUIData.GetDefaultObject<UIInput>();
            }
			return _titleLabel;
        }
	}

	/// <summary>
	/// The total labels for diamond, money and star count are all UILabel, each with its own cache.
	/// </summary>
	public UILabel totalDiamondLabel 
	{
		get
        {
            if (null == _totalDiamondLabel)
            {
                _totalDiamondLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _totalDiamondLabel;
        }
	}

	public UILabel totalMoneyLabel 
	{
		get
        {
            if (null == _totalMoneyLabel)
            {
                _totalMoneyLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _totalMoneyLabel;
        }
	}

	public UILabel totalStarCount 
	{
		get
        {
            if (null == _totalStarCount)
            {
                _totalStarCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _totalStarCount;
        }
	}

	/// <summary>
	/// totalStarIcon is a UITexture, while totalStarCount beside it is a UILabel.
	/// </summary>
	public UITexture totalStarIcon 
	{
		get
        {
            if (null == _totalStarIcon)
            {
                _totalStarIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
			return _totalStarIcon;
        }
	}

	/// <summary>
	/// vipHead, the last of the set, repeats the lazy pattern with VipHeadIcon, separate from the
	/// ready and sorry panel head backgrounds.
	/// </summary>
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

}
