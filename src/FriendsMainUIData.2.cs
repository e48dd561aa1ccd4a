using UnityEngine;

public partial class FriendsMainUIData
{
	/// <summary>
	/// The backing fields live in the other part of this partial class. Every getter here follows
	/// one pattern: if the field is null, a fallback from DefaultUIData is stored in the field and
	/// returned. Callers can therefore chain calls without null checks, and writes made through a
	/// fallback hit an object that is not on screen.
	/// </summary>
	public GameObject DiyEffectRoot
	{
		get
		{
			// The null check is written as null == field so that UnityEngine.Object's overloaded
			// equality applies. A widget that was assigned and later destroyed also counts as
			// null, so it is silently replaced by the fallback rather than throwing on access.
			if (null == _DiyEffectRoot)
			{
				// The fallback is written back into the field, so later reads return that same
				// fallback until the field is assigned again. Assign the real widget before the
				// first read, or it will never be fetched through this getter.
				_DiyEffectRoot = DefaultUIData.GetDefaultObject();
			}
			return _DiyEffectRoot;
		}
	}

	public GameObject doubleFunBtnsGO
	{
		get
		{
			if (null == _doubleFunBtnsGO)
			{
				_doubleFunBtnsGO = DefaultUIData.GetDefaultObject();
			}
			return _doubleFunBtnsGO;
		}
	}

	/// <summary>
	/// The generic fallback matches the property's component type. Changing a property's type means
	/// changing the type argument too, or the getter will not compile.
	/// </summary>
	public UIGrid DoubleRightButtonGrid
	{
		get
		{
			if (null == _DoubleRightButtonGrid)
			{
				_DoubleRightButtonGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _DoubleRightButtonGrid;
		}
	}

	public GameObject EffectRoot
	{
		get
		{
			if (null == _EffectRoot)
			{
				_EffectRoot = DefaultUIData.GetDefaultObject();
			}
			return _EffectRoot;
		}
	}

	public GameObject FillAwardPanel
	{
		get
		{
			if (null == _FillAwardPanel)
			{
				_FillAwardPanel = DefaultUIData.GetDefaultObject();
			}
			return _FillAwardPanel;
		}
	}

	public UILabel FillItemCount
	{
		get
		{
			if (null == _FillItemCount)
			{
				_FillItemCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FillItemCount;
		}
	}

	public UITexture FillItemIcon
	{
		get
		{
			if (null == _FillItemIcon)
			{
				_FillItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _FillItemIcon;
		}
	}

	public GameObject FillLoveAwardPanel
	{
		get
		{
			if (null == _FillLoveAwardPanel)
			{
				_FillLoveAwardPanel = DefaultUIData.GetDefaultObject();
			}
			return _FillLoveAwardPanel;
		}
	}

	/// <summary>
	/// The CopyGO properties pair with the Grid and ItemContent properties that follow, one set per
	/// material list. They are independent fields, so wiring one set leaves the others on their
	/// fallbacks.
	/// </summary>
	public GameObject FixLoveMaterialCopyGO
	{
		get
		{
			if (null == _FixLoveMaterialCopyGO)
			{
				_FixLoveMaterialCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _FixLoveMaterialCopyGO;
		}
	}

	public UIGrid FixLoveMaterialGrid
	{
		get
		{
			if (null == _FixLoveMaterialGrid)
			{
				_FixLoveMaterialGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _FixLoveMaterialGrid;
		}
	}

	public UIItemContent FixLoveMaterialItemContent
	{
		get
		{
			if (null == _FixLoveMaterialItemContent)
			{
				_FixLoveMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _FixLoveMaterialItemContent;
		}
	}

	public GameObject FixMaterialCopyGO
	{
		get
		{
			if (null == _FixMaterialCopyGO)
			{
				_FixMaterialCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _FixMaterialCopyGO;
		}
	}

	public UIGrid FixMaterialGrid
	{
		get
		{
			if (null == _FixMaterialGrid)
			{
				_FixMaterialGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _FixMaterialGrid;
		}
	}

	public UIItemContent FixMaterialItemContent
	{
		get
		{
			if (null == _FixMaterialItemContent)
			{
				_FixMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _FixMaterialItemContent;
		}
	}

	public GameObject funcBtnsGO
	{
		get
		{
			if (null == _funcBtnsGO)
			{
				_funcBtnsGO = DefaultUIData.GetDefaultObject();
			}
			return _funcBtnsGO;
		}
	}

    /// <summary>
    /// These getters use space indentation while the rest use tabs. The behaviour is identical to
    /// the other getters.
    /// </summary>
    public GameObject getAwardBtn
    {
        get
        {
            if (null == _getAwardBtn)
            {
                _getAwardBtn = DefaultUIData.GetDefaultObject();
            }
            return _getAwardBtn;
        }
    }

    public GameObject getAwardBtn_cf
    {
        get
        {
            if (null == _getAwardBtn_cf)
            {
                _getAwardBtn_cf = DefaultUIData.GetDefaultObject();
            }
            return _getAwardBtn_cf;
        }
    }

    public GameObject GetAwardSprite
	{
		get
		{
			if (null == _GetAwardSprite)
			{
				_GetAwardSprite = DefaultUIData.GetDefaultObject();
			}
			return _GetAwardSprite;
		}
	}

	public UIDraggablePanel helpBookDragPanel
	{
		get
		{
			if (null == _helpBookDragPanel)
			{
				_helpBookDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _helpBookDragPanel;
		}
	}

	/// <summary>
	/// Members ending in _cf are separate fields from their unsuffixed counterparts. Filling one
	/// does not fill the other, and each falls back on its own.
	/// </summary>
	public UIDraggablePanel helpBookDragPanel_cf
	{
		get
		{
			if (null == _helpBookDragPanel_cf)
			{
				_helpBookDragPanel_cf = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _helpBookDragPanel_cf;
		}
	}

	public GameObject helpBookGO_cf
	{
		get
		{
			if (null == _helpBookGO_cf)
			{
				_helpBookGO_cf = DefaultUIData.GetDefaultObject();
			}
			return _helpBookGO_cf;
		}
	}

	public GameObject houseBtn
	{
		get
		{
			if (null == _houseBtn)
			{
				_houseBtn = DefaultUIData.GetDefaultObject();
			}
			return _houseBtn;
		}
	}

	public UILabel level_cf
	{
		get
		{
			if (null == _level_cf)
			{
				_level_cf = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _level_cf;
		}
	}

	public VipHeadIcon Love_Self_VipHead
	{
		get
		{
			if (null == _Love_Self_VipHead)
			{
				_Love_Self_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _Love_Self_VipHead;
		}
	}

	public VipHeadIcon Love_VipHead
	{
		get
		{
			if (null == _Love_VipHead)
			{
				_Love_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
			}
			return _Love_VipHead;
		}
	}

	/// <summary>
	/// LoveRamdomMaterialItemContent and LoveRandomMateriial are spelled differently from
	/// LoveRandomMaterialCopyGO. References elsewhere must use these exact names.
	/// </summary>
	public UIItemContent LoveRamdomMaterialItemContent
	{
		get
		{
			if (null == _LoveRamdomMaterialItemContent)
			{
				_LoveRamdomMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _LoveRamdomMaterialItemContent;
		}
	}

	public GameObject LoveRandomMaterialCopyGO
	{
		get
		{
			if (null == _LoveRandomMaterialCopyGO)
			{
				_LoveRandomMaterialCopyGO = DefaultUIData.GetDefaultObject();
			}
			return _LoveRandomMaterialCopyGO;
		}
	}

	public UIGrid LoveRandomMateriial
	{
		get
		{
			if (null == _LoveRandomMateriial)
			{
				_LoveRandomMateriial = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _LoveRandomMateriial;
		}
	}

	public UIGrid loverBookGrid
	{
		get
		{
			if (null == _loverBookGrid)
			{
				_loverBookGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _loverBookGrid;
		}
	}

	public GameObject loverBookItemGO
	{
		get
		{
			if (null == _loverBookItemGO)
			{
				_loverBookItemGO = DefaultUIData.GetDefaultObject();
			}
			return _loverBookItemGO;
		}
	}

	public UITabCrtl loverBookTabCtrl
	{
		get
		{
			if (null == _loverBookTabCtrl)
			{
				_loverBookTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _loverBookTabCtrl;
		}
	}

	public GameObject loverBtn_Double
	{
		get
		{
			if (null == _loverBtn_Double)
			{
				_loverBtn_Double = DefaultUIData.GetDefaultObject();
			}
			return _loverBtn_Double;
		}
	}

	public GameObject loverBtn_single
	{
		get
		{
			if (null == _loverBtn_single)
			{
				_loverBtn_single = DefaultUIData.GetDefaultObject();
			}
			return _loverBtn_single;
		}
	}

	public UISlicedSprite loverchangeNameCostIcon
	{
		get
		{
			if (null == _loverchangeNameCostIcon)
			{
				_loverchangeNameCostIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _loverchangeNameCostIcon;
		}
	}

	public UILabel loverDay
	{
		get
		{
			if (null == _loverDay)
			{
				_loverDay = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _loverDay;
		}
	}

	public UITexture loverHeadIcon
	{
		get
		{
			if (null == _loverHeadIcon)
			{
				_loverHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _loverHeadIcon;
		}
	}

	public GameObject loverHelpBookGO
	{
		get
		{
			if (null == _loverHelpBookGO)
			{
				_loverHelpBookGO = DefaultUIData.GetDefaultObject();
			}
			return _loverHelpBookGO;
		}
	}

	public GameObject loverInfoGroup
	{
		get
		{
			if (null == _loverInfoGroup)
			{
				_loverInfoGroup = DefaultUIData.GetDefaultObject();
			}
			return _loverInfoGroup;
		}
	}

	public UILabel loverInputInfo
	{
		get
		{
			if (null == _loverInputInfo)
			{
				_loverInputInfo = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _loverInputInfo;
		}
	}

	/// <summary>
	/// loverNickName and LoverNickName differ only in letter case and are two distinct properties
	/// with two distinct backing fields. Picking the wrong one compiles cleanly but updates the
	/// other label.
	/// </summary>
	public UILabel loverNickName
	{
		get
		{
			if (null == _loverNickName)
			{
				_loverNickName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _loverNickName;
		}
	}

	/// <summary>
	/// This is the capitalised twin of loverNickName. It has its own cached fallback, so assigning
	/// one field never affects reads of the other.
	/// </summary>
	public UILabel LoverNickName
	{
		get
		{
			if (null == _LoverNickName)
			{
				_LoverNickName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _LoverNickName;
		}
	}

	public GameObject loverNickNameApplyBtn
	{
		get
		{
			if (null == _loverNickNameApplyBtn)
			{
				_loverNickNameApplyBtn = DefaultUIData.GetDefaultObject();
			}
			return _loverNickNameApplyBtn;
		}
	}

	public UILabel loverNickNameCost
	{
		get
		{
			if (null == _loverNickNameCost)
			{
				_loverNickNameCost = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _loverNickNameCost;
		}
	}

	public UIInput loverNickNameInput
	{
		get
		{
			if (null == _loverNickNameInput)
			{
				_loverNickNameInput = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _loverNickNameInput;
		}
	}

	public GameObject loverNickNameItemGO
	{
		get
		{
			if (null == _loverNickNameItemGO)
			{
				_loverNickNameItemGO = DefaultUIData.GetDefaultObject();
			}
			return _loverNickNameItemGO;
		}
	}

	public UILabel loverNickNameLevel
	{
		get
		{
			if (null == _loverNickNameLevel)
			{
				_loverNickNameLevel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _loverNickNameLevel;
		}
	}

	public UIGrid loverNickNamePanelGrid
	{
		get
		{
			if (null == _loverNickNamePanelGrid)
			{
				_loverNickNamePanelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _loverNickNamePanelGrid;
		}
	}

	/// <summary>
	/// A fallback GameObject is returned here too, so toggling this tag's active state when it is
	/// unset changes nothing visible and raises no error.
	/// </summary>
	public GameObject LoverNickNameUsingTag
	{
		get
		{
			if (null == _LoverNickNameUsingTag)
			{
				_LoverNickNameUsingTag = DefaultUIData.GetDefaultObject();
			}
			return _LoverNickNameUsingTag;
		}
	}

	public GameObject loverPanelGO
	{
		get
		{
			if (null == _loverPanelGO)
			{
				_loverPanelGO = DefaultUIData.GetDefaultObject();
			}
			return _loverPanelGO;
		}
	}

	public UIPlayerTitle loverPlayerTitle
	{
		get
		{
			if (null == _loverPlayerTitle)
			{
				_loverPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _loverPlayerTitle;
		}
	}

	public UIVoiceCtrl loverVoiceCtrl
	{
		get
		{
			if (null == _loverVoiceCtrl)
			{
				_loverVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
			}
			return _loverVoiceCtrl;
		}
	}

	public GameObject m_loverBtn
	{
		get
		{
			if (null == _m_loverBtn)
			{
				_m_loverBtn = DefaultUIData.GetDefaultObject();
			}
			return _m_loverBtn;
		}
	}

	public UITexture MarryCardBackGround
	{
		get
		{
			if (null == _MarryCardBackGround)
			{
				_MarryCardBackGround = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _MarryCardBackGround;
		}
	}

	public GameObject MoneyButton_Double
	{
		get
		{
			if (null == _MoneyButton_Double)
			{
				_MoneyButton_Double = DefaultUIData.GetDefaultObject();
			}
			return _MoneyButton_Double;
		}
	}

	public GameObject MoneyButton_Single
	{
		get
		{
			if (null == _MoneyButton_Single)
			{
				_MoneyButton_Single = DefaultUIData.GetDefaultObject();
			}
			return _MoneyButton_Single;
		}
	}

	/// <summary>
	/// PlayerRotationSliderEvent gets the same fallback treatment as the NGUI widgets. Event wiring
	/// done on an unset instance attaches to the fallback, not to the on-screen slider.
	/// </summary>
	public PlayerRotationSliderEvent mRotaSliderEvent
	{
		get
		{
			if (null == _mRotaSliderEvent)
			{
				_mRotaSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
			}
			return _mRotaSliderEvent;
		}
	}

	public UITexture myHeadIcon
	{
		get
		{
			if (null == _myHeadIcon)
			{
				_myHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _myHeadIcon;
		}
	}

	public UITexture myHeadIcon_cf
	{
		get
		{
			if (null == _myHeadIcon_cf)
			{
				_myHeadIcon_cf = DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _myHeadIcon_cf;
		}
	}

	/// <summary>
	/// myInputInfo is a UIInput while loverInputInfo is a UILabel. Code that treats the two sides
	/// symmetrically cannot share one accessor type.
	/// </summary>
	public UIInput myInputInfo
	{
		get
		{
			if (null == _myInputInfo)
			{
				_myInputInfo = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _myInputInfo;
		}
	}

	public UIInput myInputInfo_cf
	{
		get
		{
			if (null == _myInputInfo_cf)
			{
				_myInputInfo_cf = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _myInputInfo_cf;
		}
	}

	public UILabel myNickName
	{
		get
		{
			if (null == _myNickName)
			{
				_myNickName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _myNickName;
		}
	}

	public UILabel myNickName_cf
	{
		get
		{
			if (null == _myNickName_cf)
			{
				_myNickName_cf = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _myNickName_cf;
		}
	}

	public UIPlayerTitle myPlayerTitle
	{
		get
		{
			if (null == _myPlayerTitle)
			{
				_myPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _myPlayerTitle;
		}
	}

	public UIPlayerTitle myPlayerTitle_cf
	{
		get
		{
			if (null == _myPlayerTitle_cf)
			{
				_myPlayerTitle_cf = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _myPlayerTitle_cf;
		}
	}

	public GameObject myRecordBtn
	{
		get
		{
			if (null == _myRecordBtn)
			{
				_myRecordBtn = DefaultUIData.GetDefaultObject();
			}
			return _myRecordBtn;
		}
	}

	public UIVoiceCtrl myVoiceCtrl
	{
		get
		{
			if (null == _myVoiceCtrl)
			{
				_myVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
			}
			return _myVoiceCtrl;
		}
	}

	public UIVoiceCtrl myVoiceCtrl_cf
	{
		get
		{
			if (null == _myVoiceCtrl_cf)
			{
				_myVoiceCtrl_cf = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
			}
			return _myVoiceCtrl_cf;
		}
	}

	public UILabel nameLabel
	{
		get
		{
			if (null == _nameLabel)
			{
				_nameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nameLabel;
		}
	}

	public UILabel nickName_cf
	{
		get
		{
			if (null == _nickName_cf)
			{
				_nickName_cf = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nickName_cf;
		}
	}

	public GameObject nickNameBtn
	{
		get
		{
			if (null == _nickNameBtn)
			{
				_nickNameBtn = DefaultUIData.GetDefaultObject();
			}
			return _nickNameBtn;
		}
	}

	public UILabel nickNameCost_cf
	{
		get
		{
			if (null == _nickNameCost_cf)
			{
				_nickNameCost_cf = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nickNameCost_cf;
		}
	}

	public UIDraggablePanel nickNameDragPanel_cf
	{
		get
		{
			if (null == _nickNameDragPanel_cf)
			{
				_nickNameDragPanel_cf = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _nickNameDragPanel_cf;
		}
	}

	/// <summary>
	/// nickNameDragPanel_lover and nickNameDragPanel_cf are separate draggable panels. Each must be
	/// assigned on its own before use.
	/// </summary>
	public UIDraggablePanel nickNameDragPanel_lover
	{
		get
		{
			if (null == _nickNameDragPanel_lover)
			{
				_nickNameDragPanel_lover = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _nickNameDragPanel_lover;
		}
	}

	public UIInput nickNameInput_cf
	{
		get
		{
			if (null == _nickNameInput_cf)
			{
				_nickNameInput_cf = DefaultUIData.GetDefaultObject<UIInput>();
			}
			return _nickNameInput_cf;
		}
	}

	public GameObject nickNamePanelGO
	{
		get
		{
			if (null == _nickNamePanelGO)
			{
				_nickNamePanelGO = DefaultUIData.GetDefaultObject();
			}
			return _nickNamePanelGO;
		}
	}
}
